/*
 * Settings page for the fortress building order: a level-based order or a custom priority list.
 * The constructor registers the two radio buttons, the fallback checkbox and the result list box
 * with their account settings, and keeps the list returned for the result box as `data`. It then
 * fills the chooser with every FortressBuildingType except Last and File. The click handlers add,
 * remove and reorder entries through `data`, and the "own" radio button turns the custom-list
 * controls on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts;

[SettingType(SettingType.AccountSettings)]
public partial class setting_fortressBuilding : SettingsBase
{
    /// <summary>
    /// The handlers change the priority list only through this list, never through the result list
    /// box's items.
    /// </summary>
    private readonly BindingList<LocalizedEnum<FortressBuildingType>> data;
    
    public override Type ParentType => typeof(setting_fortress);
    public override string CategoryName => Properties.Resources.setting_fortressBuilding;
    public override bool IsAdvanced { get { return true; } }
    public override int Index { get { return 1; } }

    public setting_fortressBuilding()
    {
        InitializeComponent();
        RegisterInput(new Dictionary<object, RadioButton>()
            {
                { BuildingOrder.GetExpForLevel, rb_fortress_expbuilding_level },
                { BuildingOrder.Own, rb_fortress_expbuilding_own }
            },
            GetSetting(a => a.FortressBuildingOrder),
            null
        );
        this.RegisterInput(ckbFallback, GetSetting(a => a.FortressCustomBuildingOrderFallback), false);
        // Last and File are handed to RegisterInput alongside the list box, and the chooser below
        // leaves the same two values out.
        data = RegisterInput<LocalizedEnum<FortressBuildingType>>(lb_fortress_building_priority_result, GetSetting(a => a.FortressOrderPriority), false,
            false,
            (LocalizedEnum<FortressBuildingType>)FortressBuildingType.Last, (LocalizedEnum<FortressBuildingType>)FortressBuildingType.File);
        lb_fortress_building_priority_chooser.Items.Clear();
        foreach (var val in Enum.GetValues<FortressBuildingType>())
        {
            // Skipping Last and File keeps them from ever being picked in the chooser.
            switch (val)
            {
                case FortressBuildingType.Last: continue;
                case FortressBuildingType.File: continue;
            }

            var item = (LocalizedEnum<FortressBuildingType>)val;
            lb_fortress_building_priority_chooser.Items.Add(item);
        }
    }
    
    private void btn_fortress_add_building_Click(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when nothing is picked; duplicates are not checked, so one building
        // can be added twice.
        if (lb_fortress_building_priority_chooser.SelectedIndex >= 0)
            data.Add((LocalizedEnum<FortressBuildingType>)lb_fortress_building_priority_chooser.SelectedItem!);
    }

    private void btn_fortress_remove_building_Click(object sender, EventArgs e)
    {
        // The index is checked against data.Count too, so RemoveAt is never given an index past
        // the list's end.
        if (lb_fortress_building_priority_result.SelectedIndex >= 0 && lb_fortress_building_priority_result.SelectedIndex < data.Count)
            data.RemoveAt(lb_fortress_building_priority_result.SelectedIndex);
    }

    private void bt_fortress_moveitem_priority_up_Click(object sender, EventArgs e)
    {
        // Index 0 is already the top and -1 means no selection, so both return early.
        if (lb_fortress_building_priority_result.SelectedIndex <= 0)
            return;

        this.data.Move(lb_fortress_building_priority_result.SelectedIndex, lb_fortress_building_priority_result.SelectedIndex - 1);
        // The selection follows the moved item, so repeated clicks keep moving it. For example,
        // selected 2 moves to 1 and the selection becomes 1.
        lb_fortress_building_priority_result.SelectedIndex--;
    }

    private void bt_fortress_moveitem_priority_down_Click(object sender, EventArgs e)
    {
        // With 3 entries, index 2 is the last (Count - 1) and cannot move down.
        if (lb_fortress_building_priority_result.SelectedIndex < 0 || lb_fortress_building_priority_result.SelectedIndex >= this.data.Count - 1)
            return;

        this.data.Move(lb_fortress_building_priority_result.SelectedIndex, lb_fortress_building_priority_result.SelectedIndex + 1);
        lb_fortress_building_priority_result.SelectedIndex++;
    }

    private void rb_fortress_expbuilding_own_CheckedChanged(object sender, EventArgs e)
    {
        // CheckedChanged also fires when "own" is unchecked by choosing the level option, so this
        // line disables the controls as well.
        gb_fortress_ownbexp.Enabled = rb_fortress_expbuilding_own.Checked;
        ckbFallback.Enabled = rb_fortress_expbuilding_own.Checked;
    }
}
