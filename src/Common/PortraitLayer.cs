namespace TorleLix.Common;

/// <summary>One piece of a portrait: its picture on the asset server and the bundled picture that stands for it.</summary>
public class PortraitLayer
{
    public string Asset { get; set; } = "";
    public string Resource { get; set; } = "";
}
