namespace TorleLix.Common;

/// <summary>An account's mails on the game's server.</summary>
public class MailBox
{
    public MailBox(Account account) { Account = account; }

    public Account Account { get; }

    public int UnreadMessages => Account.UnreadMessages;

    public void DeleteAll(DeleteType type)
    {
    }
}
