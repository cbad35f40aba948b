/*
 * Shows an Account as one ListView row whose columns are subitems, each paired in mapping with a
 * function that produces its text and keyed by property name. The constructor calls Rebuild and
 * then listens to the account's PropertyChanged; a named property refreshes only its mapped
 * column, while an empty or null name refreshes every column. Updates arriving on another thread
 * are posted to the synchronization context captured when the item was created, so they run later
 * rather than before Refill returns. HandleClick uses the property name stored in each subitem's
 * Tag to open the guild or mailbox window.
 */
using TorleLix.Common;
using TorleLix.GUI.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TorleLix.GUI.FormParts.Main
{
    public partial class AccountListViewItem : ListViewItem
    {
        /// <summary>
        /// Keeps the producer function beside its subitem so a refresh can recompute text without
        /// knowing what the property means.
        /// </summary>
        private class Mapping
        {
            public ListViewItem.ListViewSubItem ViewItem { get; private set; }

            public Func<string> Text { get; private set; }

            public Mapping(ListViewItem.ListViewSubItem viewItem, Func<string> text)
            {
                ViewItem = viewItem;
                Text = text;
            }
        }
        public Account Data { get; private set; }
        /// <summary>
        /// The new modifier hides the base property, so the subitem colours change only when the
        /// setter is called through an AccountListViewItem reference; through a ListViewItem
        /// reference only the base colour is set.
        /// </summary>
        public new Color BackColor
        {
            get => base.BackColor;
            set
            {
                base.BackColor = value;
                foreach (ListViewItem.ListViewSubItem subItem in base.SubItems)
                {
                    subItem.BackColor = value;
                }
            }
        }
        /// <summary>
        /// True when the current thread's context differs from the one captured at construction,
        /// including when the current context is null.
        /// </summary>
        private bool InvokeRequired => !ReferenceEquals(asyncManager.SynchronizationContext, SynchronizationContext.Current);
        private readonly Dictionary<string, Mapping> mapping = [];
        /// <summary>
        /// AsyncOperationManager captures SynchronizationContext.Current at field initialisation,
        /// meaning the thread that constructs the item, which is where posted refreshes will run.
        /// </summary>
        private readonly AsyncOperation asyncManager = AsyncOperationManager.CreateOperation(null);
        public AccountListViewItem(Account acc)
        {
            Data = acc;
            // Throws if Settings.Block is null; the lower-cased value becomes the item key.
            Name = Data.Settings.Block.ToLower();
            Rebuild();
            // Subscribing after Rebuild means every change event finds mapping already filled.
            Data.PropertyChanged += Acc_PropertyChanged;
        }

        public void HandleClick(ListViewItem.ListViewSubItem item)
        {
            // A null subitem or a non-string Tag is ignored; AddMapping stores the property name
            // as the Tag.
            if (item?.Tag is not string)
            {
                return;
            }

            switch (item.Tag)
            {
                case "GuildName":
                    // The guild window opens only when the account has a non-empty guild name.
                    if (!string.IsNullOrEmpty(Data.GuildName))
                    {
                        Forms.FrmGuild.ShowWindow(Data.Guild);
                    }
                    break;
                case "Mailbox":
                    Forms.FrmMessages.ShowWindow(Data.Mailbox, "");
                    break;
            }
        }

        public void Refill()
        {
            // Off the captured context this posts itself and returns at once; the texts update
            // when the post runs.
            if (InvokeRequired)
            {
                Invoke(Refill);
                return;
            }
            foreach (Mapping value in mapping.Values)
            {
                value.ViewItem.Text = value.Text();
            }
        }

        public void Refill(string property)
        {
            // Names without a mapping are dropped before any marshalling, so unmapped property
            // changes cost no post.
            if (mapping.ContainsKey(property))
            {
                if (InvokeRequired)
                {
                    Invoke<string>(Refill, property);
                    return;
                }
                Mapping map = mapping[property];
                map.ViewItem.Text = map.Text();
            }
        }
        private void Acc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                Refill();
                return;
            }
            Refill(e.PropertyName);
        }
        private void AddMapping(string propertyName, Func<string> textFunc, Color? foreColor = null, Font font = null)
        {
            // The text is computed once now, and textFunc is kept for later refreshes.
            ListViewItem.ListViewSubItem lvsi = new(this, textFunc())
            {
                Tag = propertyName
            };
            if (foreColor.HasValue || font != null)
            {
                if (foreColor.HasValue)
                {
                    lvsi.ForeColor = foreColor.Value;
                }
                if (font != null)
                {
                    lvsi.Font = font;
                }
                // Turned off only when a custom colour or font is given, and it stays off for the
                // whole item once set.
                base.UseItemStyleForSubItems = false;
            }
            base.SubItems.Add(lvsi);
            // Dictionary.Add throws ArgumentException on a duplicate property name, after the
            // subitem has already been added to the row.
            mapping.Add(propertyName, new(lvsi, textFunc));
        }

        public void Invoke(Action act)
        {
            // Despite the name, Post is asynchronous, so this returns before act runs.
            asyncManager.Post((_) => act(), null);
        }

        public void Invoke<T>(Action<T> act, T val)
        {
            // The value travels as the post's object state and is cast back to T inside the
            // callback.
            asyncManager.Post((s) => act((T)s), val);
        }

        private string GetServerUrl()
        {
            // Throws InvalidCastException when Data is not a Player.
            return ((Player)Data).Server.Url;
        }
        private string GetName()
        {
            return Data.Name;
        }
        private string UpdateIsLoggedIn()
        {
            // For a logged-in account this gives "✓ " followed by the localized true string;
            // otherwise only the localized false string.
            return (Data.IsLoggedIn ? "✓ " : "") + Data.IsLoggedIn.ToLocalizedString();
        }
        private string UpdateIsStarted()
        {
            return (Data.IsStarted ? "✓ " : "") + Data.IsStarted.ToLocalizedString();
        }
        private string UpdateCurrentActionString()
        {
            return Data.CurrentActionString;
        }
        private string UpdateBusyUntilString()
        {
            return Data.BusyUntilString;
        }
        private string UpdateEventString()
        {
            return Data.EventString;
        }
        private string UpdateTavern()
        {
            return Data.Tavern?.ToString();
        }
        private string UpdateMount()
        {
            return Data.Mount?.ToString();
        }
        private string UpdateMailbox()
        {
            return Data.Mailbox?.ToString();
        }
        private string UpdateClass()
        {
            return Data.ClassString;
        }
        private string UpdateExperience()
        {
            return Data.ExperienceStr;
        }
        private string UpdateAlbumPoints()
        {
            return Data.AlbumString;
        }
        private string UpdateToilet()
        {
            return Data.Toilet?.ToString();
        }
        private string UpdateArenaFavorizedPlayers()
        {
            return Data.ArenaFavorizedPlayersCount;
        }
        private string UpdateBag()
        {
            return Data.Bag?.ToString();
        }
        private string UpdateEquipmentCircle()
        {
            // An empty slot yields a null text through the null-conditional.
            return Data.Equipment[ItemEquipPos.Necklace]?.ToShortString();
        }
        private string UpdateEquipmentShield()
        {
            return Data.Equipment[ItemEquipPos.Shield]?.ToShortString();
        }
        private string UpdateEquipmentHelmet()
        {
            return Data.Equipment[ItemEquipPos.Helmet]?.ToShortString();
        }
        private string UpdateEquipmentBreastplate()
        {
            return Data.Equipment[ItemEquipPos.Armor]?.ToShortString();
        }
        private string UpdateEquipmentGloves()
        {
            return Data.Equipment[ItemEquipPos.Gloves]?.ToShortString();
        }
        private string UpdateEquipmentShoes()
        {
            return Data.Equipment[ItemEquipPos.Boots]?.ToShortString();
        }
        private string UpdateEquipmentWeapon()
        {
            return Data.Equipment[ItemEquipPos.Weapon]?.ToShortString();
        }
        private string UpdateEquipmentBelt()
        {
            return Data.Equipment[ItemEquipPos.Amulet]?.ToShortString();
        }
        private string UpdateEquipmentRing()
        {
            return Data.Equipment[ItemEquipPos.Ring]?.ToShortString();
        }
        private string UpdateFortressBusyUntilString()
        {
            return Data.FortressBusyUntil;
        }
        private string UpdateFortressGemSearchUntil()
        {
            return Data.FortressGemSearchUntil;
        }
        private string UpdateArcherCount()
        {
            return Data.ArcherCountString;
        }
        private string UpdateMageCount()
        {
            return Data.MageCountString;
        }
        private string UpdateSoldierCount()
        {
            return Data.SoldierCountString;
        }
        private string UpdateGuildName()
        {
            return Data.GuildName;
        }
        private string UpdateGuildRank()
        {
            return Data.GuildRankComputed;
        }
    }
}
