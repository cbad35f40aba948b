namespace TorleLix.Common;

/// <summary>Which advent calendar rewards are collected.</summary>
public enum CalendarCollection
{
    All,
    Minimum,
    Remove_Effects,
    Remove_Gems,
    Remove_AlmostAll
}
