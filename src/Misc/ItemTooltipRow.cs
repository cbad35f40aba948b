namespace TorleLix.GUI.Misc;

/// <summary>One attribute line of an item's tooltip: its value, the previous one, the change and its direction.</summary>
public readonly record struct ItemTooltipRow(
    string Label, string Value, string Previous = null, string Change = null, int Direction = 0);
