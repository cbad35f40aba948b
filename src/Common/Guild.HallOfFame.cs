namespace TorleLix.Common;

public partial class Guild
{
    /// <summary>The guild's rank and honour as the hall of fame lists them.</summary>
    internal void SetStanding(int rank, int honor)
    {
        Rank = rank;
        Honor = honor;
    }
}
