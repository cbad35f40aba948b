using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>A shop's six offers; the server's answers refresh them in place and OnOfferChanged tells of it.</summary>
public abstract partial class Shop
{
    private List<Item?> _offers = new();

    /// <summary>The shop's name in the commands ("weapon", "charm").</summary>
    protected abstract string Kind { get; }

    [JsonIgnore]
    public Account? Account { get; internal set; }

    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public List<Item?> Offers
    {
        get => _offers;
        set
        {
            _offers = value ?? new();
            OnOfferChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public event EventHandler? OnOfferChanged;

    public Item? this[ShopPosition position] =>
        position.RawIndex >= 0 && position.RawIndex < _offers.Count ? _offers[position.RawIndex] : null;

    /// <summary>New offers for one mushroom; null when the server refused it.</summary>
    public Response? Browse()
    {
        var response = Account!.Send(new BrowseShopCommand(Kind));
        return response.IsError ? null : response;
    }

    /// <summary>Buys an offer into a bag slot; null when the server refused it.</summary>
    public Response? Buy(ShopPosition offer, BagPosition to, bool log)
    {
        var response = Account!.Send(new BuyCommand(Kind, offer, to));
        if (response.IsError)
            return null;
        if (log)
            Account.Log.writeLog($"Bought {Kind} offer {offer.RawIndex + 1}", LogWeight.Action, LogSource.CORE);
        return response;
    }
}
