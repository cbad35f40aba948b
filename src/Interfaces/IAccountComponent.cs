using TorleLix.Common;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.GUI.Interfaces;

/// <summary>A page of the account window: which characters it fits, where and under which title it stands, how big it must be.</summary>
public interface IAccountComponent
{
    AccountPageUseCase UseCase { get; }
    Func<Player, bool>? DisplayCondition { get; }
    int Order { get; }
    string TabPageName { get; }
    Size MinSize { get; }
    Player ActiveCharacter { get; }
    Account ActiveAccount { get; }
}
