using TorleLix.Common;

namespace TorleLix.GUI.Interfaces;

/// <summary>A part of the account window that shows one character.</summary>
public interface IAccountComponent
{
    Player ActiveCharacter { get; set; }
    Account ActiveAccount { get; set; }
}
