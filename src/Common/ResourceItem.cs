namespace TorleLix.Common;

/// <summary>A bundle of a resource (e.g. metal) kept in the bag.</summary>
public class ResourceItem : Item
{
}
