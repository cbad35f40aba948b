/*
 * Account-settings panel that connects potion buying and using options to checkboxes and number
 * fields. The constructor builds the controls, registers each with a setting picked by a lambda,
 * then makes whole panels or single boxes depend on a master checkbox. The overrides place the
 * panel under setting_trader.
 */
using System;
using System.Windows.Forms;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts
{
    [SettingType(SettingType.AccountSettings)]
    public partial class setting_traderPotion : SettingsBase
    {
        public setting_traderPotion()
        {
            // Must run first, because every later call uses controls created here; before it they
            // are still null.
            InitializeComponent();

            RegisterInput(this.cb_buy_potions, GetSetting<bool>((a) => a.BuyBottles), false);
            RegisterInput(this.cb_buy_bottles_k, GetSetting<bool>((a) => a.BuyBottlesSmall), false);
            RegisterInput(this.cb_buy_bottles_m, GetSetting<bool>((a) => a.BuyBottlesMedium), false);
            RegisterInput(this.cb_buy_bottles_xxl, GetSetting<bool>((a) => a.BuyBottlesXXL), false);
            RegisterInput(this.cb_buy_bottles_fl, GetSetting<bool>((a) => a.BuyLifePotions), false);
            RegisterInput(this.cb_buy_bottles_luck, GetSetting<bool>((a) => a.BuyLuckPotions), false);
            RegisterInput(this.cb_buy_bottles_main, GetSetting<bool>((a) => a.BuyMainPotions), false);
            RegisterInput(this.cb_buy_bottles_const, GetSetting<bool>((a) => a.BuyConstPotions), false);
            RegisterInput(this.cb_buy_bottles_fl_mush, GetSetting<bool>((a) => a.BuyLifePotionsWithMush), false);
            RegisterInput(this.cb_use_bottles, GetSetting<bool>((a) => a.UseBottles), false);
            RegisterInput(this.cb_use_luckBottles, GetSetting<bool>((a) => a.UseLuckPotions), false);
            RegisterInput(this.cb_use_mainBottles, GetSetting<bool>((a) => a.UseMainPotions), false);
            RegisterInput(this.cb_use_constBottles, GetSetting<bool>((a) => a.UseConstPotions), false);
            RegisterInput(this.cb_use_wingBottles, GetSetting<bool>((a) => a.UseLifePotions), false);
            RegisterInput(this.cb_BuyNotUsefulItems, GetSetting<bool>((a) => a.BuyAllItemsWithoutMushrooms), false);
            // The two int settings are registered without the trailing false. The designer caps
            // num_MaxGold at 100000000.
            RegisterInput(this.num_MaxGold, GetSetting<int>((a) => a.BuyAllItemsWithoutMushroomsMaxGoldUsage));
            RegisterInput(this.num_buy_mushrooms_to_browse, GetSetting<int>((a) => a.UseMushForBrowseForBottles));


            // Each call makes the first control depend on the "Checked" property of the second.
            // The property is named by a string, so it is not checked at compile time.
            // pnl_use_potion and pnl_buy_potions are containers, so one call covers every box
            // inside them.
            ConditionallyAvailable(this.num_MaxGold, this.cb_BuyNotUsefulItems, "Checked");
            ConditionallyAvailable(this.pnl_use_potion, this.cb_use_bottles, "Checked");
            ConditionallyAvailable(this.pnl_buy_potions, this.cb_buy_potions, "Checked");
            // cb_buy_bottles_fl_mush sits inside pnl_buy_potions, so it depends on both
            // cb_buy_potions and cb_buy_bottles_fl.
            ConditionallyAvailable(this.cb_buy_bottles_fl_mush, this.cb_buy_bottles_fl, "Checked");

        }

        public override Type ParentType => typeof(setting_trader);
        public override string CategoryName => Resources.setting_traderPotion;
        public override bool IsAdvanced => false;
        public override int Index => 0;

        /// <summary>
        /// The designer subscribes this handler to gb_trader_bottles.Enter, so removing it breaks
        /// InitializeComponent.
        /// </summary>
        private void gb_trader_bottles_Enter(object sender, EventArgs e)
        {

        }
    }
}
