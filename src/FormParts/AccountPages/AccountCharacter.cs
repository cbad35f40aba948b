/*
 * Shows one character's page: stats, derived combat values, equipment, bag, potions, portrait,
 * companion selectors and a shop panel. The constructor builds and wires the controls in a fixed
 * order, binds a few labels, and then runs one simulated Bag change to fill every value the first
 * time. `_currentPlayer` is the character on display and can differ from the account's own player.
 * `_subscribedPlayer` tracks whose change events are being handled. Remote art that finishes
 * loading repaints the portrait or companion buttons and queues one deferred bag and shop refresh
 * on the UI thread.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.CustomControls;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.FormParts.AccountPages;

public partial class AccountCharacter : AccountPageBase
{
    /// <summary>Sprite folder for companion art.</summary>
    const string CompanionDirectory = "companionsprites";

    /// <summary>Source-art asset that frames the player portrait.</summary>
    const string PortraitBorderArt = "portrait_glow_border_527x526";

    const int BagSlotPixels = 84;
    const int BagSlotGapPixels = 4;
    const int BagHeaderPixels = 28;
    const int PortraitPixels = 200;
    const int ContentMargin = 8;
    const int ShopOfferCount = 6;
    const int ShopInsetPixels = 4;
    const int ShopStoreGapPixels = 6;
    const int ShopSlotGapPixels = 2;
    const string ShopEmptyIcon = "itm_notfound";
    const string ShopRerollIcon = "resource_mushroom_icon";

    /// <summary>
    /// Set once in the constructor to the player the page was created for, and never reassigned,
    /// unlike `_currentPlayer`.
    /// </summary>
    readonly IEquippable _accountCharacter;

    /// <summary>
    ///     The character currently displayed. Usually the active character; the
    ///     companion buttons swap this to a companion and back again.
    /// </summary>
    IEquippable _currentPlayer;

    /// <summary>
    ///     The entity this page is listening to for changes. Distinct from the
    ///     shown character, which also changes when a companion is selected.
    /// </summary>
    Trackable? _subscribedPlayer;

    /// <summary>
    /// Captured once from `ActiveCharacter.Portrait` at construction and may be null when that
    /// character has no portrait.
    /// </summary>
    Image? _activeAccountImage;

    IContainer? components;

    ThemedProgressBar _levelBar;

    /// <summary>
    /// Starts empty and is filled by `SubscribeToCompanionArt`, one remote image per entry in
    /// `Companion.Sprites`, each with `OnCompanionArtLoaded` attached.
    /// </summary>
    IReadOnlyList<RemoteImage> _companionArt = [];

    /// <summary>
    /// Null when no account is available; `SubscribeToPortrait` replaces it and moves the load
    /// handlers to the new layers.
    /// </summary>
    PortraitIcon.Artwork? _portrait;

    RemoteImage? _portraitBorder;

    Bitmap? _ownedPortrait;

    Button _btnAutoSkill;
    Button _btnMannequinShow;
    Button _btnMannequinSwap;
    TableLayoutPanel _attributeActions;
    bool _showMannequinEquipment;
    PictureBox? pb_potion1;
    PictureBox? pb_potion2;
    PictureBox? pb_potion3;

    bool? _mannequinAvailable;

    Label _lblMaxDamageValue;
    Label _lblMaxDamageCaption;
    Label _lblAverageDamageValue;
    Label _lblAverageDamageCaption;
    Label _lblMinDamageValue;
    Label _lblMinDamageCaption;
    Label _lblResistanceValue;
    Label _lblResistanceCaption;
    Button _btnIncreaseLuck;
    Button _btnIncreaseStamina;
    Button _btnIncreaseIntelligence;
    Button _btnIncreaseDexterity;
    Button _btnIncreaseStrength;
    Label _lblStrengthCaption;
    Label _lblDexterityCaption;
    Label _lblCritChanceValue;
    Label _lblIntelligenceCaption;
    Label _lblLifeValue;
    Label _lblDodgeValue;
    Label _lblLuckCaption;
    Label _lblDefenseValue;
    Label _lblStrengthValue;
    Label _lblDodgeCaption;
    Label _lblDexterityValue;
    Label _lblLifeCaption;
    Label _lblIntelligenceValue;
    Label _lblCritChanceCaption;
    Label _lblStaminaValue;
    Label _lblDefenseCaption;
    Label _lblLuckValue;
    Label _lblStaminaCaption;
    RichTextBox _rtbDescription;
    Panel _gbxInventory;

    FlowLayoutPanel _bagGrid;

    TableLayoutPanel _bagHeader;

    FlowLayoutPanel _statusChips;

    Label _lblBagHint;
    PictureBox? _toiletStatusChip;

    PictureBox? _witchStatusChip;

    ImageSlot? _toiletChipSlot;
    ImageSlot? _witchChipSlot;
    Panel _bagHost;
    Label _lblBagCount;

    TableLayoutPanel _rootLayout;
    TableLayoutPanel _leftColumn;
    TableLayoutPanel _rightColumn;
    TableLayoutPanel _characterLayout;
    TableLayoutPanel _avatarStrip;
    TableLayoutPanel _portraitBlock;
    TableLayoutPanel _detailsLayout;
    TableLayoutPanel _statAttributes;
    TableLayoutPanel _statDefense;
    TableLayoutPanel _groupStrength;
    TableLayoutPanel _groupDexterity;
    TableLayoutPanel _groupIntelligence;
    TableLayoutPanel _groupConstitution;
    TableLayoutPanel _groupLuck;
    TableLayoutPanel _groupArmor;
    Label _lblStrengthMiscCaption;
    Label _lblStrengthMiscValue;
    Label _lblDexterityMiscCaption;
    Label _lblDexterityMiscValue;
    Label _lblIntelligenceMiscCaption;
    Label _lblIntelligenceMiscValue;
    Label _lblArmorCaption;
    Label _lblArmorMiscCaption;
    Label _lblArmorValue;
    Label _lblArmorMiscValue;
    TableLayoutPanel _levelLayout;
    Label _lblLevel;
    TableLayoutPanel _inventoryLayout;
    TableLayoutPanel _statusLayout;
    Label _lblWitchNeededValue;
    Label _lblToiletUsedValue;
    Label _lblToiletUsedCaption;
    Label _lblWitchNeededCaption;

    Button _btnShops;

    TableLayoutPanel _shopPanel;

    Panel _weaponStorePanel;
    Panel _charmStorePanel;
    Label _lblWeaponStore;
    Label _lblCharmStore;
    ShopBrowseButton _btnBrowseWeapons;
    ShopBrowseButton _btnBrowseCharms;

    TableLayoutPanel _weaponStoreGrid;

    TableLayoutPanel _charmStoreGrid;

    PictureBox[] _weaponStoreSlots;
    PictureBox[] _charmStoreSlots;
    PictureBox? _shopDragBox;
    Point _shopDragStart;
    bool _layingOutShop;

    Panel _gbxCharacterImage;

    PictureBox? pb_charImage;
    Label? _lblName;
    public InventorySlot? pb_inventory_s5;
    public InventorySlot? pb_inventory_s6;
    public InventorySlot? pb_inventory_s7;
    public InventorySlot? pb_inventory_s8;
    public InventorySlot? pb_inventory_s10;
    public InventorySlot? pb_inventory_s9;
    public InventorySlot? pb_inventory_s4;
    public InventorySlot? pb_inventory_s3;
    public InventorySlot? pb_inventory_s2;
    public InventorySlot? pb_inventory_s1;
    TabControl tabControl1;
    TabPage tabPage1;
    TabPage tabPage2;
    Button _btnPlayer;
    Button _btnCompanionScout;
    Button _btnCompanionMage;
    Button _btnCompanionWarrior;
    ContextMenuStrip _equipmentMenu;
    ToolStripMenuItem? _unequipMenuItem;
    ToolStripMenuItem? _enchantMenuItem;

    ContextMenuStrip _bagMenu;

    ToolStripMenuItem? _bagEquipMenuItem;
    ToolStripMenuItem? _bagSellMenuItem;
    ToolStripMenuItem? _bagUseMenuItem;
    ToolStripMenuItem? _bagDismantleMenuItem;
    ToolStripMenuItem? _bagToiletMenuItem;
    ToolStripMenuItem? _bagWitchMenuItem;
    PictureBox? _bagMenuBox;
    BagPosition? _bagMenuPosition;
    Item? _bagMenuItem;
    ItemEquipPos? _menuSlot;
    readonly IconSlots _equipmentSlots = new();
    PictureBox? _dragBox;
    Point _dragStart;
    PictureBox? _bagDragBox;
    Point _bagDragStart;
    /// <summary>
    /// True while a `BeginInvoke` from `RefreshBagBadgesLater` is queued but has not run yet, so a
    /// burst of load events causes a single refresh.
    /// </summary>
    bool _badgeRefreshPending;
    /// <summary>
    /// Has room for exactly three potions, indexed 0 to 2.
    /// </summary>
    readonly Potion?[] _shownPotions = new Potion?[3];
    readonly List<ImageSlot> _avatarBorderSlots = [];
    readonly List<(Button? Button, Skilltype Skill, ImageSlot Portrait, ImageSlot Icon)> _skillVisuals = [];
    readonly List<(Button Button, string Action, ImageSlot Portrait, ImageSlot Icon)> _actionVisuals = [];
    readonly IconSlots _potionSlots = new();

    Size _shopCell = Size.Empty;

    readonly List<Shop> _subscribedStores = [];

    public override AccountPageUseCase UseCase => AccountPageUseCase.Both;

    /// <summary>
    /// Uses the designed `MinimumSize` unless the content is taller, and then only the height
    /// grows: with a 400x300 minimum and 520 pixels of content, the result is 400x520.
    /// </summary>
    public override Size MinSize
    {
        get
        {
            var minimum = MinimumSize;
            var contentHeight = ContentHeight();
            return contentHeight <= minimum.Height ? minimum : new Size(minimum.Width, contentHeight);
        }
    }

    /// <summary>
    /// Builds only the designed controls, so no character is assigned and both character fields
    /// stay unset.
    /// </summary>
    AccountCharacter()
    {
        InitializeComponent();
    }

    public AccountCharacter(Player player, Control parent) : base(parent, player, 2,
        Resources.Character)
    {
        // The designed controls must exist before `BuildInventoryChrome` and the wiring calls
        // below reach them.
        InitializeComponent();
        BuildInventoryChrome();
        // Both fields start as the same player, so `SubscribeToShownCharacter` later subscribes to
        // the page's own player.
        _accountCharacter = player;
        _currentPlayer = player;
        TrimCaptions();
        ApplyTheme();
        WireAvatarBorders();
        WireSkillButtons();
        WireActionButtons();
        WirePotions();
        WireInventoryStatusChips();
        WireBagMenu();
        WireEquipmentInteractions();
        _activeAccountImage = ActiveCharacter.Portrait?.Image;
        ShowCharacterName();
        // Must run before `DrawPortrait`, which otherwise would see no portrait layers.
        SubscribeToPortrait();
        DrawPortrait();

        RefreshEquipment();
        // The update mode `Never` makes the flow one-way: the box shows the player's description,
        // but edits in it are not written back to the player.
        _rtbDescription.DataBindings.Add("Text", ActiveCharacter,
            nameof(Player.Description), true, DataSourceUpdateMode.Never);
        // `WitchBind_Format` replaces the bound value with a requirement computed from the active
        // character's level.
        _lblWitchNeededValue.AddCustomBinding("Text", ActiveCharacter.Server, "Witch", WitchBind_Format);
        // The subscription comes before the simulated Bag change below, which fills inventory,
        // equipment and every stat label once, while later changes arrive through the event.
        SubscribeToShownCharacter();
        OnCharacterPropertyChanged(null, new PropertyChangedEventArgs(nameof(Player.Bag)));

        _lblToiletUsedValue.TextChanged += OnStatusTextChanged;
        _lblWitchNeededValue.TextChanged += OnStatusTextChanged;

        // Without an account, the toilet label stays unbound and the companion buttons keep their
        // designed visibility and tags.
        if (TryGetAccount(out var account))
        {
            // Shows `Resources.Nein` while the toilet still has sacrifices left, and
            // `Resources.Ja` once none remain.
            _lblToiletUsedValue.AddCustomBinding("Text", account,
                nameof(Account.Toilet),
                () => account.Toilet.HasSacrificesLeft ? Resources.Nein : Resources.Ja);

            var companions = account.Companions;
            if (companions is null)
            {
                // With no companion data at all, all three selectors are hidden rather than left
                // with empty tags.
                _btnCompanionWarrior.Visible = _btnCompanionMage.Visible = _btnCompanionScout.Visible = false;
            }
            else
            {
                // The Tag holds the companion object, and `PaintCompanions` skips any button whose
                // Tag is not a `Companion`.
                _btnCompanionWarrior.Tag = companions[CompanionClass.Warrior];
                _btnCompanionMage.Tag = companions[CompanionClass.Mage];
                _btnCompanionScout.Tag = companions[CompanionClass.Scout];
            }
        }

        // Runs after the tags are set, so the first `PaintCompanions` call can already decorate
        // the selectors.
        SubscribeToCompanionArt();

        // `account` stays null when `TryGetAccount` failed, which disables the description box and
        // hides auto-skill.
        _rtbDescription.Enabled = _btnAutoSkill.Visible = account is not null;
        MarkSelectedButton(_currentPlayer);
    }

    /// <summary>
    /// Does nothing when the shown character is already the subscribed one. Otherwise it detaches
    /// from the previous one and attaches to the new one only if it is a `Trackable`, so a
    /// character that isn't leaves the page without change events.
    /// </summary>
    void SubscribeToShownCharacter()
    {
        if (ReferenceEquals(_currentPlayer, _subscribedPlayer)) return;

        _subscribedPlayer?.PropertyChanged -= OnCharacterPropertyChanged;
        _subscribedPlayer = _currentPlayer as Trackable;
        if (_subscribedPlayer is not null) _subscribedPlayer.PropertyChanged += OnCharacterPropertyChanged;
    }

    /// <summary>
    /// Called again whenever the shown character reports a change to all properties. Detaching from
    /// the old layers and the old border first keeps handlers from piling up on images that are no
    /// longer shown.
    /// </summary>
    void SubscribeToPortrait()
    {
        foreach (var layer in _portrait?.Assets ?? [])
            layer.PropertyChanged -= OnPortraitLayerLoaded;
        _portrait = TryGetAccount(out var account)
            ? PortraitIcon.For(account.Portrait)
            : null;
        foreach (var layer in _portrait?.Assets ?? [])
            layer.PropertyChanged += OnPortraitLayerLoaded;

        _portraitBorder?.PropertyChanged -= OnPortraitBorderLoaded;
        // The border image is looked up again on every call and gets a fresh handler.
        _portraitBorder = RemoteImages.For(GameArt.Path("uiscene", PortraitBorderArt));
        _portraitBorder.PropertyChanged += OnPortraitBorderLoaded;
    }

    /// <summary>
    /// Any property change on any layer redraws the whole portrait; the bag refresh is only queued,
    /// so many layers loading together refresh the bag once.
    /// </summary>
    void OnPortraitLayerLoaded(object? sender, PropertyChangedEventArgs e)
    {
        DrawPortrait();
        RefreshBagBadgesLater();
    }

    /// <summary>
    /// Called once, from the constructor. The immediate `PaintCompanions` call shows art that has
    /// already loaded, and later loads repaint through `OnCompanionArtLoaded`.
    /// </summary>
    void SubscribeToCompanionArt()
    {
        _companionArt = [.. Companion.Sprites.Values
            .Select(name => RemoteImages.For(GameArt.Path(CompanionDirectory, name)))];
        foreach (var art in _companionArt)
            art.PropertyChanged += OnCompanionArtLoaded;
        PaintCompanions();
    }

    void OnCompanionArtLoaded(object? sender, PropertyChangedEventArgs e)
    {
        PaintCompanions();
        RefreshBagBadgesLater();
    }

    /// <summary>
    /// `BeginInvoke` needs a window handle, so before the handle exists the request is dropped
    /// rather than queued.
    /// </summary>
    void RefreshBagBadgesLater()
    {
        if (_badgeRefreshPending || IsDisposed || Disposing || !IsHandleCreated) return;
        _badgeRefreshPending = true;
        BeginInvoke(() =>
        {
            // The flag is cleared before the refresh runs, so an image that loads during the
            // refresh can queue another one.
            _badgeRefreshPending = false;
            // The control may have been disposed between queuing and running, so the checks are
            // repeated here. Without an account there is no bag to refresh.
            if (IsDisposed || Disposing || !TryGetAccount(out var account)) return;
            RefreshInventory(account);
            if (_shopPanel.Visible) RefreshShop();
        });
    }

    /// <summary>
    ///     Decorates each selector with its class figure, and the portrait with
    ///     the selected one.
    /// </summary>
    void PaintCompanions()
    {
        if (IsDisposed || Disposing) return;
        foreach (var button in CompanionButtons)
        {
            if (button.Tag is not Companion companion) continue;
            button.BackgroundImage = CompanionArt(companion.Class, CompanionCanvas);
        }

        // The portrait is replaced with class art only while a companion is on display; for the
        // player, `DrawPortrait` owns this image.
        if (!pb_charImage.IsDisposed &&
            _currentPlayer is Companion selected)
            pb_charImage.Image = CompanionArt(selected.Class, PortraitCanvas());
    }

    Button[] CompanionButtons => [_btnCompanionWarrior, _btnCompanionMage, _btnCompanionScout];

    /// <summary>
    /// Falls back to `GameImg.itm_notfound` both when the class has no sprite name and when
    /// rendering returns null.
    /// </summary>
    static Image CompanionArt(ClassType companionClass, Size canvas)
    {
        var name = Companion.Sprite(companionClass);
        return name is null
            ? GameImg.itm_notfound
            : GameArt.Rendered(CompanionDirectory, name, canvas) ?? GameImg.itm_notfound;
    }

    /// <summary>
    /// Before layout the client size can be 0x0, and then `CompanionCanvas` is used instead: a 0x0
    /// box yields `CompanionCanvas`, while a 180x200 box yields 180x200.
    /// </summary>
    Size PortraitCanvas()
    {
        var size = pb_charImage.ClientSize;
        return size.Width > 0 && size.Height > 0 ? size : CompanionCanvas;
    }

    /// <summary>
    /// Ignores the bound value and recomputes the requirement from the active character's level and
    /// whether the witch dance is active.
    /// </summary>
    void WitchBind_Format(object? sender, ConvertEventArgs e)
    {
        e.Value = FormatWitchRequirement(ActiveCharacter.Server.Witch.Requirement(ActiveCharacter.Level,
            WitchDanceActive));
    }

    /// <summary>
    ///     On the current-character tick: refreshes potions and normal stat labels.
    /// </summary>
    void OnCharacterPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // The server's answers arrive on the worker thread that sent the command.
        if (InvokeRequired) { if (IsHandleCreated && !IsDisposed) BeginInvoke(() => OnCharacterPropertyChanged(sender, e)); return; }
        // These three steps run on every change of any property. A null property name matches
        // neither pattern below, so it skips the inventory refresh.
        UpdateMannequinButtons();
        RefreshPotions();
        if (TryGetAccount(out var account)
            && e.PropertyName is "" or nameof(IEquippable.Bag))
        {
            // An empty property name means that all properties changed, so the portrait layers are
            // chosen again, because the account portrait may differ now.
            if (e.PropertyName is "")
            {
                SubscribeToPortrait();
                DrawPortrait();
            }

            RefreshInventory(account);
            RefreshEquipment();
            if (_shopPanel.Visible) RefreshShop();
        }

        // From here on, `_currentPlayer` must implement `IFightable`, or each cast throws
        // `InvalidCastException`.
        _lblLifeValue.Text = ((IFightable)_currentPlayer).Health.Pretty();

        // Mages cannot defend, Scouts cannot dodge and Warriors cannot resist. Any other main
        // class keeps all three, and a blocked value is disabled and shown as "-".
        var (canDefend, canDodge, canResist) = ((IFightable)_currentPlayer).Class.MainClassType() switch
        {
            ClassType.Mage => (false, true, true),
            ClassType.Scout => (true, false, true),
            ClassType.Warrior => (true, true, false),
            _ => (true, true, true)
        };

        _lblDefenseCaption.Enabled = _lblDefenseValue.Enabled = canDefend;
        _lblDodgeCaption.Enabled = _lblDodgeValue.Enabled = canDodge;
        _lblResistanceCaption.Enabled = _lblResistanceValue.Enabled = canResist;

        var weapon = ((IFightable)_currentPlayer).FirstWeapon;
        var dummy = new DamageOpponent(((IFightable)_currentPlayer).Class, ((IFightable)_currentPlayer).Level);
        var (min, max) =
            Damage.CalculateDamage(weapon, (IFightable)_currentPlayer, dummy, false);
        // The average is the midpoint of the unrounded range, and each value is rounded
        // separately: min 100.4 and max 160.8 give an average of 130.6, shown as 100, 161 and 131.
        var avg = min + (max - min) / 2;
        _lblMinDamageValue.Text = Math.Round(min).Pretty();
        _lblMaxDamageValue.Text = Math.Round(max).Pretty();
        _lblAverageDamageValue.Text = Math.Round(avg).Pretty();

        _lblStrengthValue.Text = ((IFightable)_currentPlayer).Strength.Pretty();
        _lblDexterityValue.Text = ((IFightable)_currentPlayer).Dexterity.Pretty();
        _lblIntelligenceValue.Text = ((IFightable)_currentPlayer).Intelligence.Pretty();
        _lblStaminaValue.Text = ((IFightable)_currentPlayer).Constitution.Pretty();
        _lblLuckValue.Text = ((IFightable)_currentPlayer).Luck.Pretty();

        _lblDefenseValue.Text = canDefend
            ? (((IFightable)_currentPlayer).Strength / 2).Pretty()
            : "-";
        _lblDodgeValue.Text = canDodge
            ? (((IFightable)_currentPlayer).Dexterity / 2).Pretty()
            : "-";
        _lblResistanceValue.Text = canResist
            ? (((IFightable)_currentPlayer).Intelligence / 2).Pretty()
            : "-";

        // The character is passed as both attacker and defender, and the result is a fraction
        // printed with one decimal: 0.253 appears as 25.3 percent in the current culture's format.
        _lblCritChanceValue.Text = CritChance.CalculateCritChance((IFightable)_currentPlayer, (IFightable)_currentPlayer)
            .ToString("P1", CultureInfo.CurrentCulture);

        var avgProp = Math.Round(avg).Pretty();
        // The main attribute decides which of the three side slots shows average damage; the other
        // two slots show half of their stat, under the caption copied from the matching defense,
        // dodge or resistance label.
        var mainAttr = ((IFightable)_currentPlayer).Class.Config.MainAttribute;
        switch (mainAttr)
        {
            case Skilltype.Strength:
                // Damage takes the main stat's slot beside Strength.
                SetMisc(_lblStrengthMiscCaption, _lblStrengthMiscValue, Resources.Damage, avgProp);
                // Dodge and resistance compete for the slot beside Dexterity and
                // Intelligence, matching the other two archetypes below.
                SetMisc(_lblDexterityMiscCaption, _lblDexterityMiscValue,
                    _lblDodgeCaption.Text, (((IFightable)_currentPlayer).Dexterity / 2).Pretty());
                SetMisc(_lblIntelligenceMiscCaption, _lblIntelligenceMiscValue,
                    _lblResistanceCaption.Text, (((IFightable)_currentPlayer).Intelligence / 2).Pretty());
                break;
            case Skilltype.Dexterity:
                SetMisc(_lblStrengthMiscCaption, _lblStrengthMiscValue,
                    _lblDefenseCaption.Text, (((IFightable)_currentPlayer).Strength / 2).Pretty());
                SetMisc(_lblDexterityMiscCaption, _lblDexterityMiscValue, Resources.Damage, avgProp);
                SetMisc(_lblIntelligenceMiscCaption, _lblIntelligenceMiscValue,
                    _lblResistanceCaption.Text, (((IFightable)_currentPlayer).Intelligence / 2).Pretty());
                break;
            // `IntelligenceOrLuck` and any unknown attribute share this layout, with damage beside
            // Intelligence.
            case Skilltype.IntelligenceOrLuck:
            default:
                SetMisc(_lblStrengthMiscCaption, _lblStrengthMiscValue,
                    _lblDefenseCaption.Text, (((IFightable)_currentPlayer).Strength / 2).Pretty());
                SetMisc(_lblDexterityMiscCaption, _lblDexterityMiscValue,
                    _lblDodgeCaption.Text, (((IFightable)_currentPlayer).Dexterity / 2).Pretty());
                SetMisc(_lblIntelligenceMiscCaption, _lblIntelligenceMiscValue, Resources.Damage, avgProp);
                break;
        }

        // The armor value is shown raw, while the side value shows the percent reduction from
        // `ArmorReduction`.
        _lblArmorValue.Text = ((IFightable)_currentPlayer).Armor.ToString();
        var armorReduction = ArmorReduction(_currentPlayer);
        // A positive reduction is shown negated without decimals, so 0.35 appears as "-35 %" in
        // the current culture's format; zero or less shows "-".
        _lblArmorMiscValue.Text = armorReduction > 0
            ? "-" + armorReduction.ToString("P0", CultureInfo.CurrentCulture)
            : "-";

        // The tooltips are set again on every change, so they follow the stats of whichever
        // character is shown.
        foreach (var (skill, caption, value, miscValue) in SkillRows)
        {
            SetSkillTooltip(caption, skill);
            SetSkillTooltip(value, skill);
            SetSkillTooltip(miscValue, skill);
        }

        // The level bar, skill buttons and inventory actions are refreshed last, after all the
        // labels above have their new values.
        UpdateLevelBar();

        UpdateSkillButtons();
        UpdateInventoryActions();
    }
}
