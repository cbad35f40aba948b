namespace TorleLix.GUI.FormParts.AccountPages;

/// <summary>For which characters a page of the account window is shown.</summary>
public enum AccountPageUseCase
{
    AccountsOnly,
    NonAccountsOnly,
    Both
}
