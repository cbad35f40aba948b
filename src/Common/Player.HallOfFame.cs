namespace TorleLix.Common;

public partial class Player
{
    /// <summary>Takes over what the server told of the character (CharacterCommand): the values it sent, that is, those not left at their start value; nothing when it told nothing.</summary>
    public void UpdateWithOther(OtherPlayer? other)
    {
        if (other == null)
            return;
        var blank = new Player(Server);
        foreach (var property in typeof(Player).GetProperties().Where(p => p.DeclaringType == typeof(Player) && p.GetSetMethod() != null))
        {
            object? value = property.GetValue(other);
            if (!Equals(value, property.GetValue(blank)))
                property.SetValue(this, value);
        }
    }
}
