namespace TorleLix.Common;

/// <summary>Buys a beer in the tavern: more thirst for adventure, for a mushroom.</summary>
public class BuyBeerCommand : Command
{
    public BuyBeerCommand() : base("buybeer") { }
}

/// <summary>Buys the magic shop's potion at an index of its offers.</summary>
public class BuyPotionCommand : Command
{
    public BuyPotionCommand(int index) : base("buypotion", new { index }) { }
}

/// <summary>Uses the bought potion at an index: it goes into a free potion slot.</summary>
public class UsePotionCommand : Command
{
    public UsePotionCommand(int index) : base("usepotion", new { index }) { }
}

/// <summary>Removes the potion of a slot (1..3).</summary>
public class KillPotionCommand : Command
{
    public KillPotionCommand(int slot) : base("killpotion", new { slot }) { }
}

/// <summary>Founds a guild with the account as its leader.</summary>
public class FoundGuildCommand : Command
{
    public FoundGuildCommand(string name) : base("foundguild", new { name }) { }
}

/// <summary>Asks for another player's character.</summary>
public class CharacterCommand : Command
{
    public CharacterCommand(string name) : base("character", new { name }) { }
}

/// <summary>The guild founding errors, by the names the pages test them.</summary>
public static class ResponseType
{
    public const ErrorType ERR_GUILD_ID_IS_TAKEN = ErrorType.ERR_GUILD_ID_IS_TAKEN;
    public const ErrorType ERR_GUILD_NAME_TOO_BIG = ErrorType.ERR_GUILD_NAME_TOO_BIG;
    public const ErrorType ERR_GUILD_NAME_UNSUPPORTED_CHARACTERS = ErrorType.ERR_GUILD_NAME_UNSUPPORTED_CHARACTERS;
    public const ErrorType ERR_PLAYER_NO_MONEY = ErrorType.ERR_PLAYER_NO_MONEY;
}
