using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>A request to the game's server: the command's name and its arguments.</summary>
public interface ICommand
{
    string Name { get; }
    JObject Arguments { get; }
}

public class Command : ICommand
{
    public Command(string name, object? arguments = null)
    {
        Name = name;
        Arguments = arguments == null ? new JObject() : JObject.FromObject(arguments);
    }

    public string Name { get; }
    public JObject Arguments { get; }
}

/// <summary>Asks for the character's state.</summary>
public class PollCommand : Command
{
    public PollCommand() : base("poll") { }
}

/// <summary>Starts one of the tavern's three quests.</summary>
public class QuestCommand : Command
{
    public QuestCommand(int index) : base("quest", new { index }) { }
}

/// <summary>Guards the city for some hours.</summary>
public class WorkCommand : Command
{
    public WorkCommand(int hours) : base("work", new { hours }) { }
}

/// <summary>Ends the running quest or city guard.</summary>
public class CancelCommand : Command
{
    public CancelCommand() : base("cancel") { }
}
