namespace TorleLix.GUI.Forms;

partial class FrmShop
{
    private System.ComponentModel.IContainer components = null!;

    protected override void Dispose(bool disposing)
    {
        if(disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShop));
        _ttItemDescription = new ToolTip(components);
        _gbWeaponStore = new CustomControls.GroupBoxEx();
        btnBrowse = new Button();
        btnBuyWeapon = new Button();
        pb_inventory_s6 = new PictureBox();
        pb_inventory_s5 = new PictureBox();
        pb_inventory_s4 = new PictureBox();
        pb_inventory_s3 = new PictureBox();
        pb_inventory_s2 = new PictureBox();
        pb_inventory_s1 = new PictureBox();
        _gbCharmStore = new CustomControls.GroupBoxEx();
        btnBrowseCharmStore = new Button();
        btnBuyCharm = new Button();
        pb_inventory_charm_s6 = new PictureBox();
        pb_inventory_charm_s5 = new PictureBox();
        pb_inventory_charm_s4 = new PictureBox();
        pb_inventory_charm_s3 = new PictureBox();
        pb_inventory_charm_s2 = new PictureBox();
        pb_inventory_charm_s1 = new PictureBox();
        _gbDetails = new CustomControls.GroupBoxEx();
        lblEnchantDiff = new Label();
        lblBlockDiff = new Label();
        lblAvgDmgDiff = new Label();
        lblMaxDmgDiff = new Label();
        lblMinDmgDiff = new Label();
        lblArmorDiff = new Label();
        lblLuckDiff = new Label();
        lblEnduranceDiff = new Label();
        lblIntelligenceDiff = new Label();
        lblDexterityDiff = new Label();
        lblStrengthDiff = new Label();
        groupBox1 = new CustomControls.GroupBoxEx();
        _lblItemBoost = new Label();
        label1 = new Label();
        _rbself = new RadioButton();
        _rbwarrior = new RadioButton();
        _rbScout = new RadioButton();
        _rbMage = new RadioButton();
        _lblEnchantment = new Label();
        _lblEnchantment_capt = new Label();
        _lblAverageDamage = new Label();
        _lblBlock = new Label();
        _lblMaxDamage = new Label();
        _lblMinDamage = new Label();
        _lblArmor = new Label();
        _lblMushrooms = new Label();
        _lblGold = new Label();
        _lblLuck = new Label();
        _lblStamina = new Label();
        _lblIntelligence = new Label();
        _lblDexterity = new Label();
        _lblStrength = new Label();
        _lblBlock_capt = new Label();
        _lblBonusStats = new Label();
        _lblBaseStats = new Label();
        _lblPrice = new Label();
        _lblMushrooms_capt = new Label();
        _lblGold_capt = new Label();
        _lblAverageDamage_capt = new Label();
        _lblMaxDamage_capt = new Label();
        _lblMinDamage_capt = new Label();
        _lblArmor_capt = new Label();
        _lblLuck_capt = new Label();
        _lblStamina_capt = new Label();
        _lblIntelligence_capt = new Label();
        _lblDexterity_capt = new Label();
        _lblStrength_capt = new Label();
        _gbWeaponStore.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s1).BeginInit();
        _gbCharmStore.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s1).BeginInit();
        _gbDetails.SuspendLayout();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // _ttItemDescription
        // 
        _ttItemDescription.AutomaticDelay = 100;
        _ttItemDescription.AutoPopDelay = 6000;
        _ttItemDescription.InitialDelay = 100;
        _ttItemDescription.ReshowDelay = 20;
        // 
        // _gbWeaponStore
        // 
        _gbWeaponStore.BackColor = Color.Transparent;
        _gbWeaponStore.BorderColor = SystemColors.ControlDark;
        _gbWeaponStore.Controls.Add(btnBrowse);
        _gbWeaponStore.Controls.Add(btnBuyWeapon);
        _gbWeaponStore.Controls.Add(pb_inventory_s6);
        _gbWeaponStore.Controls.Add(pb_inventory_s5);
        _gbWeaponStore.Controls.Add(pb_inventory_s4);
        _gbWeaponStore.Controls.Add(pb_inventory_s3);
        _gbWeaponStore.Controls.Add(pb_inventory_s2);
        _gbWeaponStore.Controls.Add(pb_inventory_s1);
        resources.ApplyResources(_gbWeaponStore, "_gbWeaponStore");
        _gbWeaponStore.Name = "_gbWeaponStore";
        _gbWeaponStore.TabStop = false;
        _gbWeaponStore.TextColor = SystemColors.ControlText;
        // 
        // btnBrowse
        // 
        resources.ApplyResources(btnBrowse, "btnBrowse");
        btnBrowse.Name = "btnBrowse";
        btnBrowse.UseVisualStyleBackColor = true;
        btnBrowse.Click += btnBrowse_Click;
        // 
        // btnBuyWeapon
        // 
        resources.ApplyResources(btnBuyWeapon, "btnBuyWeapon");
        btnBuyWeapon.Name = "btnBuyWeapon";
        btnBuyWeapon.UseVisualStyleBackColor = true;
        btnBuyWeapon.Click += btnBuy_Click;
        // 
        // pb_inventory_s6
        // 
        pb_inventory_s6.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_s6, "pb_inventory_s6");
        pb_inventory_s6.Name = "pb_inventory_s6";
        pb_inventory_s6.TabStop = false;
        pb_inventory_s6.Click += pb_inventory_Click;
        // 
        // pb_inventory_s5
        // 
        pb_inventory_s5.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_s5, "pb_inventory_s5");
        pb_inventory_s5.Name = "pb_inventory_s5";
        pb_inventory_s5.TabStop = false;
        pb_inventory_s5.Click += pb_inventory_Click;
        // 
        // pb_inventory_s4
        // 
        pb_inventory_s4.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_s4, "pb_inventory_s4");
        pb_inventory_s4.Name = "pb_inventory_s4";
        pb_inventory_s4.TabStop = false;
        pb_inventory_s4.Click += pb_inventory_Click;
        // 
        // pb_inventory_s3
        // 
        pb_inventory_s3.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_s3, "pb_inventory_s3");
        pb_inventory_s3.Name = "pb_inventory_s3";
        pb_inventory_s3.TabStop = false;
        pb_inventory_s3.Click += pb_inventory_Click;
        // 
        // pb_inventory_s2
        // 
        pb_inventory_s2.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_s2, "pb_inventory_s2");
        pb_inventory_s2.Name = "pb_inventory_s2";
        pb_inventory_s2.TabStop = false;
        pb_inventory_s2.Click += pb_inventory_Click;
        // 
        // pb_inventory_s1
        // 
        pb_inventory_s1.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_s1, "pb_inventory_s1");
        pb_inventory_s1.Name = "pb_inventory_s1";
        pb_inventory_s1.TabStop = false;
        pb_inventory_s1.Click += pb_inventory_Click;
        // 
        // _gbCharmStore
        // 
        _gbCharmStore.BackColor = Color.Transparent;
        _gbCharmStore.BorderColor = SystemColors.ControlDark;
        _gbCharmStore.Controls.Add(btnBrowseCharmStore);
        _gbCharmStore.Controls.Add(btnBuyCharm);
        _gbCharmStore.Controls.Add(pb_inventory_charm_s6);
        _gbCharmStore.Controls.Add(pb_inventory_charm_s5);
        _gbCharmStore.Controls.Add(pb_inventory_charm_s4);
        _gbCharmStore.Controls.Add(pb_inventory_charm_s3);
        _gbCharmStore.Controls.Add(pb_inventory_charm_s2);
        _gbCharmStore.Controls.Add(pb_inventory_charm_s1);
        resources.ApplyResources(_gbCharmStore, "_gbCharmStore");
        _gbCharmStore.Name = "_gbCharmStore";
        _gbCharmStore.TabStop = false;
        _gbCharmStore.TextColor = SystemColors.ControlText;
        // 
        // btnBrowseCharmStore
        // 
        resources.ApplyResources(btnBrowseCharmStore, "btnBrowseCharmStore");
        btnBrowseCharmStore.Name = "btnBrowseCharmStore";
        btnBrowseCharmStore.UseVisualStyleBackColor = true;
        btnBrowseCharmStore.Click += btnBrowseCharmStore_Click;
        // 
        // btnBuyCharm
        // 
        resources.ApplyResources(btnBuyCharm, "btnBuyCharm");
        btnBuyCharm.Name = "btnBuyCharm";
        btnBuyCharm.UseVisualStyleBackColor = true;
        btnBuyCharm.Click += btnBuy_Click;
        // 
        // pb_inventory_charm_s6
        // 
        pb_inventory_charm_s6.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_charm_s6, "pb_inventory_charm_s6");
        pb_inventory_charm_s6.Name = "pb_inventory_charm_s6";
        pb_inventory_charm_s6.TabStop = false;
        pb_inventory_charm_s6.Click += pb_inventory_Click;
        // 
        // pb_inventory_charm_s5
        // 
        pb_inventory_charm_s5.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_charm_s5, "pb_inventory_charm_s5");
        pb_inventory_charm_s5.Name = "pb_inventory_charm_s5";
        pb_inventory_charm_s5.TabStop = false;
        pb_inventory_charm_s5.Click += pb_inventory_Click;
        // 
        // pb_inventory_charm_s4
        // 
        pb_inventory_charm_s4.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_charm_s4, "pb_inventory_charm_s4");
        pb_inventory_charm_s4.Name = "pb_inventory_charm_s4";
        pb_inventory_charm_s4.TabStop = false;
        pb_inventory_charm_s4.Click += pb_inventory_Click;
        // 
        // pb_inventory_charm_s3
        // 
        pb_inventory_charm_s3.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_charm_s3, "pb_inventory_charm_s3");
        pb_inventory_charm_s3.Name = "pb_inventory_charm_s3";
        pb_inventory_charm_s3.TabStop = false;
        pb_inventory_charm_s3.Click += pb_inventory_Click;
        // 
        // pb_inventory_charm_s2
        // 
        pb_inventory_charm_s2.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_charm_s2, "pb_inventory_charm_s2");
        pb_inventory_charm_s2.Name = "pb_inventory_charm_s2";
        pb_inventory_charm_s2.TabStop = false;
        pb_inventory_charm_s2.Click += pb_inventory_Click;
        // 
        // pb_inventory_charm_s1
        // 
        pb_inventory_charm_s1.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(pb_inventory_charm_s1, "pb_inventory_charm_s1");
        pb_inventory_charm_s1.Name = "pb_inventory_charm_s1";
        pb_inventory_charm_s1.TabStop = false;
        pb_inventory_charm_s1.Click += pb_inventory_Click;
        // 
        // _gbDetails
        // 
        _gbDetails.BackColor = Color.Transparent;
        _gbDetails.BorderColor = SystemColors.ControlDark;
        _gbDetails.Controls.Add(lblEnchantDiff);
        _gbDetails.Controls.Add(lblBlockDiff);
        _gbDetails.Controls.Add(lblAvgDmgDiff);
        _gbDetails.Controls.Add(lblMaxDmgDiff);
        _gbDetails.Controls.Add(lblMinDmgDiff);
        _gbDetails.Controls.Add(lblArmorDiff);
        _gbDetails.Controls.Add(lblLuckDiff);
        _gbDetails.Controls.Add(lblEnduranceDiff);
        _gbDetails.Controls.Add(lblIntelligenceDiff);
        _gbDetails.Controls.Add(lblDexterityDiff);
        _gbDetails.Controls.Add(lblStrengthDiff);
        _gbDetails.Controls.Add(groupBox1);
        _gbDetails.Controls.Add(_lblEnchantment);
        _gbDetails.Controls.Add(_lblEnchantment_capt);
        _gbDetails.Controls.Add(_lblAverageDamage);
        _gbDetails.Controls.Add(_lblBlock);
        _gbDetails.Controls.Add(_lblMaxDamage);
        _gbDetails.Controls.Add(_lblMinDamage);
        _gbDetails.Controls.Add(_lblArmor);
        _gbDetails.Controls.Add(_lblMushrooms);
        _gbDetails.Controls.Add(_lblGold);
        _gbDetails.Controls.Add(_lblLuck);
        _gbDetails.Controls.Add(_lblStamina);
        _gbDetails.Controls.Add(_lblIntelligence);
        _gbDetails.Controls.Add(_lblDexterity);
        _gbDetails.Controls.Add(_lblStrength);
        _gbDetails.Controls.Add(_lblBlock_capt);
        _gbDetails.Controls.Add(_lblBonusStats);
        _gbDetails.Controls.Add(_lblBaseStats);
        _gbDetails.Controls.Add(_lblPrice);
        _gbDetails.Controls.Add(_lblMushrooms_capt);
        _gbDetails.Controls.Add(_lblGold_capt);
        _gbDetails.Controls.Add(_lblAverageDamage_capt);
        _gbDetails.Controls.Add(_lblMaxDamage_capt);
        _gbDetails.Controls.Add(_lblMinDamage_capt);
        _gbDetails.Controls.Add(_lblArmor_capt);
        _gbDetails.Controls.Add(_lblLuck_capt);
        _gbDetails.Controls.Add(_lblStamina_capt);
        _gbDetails.Controls.Add(_lblIntelligence_capt);
        _gbDetails.Controls.Add(_lblDexterity_capt);
        _gbDetails.Controls.Add(_lblStrength_capt);
        resources.ApplyResources(_gbDetails, "_gbDetails");
        _gbDetails.Name = "_gbDetails";
        _gbDetails.TabStop = false;
        _gbDetails.TextColor = SystemColors.ControlText;
        // 
        // lblEnchantDiff
        // 
        resources.ApplyResources(lblEnchantDiff, "lblEnchantDiff");
        lblEnchantDiff.Name = "lblEnchantDiff";
        // 
        // lblBlockDiff
        // 
        resources.ApplyResources(lblBlockDiff, "lblBlockDiff");
        lblBlockDiff.Name = "lblBlockDiff";
        // 
        // lblAvgDmgDiff
        // 
        resources.ApplyResources(lblAvgDmgDiff, "lblAvgDmgDiff");
        lblAvgDmgDiff.Name = "lblAvgDmgDiff";
        // 
        // lblMaxDmgDiff
        // 
        resources.ApplyResources(lblMaxDmgDiff, "lblMaxDmgDiff");
        lblMaxDmgDiff.Name = "lblMaxDmgDiff";
        // 
        // lblMinDmgDiff
        // 
        resources.ApplyResources(lblMinDmgDiff, "lblMinDmgDiff");
        lblMinDmgDiff.Name = "lblMinDmgDiff";
        // 
        // lblArmorDiff
        // 
        resources.ApplyResources(lblArmorDiff, "lblArmorDiff");
        lblArmorDiff.Name = "lblArmorDiff";
        // 
        // lblLuckDiff
        // 
        resources.ApplyResources(lblLuckDiff, "lblLuckDiff");
        lblLuckDiff.Name = "lblLuckDiff";
        // 
        // lblEnduranceDiff
        // 
        resources.ApplyResources(lblEnduranceDiff, "lblEnduranceDiff");
        lblEnduranceDiff.Name = "lblEnduranceDiff";
        // 
        // lblIntelligenceDiff
        // 
        resources.ApplyResources(lblIntelligenceDiff, "lblIntelligenceDiff");
        lblIntelligenceDiff.Name = "lblIntelligenceDiff";
        // 
        // lblDexterityDiff
        // 
        resources.ApplyResources(lblDexterityDiff, "lblDexterityDiff");
        lblDexterityDiff.Name = "lblDexterityDiff";
        // 
        // lblStrengthDiff
        // 
        resources.ApplyResources(lblStrengthDiff, "lblStrengthDiff");
        lblStrengthDiff.Name = "lblStrengthDiff";
        // 
        // groupBox1
        // 
        groupBox1.BorderColor = SystemColors.ControlDark;
        groupBox1.Controls.Add(_lblItemBoost);
        groupBox1.Controls.Add(label1);
        groupBox1.Controls.Add(_rbself);
        groupBox1.Controls.Add(_rbwarrior);
        groupBox1.Controls.Add(_rbScout);
        groupBox1.Controls.Add(_rbMage);
        resources.ApplyResources(groupBox1, "groupBox1");
        groupBox1.Name = "groupBox1";
        groupBox1.TabStop = false;
        groupBox1.TextColor = SystemColors.ControlText;
        // 
        // _lblItemBoost
        // 
        resources.ApplyResources(_lblItemBoost, "_lblItemBoost");
        _lblItemBoost.Name = "_lblItemBoost";
        // 
        // label1
        // 
        resources.ApplyResources(label1, "label1");
        label1.Name = "label1";
        // 
        // _rbself
        // 
        resources.ApplyResources(_rbself, "_rbself");
        _rbself.Checked = true;
        _rbself.Name = "_rbself";
        _rbself.TabStop = true;
        _rbself.UseVisualStyleBackColor = true;
        _rbself.CheckedChanged += _rbself_CheckedChanged;
        // 
        // _rbwarrior
        // 
        resources.ApplyResources(_rbwarrior, "_rbwarrior");
        _rbwarrior.Name = "_rbwarrior";
        _rbwarrior.UseVisualStyleBackColor = true;
        _rbwarrior.CheckedChanged += _rbself_CheckedChanged;
        // 
        // _rbScout
        // 
        resources.ApplyResources(_rbScout, "_rbScout");
        _rbScout.Name = "_rbScout";
        _rbScout.UseVisualStyleBackColor = true;
        _rbScout.CheckedChanged += _rbself_CheckedChanged;
        // 
        // _rbMage
        // 
        resources.ApplyResources(_rbMage, "_rbMage");
        _rbMage.Name = "_rbMage";
        _rbMage.UseVisualStyleBackColor = true;
        _rbMage.CheckedChanged += _rbself_CheckedChanged;
        // 
        // _lblEnchantment
        // 
        resources.ApplyResources(_lblEnchantment, "_lblEnchantment");
        _lblEnchantment.Name = "_lblEnchantment";
        // 
        // _lblEnchantment_capt
        // 
        resources.ApplyResources(_lblEnchantment_capt, "_lblEnchantment_capt");
        _lblEnchantment_capt.Name = "_lblEnchantment_capt";
        // 
        // _lblAverageDamage
        // 
        resources.ApplyResources(_lblAverageDamage, "_lblAverageDamage");
        _lblAverageDamage.Name = "_lblAverageDamage";
        // 
        // _lblBlock
        // 
        resources.ApplyResources(_lblBlock, "_lblBlock");
        _lblBlock.Name = "_lblBlock";
        // 
        // _lblMaxDamage
        // 
        resources.ApplyResources(_lblMaxDamage, "_lblMaxDamage");
        _lblMaxDamage.Name = "_lblMaxDamage";
        // 
        // _lblMinDamage
        // 
        resources.ApplyResources(_lblMinDamage, "_lblMinDamage");
        _lblMinDamage.Name = "_lblMinDamage";
        // 
        // _lblArmor
        // 
        resources.ApplyResources(_lblArmor, "_lblArmor");
        _lblArmor.Name = "_lblArmor";
        // 
        // _lblMushrooms
        // 
        resources.ApplyResources(_lblMushrooms, "_lblMushrooms");
        _lblMushrooms.Name = "_lblMushrooms";
        // 
        // _lblGold
        // 
        resources.ApplyResources(_lblGold, "_lblGold");
        _lblGold.Name = "_lblGold";
        // 
        // _lblLuck
        // 
        resources.ApplyResources(_lblLuck, "_lblLuck");
        _lblLuck.Name = "_lblLuck";
        // 
        // _lblStamina
        // 
        resources.ApplyResources(_lblStamina, "_lblStamina");
        _lblStamina.Name = "_lblStamina";
        // 
        // _lblIntelligence
        // 
        resources.ApplyResources(_lblIntelligence, "_lblIntelligence");
        _lblIntelligence.Name = "_lblIntelligence";
        // 
        // _lblDexterity
        // 
        resources.ApplyResources(_lblDexterity, "_lblDexterity");
        _lblDexterity.Name = "_lblDexterity";
        // 
        // _lblStrength
        // 
        resources.ApplyResources(_lblStrength, "_lblStrength");
        _lblStrength.Name = "_lblStrength";
        // 
        // _lblBlock_capt
        // 
        resources.ApplyResources(_lblBlock_capt, "_lblBlock_capt");
        _lblBlock_capt.Name = "_lblBlock_capt";
        // 
        // _lblBonusStats
        // 
        resources.ApplyResources(_lblBonusStats, "_lblBonusStats");
        _lblBonusStats.Name = "_lblBonusStats";
        // 
        // _lblBaseStats
        // 
        resources.ApplyResources(_lblBaseStats, "_lblBaseStats");
        _lblBaseStats.Name = "_lblBaseStats";
        // 
        // _lblPrice
        // 
        resources.ApplyResources(_lblPrice, "_lblPrice");
        _lblPrice.Name = "_lblPrice";
        // 
        // _lblMushrooms_capt
        // 
        resources.ApplyResources(_lblMushrooms_capt, "_lblMushrooms_capt");
        _lblMushrooms_capt.Name = "_lblMushrooms_capt";
        // 
        // _lblGold_capt
        // 
        resources.ApplyResources(_lblGold_capt, "_lblGold_capt");
        _lblGold_capt.Name = "_lblGold_capt";
        // 
        // _lblAverageDamage_capt
        // 
        resources.ApplyResources(_lblAverageDamage_capt, "_lblAverageDamage_capt");
        _lblAverageDamage_capt.Name = "_lblAverageDamage_capt";
        // 
        // _lblMaxDamage_capt
        // 
        resources.ApplyResources(_lblMaxDamage_capt, "_lblMaxDamage_capt");
        _lblMaxDamage_capt.Name = "_lblMaxDamage_capt";
        // 
        // _lblMinDamage_capt
        // 
        resources.ApplyResources(_lblMinDamage_capt, "_lblMinDamage_capt");
        _lblMinDamage_capt.Name = "_lblMinDamage_capt";
        // 
        // _lblArmor_capt
        // 
        resources.ApplyResources(_lblArmor_capt, "_lblArmor_capt");
        _lblArmor_capt.Name = "_lblArmor_capt";
        // 
        // _lblLuck_capt
        // 
        resources.ApplyResources(_lblLuck_capt, "_lblLuck_capt");
        _lblLuck_capt.Name = "_lblLuck_capt";
        // 
        // _lblStamina_capt
        // 
        resources.ApplyResources(_lblStamina_capt, "_lblStamina_capt");
        _lblStamina_capt.Name = "_lblStamina_capt";
        // 
        // _lblIntelligence_capt
        // 
        resources.ApplyResources(_lblIntelligence_capt, "_lblIntelligence_capt");
        _lblIntelligence_capt.Name = "_lblIntelligence_capt";
        // 
        // _lblDexterity_capt
        // 
        resources.ApplyResources(_lblDexterity_capt, "_lblDexterity_capt");
        _lblDexterity_capt.Name = "_lblDexterity_capt";
        // 
        // _lblStrength_capt
        // 
        resources.ApplyResources(_lblStrength_capt, "_lblStrength_capt");
        _lblStrength_capt.Name = "_lblStrength_capt";
        // 
        // FrmShop
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(_gbDetails);
        Controls.Add(_gbCharmStore);
        Controls.Add(_gbWeaponStore);
        MaximizeBox = false;
        Name = "FrmShop";
        FormClosing += FrmShop_FormClosing;
        ResizeBegin += FrmShop_ResizeBegin;
        ResizeEnd += FrmShop_ResizeEnd;
        _gbWeaponStore.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s6).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s5).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s4).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s3).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s2).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_s1).EndInit();
        _gbCharmStore.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s6).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s5).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s4).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s3).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s2).EndInit();
        ((System.ComponentModel.ISupportInitialize)pb_inventory_charm_s1).EndInit();
        _gbDetails.ResumeLayout(false);
        _gbDetails.PerformLayout();
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
    }

    private ToolTip _ttItemDescription;
    private CustomControls.GroupBoxEx _gbWeaponStore;
    private Button btnBrowse;
    private Button btnBuyWeapon;
    public PictureBox pb_inventory_s6;
    public PictureBox pb_inventory_s5;
    public PictureBox pb_inventory_s4;
    public PictureBox pb_inventory_s3;
    public PictureBox pb_inventory_s2;
    public PictureBox pb_inventory_s1;
    private CustomControls.GroupBoxEx _gbCharmStore;
    private Button btnBrowseCharmStore;
    private Button btnBuyCharm;
    public PictureBox pb_inventory_charm_s6;
    public PictureBox pb_inventory_charm_s5;
    public PictureBox pb_inventory_charm_s4;
    public PictureBox pb_inventory_charm_s3;
    public PictureBox pb_inventory_charm_s2;
    public PictureBox pb_inventory_charm_s1;
    private CustomControls.GroupBoxEx _gbDetails;
    private Label _lblEnchantment;
    private Label _lblEnchantment_capt;
    private Label _lblAverageDamage;
    private Label _lblBlock;
    private Label _lblMaxDamage;
    private Label _lblMinDamage;
    private Label _lblArmor;
    private Label _lblMushrooms;
    private Label _lblGold;
    private Label _lblLuck;
    private Label _lblStamina;
    private Label _lblIntelligence;
    private Label _lblDexterity;
    private Label _lblStrength;
    private Label _lblBlock_capt;
    private Label _lblBonusStats;
    private Label _lblBaseStats;
    private Label _lblPrice;
    private Label _lblMushrooms_capt;
    private Label _lblGold_capt;
    private Label _lblAverageDamage_capt;
    private Label _lblMaxDamage_capt;
    private Label _lblMinDamage_capt;
    private Label _lblArmor_capt;
    private Label _lblLuck_capt;
    private Label _lblStamina_capt;
    private Label _lblIntelligence_capt;
    private Label _lblDexterity_capt;
    private Label _lblStrength_capt;
    private RadioButton _rbMage;
    private RadioButton _rbScout;
    private RadioButton _rbwarrior;
    private RadioButton _rbself;
    private CustomControls.GroupBoxEx groupBox1;
    private Label _lblItemBoost;
    private Label label1;
    private Label lblEnchantDiff;
    private Label lblBlockDiff;
    private Label lblAvgDmgDiff;
    private Label lblMaxDmgDiff;
    private Label lblMinDmgDiff;
    private Label lblArmorDiff;
    private Label lblLuckDiff;
    private Label lblEnduranceDiff;
    private Label lblIntelligenceDiff;
    private Label lblDexterityDiff;
    private Label lblStrengthDiff;
}
