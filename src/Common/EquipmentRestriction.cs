namespace TorleLix.Common;

/// <summary>Which better items a character may put on.</summary>
public enum EquipmentRestriction
{
    None,
    OnlyEpics,
    NoEpics
}
