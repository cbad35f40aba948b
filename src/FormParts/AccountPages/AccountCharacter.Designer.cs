using TorleLix.GUI.CustomControls;

namespace TorleLix.GUI.FormParts.AccountPages
{
    public partial class AccountCharacter : AccountPageBase
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new(typeof(AccountCharacter));
            _btnAutoSkill = new System.Windows.Forms.Button();
            _btnMannequinShow = new System.Windows.Forms.Button();
            _btnMannequinSwap = new System.Windows.Forms.Button();
            _attributeActions = new System.Windows.Forms.TableLayoutPanel();
            pb_potion1 = new System.Windows.Forms.PictureBox();
            pb_potion2 = new System.Windows.Forms.PictureBox();
            pb_potion3 = new System.Windows.Forms.PictureBox();
            _lblMaxDamageValue = new System.Windows.Forms.Label();
            _lblMaxDamageCaption = new System.Windows.Forms.Label();
            _lblAverageDamageValue = new System.Windows.Forms.Label();
            _lblAverageDamageCaption = new System.Windows.Forms.Label();
            _lblMinDamageValue = new System.Windows.Forms.Label();
            _lblMinDamageCaption = new System.Windows.Forms.Label();
            _lblResistanceValue = new System.Windows.Forms.Label();
            _lblResistanceCaption = new System.Windows.Forms.Label();
            _btnIncreaseLuck = new System.Windows.Forms.Button();
            _btnIncreaseStamina = new System.Windows.Forms.Button();
            _btnIncreaseIntelligence = new System.Windows.Forms.Button();
            _btnIncreaseDexterity = new System.Windows.Forms.Button();
            _btnIncreaseStrength = new System.Windows.Forms.Button();
            _lblStrengthCaption = new System.Windows.Forms.Label();
            _lblDexterityCaption = new System.Windows.Forms.Label();
            _lblCritChanceValue = new System.Windows.Forms.Label();
            _lblIntelligenceCaption = new System.Windows.Forms.Label();
            _lblLifeValue = new System.Windows.Forms.Label();
            _lblDodgeValue = new System.Windows.Forms.Label();
            _lblLuckCaption = new System.Windows.Forms.Label();
            _lblDefenseValue = new System.Windows.Forms.Label();
            _lblStrengthValue = new System.Windows.Forms.Label();
            _lblDodgeCaption = new System.Windows.Forms.Label();
            _lblDexterityValue = new System.Windows.Forms.Label();
            _lblLifeCaption = new System.Windows.Forms.Label();
            _lblIntelligenceValue = new System.Windows.Forms.Label();
            _lblCritChanceCaption = new System.Windows.Forms.Label();
            _lblStaminaValue = new System.Windows.Forms.Label();
            _lblDefenseCaption = new System.Windows.Forms.Label();
            _lblLuckValue = new System.Windows.Forms.Label();
            _lblStaminaCaption = new System.Windows.Forms.Label();
            _rtbDescription = new System.Windows.Forms.RichTextBox();
            _gbxCharacterImage = new System.Windows.Forms.Panel();
            _characterLayout = new System.Windows.Forms.TableLayoutPanel();
            pb_inventory_s1 = new InventorySlot();
            pb_inventory_s2 = new InventorySlot();
            pb_inventory_s3 = new InventorySlot();
            pb_inventory_s4 = new InventorySlot();
            pb_inventory_s5 = new InventorySlot();
            pb_inventory_s6 = new InventorySlot();
            pb_inventory_s7 = new InventorySlot();
            pb_inventory_s8 = new InventorySlot();
            pb_inventory_s9 = new InventorySlot();
            pb_inventory_s10 = new InventorySlot();
            _portraitBlock = new System.Windows.Forms.TableLayoutPanel();
            _avatarStrip = new System.Windows.Forms.TableLayoutPanel();
            _btnPlayer = new System.Windows.Forms.Button();
            _btnCompanionWarrior = new System.Windows.Forms.Button();
            _btnCompanionMage = new System.Windows.Forms.Button();
            _btnCompanionScout = new System.Windows.Forms.Button();
            pb_charImage = new System.Windows.Forms.PictureBox();
            _lblName = new System.Windows.Forms.Label();
            _levelLayout = new System.Windows.Forms.TableLayoutPanel();
            _lblLevel = new System.Windows.Forms.Label();
            _levelBar = new ThemedProgressBar();
            _gbxInventory = new System.Windows.Forms.Panel();
            _inventoryLayout = new System.Windows.Forms.TableLayoutPanel();
            _bagHost = new System.Windows.Forms.Panel();
            _bagGrid = new System.Windows.Forms.FlowLayoutPanel();
            _rootLayout = new System.Windows.Forms.TableLayoutPanel();
            _leftColumn = new System.Windows.Forms.TableLayoutPanel();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            _detailsLayout = new System.Windows.Forms.TableLayoutPanel();
            _statAttributes = new System.Windows.Forms.TableLayoutPanel();
            _groupStrength = new System.Windows.Forms.TableLayoutPanel();
            _lblStrengthMiscCaption = new System.Windows.Forms.Label();
            _lblStrengthMiscValue = new System.Windows.Forms.Label();
            _groupDexterity = new System.Windows.Forms.TableLayoutPanel();
            _lblDexterityMiscCaption = new System.Windows.Forms.Label();
            _lblDexterityMiscValue = new System.Windows.Forms.Label();
            _groupIntelligence = new System.Windows.Forms.TableLayoutPanel();
            _lblIntelligenceMiscCaption = new System.Windows.Forms.Label();
            _lblIntelligenceMiscValue = new System.Windows.Forms.Label();
            _statDefense = new System.Windows.Forms.TableLayoutPanel();
            _groupConstitution = new System.Windows.Forms.TableLayoutPanel();
            _groupLuck = new System.Windows.Forms.TableLayoutPanel();
            _groupArmor = new System.Windows.Forms.TableLayoutPanel();
            _lblArmorCaption = new System.Windows.Forms.Label();
            _lblArmorValue = new System.Windows.Forms.Label();
            _lblArmorMiscCaption = new System.Windows.Forms.Label();
            _lblArmorMiscValue = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            _rightColumn = new System.Windows.Forms.TableLayoutPanel();
            _statusLayout = new System.Windows.Forms.TableLayoutPanel();
            _lblToiletUsedCaption = new System.Windows.Forms.Label();
            _lblToiletUsedValue = new System.Windows.Forms.Label();
            _lblWitchNeededCaption = new System.Windows.Forms.Label();
            _lblWitchNeededValue = new System.Windows.Forms.Label();
            _statusChips = new System.Windows.Forms.FlowLayoutPanel();
            _toiletStatusChip = new System.Windows.Forms.PictureBox();
            _witchStatusChip = new System.Windows.Forms.PictureBox();
            _lblBagCount = new System.Windows.Forms.Label();
            _btnShops = new System.Windows.Forms.Button();
            _attributeActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pb_potion1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_potion2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_potion3).BeginInit();
            _gbxCharacterImage.SuspendLayout();
            _characterLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s10).BeginInit();
            _portraitBlock.SuspendLayout();
            _avatarStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pb_charImage).BeginInit();
            _levelLayout.SuspendLayout();
            _gbxInventory.SuspendLayout();
            _inventoryLayout.SuspendLayout();
            _bagHost.SuspendLayout();
            _rootLayout.SuspendLayout();
            _leftColumn.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            _detailsLayout.SuspendLayout();
            _statAttributes.SuspendLayout();
            _groupStrength.SuspendLayout();
            _groupDexterity.SuspendLayout();
            _groupIntelligence.SuspendLayout();
            _statDefense.SuspendLayout();
            _groupConstitution.SuspendLayout();
            _groupLuck.SuspendLayout();
            _groupArmor.SuspendLayout();
            tabPage2.SuspendLayout();
            _rightColumn.SuspendLayout();
            _statusLayout.SuspendLayout();
            _statusChips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_toiletStatusChip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_witchStatusChip).BeginInit();
            SuspendLayout();
            // 
            // _btnAutoSkill
            // 
            resources.ApplyResources(_btnAutoSkill, "_btnAutoSkill");
            _btnAutoSkill.Name = "_btnAutoSkill";
            _btnAutoSkill.UseVisualStyleBackColor = false;
            _btnAutoSkill.Click += OnAutoSkillClick;
            // 
            // _btnMannequinShow
            // 
            resources.ApplyResources(_btnMannequinShow, "_btnMannequinShow");
            _btnMannequinShow.Name = "_btnMannequinShow";
            _btnMannequinShow.UseVisualStyleBackColor = false;
            _btnMannequinShow.Click += OnMannequinShowClick;
            // 
            // _btnMannequinSwap
            // 
            resources.ApplyResources(_btnMannequinSwap, "_btnMannequinSwap");
            _btnMannequinSwap.Name = "_btnMannequinSwap";
            _btnMannequinSwap.UseVisualStyleBackColor = false;
            _btnMannequinSwap.Click += OnMannequinSwapClick;
            // 
            // _attributeActions
            // 
            _attributeActions.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_attributeActions, "_attributeActions");
            _detailsLayout.SetColumnSpan(_attributeActions, 2);
            _attributeActions.Controls.Add(pb_potion1, 0, 0);
            _attributeActions.Controls.Add(pb_potion2, 1, 0);
            _attributeActions.Controls.Add(pb_potion3, 2, 0);
            _attributeActions.Controls.Add(_btnAutoSkill, 4, 0);
            _attributeActions.Controls.Add(_btnMannequinShow, 5, 0);
            _attributeActions.Controls.Add(_btnMannequinSwap, 6, 0);
            _attributeActions.Name = "_attributeActions";
            // 
            // pb_potion1
            // 
            resources.ApplyResources(pb_potion1, "pb_potion1");
            pb_potion1.Name = "pb_potion1";
            pb_potion1.TabStop = false;
            // 
            // pb_potion2
            // 
            resources.ApplyResources(pb_potion2, "pb_potion2");
            pb_potion2.Name = "pb_potion2";
            pb_potion2.TabStop = false;
            // 
            // pb_potion3
            // 
            resources.ApplyResources(pb_potion3, "pb_potion3");
            pb_potion3.Name = "pb_potion3";
            pb_potion3.TabStop = false;
            // 
            // _lblMaxDamageValue
            // 
            _lblMaxDamageValue.AutoEllipsis = true;
            resources.ApplyResources(_lblMaxDamageValue, "_lblMaxDamageValue");
            _lblMaxDamageValue.Name = "_lblMaxDamageValue";
            // 
            // _lblMaxDamageCaption
            // 
            _lblMaxDamageCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblMaxDamageCaption, "_lblMaxDamageCaption");
            _lblMaxDamageCaption.Name = "_lblMaxDamageCaption";
            // 
            // _lblAverageDamageValue
            // 
            _lblAverageDamageValue.AutoEllipsis = true;
            resources.ApplyResources(_lblAverageDamageValue, "_lblAverageDamageValue");
            _lblAverageDamageValue.Name = "_lblAverageDamageValue";
            // 
            // _lblAverageDamageCaption
            // 
            _lblAverageDamageCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblAverageDamageCaption, "_lblAverageDamageCaption");
            _lblAverageDamageCaption.Name = "_lblAverageDamageCaption";
            // 
            // _lblMinDamageValue
            // 
            _lblMinDamageValue.AutoEllipsis = true;
            resources.ApplyResources(_lblMinDamageValue, "_lblMinDamageValue");
            _lblMinDamageValue.Name = "_lblMinDamageValue";
            // 
            // _lblMinDamageCaption
            // 
            _lblMinDamageCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblMinDamageCaption, "_lblMinDamageCaption");
            _lblMinDamageCaption.Name = "_lblMinDamageCaption";
            // 
            // _lblResistanceValue
            // 
            _lblResistanceValue.AutoEllipsis = true;
            resources.ApplyResources(_lblResistanceValue, "_lblResistanceValue");
            _lblResistanceValue.Name = "_lblResistanceValue";
            // 
            // _lblResistanceCaption
            // 
            _lblResistanceCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblResistanceCaption, "_lblResistanceCaption");
            _lblResistanceCaption.Name = "_lblResistanceCaption";
            // 
            // _btnIncreaseLuck
            // 
            resources.ApplyResources(_btnIncreaseLuck, "_btnIncreaseLuck");
            _btnIncreaseLuck.Name = "_btnIncreaseLuck";
            _groupLuck.SetRowSpan(_btnIncreaseLuck, 2);
            _btnIncreaseLuck.UseVisualStyleBackColor = false;
            _btnIncreaseLuck.Click += OnIncreaseLuckClick;
            // 
            // _btnIncreaseStamina
            // 
            resources.ApplyResources(_btnIncreaseStamina, "_btnIncreaseStamina");
            _btnIncreaseStamina.Name = "_btnIncreaseStamina";
            _groupConstitution.SetRowSpan(_btnIncreaseStamina, 2);
            _btnIncreaseStamina.UseVisualStyleBackColor = false;
            _btnIncreaseStamina.Click += OnIncreaseStaminaClick;
            // 
            // _btnIncreaseIntelligence
            // 
            resources.ApplyResources(_btnIncreaseIntelligence, "_btnIncreaseIntelligence");
            _btnIncreaseIntelligence.Name = "_btnIncreaseIntelligence";
            _groupIntelligence.SetRowSpan(_btnIncreaseIntelligence, 2);
            _btnIncreaseIntelligence.UseVisualStyleBackColor = false;
            _btnIncreaseIntelligence.Click += OnIncreaseIntelligenceClick;
            // 
            // _btnIncreaseDexterity
            // 
            resources.ApplyResources(_btnIncreaseDexterity, "_btnIncreaseDexterity");
            _btnIncreaseDexterity.Name = "_btnIncreaseDexterity";
            _groupDexterity.SetRowSpan(_btnIncreaseDexterity, 2);
            _btnIncreaseDexterity.UseVisualStyleBackColor = false;
            _btnIncreaseDexterity.Click += OnIncreaseDexterityClick;
            // 
            // _btnIncreaseStrength
            // 
            resources.ApplyResources(_btnIncreaseStrength, "_btnIncreaseStrength");
            _btnIncreaseStrength.Name = "_btnIncreaseStrength";
            _groupStrength.SetRowSpan(_btnIncreaseStrength, 2);
            _btnIncreaseStrength.UseVisualStyleBackColor = false;
            _btnIncreaseStrength.Click += OnIncreaseStrengthClick;
            // 
            // _lblStrengthCaption
            // 
            _lblStrengthCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblStrengthCaption, "_lblStrengthCaption");
            _lblStrengthCaption.Name = "_lblStrengthCaption";
            // 
            // _lblDexterityCaption
            // 
            _lblDexterityCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblDexterityCaption, "_lblDexterityCaption");
            _lblDexterityCaption.Name = "_lblDexterityCaption";
            // 
            // _lblCritChanceValue
            // 
            _lblCritChanceValue.AutoEllipsis = true;
            resources.ApplyResources(_lblCritChanceValue, "_lblCritChanceValue");
            _lblCritChanceValue.Name = "_lblCritChanceValue";
            // 
            // _lblIntelligenceCaption
            // 
            _lblIntelligenceCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblIntelligenceCaption, "_lblIntelligenceCaption");
            _lblIntelligenceCaption.Name = "_lblIntelligenceCaption";
            // 
            // _lblLifeValue
            // 
            _lblLifeValue.AutoEllipsis = true;
            resources.ApplyResources(_lblLifeValue, "_lblLifeValue");
            _lblLifeValue.Name = "_lblLifeValue";
            // 
            // _lblDodgeValue
            // 
            _lblDodgeValue.AutoEllipsis = true;
            resources.ApplyResources(_lblDodgeValue, "_lblDodgeValue");
            _lblDodgeValue.Name = "_lblDodgeValue";
            // 
            // _lblLuckCaption
            // 
            _lblLuckCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblLuckCaption, "_lblLuckCaption");
            _lblLuckCaption.Name = "_lblLuckCaption";
            // 
            // _lblDefenseValue
            // 
            _lblDefenseValue.AutoEllipsis = true;
            resources.ApplyResources(_lblDefenseValue, "_lblDefenseValue");
            _lblDefenseValue.Name = "_lblDefenseValue";
            // 
            // _lblStrengthValue
            // 
            _lblStrengthValue.AutoEllipsis = true;
            resources.ApplyResources(_lblStrengthValue, "_lblStrengthValue");
            _lblStrengthValue.Name = "_lblStrengthValue";
            // 
            // _lblDodgeCaption
            // 
            _lblDodgeCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblDodgeCaption, "_lblDodgeCaption");
            _lblDodgeCaption.Name = "_lblDodgeCaption";
            // 
            // _lblDexterityValue
            // 
            _lblDexterityValue.AutoEllipsis = true;
            resources.ApplyResources(_lblDexterityValue, "_lblDexterityValue");
            _lblDexterityValue.Name = "_lblDexterityValue";
            // 
            // _lblLifeCaption
            // 
            _lblLifeCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblLifeCaption, "_lblLifeCaption");
            _lblLifeCaption.Name = "_lblLifeCaption";
            // 
            // _lblIntelligenceValue
            // 
            _lblIntelligenceValue.AutoEllipsis = true;
            resources.ApplyResources(_lblIntelligenceValue, "_lblIntelligenceValue");
            _lblIntelligenceValue.Name = "_lblIntelligenceValue";
            // 
            // _lblCritChanceCaption
            // 
            _lblCritChanceCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblCritChanceCaption, "_lblCritChanceCaption");
            _lblCritChanceCaption.Name = "_lblCritChanceCaption";
            // 
            // _lblStaminaValue
            // 
            _lblStaminaValue.AutoEllipsis = true;
            resources.ApplyResources(_lblStaminaValue, "_lblStaminaValue");
            _lblStaminaValue.Name = "_lblStaminaValue";
            // 
            // _lblDefenseCaption
            // 
            _lblDefenseCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblDefenseCaption, "_lblDefenseCaption");
            _lblDefenseCaption.Name = "_lblDefenseCaption";
            // 
            // _lblLuckValue
            // 
            _lblLuckValue.AutoEllipsis = true;
            resources.ApplyResources(_lblLuckValue, "_lblLuckValue");
            _lblLuckValue.Name = "_lblLuckValue";
            // 
            // _lblStaminaCaption
            // 
            _lblStaminaCaption.AutoEllipsis = true;
            resources.ApplyResources(_lblStaminaCaption, "_lblStaminaCaption");
            _lblStaminaCaption.Name = "_lblStaminaCaption";
            // 
            // _rtbDescription
            // 
            _rtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(_rtbDescription, "_rtbDescription");
            _rtbDescription.Name = "_rtbDescription";
            _rtbDescription.LostFocus += OnDescriptionLostFocus;
            // 
            // _gbxCharacterImage
            // 
            _gbxCharacterImage.BackColor = System.Drawing.SystemColors.Control;
            _gbxCharacterImage.Controls.Add(_characterLayout);
            resources.ApplyResources(_gbxCharacterImage, "_gbxCharacterImage");
            _gbxCharacterImage.Name = "_gbxCharacterImage";
            // 
            // _characterLayout
            // 
            _characterLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_characterLayout, "_characterLayout");
            _characterLayout.Controls.Add(pb_inventory_s1, 1, 0);
            _characterLayout.Controls.Add(pb_inventory_s2, 1, 1);
            _characterLayout.Controls.Add(pb_inventory_s3, 1, 2);
            _characterLayout.Controls.Add(pb_inventory_s4, 1, 3);
            _characterLayout.Controls.Add(pb_inventory_s5, 4, 0);
            _characterLayout.Controls.Add(pb_inventory_s6, 4, 1);
            _characterLayout.Controls.Add(pb_inventory_s7, 4, 2);
            _characterLayout.Controls.Add(pb_inventory_s8, 4, 3);
            _characterLayout.Controls.Add(pb_inventory_s9, 2, 3);
            _characterLayout.Controls.Add(pb_inventory_s10, 3, 3);
            _characterLayout.Controls.Add(_portraitBlock, 2, 0);
            _characterLayout.Name = "_characterLayout";
            // 
            // pb_inventory_s1
            // 
            resources.ApplyResources(pb_inventory_s1, "pb_inventory_s1");
            pb_inventory_s1.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s1.Name = "pb_inventory_s1";
            pb_inventory_s1.TabStop = false;
            // 
            // pb_inventory_s2
            // 
            resources.ApplyResources(pb_inventory_s2, "pb_inventory_s2");
            pb_inventory_s2.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s2.Name = "pb_inventory_s2";
            pb_inventory_s2.TabStop = false;
            // 
            // pb_inventory_s3
            // 
            resources.ApplyResources(pb_inventory_s3, "pb_inventory_s3");
            pb_inventory_s3.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s3.Name = "pb_inventory_s3";
            pb_inventory_s3.TabStop = false;
            // 
            // pb_inventory_s4
            // 
            resources.ApplyResources(pb_inventory_s4, "pb_inventory_s4");
            pb_inventory_s4.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s4.Name = "pb_inventory_s4";
            pb_inventory_s4.TabStop = false;
            // 
            // pb_inventory_s5
            // 
            resources.ApplyResources(pb_inventory_s5, "pb_inventory_s5");
            pb_inventory_s5.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s5.Name = "pb_inventory_s5";
            pb_inventory_s5.TabStop = false;
            // 
            // pb_inventory_s6
            // 
            resources.ApplyResources(pb_inventory_s6, "pb_inventory_s6");
            pb_inventory_s6.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s6.Name = "pb_inventory_s6";
            pb_inventory_s6.TabStop = false;
            // 
            // pb_inventory_s7
            // 
            resources.ApplyResources(pb_inventory_s7, "pb_inventory_s7");
            pb_inventory_s7.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s7.Name = "pb_inventory_s7";
            pb_inventory_s7.TabStop = false;
            // 
            // pb_inventory_s8
            // 
            resources.ApplyResources(pb_inventory_s8, "pb_inventory_s8");
            pb_inventory_s8.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s8.Name = "pb_inventory_s8";
            pb_inventory_s8.TabStop = false;
            // 
            // pb_inventory_s9
            // 
            resources.ApplyResources(pb_inventory_s9, "pb_inventory_s9");
            pb_inventory_s9.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s9.Name = "pb_inventory_s9";
            pb_inventory_s9.TabStop = false;
            // 
            // pb_inventory_s10
            // 
            resources.ApplyResources(pb_inventory_s10, "pb_inventory_s10");
            pb_inventory_s10.BackColor = System.Drawing.Color.Transparent;
            pb_inventory_s10.Name = "pb_inventory_s10";
            pb_inventory_s10.TabStop = false;
            // 
            // _portraitBlock
            // 
            _portraitBlock.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_portraitBlock, "_portraitBlock");
            _characterLayout.SetColumnSpan(_portraitBlock, 2);
            _portraitBlock.Controls.Add(_avatarStrip, 0, 0);
            _portraitBlock.Controls.Add(pb_charImage, 0, 1);
            _portraitBlock.Controls.Add(_lblName, 0, 2);
            _portraitBlock.Controls.Add(_levelLayout, 0, 3);
            _portraitBlock.Name = "_portraitBlock";
            _characterLayout.SetRowSpan(_portraitBlock, 3);
            // 
            // _avatarStrip
            // 
            _avatarStrip.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_avatarStrip, "_avatarStrip");
            _avatarStrip.Controls.Add(_btnPlayer, 1, 0);
            _avatarStrip.Controls.Add(_btnCompanionWarrior, 2, 0);
            _avatarStrip.Controls.Add(_btnCompanionMage, 3, 0);
            _avatarStrip.Controls.Add(_btnCompanionScout, 4, 0);
            _avatarStrip.Name = "_avatarStrip";
            // 
            // _btnPlayer
            // 
            resources.ApplyResources(_btnPlayer, "_btnPlayer");
            _btnPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
            _btnPlayer.Name = "_btnPlayer";
            _btnPlayer.UseVisualStyleBackColor = false;
            _btnPlayer.Click += OnPlayerClick;
            // 
            // _btnCompanionWarrior
            // 
            resources.ApplyResources(_btnCompanionWarrior, "_btnCompanionWarrior");
            _btnCompanionWarrior.Cursor = System.Windows.Forms.Cursors.Hand;
            _btnCompanionWarrior.Name = "_btnCompanionWarrior";
            _btnCompanionWarrior.UseVisualStyleBackColor = false;
            _btnCompanionWarrior.Click += OnSwitchCompanionClick;
            // 
            // _btnCompanionMage
            // 
            resources.ApplyResources(_btnCompanionMage, "_btnCompanionMage");
            _btnCompanionMage.Cursor = System.Windows.Forms.Cursors.Hand;
            _btnCompanionMage.Name = "_btnCompanionMage";
            _btnCompanionMage.UseVisualStyleBackColor = false;
            _btnCompanionMage.Click += OnSwitchCompanionClick;
            // 
            // _btnCompanionScout
            // 
            resources.ApplyResources(_btnCompanionScout, "_btnCompanionScout");
            _btnCompanionScout.Cursor = System.Windows.Forms.Cursors.Hand;
            _btnCompanionScout.Name = "_btnCompanionScout";
            _btnCompanionScout.UseVisualStyleBackColor = false;
            _btnCompanionScout.Click += OnSwitchCompanionClick;
            // 
            // pb_charImage
            // 
            resources.ApplyResources(pb_charImage, "pb_charImage");
            pb_charImage.BackColor = System.Drawing.Color.Transparent;
            pb_charImage.Name = "pb_charImage";
            pb_charImage.TabStop = false;
            pb_charImage.Paint += OnPortraitPaint;
            // 
            // _lblName
            // 
            _lblName.AutoEllipsis = true;
            resources.ApplyResources(_lblName, "_lblName");
            _lblName.Name = "_lblName";
            // 
            // _levelLayout
            // 
            _levelLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_levelLayout, "_levelLayout");
            _levelLayout.Controls.Add(_lblLevel, 0, 0);
            _levelLayout.Controls.Add(_levelBar, 0, 1);
            _levelLayout.Name = "_levelLayout";
            // 
            // _lblLevel
            // 
            resources.ApplyResources(_lblLevel, "_lblLevel");
            _lblLevel.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblLevel.Name = "_lblLevel";
            // 
            // _levelBar
            // 
            resources.ApplyResources(_levelBar, "_levelBar");
            _levelBar.Name = "_levelBar";
            _levelBar.TabStop = false;
            // 
            // _gbxInventory
            // 
            _gbxInventory.BackColor = System.Drawing.SystemColors.Control;
            _gbxInventory.Controls.Add(_inventoryLayout);
            resources.ApplyResources(_gbxInventory, "_gbxInventory");
            _gbxInventory.Name = "_gbxInventory";
            // 
            // _inventoryLayout
            // 
            _inventoryLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_inventoryLayout, "_inventoryLayout");
            _inventoryLayout.Controls.Add(_bagHost, 0, 2);
            _inventoryLayout.Name = "_inventoryLayout";
            // 
            // _bagHost
            // 
            resources.ApplyResources(_bagHost, "_bagHost");
            _bagHost.BackColor = System.Drawing.SystemColors.Window;
            _bagHost.Controls.Add(_bagGrid);
            _bagHost.Name = "_bagHost";
            // 
            // _bagGrid
            // 
            resources.ApplyResources(_bagGrid, "_bagGrid");
            _bagGrid.BackColor = System.Drawing.Color.Transparent;
            _bagGrid.Name = "_bagGrid";
            _bagGrid.ClientSizeChanged += OnBagGridClientSizeChanged;
            // 
            // _rootLayout
            // 
            _rootLayout.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(_rootLayout, "_rootLayout");
            _rootLayout.Controls.Add(_leftColumn, 0, 0);
            _rootLayout.Controls.Add(_rightColumn, 1, 0);
            _rootLayout.Name = "_rootLayout";
            // 
            // _leftColumn
            // 
            _leftColumn.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(_leftColumn, "_leftColumn");
            _leftColumn.Controls.Add(_gbxCharacterImage, 0, 0);
            _leftColumn.Controls.Add(tabControl1, 0, 1);
            _leftColumn.Name = "_leftColumn";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.SystemColors.Window;
            tabPage1.Controls.Add(_detailsLayout);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            // 
            // _detailsLayout
            // 
            _detailsLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_detailsLayout, "_detailsLayout");
            _detailsLayout.Controls.Add(_statAttributes, 0, 0);
            _detailsLayout.Controls.Add(_statDefense, 1, 0);
            _detailsLayout.Controls.Add(_attributeActions, 0, 1);
            _detailsLayout.Name = "_detailsLayout";
            // 
            // _statAttributes
            // 
            _statAttributes.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_statAttributes, "_statAttributes");
            _statAttributes.Controls.Add(_groupStrength, 0, 0);
            _statAttributes.Controls.Add(_groupDexterity, 0, 1);
            _statAttributes.Controls.Add(_groupIntelligence, 0, 2);
            _statAttributes.Name = "_statAttributes";
            // 
            // _groupStrength
            // 
            _groupStrength.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_groupStrength, "_groupStrength");
            _groupStrength.Controls.Add(_lblStrengthCaption, 0, 0);
            _groupStrength.Controls.Add(_lblStrengthValue, 1, 0);
            _groupStrength.Controls.Add(_btnIncreaseStrength, 2, 0);
            _groupStrength.Controls.Add(_lblStrengthMiscCaption, 0, 1);
            _groupStrength.Controls.Add(_lblStrengthMiscValue, 1, 1);
            _groupStrength.Name = "_groupStrength";
            // 
            // _lblStrengthMiscCaption
            // 
            resources.ApplyResources(_lblStrengthMiscCaption, "_lblStrengthMiscCaption");
            _lblStrengthMiscCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblStrengthMiscCaption.Name = "_lblStrengthMiscCaption";
            // 
            // _lblStrengthMiscValue
            // 
            resources.ApplyResources(_lblStrengthMiscValue, "_lblStrengthMiscValue");
            _lblStrengthMiscValue.Name = "_lblStrengthMiscValue";
            // 
            // _groupDexterity
            // 
            _groupDexterity.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_groupDexterity, "_groupDexterity");
            _groupDexterity.Controls.Add(_lblDexterityCaption, 0, 0);
            _groupDexterity.Controls.Add(_lblDexterityValue, 1, 0);
            _groupDexterity.Controls.Add(_btnIncreaseDexterity, 2, 0);
            _groupDexterity.Controls.Add(_lblDexterityMiscCaption, 0, 1);
            _groupDexterity.Controls.Add(_lblDexterityMiscValue, 1, 1);
            _groupDexterity.Name = "_groupDexterity";
            // 
            // _lblDexterityMiscCaption
            // 
            resources.ApplyResources(_lblDexterityMiscCaption, "_lblDexterityMiscCaption");
            _lblDexterityMiscCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblDexterityMiscCaption.Name = "_lblDexterityMiscCaption";
            // 
            // _lblDexterityMiscValue
            // 
            resources.ApplyResources(_lblDexterityMiscValue, "_lblDexterityMiscValue");
            _lblDexterityMiscValue.Name = "_lblDexterityMiscValue";
            // 
            // _groupIntelligence
            // 
            _groupIntelligence.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_groupIntelligence, "_groupIntelligence");
            _groupIntelligence.Controls.Add(_lblIntelligenceCaption, 0, 0);
            _groupIntelligence.Controls.Add(_lblIntelligenceValue, 1, 0);
            _groupIntelligence.Controls.Add(_btnIncreaseIntelligence, 2, 0);
            _groupIntelligence.Controls.Add(_lblIntelligenceMiscCaption, 0, 1);
            _groupIntelligence.Controls.Add(_lblIntelligenceMiscValue, 1, 1);
            _groupIntelligence.Name = "_groupIntelligence";
            // 
            // _lblIntelligenceMiscCaption
            // 
            resources.ApplyResources(_lblIntelligenceMiscCaption, "_lblIntelligenceMiscCaption");
            _lblIntelligenceMiscCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblIntelligenceMiscCaption.Name = "_lblIntelligenceMiscCaption";
            // 
            // _lblIntelligenceMiscValue
            // 
            resources.ApplyResources(_lblIntelligenceMiscValue, "_lblIntelligenceMiscValue");
            _lblIntelligenceMiscValue.Name = "_lblIntelligenceMiscValue";
            // 
            // _statDefense
            // 
            _statDefense.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_statDefense, "_statDefense");
            _statDefense.Controls.Add(_groupConstitution, 0, 0);
            _statDefense.Controls.Add(_groupLuck, 0, 1);
            _statDefense.Controls.Add(_groupArmor, 0, 2);
            _statDefense.Name = "_statDefense";
            // 
            // _groupConstitution
            // 
            _groupConstitution.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_groupConstitution, "_groupConstitution");
            _groupConstitution.Controls.Add(_lblStaminaCaption, 0, 0);
            _groupConstitution.Controls.Add(_lblStaminaValue, 1, 0);
            _groupConstitution.Controls.Add(_btnIncreaseStamina, 2, 0);
            _groupConstitution.Controls.Add(_lblLifeCaption, 0, 1);
            _groupConstitution.Controls.Add(_lblLifeValue, 1, 1);
            _groupConstitution.Name = "_groupConstitution";
            // 
            // _groupLuck
            // 
            _groupLuck.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_groupLuck, "_groupLuck");
            _groupLuck.Controls.Add(_lblLuckCaption, 0, 0);
            _groupLuck.Controls.Add(_lblLuckValue, 1, 0);
            _groupLuck.Controls.Add(_btnIncreaseLuck, 2, 0);
            _groupLuck.Controls.Add(_lblCritChanceCaption, 0, 1);
            _groupLuck.Controls.Add(_lblCritChanceValue, 1, 1);
            _groupLuck.Name = "_groupLuck";
            // 
            // _groupArmor
            // 
            _groupArmor.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_groupArmor, "_groupArmor");
            _groupArmor.Controls.Add(_lblArmorCaption, 0, 0);
            _groupArmor.Controls.Add(_lblArmorValue, 1, 0);
            _groupArmor.Controls.Add(_lblArmorMiscCaption, 0, 1);
            _groupArmor.Controls.Add(_lblArmorMiscValue, 1, 1);
            _groupArmor.Name = "_groupArmor";
            // 
            // _lblArmorCaption
            // 
            resources.ApplyResources(_lblArmorCaption, "_lblArmorCaption");
            _lblArmorCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblArmorCaption.Name = "_lblArmorCaption";
            // 
            // _lblArmorValue
            // 
            resources.ApplyResources(_lblArmorValue, "_lblArmorValue");
            _lblArmorValue.Name = "_lblArmorValue";
            // 
            // _lblArmorMiscCaption
            // 
            resources.ApplyResources(_lblArmorMiscCaption, "_lblArmorMiscCaption");
            _lblArmorMiscCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblArmorMiscCaption.Name = "_lblArmorMiscCaption";
            // 
            // _lblArmorMiscValue
            // 
            resources.ApplyResources(_lblArmorMiscValue, "_lblArmorMiscValue");
            _lblArmorMiscValue.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblArmorMiscValue.Name = "_lblArmorMiscValue";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Window;
            tabPage2.Controls.Add(_rtbDescription);
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Name = "tabPage2";
            // 
            // _rightColumn
            // 
            _rightColumn.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(_rightColumn, "_rightColumn");
            _rightColumn.Controls.Add(_gbxInventory, 0, 0);
            _rightColumn.Name = "_rightColumn";
            // 
            // _statusLayout
            // 
            _statusLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_statusLayout, "_statusLayout");
            _statusLayout.Controls.Add(_lblToiletUsedCaption, 0, 0);
            _statusLayout.Controls.Add(_lblToiletUsedValue, 1, 0);
            _statusLayout.Controls.Add(_lblWitchNeededCaption, 0, 1);
            _statusLayout.Controls.Add(_lblWitchNeededValue, 1, 1);
            _statusLayout.Name = "_statusLayout";
            // 
            // _lblToiletUsedCaption
            // 
            resources.ApplyResources(_lblToiletUsedCaption, "_lblToiletUsedCaption");
            _lblToiletUsedCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblToiletUsedCaption.Name = "_lblToiletUsedCaption";
            // 
            // _lblToiletUsedValue
            // 
            resources.ApplyResources(_lblToiletUsedValue, "_lblToiletUsedValue");
            _lblToiletUsedValue.Name = "_lblToiletUsedValue";
            // 
            // _lblWitchNeededCaption
            // 
            resources.ApplyResources(_lblWitchNeededCaption, "_lblWitchNeededCaption");
            _lblWitchNeededCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            _lblWitchNeededCaption.Name = "_lblWitchNeededCaption";
            // 
            // _lblWitchNeededValue
            // 
            resources.ApplyResources(_lblWitchNeededValue, "_lblWitchNeededValue");
            _lblWitchNeededValue.Name = "_lblWitchNeededValue";
            // 
            // _statusChips
            // 
            _statusChips.BackColor = System.Drawing.Color.Transparent;
            _statusChips.Controls.Add(_toiletStatusChip);
            _statusChips.Controls.Add(_witchStatusChip);
            resources.ApplyResources(_statusChips, "_statusChips");
            _statusChips.Name = "_statusChips";
            // 
            // _toiletStatusChip
            // 
            resources.ApplyResources(_toiletStatusChip, "_toiletStatusChip");
            _toiletStatusChip.BackColor = System.Drawing.Color.Transparent;
            _toiletStatusChip.Name = "_toiletStatusChip";
            _toiletStatusChip.TabStop = false;
            // 
            // _witchStatusChip
            // 
            resources.ApplyResources(_witchStatusChip, "_witchStatusChip");
            _witchStatusChip.BackColor = System.Drawing.Color.Transparent;
            _witchStatusChip.Name = "_witchStatusChip";
            _witchStatusChip.TabStop = false;
            // 
            // _lblBagCount
            // 
            _lblBagCount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(_lblBagCount, "_lblBagCount");
            _lblBagCount.Name = "_lblBagCount";
            // 
            // _btnShops
            // 
            resources.ApplyResources(_btnShops, "_btnShops");
            _btnShops.Cursor = System.Windows.Forms.Cursors.Hand;
            _btnShops.Name = "_btnShops";
            _btnShops.UseVisualStyleBackColor = false;
            _btnShops.Click += OnShopsClick;
            // 
            // AccountCharacter
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(_rootLayout);
            Name = "AccountCharacter";
            _attributeActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_potion1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_potion2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_potion3).EndInit();
            _gbxCharacterImage.ResumeLayout(false);
            _characterLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pb_inventory_s10).EndInit();
            _portraitBlock.ResumeLayout(false);
            _avatarStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_charImage).EndInit();
            _levelLayout.ResumeLayout(false);
            _gbxInventory.ResumeLayout(false);
            _inventoryLayout.ResumeLayout(false);
            _bagHost.ResumeLayout(false);
            _rootLayout.ResumeLayout(false);
            _leftColumn.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            _detailsLayout.ResumeLayout(false);
            _statAttributes.ResumeLayout(false);
            _groupStrength.ResumeLayout(false);
            _groupDexterity.ResumeLayout(false);
            _groupIntelligence.ResumeLayout(false);
            _statDefense.ResumeLayout(false);
            _groupConstitution.ResumeLayout(false);
            _groupLuck.ResumeLayout(false);
            _groupArmor.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            _rightColumn.ResumeLayout(false);
            _statusLayout.ResumeLayout(false);
            _statusChips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_toiletStatusChip).EndInit();
            ((System.ComponentModel.ISupportInitialize)_witchStatusChip).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
