/*
 * Builds an account-settings page for city activities. The constructor first runs the designer
 * layout, then binds each check box, number box, time picker and drop-down to one account setting
 * through RegisterInput and GetSetting. Both drop-downs are filled before they are registered.
 * ConditionallyAvailable ties a few controls to the Checked property of the mount or Hellevator
 * check box.
 */
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TorleLix.GUI.SettingsFormParts;

[SettingType(SettingType.AccountSettings)]
public partial class setting_city : SettingsBase
{
    public override Type ParentType => typeof(setting_behaviour);

    public override string CategoryName => Properties.Resources.setting_city;

    public override bool IsAdvanced => false;

    public override int Index => 2;

    public setting_city()
    {
        // InitializeComponent must run first, because every control passed to RegisterInput below
        // is created there and is null until it runs.
        InitializeComponent();
        RegisterInput(cb_enable_cityguard, GetSetting<bool>(a => a.TownWatch));
        RegisterInput(dt_cityguard_min_time, GetSetting<TimeSpan>(a => a.TownWatchFrom));
        RegisterInput(dt_cityguard_max_time, GetSetting<TimeSpan>(a => a.TownWatchUntil));
        RegisterInput(num_cityguard_hours, GetSetting<int>(a => a.TownWatchHours));
        RegisterInput(cb_cityguard_waitarena, GetSetting<bool>(a => a.NoTownWatchBeforeTenArenaWins));
        RegisterInput(cb_cityguard_event_aware, GetSetting<bool>(a => a.TownWatchEventAware));

        RegisterInput(cb_buy_mount, GetSetting<bool>(a => a.BuyMount));
        // The designer gives this drop-down the DropDownList style, so only these four mounts can
        // be picked. The items are added before the RegisterInput call that binds the drop-down.
        cbx_buy_selected_mount.Items.Add(Mount.Griffin);
        cbx_buy_selected_mount.Items.Add(Mount.Tiger);
        cbx_buy_selected_mount.Items.Add(Mount.Horse);
        cbx_buy_selected_mount.Items.Add(Mount.Unicorn);
        RegisterInput(cbx_buy_selected_mount, GetSetting<Mount?>(a => a.Mount), false);
        RegisterInput(cb_excludemount_saving_gold, GetSetting<bool>(a => a.ExcludeMountFromSave));
        RegisterInput(cb_excludemount_savin_mushrooms, GetSetting<bool>(a => a.ExcludeMountFromSaveMushrooms));
        RegisterInput(cb_buyNextLowerIfNecessary, GetSetting<bool>(a => a.BuyLowerMountWhenMushroomsTooLow));

        RegisterInput(cb_enable_luckyturn, GetSetting<bool>(a => a.LuckyTurn));
        RegisterInput(num_MaxLuckyTurnsPerDay, GetSetting<int>(a => a.MaxLuckyTurnsPerDay));
        RegisterInput(num_luckycoinstokeep, GetSetting<int>(a => a.MinLuckyCoins));
        RegisterInput(cb_luckyturn_mushroom, GetSetting<bool>(a => a.LuckyTurnForMush));

        RegisterInput(cb_hellevator_activate, GetSetting<bool>(a => a.HellevatorActive));

        RegisterInput(cb_rewards_mail_collect, GetSetting<bool>(a => a.OpenRewardMail));
        RegisterInput(cb_rewards_tasks_collect, GetSetting<bool>(a => a.OpenTaskRewards));
        RegisterInput(cb_rewards_advent_collect, GetSetting<bool>(a => a.CollectAdventCalendar));

        RegisterInput(num_hellevator_min_keycards, GetSetting<int>(a => a.HellevatorMinKeyCardsAmount));
        RegisterInput(num_hellevator_keep_keycards, GetSetting<int>(a => a.HellevatorKeepKeyCardsAmount));

        // Only the two saving-exclusion boxes follow the buy-mount box, and only the
        // minimum-keycard label and number box follow the Hellevator box.
        // cb_buyNextLowerIfNecessary, the mount drop-down and the keep-keycards controls are not
        // tied to either box here.
        ConditionallyAvailable(cb_excludemount_saving_gold, cb_buy_mount, "Checked");
        ConditionallyAvailable(cb_excludemount_savin_mushrooms, cb_buy_mount, "Checked");
        ConditionallyAvailable(lbl_hellevator_min_keycards, cb_hellevator_activate, "Checked");
        ConditionallyAvailable(num_hellevator_min_keycards, cb_hellevator_activate, "Checked");
        // Centres each label vertically against the drop-down inside the flow panel. For a
        // drop-down 21 pixels high and a label 13 high, the top margin is (21 - 13) / 2 = 4.
        // Integer division drops any odd pixel.
        lbl_calendar.Margin = new Padding(0, (cbx_calendar_select.Height - lbl_calendar.Height) / 2, 3, 0);
        lbl_calendar2.Margin = new Padding(0, (cbx_calendar_select.Height - lbl_calendar2.Height) / 2, 3, 0);

        // The five calendar choices are wrapped in LocalizedEnum and added in this order before
        // the drop-down is registered, since its list style allows no typed value.
        cbx_calendar_select.Items.Add(new LocalizedEnum<CalendarCollection>(CalendarCollection.All));
        cbx_calendar_select.Items.Add(new LocalizedEnum<CalendarCollection>(CalendarCollection.Minimum));
        cbx_calendar_select.Items.Add(new LocalizedEnum<CalendarCollection>(CalendarCollection.Remove_Effects));
        cbx_calendar_select.Items.Add(new LocalizedEnum<CalendarCollection>(CalendarCollection.Remove_Gems));
        cbx_calendar_select.Items.Add(new LocalizedEnum<CalendarCollection>(CalendarCollection.Remove_AlmostAll));
        RegisterInput(cbx_calendar_select, GetSetting<LocalizedEnum<CalendarCollection>>(a => a.CalendarCollect), false);
    }

    private void lbl_luckyturn_max_VisibleChanged(object sender, EventArgs e)
    {
        // Sets the allowed daily lucky-turn count to 0 through 40 each time this handler runs.
        num_MaxLuckyTurnsPerDay.Maximum = 40;
        num_MaxLuckyTurnsPerDay.Minimum = 0;
    }

    /// <summary>
    /// The designer wires this to the flow panel's Paint event; it draws nothing.
    /// </summary>
    private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
    {
    }
}
