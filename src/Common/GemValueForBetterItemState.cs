namespace TorleLix.Common;

/// <summary>Whether the gems' value counts when items are compared.</summary>
public enum GemValueForBetterItemState
{
    Disabled,
    Enabled,
    Automatic
}
