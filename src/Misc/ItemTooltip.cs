/*
 * Builds a display-ready tooltip for a game item. `For` inspects the item and can compare it with
 * what the equipper wears in the same slot. It collects stat rows, icon header lines, footer price
 * and dismantle lines, and notes. It then passes every icon path it uses to `RemoteImages.For` and
 * flattens everything into `PlainText`. A tooltip is made of lines, and each line is an ordered
 * list of parts. Each part is either text or an icon with a label.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using TorleLix.Common;
using TorleLix.GUI.Properties;
using CoreResources = TorleLix.Properties.Resources;

namespace TorleLix.GUI.Misc;

/// <summary>
/// A part is plain text when `Icon` is null; otherwise it is an icon, and `Label` stands in for it
/// wherever text is needed.
/// </summary>
public readonly record struct ItemTooltipPart(string Text, string? Icon, string? Label)
{
    public static ItemTooltipPart Of(string text) => new(text, null, null);
    public static ItemTooltipPart Art(string icon, string label) => new(string.Empty, icon, label);
    /// <summary>
    /// For example, `Art("resource_gold_icon", "Gold")` yields "Gold". An icon part built by
    /// `IconLine` has an empty label and contributes nothing.
    /// </summary>
    public string PlainText => Icon is null ? Text : Label ?? Text;
}
public sealed class ItemTooltipLine(params ItemTooltipPart[] parts)
{
    public IReadOnlyList<ItemTooltipPart> Parts { get; } = parts;
    /// <summary>
    /// Concatenates the parts' text without separators, so any spacing must already be inside the
    /// parts.
    /// </summary>
    public string PlainText => string.Concat(Parts.Select(part => part.PlainText));
}

/// <summary>
/// The constructor is private, so instances come only from `Message` or `For` and cannot change
/// after creation.
/// </summary>
public sealed class ItemTooltip
{
    public string Title { get; private init; } = "";
    public IReadOnlyList<ItemTooltipLine> Header { get; private init; } = [];
    public IReadOnlyList<ItemTooltipRow> Rows { get; private init; } = [];
    public IReadOnlyList<ItemTooltipLine> Footer { get; private init; } = [];
    public IReadOnlyList<string> Notes { get; private init; } = [];
    public string PlainText { get; private init; } = "";
    private ItemTooltip() { }
    public long? Level { get; private init; }
    public string? LevelIcon { get; private init; }
    public string? ClassIcon { get; private init; }
    private const int MaxUpgrades = 20;
    private const string LevelIconName = "item_level_icon";
    /// <summary>
    /// Builds a note-only tooltip with an empty title and no rows, header or footer.
    /// </summary>
    public static ItemTooltip Message(string text) => new() { Notes = [text], PlainText = text };

    /// <summary>
    /// Returns null only for a null item. With `compare`, rows show previous values and deltas, but
    /// only if `equippable` can equip the item. `shopOffer` switches the first footer line from
    /// maximum profit to the shop price.
    /// </summary>
    public static ItemTooltip? For(
        Item item,
        IEquippable equippable,
        bool compare,
        bool shopOffer = false)
    {
        if (item is null) return null;
        List<ItemTooltipLine> header = [], footer = [];
        List<ItemTooltipRow> rows = [];
        List<string> notes = [];
        bool equipable = item.CanEqip && ItemEvaluator.CanEquipItem(equippable, item);
        Item? equipped = compare && equipable
            ? equippable.Equipment[item.Position]
            : null;
        // If the item is the equipped one, the comparison is dropped so rows show plain values
        // instead of zero deltas.
        if (equipped == item) equipped = null;

        if (item.CanEqip)
        {
            // Shields skip the armor row; their block chance is added below instead.
            if (item is not Shield)
                AddStat(rows, Label(Resources.Ruestung), item.Armor, equipped?.Armor);
            AddSkill(rows, Label(Resources.Staerke), item, equipped, Skilltype.Strength);
            AddSkill(rows, Label(Resources.Geschicklichkeit), item, equipped, Skilltype.Dexterity);
            AddSkill(rows, Label(Resources.Intelligenz), item, equipped, Skilltype.Intelligence);
            AddSkill(rows, Label(Resources.Ausdauer), item, equipped, Skilltype.Constitution);
            AddSkill(rows, Label(Resources.Glueck), item, equipped, Skilltype.Luck);
        }

        if (item is Weapon weapon)
            AddDamage(rows, weapon, equipped as Weapon);

        if (item is Shield shield && shield.BlockChance != 0)
            AddStat(
                rows,
                Label(Resources.Blocken),
                shield.BlockChance,
                (equipped as Shield)?.BlockChance,
                " %");

        // These item kinds have no stat rows worth showing, so their own string form becomes a
        // header line.
        if (
            item is
            Gem
            or Potion
            or ResourceItem
            or PetItem
        )
            header.Add(TextLine(item.ToString()));

        if (item.Enchantment != Enchantment.None)
            header.Add(IconLine("enchantment_icon", EnchantmentName(item.Enchantment)));

        if (item.Rune is { RuneType: not RuneType.None } rune)
            header.Add(
                IconLine(ItemIcon.RuneIcon(rune), RuneEffect(rune)));

        // Shows progress against the cap, e.g. "Upgrades (3 / 20)", using the key itself if no
        // localized label exists.
        if (item.CanEqip)
            header.Add(IconLine(
                "upgrade_icon",
                $"{CoreLabel("Upgrades")} ({item.UpgradeCount} / {MaxUpgrades})"));

        var specialGem = item.Gem;
        if (specialGem is { GemType: GemType.SpecialGem })
            notes.Add(specialGem.ToString());

        if (item.Stinks)
            notes.Add(Resources.ItemRiechtKomisch);

        footer.Add(
            shopOffer
                ? ShopPriceLine(item)
                : new ItemTooltipLine(
                    ItemTooltipPart.Of($"{Resource("GoldPrice")}: "),
                    ItemTooltipPart.Of(MaxProfitText(item, equippable) + " "),
                    ItemTooltipPart.Art("resource_gold_icon", CoreLabel("Gold"))));
        // Only equipment gets a dismantle line, shown as metal plus arcane with an icon after each
        // amount.
        if (item.CanEqip)
        {
            var reward = item.DismantleReward();

            footer.Add(
                new ItemTooltipLine(
                    ItemTooltipPart.Of($"{Resource("Dismantle")}: "),
                    ItemTooltipPart.Of($"{reward.Metal} "),
                    ItemTooltipPart.Art("resource_metal_icon", CoreLabel("Metal")),
                    ItemTooltipPart.Of($" + {reward.Arcane} "),
                    ItemTooltipPart.Art("resource_arcane_icon", CoreLabel("Arcane"))));
        }

        // `classIcon` stays null for non-equipment and for classes without an entry in `IconFor`.
        string title = TypeName(item.Position), classIcon = item.CanEqip ? IconFor(item.Class) : null;
        // Every icon path is handed to `RemoteImages.For`: the class icon, the level icon, and any
        // icon found in header or footer parts. The return values are discarded.
        if (classIcon is not null) RemoteImages.For(GameArt.Path("icons", classIcon));
        RemoteImages.For(GameArt.Path("icons", LevelIconName));
        foreach (var icon in
            from line in header.Concat(footer)
            from part in line.Parts
            select part.Icon)
            if (icon is not null) RemoteImages.For(GameArt.Path("icons", icon));
        // Plain text order is title with quality, header lines, rows, footer lines, then non-empty
        // notes, each on its own line.
        List<string> plain = [$"{title} ({item.ItemQuality})"];
        plain.AddRange(from line in header select line.PlainText);
        plain.AddRange(from row in rows select RowText(row));
        plain.AddRange(from line in footer select line.PlainText);
        plain.AddRange(notes.Where(note => note.Length > 0));

        return new ItemTooltip
        {
            Title = title,
            Level = item.ItemQuality,
            LevelIcon = LevelIconName,
            ClassIcon = classIcon,
            Header = [.. header],
            Rows = rows,
            Footer = footer,
            Notes = [.. notes.Where(note => note.Length > 0)],
            PlainText = string.Join(Environment.NewLine, plain)
        };

    }

    private static ItemTooltipLine TextLine(string text) =>
        new(ItemTooltipPart.Of(text));

    private static ItemTooltipLine IconLine(string icon, string text) =>
        new(ItemTooltipPart.Art(icon, string.Empty), ItemTooltipPart.Of(" " + text));

    /// <summary>
    /// Builds e.g. "Strength: 10 → 15 (+5)" when compared, or "Strength: 15" otherwise.
    /// </summary>
    public static string RowText(ItemTooltipRow row)
    {
        string value = row.Previous is null
            ? row.Value
            : row.Previous + " → " + row.Value;
        return row.Change is null
            ? row.Label + ": " + value
            : row.Label + ": " + value + " " + row.Change;
    }

    private static void AddSkill(
        List<ItemTooltipRow> rows,
        string label,
        Item item,
        Item? equipped,
        Skilltype skill)
    {
        // The equipped item's stat includes its own gem, so both sides are compared on the same
        // terms.
        AddStat(rows, label, Stat(item, skill), equipped is null ? null : Stat(equipped, skill));
    }

    private static void AddStat(
        List<ItemTooltipRow> rows,
        string label,
        int value,
        int? previous,
        string suffix = "")
    {
        // `is null or 0` applies to `previous` only, so a row is skipped just when the new value
        // is 0 and there is nothing or 0 to compare. A value of 0 against an equipped 5 still
        // shows, with a delta of -5.
        if (value == 0 && previous is null or 0) return;
        if (previous is not { } old)
        {
            rows.Add(new ItemTooltipRow(label, value + suffix));
            return;
        }

        // The row carries the suffixed new and old values, the delta text and the sign of the
        // delta. For example, 15 against 10 gives "(+5)" and sign 1.
        var delta = value - old;
        rows.Add(new ItemTooltipRow(label, value + suffix, old + suffix, Delta(delta), Math.Sign(delta)));
    }
    private static void AddDamage(List<ItemTooltipRow> rows, Weapon weapon, Weapon? previous)
    {
        // A weapon without damage is still shown when compared, so losing damage stays visible.
        if (weapon.MinDmg == 0 && weapon.MaxDmg == 0 && previous is null) return;
        string value = DamageText(weapon);
        if (previous is null)
        {
            rows.Add(new ItemTooltipRow(Label(Resources.Damage), value));
            return;
        }

        // The delta is the rounded difference of average damage, not of min or max. For example,
        // 12.6 against 10.2 gives 2.4, which rounds to 2.
        int delta = (int)Math.Round(weapon.AverageDmg - previous.AverageDmg);
        rows.Add(new ItemTooltipRow(Label(Resources.Damage), value, DamageText(previous), Delta(delta), Math.Sign(delta)));
    }

    private static int Stat(Item item, Skilltype skill)
    {
        // Unlisted skill types give 0.
        int value = skill switch { Skilltype.Strength => item.Strength, Skilltype.Dexterity => item.Dexterity, Skilltype.Intelligence => item.Intelligence, Skilltype.Constitution => item.Constitution, Skilltype.Luck => item.Luck, _ => 0 };
        var gem = item.Gem;
        // A gem adds its value when it is a choice gem or when its type maps to this skill. For
        // example, Strength 10 with a Strength gem worth 5 gives 15.
        if (gem is { GemType: not GemType.None } && (gem.GemType == GemType.Choice || gem.GemType.ToSkillType() == skill))
            value += gem.Value;
        return value;
    }

    /// <summary>
    /// Produces e.g. "4 - 8 (~6)", with the average rounded to a whole number.
    /// </summary>
    private static string DamageText(Weapon weapon) =>
        weapon.MinDmg + " - " + weapon.MaxDmg + " (~" + weapon.AverageDmg.ToString("0") + ")";
    /// <summary>
    /// Formats 5 as "(+5)", 0 as "(± 0)" and -3 as "(-3)".
    /// </summary>
    private static string Delta(int delta) => delta > 0 ? "(+" + delta + ")" : delta == 0 ? "(± 0)" : "(" + delta + ")";

    private static ItemTooltipLine ShopPriceLine(Item item)
    {
        List<ItemTooltipPart> parts = [ItemTooltipPart.Of(Resource("Price") + ": ")];
        bool gold = item.SellPrice > 0;
        bool mushrooms = item.MushroomPrice > 0;
        // Gold is shown when it is positive or when there is no mushroom price, so an item with
        // neither price shows a gold price of 0.
        if (gold || !mushrooms)
        {
            parts.Add(ItemTooltipPart.Of(item.SellPrice.Pretty() + " "));
            parts.Add(ItemTooltipPart.Art("resource_gold_icon", CoreLabel("Gold")));
        }
        // The " + " joiner appears only when both prices are shown.
        if (gold && mushrooms) parts.Add(ItemTooltipPart.Of(" + "));
        if (mushrooms)
        {
            parts.Add(ItemTooltipPart.Of(item.MushroomPrice.Pretty() + " "));
            parts.Add(ItemTooltipPart.Art("resource_mushroom_icon", CoreLabel("Mushrooms")));
        }
        return new ItemTooltipLine([.. parts]);
    }

    private static string MaxProfitText(Item item, IEquippable equippable)
    {
        // The account comes from either an `Account` or a `Companion`'s account. Without an
        // account that has a server, the plain sell price is used. The number is formatted with
        // two decimals in the current culture.
        var account = equippable as Account ?? (equippable as Companion)?.Account;
        return (account?.Server is not null ? item.getCurrentMaxProfit(account) : item.SellPrice)
            .ToString("N2", CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// A missing resource falls back to the key itself, so a lookup never yields null.
    /// </summary>
    private static string Resource(string key) =>
        Resources.ResourceManager.GetString(key) ?? key;

    private static string CoreLabel(string key) =>
        CoreResources.ResourceManager.GetString(key) ?? key;
    /// <summary>
    /// Turns a format string into a bare label. For example, "Strength: {0}" loses the placeholder,
    /// spaces and trailing colon and becomes "Strength".
    /// </summary>
    private static string Label(string format) => format.Replace("{0}", string.Empty).Trim().TrimEnd(':').Trim();
    private static string TypeName(ItemType type) =>
        Name(type.ToLocalizedString(), type.ToString());

    /// <summary>
    /// When localization returned the enum name unchanged, a space is inserted before each inner
    /// capital, so "AbcDef" becomes "Abc Def".
    /// </summary>
    private static string Name(string localized, string fallback) => localized == fallback
        ? string.Concat(fallback.Select((character, index) => index > 0 && char.IsUpper(character) ? (" " + character) : character.ToString()))
        : localized;

    /// <summary>
    /// Other class types get no icon.
    /// </summary>
    private static string? IconFor(ClassType type) => type switch
    {
        ClassType.Warrior => "1_warrior_icon",
        ClassType.Mage => "2_mage_icon",
        ClassType.Scout => "3_scout_icon",
        _ => null
    };
    /// <summary>
    /// Listed enchantments get fixed English names; any other falls back to its enum name.
    /// </summary>
    private static string EnchantmentName(Enchantment enchantment) => enchantment switch
    {
        Enchantment.SwordOfVengeance => "Sword of Vengeance",
        Enchantment.MariosBeard => "Mario's Beard",
        Enchantment.Boots36960Feet => "Boots 36960 Feet",
        Enchantment.ShadowOfTheCowboy => "Shadow of the Cowboy",
        Enchantment.ThirstyWanderer => "Thirsty Wanderer",
        Enchantment.UnholyAcquisitiveness => "Unholy Acquisitiveness",
        Enchantment.GraveRobbersPrayer => "Grave Robber's Prayer",
        Enchantment.RobberBaronRitual => "Robber Baron Ritual",
        Enchantment.AdventurersArchaeologicalAura => "Adventurer's Archaeological Aura",
        _ => enchantment.ToString()
    };
    /// <summary>
    /// For example, a fire resistance rune with value 5 reads "Fire Resistance +5%".
    /// </summary>
    private static string RuneEffect(Rune rune) => RuneName(rune.RuneType) + " +" + rune.Value + "%";
    /// <summary>
    /// Unlisted rune types fall back to their enum name.
    /// </summary>
    private static string RuneName(RuneType type) => type switch
    {
        RuneType.QuestLength => "Quest Gold",
        RuneType.ChanceForEpics => "Epic Chance",
        RuneType.ItemQuality => "Item Quality",
        RuneType.QuestXp => "Quest XP",
        RuneType.ExtraHp => "Extra Hit Points",
        RuneType.FireResistance => "Fire Resistance",
        RuneType.ColdResistance => "Cold Resistance",
        RuneType.ElectricResistance => "Lightning Resistance",
        RuneType.TotalResistance => "Total Resistance",
        RuneType.FireDamage => "Fire Damage",
        RuneType.ColdDamage => "Cold Damage",
        RuneType.ElectricDamage => "Lightning Damage",
        _ => type.ToString()
    };
}
