namespace TorleLix.Common;

/// <summary>A character's portrait: its pieces bottom-up.</summary>
public class Portrait
{
    public List<PortraitLayer> Parts { get; set; } = new();

    /// <summary>A picture drawn by the program itself; none, the pieces are composed by the GUI.</summary>
    public Image? Image => null;

    public IReadOnlyList<PortraitLayer> Layers() => Parts;
}
