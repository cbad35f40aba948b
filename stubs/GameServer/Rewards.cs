// Stand-in for the game server's rewards (part of the game's server stand-in): the advent calendar
// (state "AdventCalendar": {"Doors": [reward, ...], "Opened", "LastOpened"}), the web shop's free
// mushroom (state "FreeMushroomDay"), reward mails (a mail's "reward") and task rewards (state
// "Tasks": [{"Name", "Done", "Collected", "Reward"}]). A reward is {"Gold": n, "Mushrooms": n, ..., "Item": {...}}.
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    /// <summary>Gives a reward: each number is added to the state's value of that name, an "Item" goes into the first free bag slot.</summary>
    private static JToken? Give(JObject state, JObject reward)
    {
        if (reward["Item"] is JObject item)
        {
            int free = Bag(state).ToList().FindIndex(slot => slot.Type == JTokenType.Null);
            if (free < 0)
                return Error("BagFull");
            Bag(state)[free] = item.DeepClone();
        }
        foreach (var value in reward.Properties().Where(p => p.Value.Type == JTokenType.Integer))
            state[value.Name] = Number(state, value.Name) + (long)value.Value;
        return null;
    }

    /// <summary>Opens the calendar's next door {"take"}, one a day: its reward is given when taken, else left behind.</summary>
    public JToken? Cmd_calendar(JObject character, JObject request)
    {
        var state = State(character);
        if (state["AdventCalendar"] is not JObject calendar || calendar["Doors"] is not JArray doors)
            return Error("NoCalendar");
        int opened = (int?)calendar["Opened"] ?? 0;
        if (opened >= doors.Count || ((DateTime?)calendar["LastOpened"])?.Date >= Now.Date)
            return Error("AlreadyOpened");
        if ((bool?)request["take"] == true && Give(state, (JObject)doors[opened]) is { } refused)
            return refused;
        calendar["Opened"] = opened + 1;
        calendar["LastOpened"] = Now;
        return null;
    }

    /// <summary>The web shop's free mushroom, one a day.</summary>
    public JToken? Cmd_freemushroom(JObject character, JObject request)
    {
        var state = State(character);
        if (((DateTime?)state["FreeMushroomDay"])?.Date >= Now.Date)
            return Error("AlreadyCollected");
        state["Mushrooms"] = Number(state, "Mushrooms") + 1;
        state["FreeMushroomDay"] = Now;
        return null;
    }

    /// <summary>{"id"}: opens a reward mail: its reward is given (once) and the mail is read.</summary>
    public JToken? Cmd_mailreward(JObject character, JObject request)
    {
        var mail = FindMail(character, request);
        if (mail?["reward"] is not JObject reward)
            return Error("NoReward", (string?)request["id"] ?? "");
        if (Give(State(character), reward) is { } refused)
            return refused;
        mail.Remove("reward");
        mail["read"] = true;
        CountUnread(character);
        return null;
    }

    /// <summary>{"index"}: takes the reward of a done task, once.</summary>
    public JToken? Cmd_taskreward(JObject character, JObject request)
    {
        var state = State(character);
        var tasks = state["Tasks"] as JArray;
        int index = (int?)request["index"] ?? -1;
        if (tasks == null || index < 0 || index >= tasks.Count || tasks[index] is not JObject task || (bool?)task["Done"] != true || (bool?)task["Collected"] == true)
            return Error("NoReward");
        if (task["Reward"] is JObject reward && Give(state, reward) is { } refused)
            return refused;
        task["Collected"] = true;
        return null;
    }
}
