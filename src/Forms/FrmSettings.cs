/*
 * Builds a settings window from reflection-discovered settings pages. The static constructor sorts
 * direct subclasses of SettingsBase into account and global lists. A public constructor picks one
 * list, and the private constructor creates one page per type, stacks them in panel_content and
 * links each page to its parent and dependants. A tree of those pages is rebuilt on every search
 * or advanced toggle, and clicking a node shows its page. Each page's PropertyChanged events keep
 * the undo buttons and the bold marking of changed nodes in step with pending changes, while the
 * buttons save or roll back every page at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using TorleLix.GUI.SettingsFormParts;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.Forms
{
    public partial class FrmSettings : BaseForm
    {
        #region private fields

        /// <summary>
        /// Filled once by the static constructor and shared by every instance; read-only
        /// afterwards.
        /// </summary>
        static readonly List<Type> _allAccountSettingsTypes = [];
        static readonly List<Type> _allGlobalSettingsTypes = [];

        #endregion private fields

        #region public fields

        //Advanced categories toggle node
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AdvancedCategories { get; private set; }
        /// <summary>
        /// Read in FrmSettings_FormClosing: when true, a user close only hides the form, so the
        /// instance and its pages' state stay alive.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool HideInsteadOfClose { get; set; }

        #endregion public fields

        #region constructors

        static FrmSettings()
        {
            // BaseType equality keeps only direct subclasses, so a page deriving from another page
            // is not picked up here.
            IEnumerable<Type> typeCollection = typeof(GUI.SettingsFormParts.SettingsBase).Assembly.GetTypes().Where(t => t.BaseType == typeof(GUI.SettingsFormParts.SettingsBase));
            if (!GlobalSettings.Settings.GLOBALDEBUG)
            {
                // Outside debug mode, pages marked with DevelopmentAttribute are dropped from both
                // lists.
                typeCollection = typeCollection.Where(t => t.GetCustomAttributes(typeof(Attributes.DevelopmentAttribute), true).Length == 0);
            }
            // Only the first SettingTypeAttribute counts; a type without the attribute ends up in
            // neither list.
            _allAccountSettingsTypes = typeCollection.Where(t => t.GetCustomAttributes(typeof(Attributes.SettingTypeAttribute), true).Length != 0 && (t.GetCustomAttributes(typeof(Attributes.SettingTypeAttribute), true)[0] as Attributes.SettingTypeAttribute).SettingType == Attributes.SettingType.AccountSettings).ToList();
            _allGlobalSettingsTypes = typeCollection.Where(t => t.GetCustomAttributes(typeof(Attributes.SettingTypeAttribute), true).Length != 0 && (t.GetCustomAttributes(typeof(Attributes.SettingTypeAttribute), true)[0] as Attributes.SettingTypeAttribute).SettingType == Attributes.SettingType.GlobalSettings).ToList();
        }

        public FrmSettings(Account a) : this(new Account[] { a })
        {
        }

        public FrmSettings(Account[] accounts) : this(_allAccountSettingsTypes)
        {
            // Account short names are sorted before joining, e.g. accounts "b" and "a" give the
            // suffix " - a, b".
            Text = Properties.Resources.accountSettings + " - " + string.Join(", ", accounts.Select(a => a.ShortName).Select(s => s).OrderBy(s => s).ToArray());
            Settings[] targetAccountSettings = accounts.Select(a => a.Settings).ToArray();
            // Every page receives the same array of the accounts' Settings objects, so a page
            // edits all selected accounts together.
            foreach (SettingsBase uc in panel_content.Controls.Cast<SettingsBase>().Where(p => p is not null))
            {
                SettingBase[] targetAccountSettingsIsolated;
                SettingBase[] settingBases = targetAccountSettings;
                targetAccountSettingsIsolated = settingBases;
                uc.TargetSettings = targetAccountSettingsIsolated;
            }
        }

        /// <summary>
        /// Order matters here: all pages must be in panel_content before the parent/dependant links
        /// are built, and the links must exist before refreshNodes walks them.
        /// </summary>
        private FrmSettings(List<Type> types) : base(nameof(FrmSettings), true)
        {
            InitializeComponent();
            AdvancedCategories = GlobalSettings.Settings.AdvancedSettings;
            cb_advanced.Checked = AdvancedCategories;
            tbSearch.ForeColor = Color.Gray;
            tbSearch.Hint = Properties.Resources.searchHint;
            foreach (Type type in types)
            {
                // Each type needs a public parameterless constructor for Activator.CreateInstance.
                SettingsBase ucSettings = Activator.CreateInstance(type) as SettingsBase;
                ucSettings.Dock = DockStyle.Top;
                ucSettings.PropertyChanged += Uc_PropertyChanged;
                panel_content.Controls.Add(ucSettings);
            }

            // A page's dependants are the pages whose ParentType is its own type. A non-null
            // ParentType must match a loaded page, since First throws when nothing matches.
            foreach (ISettingComponent setting in panel_content.Controls)
            {
                //Assign dependant controls
                setting.DependantSettings = panel_content.Controls.Cast<ISettingComponent>().Where(control => control.ParentType == setting.GetType()).ToArray();
                if (setting.ParentType != null)
                {
                    setting.ParentSettings = panel_content.Controls.Cast<ISettingComponent>().Where(control => control.GetType() == setting.ParentType).First();
                }
            }
            refreshNodes(AdvancedCategories);
            // Assumes the tree has at least one top-level node; the first one after sorting is the
            // page shown on opening.
            setVisible(tv_settingslist.Nodes[0].Tag as SettingsBase);
        }

        public FrmSettings() : this(_allGlobalSettingsTypes)
        {
            this.Text = GUI.Properties.Resources.globalSettingsTitle;
            // Global pages all target the single shared GlobalSettings instance.
            GlobalSettings[] targetAccountSettings = new GlobalSettings[] { GlobalSettings.Settings };
            foreach (SettingsBase uc in panel_content.Controls.Cast<SettingsBase>().Where(p => p is not null))
            {
                SettingBase[] targetAccountSettingsIsolated;
                SettingBase[] settingBases = targetAccountSettings;
                targetAccountSettingsIsolated = settingBases;
                uc.TargetSettings = targetAccountSettingsIsolated;
            }
        }

        #endregion constructors

        #region private methods

        /// <summary>
        /// Also called from setVisible with null arguments to refresh button states and the node
        /// marking for the newly shown page.
        /// </summary>
        private void Uc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SettingsBase settings = sender as SettingsBase;
            //If not found: Searchbar is being used
            if (settings.Tag is not TreeNode tn) { return; }
            // btnUndoCurrent reflects only the sending page, while btnUndo reflects whether any
            // page has pending changes.
            btnUndoCurrent.Enabled = settings.HasPendingChanges;
            btnUndo.Enabled = panel_content.Controls.Cast<SettingsBase>().Where(p => p is not null).Any(p => p?.HasPendingChanges == true);

            //If this node is modified, then all parents must be modified too
            if (settings.HasPendingChanges)
            {
                // Walks up through ParentSettings, bolding each ancestor's node, e.g. a change in
                // a child page bolds the child and then its parent until a page without a parent
                // is reached.
                while (settings is not null)
                {
                    tn.NodeFont = new Font(tn.NodeFont, tn.NodeFont.Style | FontStyle.Bold);
                    tn.Text = tn.Text;
                    settings = settings.ParentSettings as SettingsBase;
                    tn = settings?.Tag as TreeNode;
                }
                return;
            }

            //Otherwise: if this setting has not pending changes, there might be parent settings that have to be un-marked aswell
            while (settings is not null && !settings.HasPendingChanges)
            {
                // Un-bolding stops at the first ancestor that still has pending changes of its
                // own, so its node and everything above it stay bold.
                tn.NodeFont = new Font(tn.NodeFont, tn.NodeFont.Style & ~FontStyle.Bold);
                settings = settings.ParentSettings as SettingsBase;
                tn = settings?.Tag as TreeNode;
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch; only top-level pages start a branch and getNodes
        /// recurses into their dependants.
        /// </summary>
        private void refreshNodes(bool advanced = false, string filter = "")
        {
            tv_settingslist.Nodes.Clear();
            //Only get the Settings on top of the Tree, no subsettings
            foreach (SettingsBase control in panel_content.Controls)
            {
                if (control is not null && !control.IsSubSetting)
                {
                    if (!advanced && control.IsAdvanced) { continue; }
                    TreeNode tn = getNodes(control, advanced, filter);
                    if (tn is not null)
                    {
                        tv_settingslist.Nodes.Add(tn);
                    }
                }
            }
            // The sorter is set before Sort so the top-level order and the initially shown page
            // come from SettingNodeSorter.
            tv_settingslist.TreeViewNodeSorter = new Misc.SettingNodeSorter();
            tv_settingslist.Sort();
            tv_settingslist.ExpandAll();
        }

        private TreeNode getNodes(SettingsBase ComponentToAdd, bool advanced, string filter)
        {
            if (ComponentToAdd is null)
            {
                return null;
            }
            if (!advanced && ComponentToAdd.IsAdvanced)
            {
                return null;
            }

            //when searching for a setting: only include elements and all their parents
            bool valid = !string.IsNullOrEmpty(filter) && ComponentToAdd.Search(filter);
            // With a filter, a page that neither matches nor has dependants is dropped at once.
            if (!string.IsNullOrEmpty(filter) && !valid && ComponentToAdd.DependantSettings.Length == 0)
            {
                return null;
            }

            List<TreeNode> nodes = [];

            //Only include Subnodes named accordingly
            if (string.IsNullOrEmpty(filter) || ComponentToAdd.CategoryName.ContainsIgnoreCase(filter))
            {
                foreach (SettingsBase subNode in ComponentToAdd.DependantSettings)
                {
                    TreeNode treeNode = getNodes(subNode, advanced, "");
                    if (treeNode is not null)
                    {
                        nodes.Add(treeNode);
                    }
                }
            }
            else
            {
                // Otherwise children are filtered recursively, and this page survives only if some
                // child survived or its own Search matches.
                foreach (SettingsBase subNode in ComponentToAdd.DependantSettings)
                {
                    TreeNode treeNode = getNodes(subNode, advanced, filter);
                    if (treeNode is not null)
                    {
                        nodes.Add(treeNode);
                    }
                }
                if (nodes.Count == 0 && !ComponentToAdd.Search(filter))
                {
                    return null;
                }
            }

            // Styles add up: italic for advanced, bold for pending changes, underline for a search
            // hit, dark red text for development pages.
            Font font = DefaultFont;
            Color clr = SystemColors.ControlText;
            if (ComponentToAdd.GetType().GetCustomAttributes(typeof(DevelopmentAttribute), true).Length != 0)
            {
                clr = Color.DarkRed;
            }
            if (ComponentToAdd.IsAdvanced)
            {
                font = new Font(font, font.Style | FontStyle.Italic);
            }
            if (ComponentToAdd.HasPendingChanges)
            {
                font = new Font(font, font.Style | FontStyle.Bold);
            }
            //Mark settings found by search
            if (valid)
            {
                font = new Font(font, font.Style | FontStyle.Underline);
            }
            // The new node is also stored in the page's Tag, giving the two-way link
            // Uc_PropertyChanged and the click handler rely on.
            return (TreeNode)(ComponentToAdd.Tag = new TreeNode(ComponentToAdd.CategoryName, nodes.ToArray()) { Tag = ComponentToAdd, NodeFont = font, ForeColor = clr });
        }

        private void setVisible(SettingsBase settings)
        {
            // Hides every settings page picked by FilterControls before showing the requested one,
            // so exactly one page is visible.
            foreach (Control ctrl in panel_content.FilterControls(c => c.Name is not null && c is SettingsBase && c != panel_content))
            {
                ctrl.Visible = false;
            }
            settings.Visible = true;
            // _current is what btnUndoCurrent rolls back.
            _current = settings;
            Uc_PropertyChanged(settings, null);
        }

        private void tv_settingslist_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //Only refresh the panel if required: Iterating all panels and calling "setVisible" for all is awful
            if (!((SettingsBase)e.Node.Tag).Visible)
            {
                _current = e.Node.Tag as SettingsBase;
                setVisible(e.Node.Tag as SettingsBase);
                tv_settingslist.SelectedNode = e.Node;
            }
        }

        #endregion private methods

        #region events

        private void cb_advanced_CheckedChanged(object sender, EventArgs e)
        {
            AdvancedCategories = cb_advanced.Checked;
            // The choice is written to GlobalSettings.Settings and the tree is rebuilt with the
            // current search text.
            GlobalSettings.Settings.AdvancedSettings = AdvancedCategories;
            refreshNodes(AdvancedCategories, tbSearch.Text);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Saves every page, including ones currently hidden or filtered out of the tree.
            foreach (ISettingComponent uc in panel_content.Controls)
            {
                uc.Save();
            }
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            foreach (ISettingComponent uc in panel_content.Controls)
            {
                uc.Save();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; pending changes are left as they are on the pages.
            Close();
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            foreach (ISettingComponent uc in panel_content.Controls)
            {
                // Rolls back every page; btnUndoCurrent limits this to the visible page.
                uc.Rollback();
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            refreshNodes(AdvancedCategories, tbSearch.Text);
            if (!string.IsNullOrEmpty(tbSearch.Text))
            {
                if (!btn_eraseInput.Visible)
                {
                    btn_eraseInput.Visible = true;
                }
                // Jumps to the first node whose page matches the search, unless that page is
                // already shown.
                if (tv_settingslist.FilterControls(n => ((SettingsBase)n.Tag).Search(tbSearch.Text)).FirstOrDefault() is TreeNode tn && !((SettingsBase)tn.Tag).Visible)
                {
                    tv_settingslist.SelectedNode = tn;
                    setVisible(tn.Tag as SettingsBase);
                }
            }
            else if (btn_eraseInput.Visible)
            {
                btn_eraseInput.Visible = false;
            }
        }

        private void btn_eraseInput_Click(object sender, EventArgs e)
        {
            //Trigger the text change event before anything else
            tbSearch.ResetText();
            // ResetText raises TextChanged, which rebuilds the unfiltered tree and hides this
            // button before focus moves.
            btn_eraseInput.Focus();
        }

        private void FrmSettings_Shown(object sender, EventArgs e)
        {
            //Design time override is not applied. Don't know what overrides it. Need this workaround to force invisible upon first display of window
            btn_eraseInput.Visible = false;
        }

        private void FrmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are turned into Hide; other close reasons still close the
            // form.
            if (e.CloseReason == CloseReason.UserClosing && HideInsteadOfClose)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void btnUndoCurrent_Click(object sender, EventArgs e)
        {
            // Rolls back only the page last shown through setVisible or a node click.
            _current.Rollback();
        }

        ISettingComponent _current;

        #endregion events
    }
}
