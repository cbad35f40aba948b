namespace TorleLix.Common;

public class Weapon : Item
{
    public int MinDmg { get; set; }
    public int MaxDmg { get; set; }
    public double AverageDmg => (MinDmg + MaxDmg) / 2.0;
    public RawWeapon Raw => new(MinDmg, MaxDmg);
}
