using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;
using TorleLix.Updater;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingGeneral : SettingsBase {
    private readonly ControlData LanguageSelectionData;

    public override string CategoryName => GUI.Properties.Resources.setting_general;
    public override bool IsAdvanced => false;
    public override int Index => 1;

    public SettingGeneral() {
        InitializeComponent();

        fillLanguageSelection();

        LanguageSelectionData = RegisterInput(cb_lang, GetGlobalSetting((GlobalSettings a) => a.Language), true); // Language

        foreach (UpdateChannel channel in Enum.GetValues<UpdateChannel>())
        cbx_updateChannel.Items.Add(channel);
        RegisterInput(cbx_updateChannel, GetGlobalSetting((GlobalSettings a) => a.UpdateChannel), false); //Update Channel
        RegisterInput(cb_checkHourly, GetGlobalSetting((GlobalSettings a) => a.CheckHourlyUpdates), false);
    }

    private void fillLanguageSelection() {
        cultureInfoBindingSource.DataSource = SupportedLanguage.SortedByDisplayName();
        cb_lang.DataSource = cultureInfoBindingSource;
    }

    private void _btnCheckForUpdates_Click(object sender, EventArgs e) {
        Api.UpdateCheckResult result = Api.TorleLixApi.Updates.CheckAsync(true).Result;
        switch (result) {
            case Api.UpdateCheckResult.Error:
                MessageBox.Show(TorleLix.GUI.Properties.Resources.Fehler);
                break;
            case Api.UpdateCheckResult.NoUpdateAvailable:
                MessageBox.Show(TorleLix.GUI.Properties.Resources.NoUpdateAvailable);
                break;
            case Api.UpdateCheckResult.Success:
            case Api.UpdateCheckResult.CheckError:
            default:
                break;
        }
    }
       
    public override void Save() {
        if (LanguageSelectionData.Changed) { // geändert
            base.Save();

            CultureInfo info = new CultureInfo(GlobalSettings.Settings.Language);
            CultureInfo.DefaultThreadCurrentCulture = info;
            CultureInfo.DefaultThreadCurrentUICulture = info;

            IniFile.Instance.RequestSave();

            Program.ProgramInstance.Restart();
        } else {
            base.Save();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Designer generierter Code

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingGeneral));
        gbSprache = new GroupBox();
        cb_lang = new ComboBox();
        cultureInfoBindingSource = new BindingSource(components);
        groupBox9 = new GroupBox();
        cb_checkHourly = new CheckBox();
        _btnCheckForUpdates = new Button();
        label20 = new Label();
        cbx_updateChannel = new ComboBox();
        gbSprache.SuspendLayout();
        ((ISupportInitialize)(cultureInfoBindingSource)).BeginInit();
        groupBox9.SuspendLayout();
        SuspendLayout();
        // 
        // gbSprache
        // 
        gbSprache.Controls.Add(cb_lang);
        resources.ApplyResources(gbSprache, "gbSprache");
        gbSprache.Name = "gbSprache";
        gbSprache.TabStop = false;
        // 
        // cb_lang
        // 
        resources.ApplyResources(cb_lang, "cb_lang");
        cb_lang.DisplayMember = "DisplayName";
        cb_lang.DropDownStyle = ComboBoxStyle.DropDownList;
        cb_lang.FormattingEnabled = true;
        cb_lang.Name = "cb_lang";
        cb_lang.ValueMember = "TwoLetterISOLanguageName";
        // 
        // cultureInfoBindingSource
        // 
        cultureInfoBindingSource.DataSource = typeof(CultureInfo);
        // 
        // groupBox9
        // 
        groupBox9.Controls.Add(cb_checkHourly);
        groupBox9.Controls.Add(_btnCheckForUpdates);
        groupBox9.Controls.Add(label20);
        groupBox9.Controls.Add(cbx_updateChannel);
        resources.ApplyResources(groupBox9, "groupBox9");
        groupBox9.Name = "groupBox9";
        groupBox9.TabStop = false;
        // 
        // cb_checkHourly
        // 
        resources.ApplyResources(cb_checkHourly, "cb_checkHourly");
        cb_checkHourly.Name = "cb_checkHourly";
        cb_checkHourly.UseVisualStyleBackColor = true;
        // 
        // _btnCheckForUpdates
        // 
        resources.ApplyResources(_btnCheckForUpdates, "_btnCheckForUpdates");
        _btnCheckForUpdates.Name = "_btnCheckForUpdates";
        _btnCheckForUpdates.UseVisualStyleBackColor = true;
        _btnCheckForUpdates.Click += _btnCheckForUpdates_Click;
        // 
        // label20
        // 
        resources.ApplyResources(label20, "label20");
        label20.Name = "label20";
        // 
        // cbx_updateChannel
        // 
        resources.ApplyResources(cbx_updateChannel, "cbx_updateChannel");
        cbx_updateChannel.DropDownStyle = ComboBoxStyle.DropDownList;
        cbx_updateChannel.FormattingEnabled = true;
        cbx_updateChannel.Name = "cbx_updateChannel";
        // 
        // SettingGeneral
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(groupBox9);
        Controls.Add(gbSprache);
        Name = "SettingGeneral";
        gbSprache.ResumeLayout(false);
        ((ISupportInitialize)(cultureInfoBindingSource)).EndInit();
        groupBox9.ResumeLayout(false);
        groupBox9.PerformLayout();
        ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox gbSprache;
    private System.Windows.Forms.ComboBox cb_lang;
    private System.Windows.Forms.BindingSource cultureInfoBindingSource;
    private System.Windows.Forms.GroupBox groupBox9;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.ComboBox cbx_updateChannel;
    private System.Windows.Forms.Button _btnCheckForUpdates;
    private System.Windows.Forms.CheckBox cb_checkHourly;

    #endregion

}
