namespace TorleLix.GUI.FormParts.AccountPages;

/// <summary>Which characters a page of the account window shows: this program's accounts, other players, or both.</summary>
public enum AccountPageUseCase
{
    AccountsOnly,
    NonAccountsOnly,
    Both
}
