/*
 * Turns the server's answer into success or a typed error. An answer without "error" succeeds and
 * carries "result" as Data. An answer with "error" maps the text onto ErrorType by name, with
 * unknown names becoming Refused, and appends any message.
 */
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>Why the server or the program refused a request.</summary>
public enum ErrorType
{
    None,
    Unknown,
    WrongPassword,
    CharacterNotFound,
    ServerNotFound,
    SessionExpired,
    Duplicate,
    Busy,
    Refused,
    WitchCardItemAlreadyUsed,
    ERR_GUILD_ID_IS_TAKEN,
    ERR_GUILD_NAME_TOO_BIG,
    ERR_GUILD_NAME_UNSUPPORTED_CHARACTERS,
    ERR_PLAYER_NO_MONEY
}

/// <summary>The server's answer to a request: its result, or the error it gave.</summary>
public partial class Response
{
    public Response(JToken? data) { Data = data; }

    public Response(ErrorType type, string error)
    {
        ErrorType = type;
        Error = error;
    }

    public static Response FromAnswer(JObject answer)
    {
        string? error = (string?)answer["error"];
        if (error == null)
            return new Response(answer["result"]);
        // The error text must match a member name exactly: "ERR_PLAYER_NO_MONEY" maps to that
        // member, any other text to Refused.
        var type = Enum.TryParse(error, out ErrorType known) ? known : ErrorType.Refused;
        string message = (string?)answer["message"] ?? "";
        // Example: error "Busy" with message "later" gives "Busy: later"; with an empty message
        // only "Busy" is kept.
        return new Response(type, message.Length == 0 ? error : error + ": " + message);
    }

    /// <summary>
    /// A response built from data has ErrorType None, so only the error constructor makes IsError
    /// true.
    /// </summary>
    public bool IsError => ErrorType != ErrorType.None;
    public ErrorType ErrorType { get; }
    public string? Error { get; }
    public JToken? Data { get; }

    public override string ToString() => IsError ? Error! : "OK";
}
