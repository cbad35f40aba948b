using System.Text;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>An account's mails on the game's server.</summary>
public class MailBox
{
    private List<Mail> _mails = new();
    private bool _updated;

    public MailBox(Account account) { Account = account; }

    public Account Account { get; }

    /// <summary>
    /// The mails of the last update (the first use fetches them); each change sets a new list, so
    /// a caller may loop over it while mails are deleted.
    /// </summary>
    public List<Mail> AllMails
    {
        get
        {
            if (!_updated)
                update();
            return _mails;
        }
    }

    /// <summary>Every unread mail with CountAllUnreadMessages, else only those players sent.</summary>
    public int UnreadMessages => GlobalSettings.Settings.CountAllUnreadMessages ? Account.UnreadMessages : Account.UnreadPlayerMessages;

    /// <summary>Raised with the number of mails when it changes.</summary>
    public event EventHandler<GenericEventArgs<int>>? OnMailCountChanged;

    /// <summary>Fetches the list of mails from the game's server.</summary>
    public void update()
    {
        var response = Account.Send(new Command("mails"));
        if (response.IsError || response.Data is not JArray headers)
            return;
        _updated = true;
        SetMails(headers.OfType<JObject>().Select(h => new Mail(this, h)).ToList());
    }

    public void delete(params Mail[] mails)
    {
        if (mails.Length == 0)
            return;
        var response = Account.Send(new Command("maildelete", new { ids = mails.Select(m => m.Id).ToArray() }));
        if (response.IsError)
            return;
        Account.Log.writeLog($"{mails.Length} mails deleted", LogWeight.Action, LogSource.CORE);
        SetMails(_mails.Except(mails).ToList());
    }

    /// <summary>Deletes the deletable mails that are read (Read) or that the game sent (DR).</summary>
    public void DeleteAll(DeleteType type)
    {
        update();
        delete(_mails.Where(m => m.IsDeletable && (type == DeleteType.Read ? m.IsRead : m.Sender.Name == Mail.GameSender)).ToArray());
    }

    /// <summary>Writes all mails with their texts to a text file.</summary>
    public void archive(string file)
    {
        var text = new StringBuilder();
        foreach (var mail in AllMails)
        {
            mail.load();
            text.AppendLine($"{mail.Date:g} | {mail.Type} | {mail.Sender.Name} -> {mail.Receiver.Name}")
                .AppendLine(mail.Subject)
                .AppendLine(mail.Message)
                .AppendLine(new string('-', 40));
        }
        File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        Account.Log.writeLog($"{_mails.Count} mails archived to {file}", LogWeight.Action, LogSource.CORE);
    }

    /// <summary>Sends the mail to each recipient; false when one of them did not get it.</summary>
    public bool send(string subject, string text, Player[] recipients)
    {
        bool sent = true;
        foreach (var recipient in recipients)
            sent &= !Account.Send(new Command("mailsend", new { to = recipient.Name, subject, text })).IsError;
        return sent;
    }

    private void SetMails(List<Mail> mails)
    {
        int before = _mails.Count;
        _mails = mails;
        if (before != mails.Count)
            OnMailCountChanged?.Invoke(this, new GenericEventArgs<int>(mails.Count));
    }

    public override string ToString() => $"{UnreadMessages} / {_mails.Count}";
}
