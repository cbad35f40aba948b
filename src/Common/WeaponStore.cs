namespace TorleLix.Common;

public class WeaponStore : Shop
{
    protected override string Kind => "weapon";
}
