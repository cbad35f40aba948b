// Stand-in for the game server's mailbox: each character's mails lie in its world entry ("mails").
using Newtonsoft.Json.Linq;

namespace GameServer;

/// <summary>Mail commands: the list, a mail's text, read marks, deleting and sending.</summary>
public partial class World
{
    private static JArray Mails(JObject character) => (JArray)(character["mails"] ??= new JArray());

    private static JObject? FindMail(JObject character, JObject request) =>
        Mails(character).OfType<JObject>().FirstOrDefault(m => (int?)m["id"] == (int?)request["id"]);

    /// <summary>The unread counts go with the character's state: all, and those of the kinds that players send.</summary>
    private static void CountUnread(JObject character)
    {
        var unread = Mails(character).Where(m => (bool?)m["read"] != true).ToList();
        State(character)["UnreadMessages"] = unread.Count;
        State(character)["UnreadPlayerMessages"] = unread.Count(m => (string?)m["type"] is "DirectMessage" or "GuildMessage" or "GuildInvitation");
    }

    /// <summary>The headers of the character's mails (all but their text).</summary>
    public JToken Cmd_mails(JObject character, JObject request)
    {
        CountUnread(character);
        return new JArray(Mails(character).OfType<JObject>().Select(m =>
        {
            var header = (JObject)m.DeepClone();
            header.Remove("text");
            header["receiver"] ??= character["name"];
            return header;
        }));
    }

    /// <summary>{"id"}: the mail's text.</summary>
    public JToken Cmd_mailbody(JObject character, JObject request) =>
        FindMail(character, request)?["text"] ?? Error("NoMail", (string?)request["id"] ?? "");

    /// <summary>{"id", "read"}: marks the mail read or unread.</summary>
    public JToken? Cmd_mailmark(JObject character, JObject request)
    {
        var mail = FindMail(character, request);
        if (mail == null)
            return Error("NoMail", (string?)request["id"] ?? "");
        mail["read"] = (bool?)request["read"] ?? true;
        CountUnread(character);
        return null;
    }

    /// <summary>{"ids": [...]}: deletes these mails.</summary>
    public JToken? Cmd_maildelete(JObject character, JObject request)
    {
        var ids = ((JArray?)request["ids"] ?? new JArray()).Select(i => (int)i).ToHashSet();
        foreach (var mail in Mails(character).OfType<JObject>().Where(m => ids.Contains((int?)m["id"] ?? -1)).ToList())
            mail.Remove();
        CountUnread(character);
        return null;
    }

    /// <summary>{"to", "subject", "text"}: stores the mail in the box of the recipient on the same server.</summary>
    public JToken? Cmd_mailsend(JObject character, JObject request)
    {
        var recipient = FindCharacter((string?)character["server"] ?? "", (string?)request["to"]);
        if (recipient == null)
            return Error("CharacterNotFound", (string?)request["to"] ?? "");
        var box = Mails(recipient);
        box.Add(new JObject
        {
            ["id"] = box.Count == 0 ? 1 : box.Max(m => (int?)m["id"] ?? 0) + 1,
            ["type"] = "DirectMessage",
            ["sender"] = character["name"],
            ["subject"] = request["subject"],
            ["date"] = Now,
            ["read"] = false,
            ["text"] = request["text"]
        });
        CountUnread(recipient);
        return null;
    }
}
