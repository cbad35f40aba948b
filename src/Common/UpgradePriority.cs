namespace TorleLix.Common;

/// <summary>Which item the blacksmith upgrades first.</summary>
public enum UpgradePriority
{
    Cheapest,
    Strongest,
    CostEffective,
    Even
}
