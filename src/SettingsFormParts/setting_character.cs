/*
 * Builds a settings page of checkboxes, number boxes, radio buttons and drop-downs for skills, the
 * mannequin, enchanting with excluded item types, equipping, shop buying and blacksmith upgrades.
 * The constructor first creates every control through InitializeComponent, then binds each control
 * to one setting chosen by a GetSetting selector lambda through RegisterInput, and finally ties
 * dependent controls to a checkbox's Checked property with ConditionallyAvailable. Control text
 * and layout are loaded from the class's localized resources by control name. Dispose releases the
 * components container, which owns the tooltip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts;

/// <summary>
/// Marks the page with the AccountSettings setting type.
/// </summary>
[SettingType(SettingType.AccountSettings)]
public class setting_character : SettingsBase {
    /// <summary>
    /// Container passed to the ToolTip constructor, so disposing it in Dispose also disposes
    /// toolTip1.
    /// </summary>
    private IContainer components;
    private GroupBox gbCharEnchant;
    private CheckBox cbNotEnchantTalisman;
    private CheckBox cbNotEnchantRing;
    private CheckBox cbNotEnchantBelt;
    private CheckBox cbNotEnchantAmulet;
    private CheckBox cbNotEnchantWeapon;
    private CheckBox cbNotEnchantShoes;
    private CheckBox cbNotEnchantHands;
    private CheckBox cbNotEnchantBrestplate;
    private CheckBox cbNotEnchantHut;
    private Label lblExcludeRoles;
    private CheckBox cbBuyEnchantment;
    private GroupBox gbCharEquipment;
    private NumericUpDown numMinShopItemBoost;
    private Label lblMinShopItemBoost;
    private NumericUpDown numMaxItemMushUse;
    private Label lblMaxItemMushUse;
    private CheckBox cbBuyBetterItemCompanion;
    private CheckBox cbEquipCompanions;
    private NumericUpDown numMinItemBoost;
    private CheckBox cbBuyBetterItemMush;
    private CheckBox cbBuyBetterItem;
    private Label lblMinBoost;
    private CheckBox cbEquipPlayer;
    private GroupBox gbCharShop;
    private GroupBox gbCharSkills;
    private CheckBox cbEnableSkilling;
    private CheckBox cbSwapRune;
    private CheckBox cbEquipMannequin;
    private FlowLayoutPanel flEquipRestrictPlayer;
    private Label lblEquipPlayer2;
    private ComboBox cbxEquipPlayer;
    private Label lblEquipPlayer1;
    private FlowLayoutPanel flEquipRestrictCompanion;
    private Label lblEquipComp1;
    private ComboBox cbxEquipComp;
    private Label lblEquipComp2;
    private CheckBox cbImprovePlayer;
    private CheckBox cbImproveCompanion;
    private FlowLayoutPanel flKeepMetal;
    private Label lblKeepMetal;
    private NumericUpDown numKeepMetal;
    private FlowLayoutPanel flKeepArcane;
    private Label lblKeepArcane;
    private NumericUpDown numKeepArcane;
    private FlowLayoutPanel flMaxUpgrades;
    private Label lblMaxUpgrades;
    private NumericUpDown numMaxUpgrades;
    private RadioButton rbImproveStrongest;
    private RadioButton rbImproveCheapest;
    private Label lblUpgradePrio;
    private RadioButton rbImproveCostEffective;
    private RadioButton rbImproveEven;
    private GroupBox gbCharEquip;
    private GroupBox gbCharUpgrade;
    private TableLayoutPanel tblCharBuyAndImprove;
    private GroupBox gbCharMannequin;
    private TableLayoutPanel tblEquip;
    private Panel pnlEquipPlayer;
    private FlowLayoutPanel flEquipMinImprov;
    private Panel pnlEquipCompanion;
    private PictureBox pbImproveCostEffective;
    private FlowLayoutPanel flowLayoutPanel3;
    private FlowLayoutPanel flowLayoutPanel2;
    private FlowLayoutPanel flowLayoutPanel1;
    private FlowLayoutPanel flowLayoutPanel4;
    private PictureBox pbImproveCheapest;
    private PictureBox pbImproveStrongest;
    private PictureBox pbImproveEven;
    private ToolTip toolTip1;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tbl_buy_mannequin;
    private Panel pnlExcludeItems;

    public override string CategoryName => Resources.setting_character;
    public override bool IsAdvanced => false;
    public override int Index => 3;

    /// <summary>
    /// InitializeComponent must run first, because every control field stays null until it is
    /// assigned there and RegisterInput would receive null.
    /// </summary>
    public setting_character() {
        InitializeComponent();

        RegisterInput(cbEnableSkilling, GetSetting<bool>(a => a.Skills), false);
        RegisterInput(cbSwapRune, GetSetting<bool>(a => a.UseManequin), false);
        RegisterInput(cbEquipMannequin, GetSetting<bool>(a => a.EquipMannequin), false);

        RegisterInput(cbBuyEnchantment, GetSetting<bool>(a => a.EnchantItems), false);
        // Nine item types, each paired with one checkbox, are bound against the single ItemType
        // array setting. The collection initializer calls Add, so listing one ItemType twice
        // throws ArgumentException when the page is built.
        RegisterInput(new Dictionary<Enum, CheckBox> {
            { ItemType.Amulett, cbNotEnchantAmulet },
            { ItemType.Belt, cbNotEnchantBelt },
            { ItemType.Gauntlet, cbNotEnchantHands },
            { ItemType.Hat, cbNotEnchantHut },
            { ItemType.Ring, cbNotEnchantRing },
            { ItemType.Boots, cbNotEnchantShoes },
            { ItemType.Talisman, cbNotEnchantTalisman },
            { ItemType.Weapon, cbNotEnchantWeapon },
            { ItemType.ChestArmor, cbNotEnchantBrestplate }
        }, GetSetting<ItemType[]>(a => a.ExcludeItemsFromEnchantment), true);

        RegisterInput(cbEquipPlayer, GetSetting<bool>(a => a.EquipBetterItems), false);
        RegisterInput(cbEquipCompanions, GetSetting<bool>(a => a.EquipCompanion), false);
        // The double settings are bound to NumericUpDown controls; numMinItemBoost and
        // numMinShopItemBoost show one decimal place, so a value such as 2.5 is displayed as
        // entered.
        RegisterInput(numMinItemBoost, GetSetting<double>(a => a.MinItemBoostInPercent));

        RegisterInput(cbBuyBetterItem, GetSetting<bool>(a => a.BuyBetterItems), false);
        RegisterInput(cbBuyBetterItemCompanion, GetSetting<bool>(a => a.BuyBetterItemsCompanion), false);
        RegisterInput(numMinShopItemBoost, GetSetting<double>(a => a.MinItemBoughtBoostInPercent));
        RegisterInput(cbBuyBetterItemMush, GetSetting<bool>(a => a.BuyBetterItemsMushrooms), false);
        // numMaxItemMushUse has Minimum 1, so the box cannot go below 1.
        RegisterInput(numMaxItemMushUse, GetSetting<double>(a => a.MaxItemMushroomPrice));

        RegisterInput(cbImprovePlayer, GetSetting<bool>(a => a.BlackSmithUpgradePlayer), false);
        RegisterInput(cbImproveCompanion, GetSetting<bool>(a => a.BlackSmithUpgradeCompanion), false);
        RegisterInput(numKeepMetal, GetSetting<int>(a => a.BlackSmithKeepMetal));
        RegisterInput(numKeepArcane, GetSetting<int>(a => a.BlackSmithKeepArcane));
        // numMaxUpgrades is capped at 20, and 20 is also its starting value before registration.
        RegisterInput(numMaxUpgrades, GetSetting<int>(a => a.BlackSmithMaxUpgrades));
        // Keys are UpgradePriority values boxed as object, one per radio button, four in all; this
        // call passes null as its last argument where the other calls pass a bool.
        RegisterInput(new Dictionary<object, RadioButton> {
            { UpgradePriority.Cheapest, rbImproveCheapest },
            { UpgradePriority.Strongest, rbImproveStrongest },
            { UpgradePriority.CostEffective, rbImproveCostEffective },
            { UpgradePriority.Even, rbImproveEven },
        }, GetSetting<UpgradePriority>(a => a.BlackSmithUpgradePriority), null);

        // Each call ties the first control to the Checked property of the checkbox, whose name
        // nameof supplies as a string so a renamed property still compiles to the right text.
        ConditionallyAvailable(pnlExcludeItems, cbBuyEnchantment, nameof(CheckBox.Checked));
        ConditionallyAvailable(numMinShopItemBoost, cbBuyBetterItem, nameof(CheckBox.Checked));
        ConditionallyAvailable(lblMaxItemMushUse, cbBuyBetterItemMush, nameof(CheckBox.Checked));
        ConditionallyAvailable(numMaxItemMushUse, cbBuyBetterItemMush, nameof(CheckBox.Checked));

        ConditionallyAvailable(lblMinBoost, cbEquipPlayer, nameof(CheckBox.Checked));
        ConditionallyAvailable(numMinItemBoost, cbEquipPlayer, nameof(CheckBox.Checked));
        ConditionallyAvailable(lblMinShopItemBoost, cbBuyBetterItem, nameof(CheckBox.Checked));
        // This makes a chain: cbBuyBetterItemMush depends on cbBuyBetterItem, while the mushroom
        // price label and box depend on cbBuyBetterItemMush.
        ConditionallyAvailable(cbBuyBetterItemMush, cbBuyBetterItem, nameof(CheckBox.Checked));

        // Fills a drop-down with one LocalizedEnum entry per EquipmentRestriction value, in the
        // order Enum.GetValues returns them.
        void addOptions(ComboBox cmx) {
            foreach (var a in Enum.GetValues<EquipmentRestriction>()) {
                cmx.Items.Add(new LocalizedEnum<EquipmentRestriction>(a));
            }
        }
        addOptions(cbxEquipComp);
        // Options are added before registering, so the box already holds every restriction value
        // when RegisterInput receives it; the player drop-down below follows the same order.
        RegisterInput(cbxEquipComp, GetSetting<LocalizedEnum<EquipmentRestriction>>(a => a.EquipRestrictionCompanion), false);

        addOptions(cbxEquipPlayer);
        RegisterInput(cbxEquipPlayer, GetSetting<LocalizedEnum<EquipmentRestriction>>(a => a.EquipRestrictionPlayer), false);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Suspends layout on every container before adding children and resumes it only at the end, so
    /// each panel is laid out once. The decimal constructor takes low, middle and high 32-bit words
    /// plus flags; { 20, 0, 0, 0 } is 20 with scale 0, and { int.MaxValue, 0, 0, 0 } lets the metal
    /// and arcane boxes hold any non-negative int.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(setting_character));
        gbCharEnchant = new GroupBox();
        pnlExcludeItems = new Panel();
        cbNotEnchantHut = new CheckBox();
        cbNotEnchantTalisman = new CheckBox();
        cbNotEnchantBrestplate = new CheckBox();
        cbNotEnchantRing = new CheckBox();
        cbNotEnchantHands = new CheckBox();
        cbNotEnchantBelt = new CheckBox();
        cbNotEnchantShoes = new CheckBox();
        cbNotEnchantAmulet = new CheckBox();
        cbNotEnchantWeapon = new CheckBox();
        lblExcludeRoles = new Label();
        cbBuyEnchantment = new CheckBox();
        gbCharEquipment = new GroupBox();
        gbCharMannequin = new GroupBox();
        cbSwapRune = new CheckBox();
        cbEquipMannequin = new CheckBox();
        tblCharBuyAndImprove = new TableLayoutPanel();
        gbCharShop = new GroupBox();
        cbBuyBetterItemCompanion = new CheckBox();
        cbBuyBetterItem = new CheckBox();
        cbBuyBetterItemMush = new CheckBox();
        lblMinShopItemBoost = new Label();
        numMaxItemMushUse = new NumericUpDown();
        lblMaxItemMushUse = new Label();
        numMinShopItemBoost = new NumericUpDown();
        gbCharUpgrade = new GroupBox();
        tableLayoutPanel1 = new TableLayoutPanel();
        flowLayoutPanel4 = new FlowLayoutPanel();
        rbImproveEven = new RadioButton();
        pbImproveEven = new PictureBox();
        flowLayoutPanel3 = new FlowLayoutPanel();
        rbImproveCheapest = new RadioButton();
        pbImproveCheapest = new PictureBox();
        flowLayoutPanel1 = new FlowLayoutPanel();
        rbImproveCostEffective = new RadioButton();
        pbImproveCostEffective = new PictureBox();
        flowLayoutPanel2 = new FlowLayoutPanel();
        rbImproveStrongest = new RadioButton();
        pbImproveStrongest = new PictureBox();
        cbImprovePlayer = new CheckBox();
        cbImproveCompanion = new CheckBox();
        lblUpgradePrio = new Label();
        flKeepMetal = new FlowLayoutPanel();
        lblKeepMetal = new Label();
        numKeepMetal = new NumericUpDown();
        flKeepArcane = new FlowLayoutPanel();
        lblKeepArcane = new Label();
        numKeepArcane = new NumericUpDown();
        flMaxUpgrades = new FlowLayoutPanel();
        lblMaxUpgrades = new Label();
        numMaxUpgrades = new NumericUpDown();
        gbCharEquip = new GroupBox();
        tblEquip = new TableLayoutPanel();
        pnlEquipPlayer = new Panel();
        flEquipMinImprov = new FlowLayoutPanel();
        lblMinBoost = new Label();
        numMinItemBoost = new NumericUpDown();
        cbEquipPlayer = new CheckBox();
        flEquipRestrictPlayer = new FlowLayoutPanel();
        lblEquipPlayer1 = new Label();
        cbxEquipPlayer = new ComboBox();
        lblEquipPlayer2 = new Label();
        pnlEquipCompanion = new Panel();
        cbEquipCompanions = new CheckBox();
        flEquipRestrictCompanion = new FlowLayoutPanel();
        lblEquipComp1 = new Label();
        cbxEquipComp = new ComboBox();
        lblEquipComp2 = new Label();
        gbCharSkills = new GroupBox();
        cbEnableSkilling = new CheckBox();
        toolTip1 = new ToolTip(components);
        tbl_buy_mannequin = new TableLayoutPanel();
        gbCharEnchant.SuspendLayout();
        pnlExcludeItems.SuspendLayout();
        gbCharEquipment.SuspendLayout();
        gbCharMannequin.SuspendLayout();
        tblCharBuyAndImprove.SuspendLayout();
        gbCharShop.SuspendLayout();
        ((ISupportInitialize)numMaxItemMushUse).BeginInit();
        ((ISupportInitialize)numMinShopItemBoost).BeginInit();
        gbCharUpgrade.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        flowLayoutPanel4.SuspendLayout();
        ((ISupportInitialize)pbImproveEven).BeginInit();
        flowLayoutPanel3.SuspendLayout();
        ((ISupportInitialize)pbImproveCheapest).BeginInit();
        flowLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)pbImproveCostEffective).BeginInit();
        flowLayoutPanel2.SuspendLayout();
        ((ISupportInitialize)pbImproveStrongest).BeginInit();
        flKeepMetal.SuspendLayout();
        ((ISupportInitialize)numKeepMetal).BeginInit();
        flKeepArcane.SuspendLayout();
        ((ISupportInitialize)numKeepArcane).BeginInit();
        flMaxUpgrades.SuspendLayout();
        ((ISupportInitialize)numMaxUpgrades).BeginInit();
        gbCharEquip.SuspendLayout();
        tblEquip.SuspendLayout();
        pnlEquipPlayer.SuspendLayout();
        flEquipMinImprov.SuspendLayout();
        ((ISupportInitialize)numMinItemBoost).BeginInit();
        flEquipRestrictPlayer.SuspendLayout();
        pnlEquipCompanion.SuspendLayout();
        flEquipRestrictCompanion.SuspendLayout();
        gbCharSkills.SuspendLayout();
        tbl_buy_mannequin.SuspendLayout();
        SuspendLayout();
        //
        // gbCharEnchant
        //
        resources.ApplyResources(gbCharEnchant, "gbCharEnchant");
        gbCharEnchant.Controls.Add(pnlExcludeItems);
        gbCharEnchant.Controls.Add(lblExcludeRoles);
        gbCharEnchant.Controls.Add(cbBuyEnchantment);
        gbCharEnchant.Name = "gbCharEnchant";
        gbCharEnchant.TabStop = false;
        //
        // pnlExcludeItems
        //
        resources.ApplyResources(pnlExcludeItems, "pnlExcludeItems");
        pnlExcludeItems.Controls.Add(cbNotEnchantHut);
        pnlExcludeItems.Controls.Add(cbNotEnchantTalisman);
        pnlExcludeItems.Controls.Add(cbNotEnchantBrestplate);
        pnlExcludeItems.Controls.Add(cbNotEnchantRing);
        pnlExcludeItems.Controls.Add(cbNotEnchantHands);
        pnlExcludeItems.Controls.Add(cbNotEnchantBelt);
        pnlExcludeItems.Controls.Add(cbNotEnchantShoes);
        pnlExcludeItems.Controls.Add(cbNotEnchantAmulet);
        pnlExcludeItems.Controls.Add(cbNotEnchantWeapon);
        pnlExcludeItems.Name = "pnlExcludeItems";
        //
        // cbNotEnchantHut
        //
        resources.ApplyResources(cbNotEnchantHut, "cbNotEnchantHut");
        cbNotEnchantHut.Name = "cbNotEnchantHut";
        cbNotEnchantHut.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantTalisman
        //
        resources.ApplyResources(cbNotEnchantTalisman, "cbNotEnchantTalisman");
        cbNotEnchantTalisman.Name = "cbNotEnchantTalisman";
        cbNotEnchantTalisman.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantBrestplate
        //
        resources.ApplyResources(cbNotEnchantBrestplate, "cbNotEnchantBrestplate");
        cbNotEnchantBrestplate.Name = "cbNotEnchantBrestplate";
        cbNotEnchantBrestplate.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantRing
        //
        resources.ApplyResources(cbNotEnchantRing, "cbNotEnchantRing");
        cbNotEnchantRing.Name = "cbNotEnchantRing";
        cbNotEnchantRing.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantHands
        //
        resources.ApplyResources(cbNotEnchantHands, "cbNotEnchantHands");
        cbNotEnchantHands.Name = "cbNotEnchantHands";
        cbNotEnchantHands.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantBelt
        //
        resources.ApplyResources(cbNotEnchantBelt, "cbNotEnchantBelt");
        cbNotEnchantBelt.Name = "cbNotEnchantBelt";
        cbNotEnchantBelt.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantShoes
        //
        resources.ApplyResources(cbNotEnchantShoes, "cbNotEnchantShoes");
        cbNotEnchantShoes.Name = "cbNotEnchantShoes";
        cbNotEnchantShoes.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantAmulet
        //
        resources.ApplyResources(cbNotEnchantAmulet, "cbNotEnchantAmulet");
        cbNotEnchantAmulet.Name = "cbNotEnchantAmulet";
        cbNotEnchantAmulet.UseVisualStyleBackColor = true;
        //
        // cbNotEnchantWeapon
        //
        resources.ApplyResources(cbNotEnchantWeapon, "cbNotEnchantWeapon");
        cbNotEnchantWeapon.Name = "cbNotEnchantWeapon";
        cbNotEnchantWeapon.UseVisualStyleBackColor = true;
        //
        // lblExcludeRoles
        //
        resources.ApplyResources(lblExcludeRoles, "lblExcludeRoles");
        lblExcludeRoles.Name = "lblExcludeRoles";
        //
        // cbBuyEnchantment
        //
        resources.ApplyResources(cbBuyEnchantment, "cbBuyEnchantment");
        cbBuyEnchantment.Name = "cbBuyEnchantment";
        cbBuyEnchantment.UseVisualStyleBackColor = true;
        //
        // gbCharEquipment
        //
        gbCharEquipment.Controls.Add(tblCharBuyAndImprove);
        gbCharEquipment.Controls.Add(gbCharEquip);
        gbCharEquipment.Controls.Add(gbCharEnchant);
        resources.ApplyResources(gbCharEquipment, "gbCharEquipment");
        gbCharEquipment.Name = "gbCharEquipment";
        gbCharEquipment.TabStop = false;
        //
        // gbCharMannequin
        //
        resources.ApplyResources(gbCharMannequin, "gbCharMannequin");
        gbCharMannequin.Controls.Add(cbSwapRune);
        gbCharMannequin.Controls.Add(cbEquipMannequin);
        gbCharMannequin.Name = "gbCharMannequin";
        gbCharMannequin.TabStop = false;
        //
        // cbSwapRune
        //
        resources.ApplyResources(cbSwapRune, "cbSwapRune");
        cbSwapRune.Name = "cbSwapRune";
        cbSwapRune.UseVisualStyleBackColor = true;
        //
        // cbEquipMannequin
        //
        resources.ApplyResources(cbEquipMannequin, "cbEquipMannequin");
        cbEquipMannequin.Name = "cbEquipMannequin";
        cbEquipMannequin.UseVisualStyleBackColor = true;
        //
        // tblCharBuyAndImprove
        //
        resources.ApplyResources(tblCharBuyAndImprove, "tblCharBuyAndImprove");
        tblCharBuyAndImprove.Controls.Add(gbCharUpgrade, 1, 0);
        tblCharBuyAndImprove.Controls.Add(tbl_buy_mannequin, 0, 0);
        tblCharBuyAndImprove.Name = "tblCharBuyAndImprove";
        //
        // gbCharShop
        //
        resources.ApplyResources(gbCharShop, "gbCharShop");
        gbCharShop.Controls.Add(cbBuyBetterItemCompanion);
        gbCharShop.Controls.Add(cbBuyBetterItem);
        gbCharShop.Controls.Add(cbBuyBetterItemMush);
        gbCharShop.Controls.Add(lblMinShopItemBoost);
        gbCharShop.Controls.Add(numMaxItemMushUse);
        gbCharShop.Controls.Add(lblMaxItemMushUse);
        gbCharShop.Controls.Add(numMinShopItemBoost);
        gbCharShop.Name = "gbCharShop";
        gbCharShop.TabStop = false;
        //
        // cbBuyBetterItemCompanion
        //
        resources.ApplyResources(cbBuyBetterItemCompanion, "cbBuyBetterItemCompanion");
        cbBuyBetterItemCompanion.Name = "cbBuyBetterItemCompanion";
        cbBuyBetterItemCompanion.UseVisualStyleBackColor = true;
        //
        // cbBuyBetterItem
        //
        resources.ApplyResources(cbBuyBetterItem, "cbBuyBetterItem");
        cbBuyBetterItem.Name = "cbBuyBetterItem";
        cbBuyBetterItem.UseVisualStyleBackColor = true;
        //
        // cbBuyBetterItemMush
        //
        resources.ApplyResources(cbBuyBetterItemMush, "cbBuyBetterItemMush");
        cbBuyBetterItemMush.Name = "cbBuyBetterItemMush";
        cbBuyBetterItemMush.UseVisualStyleBackColor = true;
        //
        // lblMinShopItemBoost
        //
        resources.ApplyResources(lblMinShopItemBoost, "lblMinShopItemBoost");
        lblMinShopItemBoost.Name = "lblMinShopItemBoost";
        //
        // numMaxItemMushUse
        //
        resources.ApplyResources(numMaxItemMushUse, "numMaxItemMushUse");
        numMaxItemMushUse.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        numMaxItemMushUse.Name = "numMaxItemMushUse";
        numMaxItemMushUse.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        // lblMaxItemMushUse
        //
        resources.ApplyResources(lblMaxItemMushUse, "lblMaxItemMushUse");
        lblMaxItemMushUse.Name = "lblMaxItemMushUse";
        //
        // numMinShopItemBoost
        //
        numMinShopItemBoost.DecimalPlaces = 1;
        resources.ApplyResources(numMinShopItemBoost, "numMinShopItemBoost");
        numMinShopItemBoost.Name = "numMinShopItemBoost";
        numMinShopItemBoost.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        // gbCharUpgrade
        //
        resources.ApplyResources(gbCharUpgrade, "gbCharUpgrade");
        gbCharUpgrade.Controls.Add(tableLayoutPanel1);
        gbCharUpgrade.Controls.Add(cbImprovePlayer);
        gbCharUpgrade.Controls.Add(cbImproveCompanion);
        gbCharUpgrade.Controls.Add(lblUpgradePrio);
        gbCharUpgrade.Controls.Add(flKeepMetal);
        gbCharUpgrade.Controls.Add(flKeepArcane);
        gbCharUpgrade.Controls.Add(flMaxUpgrades);
        gbCharUpgrade.Name = "gbCharUpgrade";
        gbCharUpgrade.TabStop = false;
        //
        // tableLayoutPanel1
        //
        resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
        tableLayoutPanel1.Controls.Add(flowLayoutPanel4, 1, 0);
        tableLayoutPanel1.Controls.Add(flowLayoutPanel3, 1, 1);
        tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 0);
        tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 1);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        //
        // flowLayoutPanel4
        //
        resources.ApplyResources(flowLayoutPanel4, "flowLayoutPanel4");
        flowLayoutPanel4.Controls.Add(rbImproveEven);
        flowLayoutPanel4.Controls.Add(pbImproveEven);
        flowLayoutPanel4.Name = "flowLayoutPanel4";
        //
        // rbImproveEven
        //
        resources.ApplyResources(rbImproveEven, "rbImproveEven");
        rbImproveEven.Name = "rbImproveEven";
        rbImproveEven.TabStop = true;
        rbImproveEven.UseVisualStyleBackColor = true;
        //
        // pbImproveEven
        //
        resources.ApplyResources(pbImproveEven, "pbImproveEven");
        pbImproveEven.Name = "pbImproveEven";
        pbImproveEven.TabStop = false;
        toolTip1.SetToolTip(pbImproveEven, resources.GetString("pbImproveEven.ToolTip"));
        //
        // flowLayoutPanel3
        //
        resources.ApplyResources(flowLayoutPanel3, "flowLayoutPanel3");
        flowLayoutPanel3.Controls.Add(rbImproveCheapest);
        flowLayoutPanel3.Controls.Add(pbImproveCheapest);
        flowLayoutPanel3.Name = "flowLayoutPanel3";
        //
        // rbImproveCheapest
        //
        resources.ApplyResources(rbImproveCheapest, "rbImproveCheapest");
        rbImproveCheapest.Name = "rbImproveCheapest";
        rbImproveCheapest.TabStop = true;
        rbImproveCheapest.UseVisualStyleBackColor = true;
        //
        // pbImproveCheapest
        //
        resources.ApplyResources(pbImproveCheapest, "pbImproveCheapest");
        pbImproveCheapest.Name = "pbImproveCheapest";
        pbImproveCheapest.TabStop = false;
        toolTip1.SetToolTip(pbImproveCheapest, resources.GetString("pbImproveCheapest.ToolTip"));
        //
        // flowLayoutPanel1
        //
        resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
        flowLayoutPanel1.Controls.Add(rbImproveCostEffective);
        flowLayoutPanel1.Controls.Add(pbImproveCostEffective);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        //
        // rbImproveCostEffective
        //
        resources.ApplyResources(rbImproveCostEffective, "rbImproveCostEffective");
        rbImproveCostEffective.Name = "rbImproveCostEffective";
        rbImproveCostEffective.TabStop = true;
        rbImproveCostEffective.UseVisualStyleBackColor = true;
        //
        // pbImproveCostEffective
        //
        resources.ApplyResources(pbImproveCostEffective, "pbImproveCostEffective");
        pbImproveCostEffective.Name = "pbImproveCostEffective";
        pbImproveCostEffective.TabStop = false;
        toolTip1.SetToolTip(pbImproveCostEffective, resources.GetString("pbImproveCostEffective.ToolTip"));
        //
        // flowLayoutPanel2
        //
        resources.ApplyResources(flowLayoutPanel2, "flowLayoutPanel2");
        flowLayoutPanel2.Controls.Add(rbImproveStrongest);
        flowLayoutPanel2.Controls.Add(pbImproveStrongest);
        flowLayoutPanel2.Name = "flowLayoutPanel2";
        //
        // rbImproveStrongest
        //
        resources.ApplyResources(rbImproveStrongest, "rbImproveStrongest");
        rbImproveStrongest.Name = "rbImproveStrongest";
        rbImproveStrongest.TabStop = true;
        rbImproveStrongest.UseVisualStyleBackColor = true;
        //
        // pbImproveStrongest
        //
        resources.ApplyResources(pbImproveStrongest, "pbImproveStrongest");
        pbImproveStrongest.Name = "pbImproveStrongest";
        pbImproveStrongest.TabStop = false;
        toolTip1.SetToolTip(pbImproveStrongest, resources.GetString("pbImproveStrongest.ToolTip"));
        //
        // cbImprovePlayer
        //
        resources.ApplyResources(cbImprovePlayer, "cbImprovePlayer");
        cbImprovePlayer.Name = "cbImprovePlayer";
        cbImprovePlayer.UseVisualStyleBackColor = true;
        //
        // cbImproveCompanion
        //
        resources.ApplyResources(cbImproveCompanion, "cbImproveCompanion");
        cbImproveCompanion.Name = "cbImproveCompanion";
        cbImproveCompanion.UseVisualStyleBackColor = true;
        //
        // lblUpgradePrio
        //
        resources.ApplyResources(lblUpgradePrio, "lblUpgradePrio");
        lblUpgradePrio.Name = "lblUpgradePrio";
        //
        // flKeepMetal
        //
        resources.ApplyResources(flKeepMetal, "flKeepMetal");
        flKeepMetal.Controls.Add(lblKeepMetal);
        flKeepMetal.Controls.Add(numKeepMetal);
        flKeepMetal.Name = "flKeepMetal";
        //
        // lblKeepMetal
        //
        resources.ApplyResources(lblKeepMetal, "lblKeepMetal");
        lblKeepMetal.Name = "lblKeepMetal";
        //
        // numKeepMetal
        //
        resources.ApplyResources(numKeepMetal, "numKeepMetal");
        numKeepMetal.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
        numKeepMetal.Name = "numKeepMetal";
        //
        // flKeepArcane
        //
        resources.ApplyResources(flKeepArcane, "flKeepArcane");
        flKeepArcane.Controls.Add(lblKeepArcane);
        flKeepArcane.Controls.Add(numKeepArcane);
        flKeepArcane.Name = "flKeepArcane";
        //
        // lblKeepArcane
        //
        resources.ApplyResources(lblKeepArcane, "lblKeepArcane");
        lblKeepArcane.Name = "lblKeepArcane";
        //
        // numKeepArcane
        //
        resources.ApplyResources(numKeepArcane, "numKeepArcane");
        numKeepArcane.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
        numKeepArcane.Name = "numKeepArcane";
        //
        // flMaxUpgrades
        //
        resources.ApplyResources(flMaxUpgrades, "flMaxUpgrades");
        flMaxUpgrades.Controls.Add(lblMaxUpgrades);
        flMaxUpgrades.Controls.Add(numMaxUpgrades);
        flMaxUpgrades.Name = "flMaxUpgrades";
        //
        // lblMaxUpgrades
        //
        resources.ApplyResources(lblMaxUpgrades, "lblMaxUpgrades");
        lblMaxUpgrades.Name = "lblMaxUpgrades";
        //
        // numMaxUpgrades
        //
        resources.ApplyResources(numMaxUpgrades, "numMaxUpgrades");
        numMaxUpgrades.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
        numMaxUpgrades.Name = "numMaxUpgrades";
        numMaxUpgrades.Value = new decimal(new int[] { 20, 0, 0, 0 });
        //
        // gbCharEquip
        //
        resources.ApplyResources(gbCharEquip, "gbCharEquip");
        gbCharEquip.Controls.Add(tblEquip);
        gbCharEquip.Name = "gbCharEquip";
        gbCharEquip.TabStop = false;
        //
        // tblEquip
        //
        resources.ApplyResources(tblEquip, "tblEquip");
        tblEquip.Controls.Add(pnlEquipPlayer, 0, 0);
        tblEquip.Controls.Add(pnlEquipCompanion, 1, 0);
        tblEquip.Name = "tblEquip";
        //
        // pnlEquipPlayer
        //
        pnlEquipPlayer.Controls.Add(flEquipMinImprov);
        pnlEquipPlayer.Controls.Add(cbEquipPlayer);
        pnlEquipPlayer.Controls.Add(flEquipRestrictPlayer);
        resources.ApplyResources(pnlEquipPlayer, "pnlEquipPlayer");
        pnlEquipPlayer.Name = "pnlEquipPlayer";
        //
        // flEquipMinImprov
        //
        resources.ApplyResources(flEquipMinImprov, "flEquipMinImprov");
        flEquipMinImprov.Controls.Add(lblMinBoost);
        flEquipMinImprov.Controls.Add(numMinItemBoost);
        flEquipMinImprov.Name = "flEquipMinImprov";
        //
        // lblMinBoost
        //
        resources.ApplyResources(lblMinBoost, "lblMinBoost");
        lblMinBoost.Name = "lblMinBoost";
        //
        // numMinItemBoost
        //
        numMinItemBoost.DecimalPlaces = 1;
        resources.ApplyResources(numMinItemBoost, "numMinItemBoost");
        numMinItemBoost.Name = "numMinItemBoost";
        numMinItemBoost.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        // cbEquipPlayer
        //
        resources.ApplyResources(cbEquipPlayer, "cbEquipPlayer");
        cbEquipPlayer.Name = "cbEquipPlayer";
        cbEquipPlayer.UseVisualStyleBackColor = true;
        //
        // flEquipRestrictPlayer
        //
        flEquipRestrictPlayer.Controls.Add(lblEquipPlayer1);
        flEquipRestrictPlayer.Controls.Add(cbxEquipPlayer);
        flEquipRestrictPlayer.Controls.Add(lblEquipPlayer2);
        resources.ApplyResources(flEquipRestrictPlayer, "flEquipRestrictPlayer");
        flEquipRestrictPlayer.Name = "flEquipRestrictPlayer";
        //
        // lblEquipPlayer1
        //
        resources.ApplyResources(lblEquipPlayer1, "lblEquipPlayer1");
        lblEquipPlayer1.Name = "lblEquipPlayer1";
        //
        // cbxEquipPlayer
        //
        cbxEquipPlayer.DropDownStyle = ComboBoxStyle.DropDownList;
        cbxEquipPlayer.FormattingEnabled = true;
        resources.ApplyResources(cbxEquipPlayer, "cbxEquipPlayer");
        cbxEquipPlayer.Name = "cbxEquipPlayer";
        //
        // lblEquipPlayer2
        //
        resources.ApplyResources(lblEquipPlayer2, "lblEquipPlayer2");
        lblEquipPlayer2.Name = "lblEquipPlayer2";
        //
        // pnlEquipCompanion
        //
        pnlEquipCompanion.Controls.Add(cbEquipCompanions);
        pnlEquipCompanion.Controls.Add(flEquipRestrictCompanion);
        resources.ApplyResources(pnlEquipCompanion, "pnlEquipCompanion");
        pnlEquipCompanion.Name = "pnlEquipCompanion";
        //
        // cbEquipCompanions
        //
        resources.ApplyResources(cbEquipCompanions, "cbEquipCompanions");
        cbEquipCompanions.Name = "cbEquipCompanions";
        cbEquipCompanions.UseVisualStyleBackColor = true;
        //
        // flEquipRestrictCompanion
        //
        flEquipRestrictCompanion.Controls.Add(lblEquipComp1);
        flEquipRestrictCompanion.Controls.Add(cbxEquipComp);
        flEquipRestrictCompanion.Controls.Add(lblEquipComp2);
        resources.ApplyResources(flEquipRestrictCompanion, "flEquipRestrictCompanion");
        flEquipRestrictCompanion.Name = "flEquipRestrictCompanion";
        //
        // lblEquipComp1
        //
        resources.ApplyResources(lblEquipComp1, "lblEquipComp1");
        lblEquipComp1.Name = "lblEquipComp1";
        //
        // cbxEquipComp
        //
        cbxEquipComp.DropDownStyle = ComboBoxStyle.DropDownList;
        cbxEquipComp.FormattingEnabled = true;
        resources.ApplyResources(cbxEquipComp, "cbxEquipComp");
        cbxEquipComp.Name = "cbxEquipComp";
        //
        // lblEquipComp2
        //
        resources.ApplyResources(lblEquipComp2, "lblEquipComp2");
        lblEquipComp2.Name = "lblEquipComp2";
        //
        // gbCharSkills
        //
        gbCharSkills.Controls.Add(cbEnableSkilling);
        resources.ApplyResources(gbCharSkills, "gbCharSkills");
        gbCharSkills.Name = "gbCharSkills";
        gbCharSkills.TabStop = false;
        //
        // cbEnableSkilling
        //
        resources.ApplyResources(cbEnableSkilling, "cbEnableSkilling");
        cbEnableSkilling.Name = "cbEnableSkilling";
        cbEnableSkilling.UseVisualStyleBackColor = true;
        //
        // tbl_buy_mannequin
        //
        resources.ApplyResources(tbl_buy_mannequin, "tbl_buy_mannequin");
        tbl_buy_mannequin.Controls.Add(gbCharMannequin, 0, 1);
        tbl_buy_mannequin.Controls.Add(gbCharShop, 0, 0);
        tbl_buy_mannequin.Name = "tbl_buy_mannequin";
        //
        // setting_character
        //
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(gbCharEquipment);
        Controls.Add(gbCharSkills);
        Name = "setting_character";
        gbCharEnchant.ResumeLayout(false);
        gbCharEnchant.PerformLayout();
        pnlExcludeItems.ResumeLayout(false);
        pnlExcludeItems.PerformLayout();
        gbCharEquipment.ResumeLayout(false);
        gbCharEquipment.PerformLayout();
        gbCharMannequin.ResumeLayout(false);
        gbCharMannequin.PerformLayout();
        tblCharBuyAndImprove.ResumeLayout(false);
        tblCharBuyAndImprove.PerformLayout();
        gbCharShop.ResumeLayout(false);
        gbCharShop.PerformLayout();
        ((ISupportInitialize)numMaxItemMushUse).EndInit();
        ((ISupportInitialize)numMinShopItemBoost).EndInit();
        gbCharUpgrade.ResumeLayout(false);
        gbCharUpgrade.PerformLayout();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        flowLayoutPanel4.ResumeLayout(false);
        flowLayoutPanel4.PerformLayout();
        ((ISupportInitialize)pbImproveEven).EndInit();
        flowLayoutPanel3.ResumeLayout(false);
        flowLayoutPanel3.PerformLayout();
        ((ISupportInitialize)pbImproveCheapest).EndInit();
        flowLayoutPanel1.ResumeLayout(false);
        flowLayoutPanel1.PerformLayout();
        ((ISupportInitialize)pbImproveCostEffective).EndInit();
        flowLayoutPanel2.ResumeLayout(false);
        flowLayoutPanel2.PerformLayout();
        ((ISupportInitialize)pbImproveStrongest).EndInit();
        flKeepMetal.ResumeLayout(false);
        flKeepMetal.PerformLayout();
        ((ISupportInitialize)numKeepMetal).EndInit();
        flKeepArcane.ResumeLayout(false);
        flKeepArcane.PerformLayout();
        ((ISupportInitialize)numKeepArcane).EndInit();
        flMaxUpgrades.ResumeLayout(false);
        flMaxUpgrades.PerformLayout();
        ((ISupportInitialize)numMaxUpgrades).EndInit();
        gbCharEquip.ResumeLayout(false);
        tblEquip.ResumeLayout(false);
        pnlEquipPlayer.ResumeLayout(false);
        pnlEquipPlayer.PerformLayout();
        flEquipMinImprov.ResumeLayout(false);
        flEquipMinImprov.PerformLayout();
        ((ISupportInitialize)numMinItemBoost).EndInit();
        flEquipRestrictPlayer.ResumeLayout(false);
        flEquipRestrictPlayer.PerformLayout();
        pnlEquipCompanion.ResumeLayout(false);
        flEquipRestrictCompanion.ResumeLayout(false);
        flEquipRestrictCompanion.PerformLayout();
        gbCharSkills.ResumeLayout(false);
        gbCharSkills.PerformLayout();
        tbl_buy_mannequin.ResumeLayout(false);
        tbl_buy_mannequin.PerformLayout();
        ResumeLayout(false);
    }
}
