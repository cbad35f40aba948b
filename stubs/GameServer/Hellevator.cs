// Stand-in for the game server's hellevator (part of the game's server stand-in): a character's state
// holds its key cards (HellevatorKeyCards) and the highest floor reached (HellevatorFloor).
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    /// <summary>A ride for a key card: a fight against the next floor's monster (a warrior of 20 strength and 200 health per floor); won, the floor is reached.</summary>
    public JToken? Cmd_hellevator(JObject character, JObject request)
    {
        var state = State(character);
        long cards = Number(state, "HellevatorKeyCards"), floor = Number(state, "HellevatorFloor") + 1;
        if (cards < 1)
            return Error("NoKeyCards");
        state["HellevatorKeyCards"] = cards - 1;
        bool won = Fight(state, new JObject { ["Class"] = "Warrior", ["Strength"] = 20 * floor, ["Health"] = 200 * floor });
        if (won)
            state["HellevatorFloor"] = floor;
        return new JObject { ["floor"] = floor, ["won"] = won };
    }
}
