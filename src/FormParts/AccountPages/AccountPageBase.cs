/*
 * A base control for account tab pages that holds the active player and account, gates user
 * actions on a logged-in account, and shows item icons and tooltips. Action handlers first get an
 * account through the TryGet helpers, then run their work through RunGuardedAsync, which disables
 * a control until the work ends. Icon slots and item tooltips belong to each page and are released
 * in Dispose. Control tooltips are instead shared through a static dictionary keyed by an id and
 * the handle of the top-level window.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using TorleLix.Common;
using static TorleLix.Common.Log;
using TorleLix.GUI.Interfaces;
using TorleLix.GUI.Misc;
using System.Resources;

namespace TorleLix.GUI.FormParts.AccountPages
{
    public class AccountPageBase : UserControl, IAccountComponent
    {
        /// <summary>
        /// Shared resource lookup, used by ItemName to find a display name for each item type.
        /// </summary>
        internal static readonly ResourceManager rmRes = TorleLix.GUI.Properties.Resources.ResourceManager;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual AccountPageUseCase UseCase
            => AccountPageUseCase.AccountsOnly;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Player ActiveCharacter { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Account ActiveAccount { get; set; }

        protected bool TryGetAccount([NotNullWhen(true)] out Account? account)
        {
            // A page that is disposed or being disposed reports no account, so late callbacks do
            // not act on it.
            account = IsDisposed || Disposing ? null : ActiveAccount;
            return account != null;
        }

        protected bool TryGetLoggedInAccount([NotNullWhen(true)] out Account? account)
        {
            if (!TryGetAccount(out account))
                return false;

            // An account that exists but is not logged in is returned as null, so callers never
            // get a logged-out account with a true result.
            if (account is { IsLoggedIn: true })
                return true;

            account = null;
            return false;
        }

        /// <summary>
        /// Unlike the two helpers above, this one tells the user through a message box when it
        /// fails, so the caller only has to return.
        /// </summary>
        protected bool TryGetAccountForAction([NotNullWhen(true)] out Account? account)
        {
            if (TryGetLoggedInAccount(out account))
                return true;

            MessageBox.Show(TorleLix.GUI.Properties.Resources.CannotDoThisRightNow, TorleLix.GUI.Properties.Resources.Fehler);
            return false;
        }

        /// <summary>
        /// The synchronous work runs on the thread pool through Task.Run, while the gating and the
        /// restore still happen in RunGuardedAsync.
        /// </summary>
        protected Task RunGuardedBackgroundAsync(Control gate, Action work, Action? restore = null, Action<Exception>? onError = null)
            => RunGuardedAsync(gate, () => Task.Run(work), restore, onError);

        protected async Task RunGuardedAsync(Control gate, Func<Task> work, Action? restore = null, Action<Exception>? onError = null)
        {
            // If the page is already disposed, nothing runs and the gate control is left as it is.
            if (IsDisposed || Disposing)
                return;

            // The gate stays disabled for the whole await, which blocks repeated clicks while the
            // work runs.
            gate.Enabled = false;
            try
            {
                await work();
            }
            catch (Exception ex)
            {
                // Every exception is logged, but the error callback only runs if the page is still
                // alive. If no callback is given, a generic failure message is shown.
                GeneralLog.writeLog(ex);
                if (!IsDisposed && !Disposing)
                    (onError ?? ShowActionFailed)(ex);
            }
            finally
            {
                // Restoring runs after both success and failure, and it is skipped once the page
                // is disposed.
                if (!IsDisposed && !Disposing)
                {
                    if (restore is null)
                        RestoreEnabled(gate);
                    else
                        restore();
                }
            }
        }

        private static void RestoreEnabled(Control gate)
        {
            // If Enabled is data-bound and the binding may update the control, the value is read
            // back from the source instead of being forced to true.
            Binding? binding = gate.DataBindings["Enabled"];
            if (binding is not null && binding.ControlUpdateMode != ControlUpdateMode.Never)
                binding.ReadValue();
            else
                gate.Enabled = true;
        }

        private static void ShowActionFailed(Exception _)
            => MessageBox.Show(TorleLix.GUI.Properties.Resources.CannotDoThisRightNow, TorleLix.GUI.Properties.Resources.Fehler, MessageBoxButtons.OK);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Order { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TabPageName { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Func<Player, bool>? DisplayCondition { get => null; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Size MinSize { get; }

        #region OTHER
        /// <summary>
        /// One static dictionary shared by all pages; setControlToolTip adds one ToolTip per id per
        /// top-level window.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public static Dictionary<string, ToolTip> globalToolTips { get; set; } = new Dictionary<string, ToolTip>();
        #endregion

        // owns the per-tab item-thumbnail pool; Dispose() here releases it
        private readonly IconSlots iconSlots = new();

        // owns the per-tab item tooltips; Dispose() here releases them
        private readonly ItemTooltipHost itemTooltips = new();

        public AccountPageBase()
        {
            InitializeComponent();
            if (ThreadManager.IsDesignerMode)
                return;

            // Outside designer mode the parameterless constructor always throws, so pages must use
            // the constructor that takes a player.
            throw new InvalidOperationException("anderen konstruktor benutzen");
        }

        public AccountPageBase(Control parentForm, Player a, int order, string tabPageName)
        {
            this.ActiveCharacter = a;
            // ActiveAccount is set only when the player is an Account; otherwise it is null and
            // every TryGet helper returns false.
            ActiveAccount = a as Account;

            this.Order = order;
            this.TabPageName = tabPageName;

            // Setting Parent here puts the page in the given control's control collection.
            base.Parent = parentForm;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AccountPageBase
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Name = "AccountPageBase";
            this.ResumeLayout(false);

        }

        protected void ShowItem(PictureBox box, Item item, string emptyName = "itm_empty", Func<Image?>? badge = null)
        {
            iconSlots.ShowItem(box, item, emptyName, badge);
        }

        protected void ShowSprite(PictureBox box, string directory, string name)
        {
            iconSlots.ShowSprite(box, directory, name);
        }

        protected void ReleaseIconSlot(PictureBox box)
        {
            iconSlots.Release(box);
        }

        protected void ShowSlotBackground(PictureBox box, string name = "ui_container_item_192")
        {
            iconSlots.ShowBackground(box, name);
        }

        protected void ShowPotion(PictureBox box, Potion? potion)
        {
            ShowItem(box, potion, "potion_empty");
            SetPotionTooltip(box, potion);
        }

        protected void SetPotionTooltip(PictureBox box, Potion? potion)
        {
            if (potion is null) return;
            // The icon is a warning when less than 24 hours remain before expiry, or when the
            // potion has already expired. For example, 23.5 hours left gives Warning and 30 hours
            // gives Info.
            setControlToolTip("potion", box, potion + Environment.NewLine + potion.Expires, "", (potion.Expires - DateTime.Now).TotalHours < 24 ? ToolTipIcon.Warning : ToolTipIcon.Info);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the thumbnails held by this page's slots and disposes its item
                // tooltips, but only on an explicit dispose.
                iconSlots.ReleaseAll();
                itemTooltips.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// True only when an account exists and its event effects include the SatyrDance flag; with
        /// a null account the comparison with true gives false.
        /// </summary>
        protected bool WitchDanceActive => ActiveAccount?.EventEffects.HasFlag(EventEffect.SatyrDance) == true;

        // What a brew still needs - item name and percentage,
        // or the reason it isn't acquirable at all yet.
        protected static string FormatWitchRequirement(Witch.State requirement) => requirement switch
        {
            Witch.State.Locked => TorleLix.GUI.Properties.Resources.HexeKeinZugang,
            Witch.State.Bubbling => TorleLix.GUI.Properties.Resources.WitchCauldronBubbling,
            Witch.State.AllItems => TorleLix.GUI.Properties.Resources.HexeAllItems,
            Witch.State.NeedsItem x => ItemName(x.Item) + ProgressSuffix(x.Progress),
            _ => requirement.ToString()
        };

        /// <summary>
        /// With no resource entry, a space is put before each capital letter except the first, so
        /// "HealthPotion" becomes "Health Potion".
        /// </summary>
        private static string ItemName(ItemType item)
            => rmRes.GetString(item.ToString()) ?? Regex.Replace(item.ToString(), "(?<!^)(?=[A-Z])", " ");

        /// <summary>
        /// Progress is a percentage from 0 to 100. A value of 42.5 is divided to 0.425 and shown as
        /// " (42.5 %)" or similar, depending on culture, while 100 or more adds nothing.
        /// </summary>
        private static string ProgressSuffix(double progress)
            => progress >= 100 ? "" : $" ({progress / 100:P1})";

        protected void setTooltip(PictureBox target, Item? pItem, IEquippable? equippable, bool compare = true, bool shopOffer = false)
        {
            // A null item still shows a tooltip, one with the no-item message, so an old item's
            // tooltip does not stay on the box.
            itemTooltips.Show(target, pItem is null
                ? ItemTooltip.Message(TorleLix.GUI.Properties.Resources.KeinItem)
                : ItemTooltip.For(pItem, equippable, compare, shopOffer));
        }

        protected void setControlToolTip(string id, Control ctrl, string message, string title = "", ToolTipIcon icon = ToolTipIcon.Info)
        {
            // Disposed controls or windows are skipped, because reading Handle on the next line
            // could otherwise create a handle.
            if (ctrl.IsDisposed || ctrl.GetTopLevelParent().IsDisposed) return;
            var parentHandle = ctrl.GetTopLevelParent().Handle;
            // The key joins the id with the top-level window handle, so each window gets its own
            // ToolTip for a given id.
            string hndid = id + parentHandle.ToString();
            if (!globalToolTips.ContainsKey(hndid))
            {
                globalToolTips.Add(hndid, new()
                {
                    AutomaticDelay = 300,
                    IsBalloon = true,
                    AutoPopDelay = 10000
                });
            }
            if (globalToolTips.Count != 0 && globalToolTips.Any(kvp => kvp.Key.StartsWith(id) && kvp.Key != hndid))
                foreach (var kvp in globalToolTips.Where(kvp => kvp.Key.StartsWith(id) && kvp.Key != hndid && Control.FromHandle(parentHandle).IsDisposed).ToList())
                    globalToolTips.Remove(kvp.Key);
            var globalToolTip = globalToolTips[hndid];
            this.InvokeIfRequired(() => globalToolTip.SetToolTip(ctrl, message));
            this.InvokeIfRequired(() => globalToolTip.ToolTipTitle = title);
            // An icon is only set when there is a title; an empty title clears the icon to None.
            if (!string.IsNullOrEmpty(title))
                this.InvokeIfRequired(() => globalToolTip.ToolTipIcon = icon);
            else
                this.InvokeIfRequired(() => globalToolTip.ToolTipIcon = ToolTipIcon.None);
        }
    }
}
