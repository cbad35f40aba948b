/*
 * Runs a read-only HTTP endpoint. Start opens an HttpListener on the configured address and hands
 * it to a background thread, where Serve loops on GetContext and passes each request to Answer.
 * Answer checks the Basic credentials through AllowedAccounts and writes either a 401 or a JSON
 * array of account state through Reply. Only one listener is kept, in _listener; Stop closes it,
 * which makes the blocking GetContext throw and so ends the loop. Requests are handled one at a
 * time on that single thread.
 */
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using TorleLix.Common;

namespace TorleLix.Remote;

/// <summary>
/// The program's remote-access service: an HTTP listener on GlobalSettings.RemoteIP and RemotePort.
/// A request with the main user (RemoteAccessUser) or one of the RemoteUser entries in its Basic
/// authorization header gets the accounts that user may use and their state as a JSON array; any
/// other request gets 401.
/// </summary>
public static class ServiceImplementation
{
    private static HttpListener? _listener;

    /// <summary>
    /// True only while a listener is set and still listening; false before Start, after Stop, or
    /// after a failed Start.
    /// </summary>
    public static bool Running => _listener?.IsListening == true;

    /// <summary>Listens on the set address and port; false (and a log entry) when that is not possible.</summary>
    public static bool Start()
    {
        var settings = GlobalSettings.Settings;
        string host = IPAddress.TryParse(settings.RemoteIP, out IPAddress? ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6
            ? "[" + settings.RemoteIP + "]" : settings.RemoteIP;
        var listener = new HttpListener();
        try
        {
            listener.Prefixes.Add($"http://{host}:{settings.RemotePort}/");
            listener.Start();
        }
        catch (Exception ex)
        {
            // Close releases the half-set-up listener; _listener is left as it was.
            listener.Close();
            Log.GeneralLog.writeLog($"Remote access cannot listen on {host}:{settings.RemotePort}: {ex.Message}", LogWeight.Warning, LogSource.CORE);
            return false;
        }
        // Stored before the thread starts, so Stop can reach this listener at once.
        _listener = listener;
        // The loop gets this listener as an argument rather than reading _listener, so a later
        // change of the field does not swap what the loop serves.
        ThreadManager.NewThread(() => Serve(listener), "Remote access", true).Start();
        Log.GeneralLog.writeLog($"Remote access listens on {host}:{settings.RemotePort}", LogWeight.Action, LogSource.CORE);
        return true;
    }

    public static void Stop()
    {
        // Closing makes the pending GetContext on the serving thread throw, and Serve returns.
        _listener?.Close();
        _listener = null;
    }

    private static void Serve(HttpListener listener)
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                // Any failure to obtain a request, including the one Close causes, ends the loop
                // for good; there is no retry.
                return;
            }
            try
            {
                Answer(context);
            }
            catch (Exception ex)
            {
                // A failure inside one request is only logged, and the loop goes on to the next
                // request.
                Log.GeneralLog.writeLog("Remote access: " + ex.Message, LogWeight.Warning, LogSource.CORE);
            }
        }
    }

    private static void Answer(HttpListenerContext context)
    {
        // user is filled even when the request is refused, so the debug log can name who tried.
        string[]? accounts = AllowedAccounts(context.Request.Headers["Authorization"], out string user);
        if (GlobalSettings.Settings.RemoteDebug)
            Log.GeneralLog.writeLog($"Remote access: {context.Request.HttpMethod} {context.Request.Url.AbsolutePath} by '{user}'" + (accounts == null ? " refused" : ""), LogWeight.Action, LogSource.CORE);
        if (accounts == null)
        {
            // The challenge header lets a client prompt for credentials and try again.
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"TorleLix\"");
            Reply(context, 401, "\"wrong user or password\"");
            return;
        }
        // Only loaded accounts whose block is in the allowed list appear. A block with no loaded
        // account is left out, and an allowed user with no matching accounts gets the empty array
        // [].
        var list = new JArray(Bot.CurrentBot.ThreadSafeAccounts.Where(a => accounts.Contains(a.Settings.Block)).Select(a => new JObject
        {
            ["Account"] = a.Settings.Block,
            ["Name"] = a.Name,
            ["Level"] = a.Level,
            ["Gold"] = a.Gold,
            ["Mushrooms"] = a.Mushrooms,
            ["IsLoggedIn"] = a.IsLoggedIn,
            ["IsStarted"] = a.IsStarted,
            ["CurrentAction"] = a.CurrentActionString,
        }));
        Reply(context, 200, list.ToString(Newtonsoft.Json.Formatting.None));
    }

    /// <summary>The blocks of the accounts the user of a "Basic user:password" header may use; null when no user has these credentials.</summary>
    private static string[]? AllowedAccounts(string? authorization, out string user)
    {
        user = "";
        string password = "";
        // The scheme is matched without regard to case; any other header leaves user empty, which
        // neither check below accepts.
        if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        {
            // Splits at the first colon only, so a password may contain colons: "ann:a:b" gives
            // user ann and password a:b. Invalid Base64 throws FormatException here, which Serve
            // catches and logs.
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split([':'], 2);
            user = pair[0];
            password = pair.Length > 1 ? pair[1] : "";
        }
        var settings = GlobalSettings.Settings;
        // The main user is checked first, needs a non-empty name, and gets the block of every
        // loaded account.
        if (user.Length > 0 && user == settings.RemoteAccessUser && password == settings.RemoteAccessPassword)
            return Bot.CurrentBot.ThreadSafeAccounts.Select(a => a.Settings.Block).ToArray();
        // An out parameter cannot be used inside a lambda, hence the copy into a local.
        string name = user;
        // The first RemoteUser entry with that name and password wins; null, meaning refusal, when
        // none matches.
        return settings.RemoteUser.FirstOrDefault(u => name.Length > 0 && u.User == name && u.Password == password)?.Accounts.ToArray();
    }

    private static void Reply(HttpListenerContext context, int status, string json)
    {
        byte[] body = Encoding.UTF8.GetBytes(json);
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json; charset=utf-8";
        context.Response.OutputStream.Write(body, 0, body.Length);
        // Closing sends the response and ends this request.
        context.Response.Close();
    }
}
