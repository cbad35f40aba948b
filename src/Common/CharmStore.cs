/*
 * A shop that only sets its Kind to "charm" for its base Shop.
 */
namespace TorleLix.Common;

public class CharmStore : Shop
{
    protected override string Kind => "charm";
}
