/*
 * Sends JSON to the game's server over HTTP and parses the JSON it answers. Get and Post share one
 * request path that applies the global settings' user agent and proxy. Network, I/O and JSON
 * failures are rethrown as GameClientException carrying the URL, which is what Account catches.
 */
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

public class GameClientException : Exception
{
    public GameClientException(string message, Exception inner) : base(message, inner) { }
}

/// <summary>The program's plain protocol with the game's server: JSON posted over HTTP, JSON back;
/// with the user agent and proxy of the global settings.</summary>
public static class GameClient
{
    public static JToken Get(string url) => Request(url, null);

    public static JObject Post(string url, JObject body) => (JObject)Request(url, body);

    private static JToken Request(string url, JObject? body)
    {
        try
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            // A request gives up after 15 seconds, and the timeout surfaces as a WebException.
            request.Timeout = 15000;
            var settings = GlobalSettings.Settings;
            request.UserAgent = settings.UserAgent;
            // An empty proxy setting leaves the request's default proxy in place; proxy
            // credentials are set only when a proxy user is given.
            if (settings.Proxy.Length > 0)
                request.Proxy = new WebProxy(settings.Proxy) { Credentials = settings.ProxyUser.Length > 0 ? new NetworkCredential(settings.ProxyUser, settings.ProxyPasswd) : null };
            if (body != null)
            {
                // The body is sent compact as UTF-8, and its byte count sets ContentLength.
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString(Newtonsoft.Json.Formatting.None));
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = bytes.Length;
                using var stream = request.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);
            }
            using var response = request.GetResponse();
            using var reader = new StreamReader(response.GetResponseStream()!, Encoding.UTF8);
            // The whole answer is read before parsing, so a truncated body fails as a
            // JsonException.
            return JToken.Parse(reader.ReadToEnd());
        }
        catch (Exception ex) when (ex is WebException or IOException or Newtonsoft.Json.JsonException)
        {
            // The original exception stays as the inner exception.
            throw new GameClientException(url + ": " + ex.Message, ex);
        }
    }
}
