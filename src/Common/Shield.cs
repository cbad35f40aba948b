namespace TorleLix.Common;

public class Shield : Item
{
    /// <summary>The chance to block a hit, in percent.</summary>
    public int BlockChance { get; set; }
}
