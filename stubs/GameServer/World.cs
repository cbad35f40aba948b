// Stand-in for the game's server: its world (servers, characters and their state), the routing of commands and the character's basic commands (part of the game's server stand-in).
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace GameServer;

/// <summary>
/// The world: servers, characters (each with its state, whose keys are what the program's
/// Account reads), and what the commands change. A command "x" is answered by the method Cmd_x of
/// this partial class; each part of the game adds its commands in its own file.
/// </summary>
public partial class World
{
    private readonly JObject _world;
    private readonly Dictionary<string, JObject> _sessions = new();

    public World(JObject world)
    {
        _world = world;
    }

    /// <summary>The port this stand-in listens on; "{port}" in a server's url stands for it.</summary>
    public int Port { get; set; }

    public static JObject Error(string type, string message = "") => new() { ["error"] = type, ["message"] = message };

    public JArray Servers => (JArray)(_world["servers"] ??= new JArray());
    public JArray Characters => (JArray)(_world["characters"] ??= new JArray());

    /// <summary>Answers a request: "/serverlist", or "/[server path/]api/command".</summary>
    public JToken Handle(string path, JObject request)
    {
        lock (this)
        {
            string[] parts = path.Trim('/').Split('/');
            if (parts.Length == 1 && parts[0] == "serverlist")
                return JArray.Parse(Servers.ToString().Replace("{port}", Port.ToString()));
            if (parts.Length == 2 && parts[0] == "sso")
                return SignIn(parts[1], request);
            int api = Array.IndexOf(parts, "api");
            if (api < 0 || api != parts.Length - 2)
                return Error("NotFound", path);
            string server = string.Join("/", parts.Take(api));
            string command = parts[api + 1];
            if (command == "login")
                return Login(server, request);
            var method = GetType().GetMethod("Cmd_" + command, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (method == null)
                return Error("UnknownCommand", command);
            if (method.GetParameters()[0].ParameterType == typeof(JObject) && method.GetParameters().Length == 1)
                return (JToken)method.Invoke(this, new object[] { request })!;
            string session = (string?)request["session"] ?? "";
            if (!_sessions.TryGetValue(session, out var character) || (string?)character["server"] != server)
                return Error("SessionExpired");
            Advance(character);
            var result = (JToken?)method.Invoke(this, new object[] { character, request });
            if (result is JObject failed && failed["error"] != null)
                return result;
            Advance(character);
            return new JObject { ["state"] = State(character), ["result"] = result };
        }
    }

    private JObject Login(string server, JObject request)
    {
        if (!Servers.Any(s => (string?)s["path"] == server))
            return Error("ServerNotFound", server);
        var character = FindCharacter(server, (string?)request["name"]);
        if (character == null)
            return Error("CharacterNotFound", (string?)request["name"] ?? "");
        if (request["sso"] != null ? !SignedInFor((string?)request["sso"], server, character) : (string?)character["password"] != (string?)request["password"])
            return Error("WrongPassword");
        string session = Guid.NewGuid().ToString("N");
        _sessions[session] = character;
        Advance(character);
        State(character)["SessionID"] = session;
        CountUnread(character);
        return new JObject { ["session"] = session, ["state"] = State(character) };
    }

    public JObject? FindCharacter(string server, string? name) =>
        Characters.OfType<JObject>().FirstOrDefault(c => (string?)c["server"] == server && string.Equals((string?)c["name"], name, StringComparison.OrdinalIgnoreCase));

    public static JObject State(JObject character) => (JObject)(character["state"] ??= new JObject());

    public static DateTime Now => DateTime.UtcNow;

    /// <summary>Finishes what the character was busy with once its time has come.</summary>
    private static void Advance(JObject character)
    {
        var state = State(character);
        var until = (DateTime?)state["BusyUntil"];
        if (until == null || until > Now)
            return;
        var reward = state["Reward"] as JObject;
        if (reward != null)
        {
            state["Gold"] = ((long?)state["Gold"] ?? 0) + ((long?)reward["Gold"] ?? 0);
            state["Experience"] = ((long?)state["Experience"] ?? 0) + ((long?)reward["Experience"] ?? 0);
            LevelUp(state);
        }
        state["CurrentAction"] = "None";
        state["BusyUntil"] = Now;
        state["Reward"] = null;
    }

    /// <summary>A level needs 100 * level experience.</summary>
    private static void LevelUp(JObject state)
    {
        long exp = (long?)state["Experience"] ?? 0;
        int level = (int?)state["Level"] ?? 1;
        while (exp >= 100L * level)
        {
            exp -= 100L * level;
            level++;
        }
        state["Experience"] = exp;
        state["Level"] = level;
        state["ExperienceForNextLevel"] = 100L * level;
    }

    private static void Busy(JObject state, string action, TimeSpan duration, long gold, long experience)
    {
        state["CurrentAction"] = action;
        state["BusyUntil"] = Now + duration;
        state["Reward"] = new JObject { ["Gold"] = gold, ["Experience"] = experience };
    }

    // ---- the commands of a started account ----

    /// <summary>The state as it is now.</summary>
    public JToken? Cmd_poll(JObject character, JObject request) => null;

    /// <summary>A quest: {"index": 0..2} of the tavern's offers, needs thirst (adventure time) left.</summary>
    public JToken? Cmd_quest(JObject character, JObject request)
    {
        var state = State(character);
        if ((string?)state["CurrentAction"] is { } busy && busy != "None")
            return Error("Busy", busy);
        var quests = state["Quests"] as JArray;
        int index = (int?)request["index"] ?? 0;
        if (quests == null || index < 0 || index >= quests.Count)
            return Error("NoQuest");
        var quest = (JObject)quests[index];
        int seconds = (int?)quest["Duration"] ?? 60;
        int thirst = (int?)state["Thirst"] ?? 0;
        if (thirst < seconds)
            return Error("NoThirst");
        state["Thirst"] = thirst - seconds;
        Busy(state, "Quest", TimeSpan.FromSeconds(seconds), (long?)quest["Gold"] ?? 0, (long?)quest["Experience"] ?? 0);
        state["Tavern"] = new JObject { ["QuestLengthSeconds"] = seconds };
        NewOffer(quests, index);
        return null;
    }

    /// <summary>The state's "EventEffects" (e.g. "Gold, Fortress") name the running event's effect.</summary>
    public static bool EventOn(JObject state, string effect) => ((string?)state["EventEffects"] ?? "").Split(',').Any(e => e.Trim() == effect);

    /// <summary>City guard: {"hours": n}, 1 to 10 hours, paid 10 gold an hour times the level (double during the gold event, "Gold").</summary>
    public JToken? Cmd_work(JObject character, JObject request)
    {
        var state = State(character);
        if ((string?)state["CurrentAction"] is { } busy && busy != "None")
            return Error("Busy", busy);
        int hours = (int?)request["hours"] ?? 1;
        if (hours < 1 || hours > 10)
            return Error("BadHours");
        int level = (int?)state["Level"] ?? 1;
        Busy(state, "Work", TimeSpan.FromHours(hours), 10L * hours * level * (EventOn(state, "Gold") ? 2 : 1), 0);
        state["WorkHours"] = hours;
        return null;
    }

    /// <summary>Ends the running quest or guard without its reward.</summary>
    public JToken? Cmd_cancel(JObject character, JObject request)
    {
        var state = State(character);
        state["CurrentAction"] = "None";
        state["BusyUntil"] = Now;
        state["Reward"] = null;
        return null;
    }
}
