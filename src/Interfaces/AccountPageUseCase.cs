namespace TorleLix.GUI.Interfaces;

/// <summary>Which characters an account page is shown for: this program's accounts, other players, or both.</summary>
public enum AccountPageUseCase
{
    AccountsOnly,
    NonAccountsOnly,
    Both
}
