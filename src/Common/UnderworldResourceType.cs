namespace TorleLix.Common;

public enum UnderworldResourceType
{
    Souls,
    Gold,
    Experience
}
