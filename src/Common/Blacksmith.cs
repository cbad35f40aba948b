namespace TorleLix.Common;

/// <summary>The blacksmith dismantles items into metal and arcane.</summary>
public class Blacksmith
{
    private readonly Account _account;

    public Blacksmith(Account account)
    {
        _account = account;
    }

    public Response Dismantle(Item item, BagPosition position) => _account.Send(new DismantleCommand(position));
}
