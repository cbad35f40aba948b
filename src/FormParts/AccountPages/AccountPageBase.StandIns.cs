// Until the account window (issue 5) and the character page (issue 6) bring in their types and
// src/Misc/IconSlots.cs, ItemTooltipHost.cs and ItemTooltip.cs, these are the smallest members that
// AccountPageBase calls, so that the pages derived from it build. The fortress and underworld pages
// use none of them. Delete this file when those land.
namespace TorleLix.GUI.Interfaces
{
    public interface IAccountComponent
    {
    }

    public enum AccountPageUseCase
    {
        AccountsOnly,
        NonAccountsOnly,
        Both
    }
}

namespace TorleLix.Common
{
    public enum ItemType
    {
        None
    }

    public interface IEquippable
    {
    }

    public class Item
    {
    }

    public class Potion : Item
    {
        public DateTime Expires { get; set; }
    }

    public class Witch
    {
        public abstract record State
        {
            public sealed record Locked : State;
            public sealed record Bubbling : State;
            public sealed record AllItems : State;
            public sealed record NeedsItem(ItemType Item, double Progress) : State;
        }
    }

    [Flags]
    public enum EventEffect
    {
        None = 0,
        SatyrDance = 1
    }

    public partial class Account
    {
        public EventEffect EventEffects { get => Get(EventEffect.None); set => Set(value); }
    }
}

namespace TorleLix.GUI.Misc
{
    using TorleLix.Common;

    public sealed class IconSlots
    {
        public void ShowItem(PictureBox box, Item item, string emptyName = "itm_empty", Func<Image?>? badge = null) { }
        public void ShowSprite(PictureBox box, string directory, string name) { }
        public void ShowBackground(PictureBox box, string name = "ui_container_item_192") { }
        public void Release(PictureBox box) { }
        public void ReleaseAll() { }
    }

    public sealed class ItemTooltip
    {
        public static ItemTooltip Message(string text) => new();
        public static ItemTooltip For(Item item, IEquippable? equippable, bool compare, bool shopOffer) => new();
    }

    public sealed class ItemTooltipHost : IDisposable
    {
        public void Show(PictureBox target, ItemTooltip tooltip) { }
        public void Dispose() { }
    }
}
