/*
 * Binds the gem controls built by the designer to account settings, passing each control or group
 * of controls to RegisterInput with a GetSetting accessor. It then ties the availability of some
 * controls to the Checked property of others. The property overrides give this page's parent type,
 * category name, advanced flag and index.
 */
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace TorleLix.GUI.SettingsFormParts;

[SettingTypeAttribute (SettingType.AccountSettings)]
public partial class setting_characterGem : SettingsBase
{
    public setting_characterGem()
    {
        // The control fields are assigned only inside InitializeComponent, so it must run before
        // any RegisterInput call reads them.
        this.InitializeComponent();
        this.RegisterInput (this.cbInsertGems, GetSetting<bool> ((Settings a) => a.EquipGems), false);
        // The EquipGemsManualSelection values false and true select rbSimulateBestGem and
        // rbUseOnlyGems respectively.
        var dic = new Dictionary<object, RadioButton>
        {
            { false, this.rbSimulateBestGem },
            { true, this.rbUseOnlyGems }
        };
        this.RegisterInput (dic, GetSetting<bool> ((Settings a) => a.EquipGemsManualSelection), null);
        // Each listed GemType member maps to its own checkbox for the EquipGemType setting.
        var dicc = new Dictionary<Enum, CheckBox>
        {
            { GemType.Strength, this.cbGemStrength },
            { GemType.Dexterity, this.cbGemDexterity },
            { GemType.Endurance, this.cbGemEndurance },
            { GemType.Intelligence, this.cbGemIntelligence },
            { GemType.Luck, this.cbGemLuck },
            { GemType.Black, this.cbGemBlack }
        };
        this.RegisterInput (dicc, GetSetting<GemType> ((Settings a) => a.EquipGemType));
        this.RegisterInput (this.cbGemReplace, GetSetting<bool> ((Settings a) => a.EquipGemsReplace), false);
        this.RegisterInput (this.numGemReplaceMax, GetSetting<int> ((Settings a) => a.EquipGemsReplaceMinDifference));
        // Three state values map to three radio buttons; note that Enabled pairs with the manual
        // button.
        var gemSettingDic = new Dictionary<object, RadioButton>();
        gemSettingDic.Add (GemValueForBetterItemState.Enabled, this._rbGemValueManual);
        gemSettingDic.Add (GemValueForBetterItemState.Automatic, this._rbGemValueAutomatic);
        gemSettingDic.Add (GemValueForBetterItemState.Disabled, this._rbGemValueDisabled);
        this.RegisterInput (gemSettingDic, GetSetting<GemValueForBetterItemState> ((Settings a) => a.GemValueForBetterItemEnabled), null);
        this.RegisterInput (this._numBetteritemGemValue, GetSetting<int> ((Settings a) => a.GemValueForBetterItemsCheck));
        // The panel's availability follows cbInsertGems.Checked, and the manual gem-value label
        // and number follow _rbGemValueManual.Checked.
        ConditionallyAvailable (this.pnl_equipGems, this.cbInsertGems, "Checked");
        ConditionallyAvailable (this._lblmanualGemValue, this._rbGemValueManual, "Checked");
        ConditionallyAvailable (this._numBetteritemGemValue, this._rbGemValueManual, "Checked");
    }
    /// <summary>
    /// Names setting_character as this page's parent type.
    /// </summary>
    public override Type ParentType
    {
        get
        {
            return typeof (setting_character);
        }
    }

    public override string CategoryName
    {
        get
        {
            return Properties.Resources.setting_characterGem;
        }
    }
    public override bool IsAdvanced
    {
        get
        {
            return true;
        }
    }
    public override int Index
    {
        get
        {
            return 1;
        }
    }
}
