/*
 * Holds a character's name, level, honor, rank, guild, class and experience. Experience is shown
 * both as a percentage and as a "done / needed" text.
 */
namespace TorleLix.Common;

/// <summary>A character of the game: one of this program's accounts or another player.</summary>
public partial class Player : Trackable
{
    public Player(Server server)
    {
        Server = server;
    }

    /// <summary>
    /// Account reuses this for its own character; the constructor sets it from the server name.
    /// </summary>
    public Server Server { get; protected set; }

    public string Name { get => Get(""); set => Set(value); }
    public int Level { get => Get(0); set => Set(value); }
    public int Honor { get => Get(0); set => Set(value); }
    public int Rank { get => Get(0); set => Set(value); }
    public string GuildName { get => Get(""); set => Set(value); }
    public ClassType Class { get => Get(ClassType.ClassUnknown); set => Set(value); }
    public string ClassString => Class.ToString();
    public long Experience { get => Get(0L); set => Set(value); }
    public long ExperienceForNextLevel { get => Get(0L); set => Set(value); }
    /// <summary>
    /// Example: 250 of 1000 gives 25.0; with nothing needed for the next level the result is 0, not
    /// a division by zero.
    /// </summary>
    public double ExperienceInPercent => ExperienceForNextLevel > 0 ? Math.Round(100.0 * Experience / ExperienceForNextLevel, 1) : 0;
    public string ExperienceStr => $"{Experience} / {ExperienceForNextLevel}";

    public override string ToString() => Name + " @ " + Server;
}
