namespace TorleLix.Common;

public class Potion : Item
{
    /// <summary>When a drunk potion stops working.</summary>
    public DateTime Expires { get; set; }
}
