/*
 * Holds the three companions by class. Both the indexer and the enumeration map a CompanionClass
 * to its slot. Enumerating also sets each present companion's Account to the attached account,
 * which is how Attach hands the account down.
 */
using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>The account's three companions, by class; the server's answers refresh them in place.</summary>
[JsonObject(MemberSerialization.OptIn)]
public partial class Companions
{
    private Account? _account;

    [JsonProperty] public Companion? Warrior { get; set; }
    [JsonProperty] public Companion? Mage { get; set; }
    [JsonProperty] public Companion? Scout { get; set; }

    /// <summary>
    /// Any value other than Warrior or Mage yields the Scout slot.
    /// </summary>
    public Companion? this[CompanionClass type] => type switch
    {
        CompanionClass.Warrior => Warrior,
        CompanionClass.Mage => Mage,
        _ => Scout
    };

    public IEnumerator<KeyValuePair<CompanionClass, Companion?>> GetEnumerator()
    {
        foreach (var type in Enum.GetValues<CompanionClass>())
        {
            var companion = this[type];
            if (companion != null)
                companion.Account = _account;
            // Empty slots are still yielded, with a null companion.
            yield return new(type, companion);
        }
    }

    internal void Attach(Account account)
    {
        _account = account;
        // The loop's only purpose is the Account assignment done during enumeration.
        foreach (var _ in this) { }
    }
}
