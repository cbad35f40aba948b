/*
 * Keeps one Fortress and one Underworld object per account and feeds them from the server's state.
 * When Apply populates the account, the state's "Fortress" and "Underworld" objects arrive through
 * the write-only properties below. Each setter first updates the long-lived object in place. It
 * then copies building levels, resources, units and timers into the flat Account properties that
 * the grid shows. Update must run before the copies, because every copy reads the object it has
 * just refreshed. The getters return null, so these objects only ever flow in from the state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

public partial class Account
{
    private Fortress? _fortress;
    private Underworld? _underworld;

    /// <summary>
    /// Created on first use and kept for the account's lifetime, so anything bound to the object
    /// stays bound across updates.
    /// </summary>
    [JsonIgnore] public Fortress Fortress => _fortress ??= new Fortress(this);
    [JsonIgnore] public Underworld Underworld => _underworld ??= new Underworld(this);

    /// <summary>The state's "Fortress" object, taken over into the same Fortress; the grid's fortress columns follow it.</summary>
    [JsonProperty(nameof(Fortress))]
    private JObject? FortressState
    {
        // Always null: the property exists only to receive the "Fortress" key during Populate.
        get => null;
        set
        {
            // A null value leaves the previous fortress and its copied columns untouched.
            if (value == null)
                return;
            var fortress = Fortress;
            fortress.Update(value);
            // Reads a building's level from the object that Update has just refreshed.
            int Level(FortressBuildingType type) => fortress.Buildings[type].Level;
            FortressFortressLevel = Level(FortressBuildingType.Fortress);
            FortressAcademyLevel = Level(FortressBuildingType.Academy);
            FortressWallLevel = Level(FortressBuildingType.FortificationWall);
            FortressWooderLevel = Level(FortressBuildingType.LoggingMill);
            FortressStonerLevel = Level(FortressBuildingType.StoneMason);
            FortressGroupBonusLevel = Level(FortressBuildingType.HallOfHeros);
            FortressForgeLevel = Level(FortressBuildingType.Smithy);
            FortressBarraksLevel = Level(FortressBuildingType.Barracks);
            FortressGuildLevel = Level(FortressBuildingType.ArcheryGuild);
            FortressMagicTowerLevel = Level(FortressBuildingType.MagesTower);
            FortressTreasuryLevel = Level(FortressBuildingType.Treasury);
            FortressWorkerLevel = Level(FortressBuildingType.LaborersQuarters);
            FortressGemMineLevel = Level(FortressBuildingType.GemMine);
            FortressRank = fortress.Rank;
            FortressRessourcesWood = fortress.Resources[FortressResourceType.Wood].Saved;
            FortressRessourcesStone = fortress.Resources[FortressResourceType.Stone].Saved;
            // A current upgrade of Dismantle counts as no upgrade running, so the column empties
            // instead of showing a finish time.
            FortressUpgradeUntil = fortress.CurrentBuildingUpgrade == FortressBuildingType.Dismantle ? null : fortress.UpgradeFinish;
            // An unset finish (default DateTime) becomes null, which FortressGemSearchUntil shows
            // as an empty string.
            FortressGemSearchEnd = fortress.GemSearchFinish == default ? null : fortress.GemSearchFinish;
            Soldiers = fortress.Units[FortressUnitType.Soldier].Count;
            Mages = fortress.Units[FortressUnitType.Magician].Count;
            Archers = fortress.Units[FortressUnitType.Archer].Count;
            // The Fortress reference itself never changes, so its observers are told by hand that
            // its members were refreshed.
            OnPropertyChanged(nameof(Fortress));
        }
    }

    /// <summary>The state's "Underworld" object, taken over into the same Underworld; the grid's underworld columns follow it.</summary>
    [JsonProperty(nameof(Underworld))]
    private JObject? UnderworldState
    {
        get => null;
        set
        {
            // A null value leaves the previous underworld and its copied columns untouched.
            if (value == null)
                return;
            var underworld = Underworld;
            underworld.Update(value);
            int Level(UnderworldBuildingType type) => underworld.Buildings[type].Level;
            UnderworldHeartOfDarknessLevel = Level(UnderworldBuildingType.UnderworldKeep);
            UnderworldGateLevel = Level(UnderworldBuildingType.Gate);
            UnderworldGoldPitLevel = Level(UnderworldBuildingType.Gold);
            UnderworldSoulExtractorLevel = Level(UnderworldBuildingType.SoulExtractor);
            UnderworldGoblinPitLevel = Level(UnderworldBuildingType.GoblinPit);
            UnderworldTortureChamberLevel = Level(UnderworldBuildingType.TortureChamber);
            UnderworldGladiatorTrainerLevel = Level(UnderworldBuildingType.GladiatorTrainer);
            UnderworldTrollBlockLevel = Level(UnderworldBuildingType.TrollBlock);
            UnderworldTimeMachineLevel = Level(UnderworldBuildingType.UnderworldDorm);
            UnderworldKeeperLevel = Level(UnderworldBuildingType.Keeper);
            // For units the copied figure is their level; the fortress copies unit counts instead.
            UnderworldGoblinUnitLevel = underworld.Units[UnderworldUnitType.Goblin].Level;
            UnderworldTrollUnitLevel = underworld.Units[UnderworldUnitType.Troll].Level;
            UnderworldKeeperUnitLevel = underworld.Units[UnderworldUnitType.Keeper].Level;
            UnderworldSouls = underworld.Resources[UnderworldResourceType.Souls].Saved;
            UnderworldFightsToday = underworld.LuredToday;
            // A BuildingUpgrade of None means idle, and the column then shows an empty string.
            UnderworldUpgradeUntil = underworld.BuildingUpgrade == UnderworldBuildingType.None ? null : underworld.UpgradeFinish;
            // The Underworld reference stays the same, so the change is announced explicitly.
            OnPropertyChanged(nameof(Underworld));
        }
    }
}
