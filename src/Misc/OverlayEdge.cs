namespace TorleLix.GUI.Misc;

/// <summary>The corner an overlay of an item icon is placed at (Right is the bottom right, Left the top left).</summary>
public enum OverlayEdge
{
    BottomRight = 0,
    Right = BottomRight,
    TopLeft = 1,
    Left = TopLeft,
    BottomLeft = 2
}
