using System;
using System.Globalization;
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.FormParts.Main
{
    public partial class AccountListViewItem
    {
        /// <summary>
        /// Builds the row's cells in the order of AccountListViewNW's columns: the server is the
        /// item's own text, each other column a subitem keyed by the Account property whose change
        /// refreshes it. Columns the account holds no value for stay blank.
        /// </summary>
        private void Rebuild()
        {
            Text = GetServerUrl();
            AddMapping("Name", GetName);
            AddMapping("IsLoggedIn", UpdateIsLoggedIn);
            AddMapping("IsStarted", UpdateIsStarted);
            AddMapping("CurrentActionString", UpdateCurrentActionString);
            AddMapping("BusyUntil", UpdateBusyUntilString);
            AddMapping("EventString", UpdateEventString);
            AddMapping("Tavern", UpdateTavern);
            AddMapping("Mushrooms");
            AddMapping("Gold");
            AddMapping("EffectiveGold");
            AddMapping("Mount", UpdateMount);
            SubItems.Add("");
            AddMapping("Mailbox", UpdateMailbox);
            AddMapping("PetNoTotal");
            AddMapping("Class", UpdateClass);
            AddMapping("ExperienceStr", UpdateExperience);
            AddMapping("ExperienceForNextLevel");
            AddMapping("ExperienceInPercent");
            AddMapping("HasDoneDemonPortal", () => Data.HasDoneDemonPortal.ToLocalizedString());
            AddMapping("WheelOfFortuneSpins", () => Data.WheelOfFortuneString);
            AddMapping("AlbumString", UpdateAlbumPoints);
            AddMapping("Toilet", UpdateToilet);
            AddMapping("QuickSandGlassAmount");
            SubItems.Add("");
            AddMapping("Rank");
            AddMapping("Honor");
            AddMapping("ArenaXP");
            AddMapping("ArenaFavorizedPlayers", UpdateArenaFavorizedPlayers);
            AddMapping("Bag", UpdateBag);
            AddMapping("Amulet", UpdateEquipmentCircle);
            AddMapping("Belt", UpdateEquipmentBelt);
            AddMapping("Hand", UpdateEquipmentGloves);
            AddMapping("Helmet", UpdateEquipmentHelmet);
            AddMapping("Ring", UpdateEquipmentRing);
            AddMapping("Shoes", UpdateEquipmentShoes);
            AddMapping("Torso", UpdateEquipmentBreastplate);
            AddMapping("Shield", UpdateEquipmentShield);
            AddMapping("Weapon", UpdateEquipmentWeapon);
            AddMapping("FortressUpgradeUntil", UpdateFortressBusyUntilString);
            AddMapping("FortressGemSearchEnd", UpdateFortressGemSearchUntil);
            AddMapping("FortressRessourcesWood");
            AddMapping("FortressRessourcesStone");
            AddMapping("Archers", UpdateArcherCount);
            AddMapping("Mages", UpdateMageCount);
            AddMapping("Soldiers", UpdateSoldierCount);
            AddMapping("GuildName", UpdateGuildName);
            AddMapping("GuildRankComputed", UpdateGuildRank);
            AddMapping("PortalFought", () => Data.PortalFought.ToLocalizedString());
            AddMapping("FortressRank");
            AddMapping("Arcane");
            AddMapping("Metal");
            AddMapping("DismantleLeft");
            AddMapping("UnderworldSouls");
            AddMapping("UnderworldAlu");
            AddMapping("PotionCount");
            AddMapping("PotionDaysLeft");
            AddMapping("IdleGameRunes");
            AddMapping("IdleGameAvailableRunes");
            AddMapping("IdleGameSacrificeTarget");
            AddMapping("IdleGameSacrificePercent");
            AddMapping("IdleGameMoney");
            AddMapping("IdleGameIncome");
            AddMapping("AverageCyclicTime");
            AddMapping("FortressFortressLevel");
            AddMapping("FortressAcademyLevel");
            AddMapping("FortressWallLevel");
            AddMapping("FortressWooderLevel");
            AddMapping("FortressStonerLevel");
            AddMapping("FortressGroupBonusLevel");
            AddMapping("FortressForgeLevel");
            AddMapping("FortressBarraksLevel");
            AddMapping("FortressGuildLevel");
            AddMapping("FortressMagicTowerLevel");
            AddMapping("FortressTreasuryLevel");
            AddMapping("FortressWorkerLevel");
            AddMapping("FortressGemMineLevel");
            AddMapping("UnderworldHeartOfDarknessLevel");
            AddMapping("UnderworldGateLevel");
            AddMapping("UnderworldGoldPitLevel");
            AddMapping("UnderworldSoulExtractorLevel");
            AddMapping("UnderworldGoblinPitLevel");
            AddMapping("UnderworldTortureChamberLevel");
            AddMapping("UnderworldGladiatorTrainerLevel");
            AddMapping("UnderworldTrollBlockLevel");
            AddMapping("UnderworldTimeMachineLevel");
            AddMapping("UnderworldKeeperLevel");
            SubItems.Add("");
        }

        /// <summary>Maps a column to an Account property shown as it is.</summary>
        private void AddMapping(string propertyName)
        {
            PropertyInfo property = typeof(Account).GetProperty(propertyName);
            AddMapping(propertyName, () => Convert.ToString(property.GetValue(Data), CultureInfo.CurrentCulture));
        }
    }
}
