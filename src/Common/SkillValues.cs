namespace TorleLix.Common;

/// <summary>A number per attribute; an attribute the server did not send counts as 0.</summary>
public class SkillValues : Dictionary<Skilltype, long>
{
    public new long this[Skilltype skill]
    {
        get => TryGetValue(skill, out long value) ? value : 0;
        set => base[skill] = value;
    }
}
