using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>One mail of a mailbox: its header comes with the mailbox's list, its text with load().</summary>
public class Mail : Trackable
{
    /// <summary>The sender of the game's own mails (fight reports, notices).</summary>
    public const string GameSender = "Shakes & Fidget";

    private readonly MailBox _box;

    internal Mail(MailBox box, JObject header)
    {
        _box = box;
        Id = (int?)header["id"] ?? 0;
        Type = Enum.TryParse((string?)header["type"], out MessageType type) ? type : MessageType.UndefinedMessage;
        IsGuildFightMsg = (bool?)header["guildFight"] ?? false;
        Date = ((DateTime?)header["date"] ?? DateTime.MinValue).ToLocalTime();
        Sender = new Player(box.Account.Server) { Name = (string?)header["sender"] ?? "" };
        Receiver = new Player(box.Account.Server) { Name = (string?)header["receiver"] ?? box.Account.Name };
        Subject = (string?)header["subject"] ?? "";
        Set((bool?)header["read"] ?? false, nameof(IsRead));
        HasReward = header["reward"] is JObject;
    }

    public int Id { get; }
    public MessageType Type { get; }
    /// <summary>A guild fight's report; whatever its Type.</summary>
    public bool IsGuildFightMsg { get; }
    public DateTime Date { get; }
    public Player Sender { get; }
    public Player Receiver { get; }
    public string Subject { get; }
    /// <summary>A reward mail: opening it gives its reward.</summary>
    public bool HasReward { get; }
    /// <summary>The mail's text, empty until load().</summary>
    public string Message { get => Get(""); private set => Set(value); }
    public bool IsLoaded { get; private set; }

    /// <summary>Read or unread on the game's server: a change is sent there.</summary>
    public bool IsRead
    {
        get => Get(false);
        set
        {
            if (value == IsRead || _box.Account.Send(new Command("mailmark", new { id = Id, read = value })).IsError)
                return;
            Set(value);
        }
    }

    public bool IsDeletable => Type.IsDeletable();

    /// <summary>Fetches the mail's text; it stays unread until IsRead is set.</summary>
    public void load()
    {
        if (IsLoaded)
            return;
        var response = _box.Account.Send(new Command("mailbody", new { id = Id }));
        if (response.IsError)
            return;
        Message = (string?)response.Data ?? "";
        IsLoaded = true;
    }

    public void delete()
    {
        _box.delete(this);
    }

    public override string ToString() => $"{Date:g} {Sender.Name}: {Subject}";
}
