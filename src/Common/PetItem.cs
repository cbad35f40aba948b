namespace TorleLix.Common;

/// <summary>Food or an egg for the pets, kept in the bag.</summary>
public class PetItem : Item
{
}
