namespace TorleLix.Common;

/// <summary>The actions of an account, grouped by the part of the game they act in.</summary>
public class Taskers
{
    public Taskers(Account account)
    {
        Adventure = new AdventureTasker(account);
        Potion = new PotionTasker(account);
        Guild = new GuildTasker(account);
    }

    public AdventureTasker Adventure { get; }
    public PotionTasker Potion { get; }
    public GuildTasker Guild { get; }
}

public class AdventureTasker
{
    private readonly Account _account;

    public AdventureTasker(Account account) { _account = account; }

    /// <summary>Buys a beer for more thirst for adventure; false when the server sells none.</summary>
    public bool BuyBeer()
    {
        var response = _account.Send(new BuyBeerCommand());
        if (response.IsError)
            return false;
        _account.Log.writeLog("Beer bought", LogWeight.Action, LogSource.CORE);
        return true;
    }
}

/// <summary>The guild's actions of an account.</summary>
public partial class GuildTasker
{
    private readonly Account _account;

    public GuildTasker(Account account) { _account = account; }
}

/// <summary>Buys and uses potions: one of each type, in the three potion slots.</summary>
public partial class PotionTasker
{
    private readonly Account _account;

    public PotionTasker(Account account) { _account = account; }

    /// <summary>Buys the shop's potions of a type neither in a slot nor bought yet, as long as slots are free for them.</summary>
    public void BuyUsefulPotions()
    {
        var owned = _account.ActivePotions.Concat(_account.Potions).Select(p => p.Type).ToHashSet();
        int free = 3 - _account.ActivePotions.Count() - _account.Potions.Count;
        var offers = _account.PotionShop.ToList();
        for (int i = 0; i < offers.Count && free > 0; i++)
        {
            if (owned.Contains(offers[i].Type) || offers[i].Price > _account.Gold)
                continue;
            // The shop's list shrinks by each potion bought, so the index is looked up again.
            int index = _account.PotionShop.IndexOf(offers[i]);
            if (index < 0 || _account.Send(new BuyPotionCommand(index)).IsError)
                continue;
            _account.Log.writeLog("Potion bought: " + offers[i], LogWeight.Action, LogSource.CORE);
            owned.Add(offers[i].Type);
            free--;
        }
    }

    /// <summary>Uses the bought potions whose type is in no slot; with force also those whose slot runs out within a day.</summary>
    public void DoUsePotions(bool force)
    {
        foreach (var potion in _account.Potions.ToList())
        {
            var active = _account.ActivePotions.FirstOrDefault(p => p.Type == potion.Type);
            if (active != null && !(force && active.Expires < DateTime.Now.AddDays(1)))
                continue;
            int index = _account.Potions.IndexOf(potion);
            if (index >= 0 && !_account.Send(new UsePotionCommand(index)).IsError)
                _account.Log.writeLog("Potion used: " + potion, LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>Looks through the magic shop's offers again, then buys the useful ones.</summary>
    public void BrowseForPotions()
    {
        _account.CharmStore?.Browse();
        BuyUsefulPotions();
    }
}
