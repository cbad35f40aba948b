using TorleLix.Common;

namespace TorleLix.GUI.Interfaces;

/// <summary>A page of the account window: which characters it fits, where and how it is shown.</summary>
public interface IAccountComponent
{
    AccountPageUseCase UseCase { get; }
    Func<Player, bool>? DisplayCondition { get; }
    int Order { get; }
    string TabPageName { get; }
    Size MinSize { get; }
}
