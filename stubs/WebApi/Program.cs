// Stand-in for the maker's web API (error reports, update checks, notification mails): a plain HTTP listener on this
// machine, at the address GlobalSettings.ApiUrl points at.
//   mono stubs/WebApi/bin/Debug/net48/WebApi.exe [prefix] [version]
//   (prefix default http://localhost:8470/, version: the newest release, default 1.0.0)
// POST {prefix}errorreport takes an error report (JSON, as LogEntry.send posts it), writes it as one
// line "errorreport {json}" to standard output and answers "ok".
// POST {prefix}notify takes a mail to send (JSON {"To","Subject","Text"}, as TorleLixApi.Notifications.Mail
// posts it) and, instead of mailing it, writes it as one line "notify {json}" to standard output.
// GET {prefix}updates?channel=... answers {"version": "<version>"} for every channel.
// Anything else gets 404.
using System.Net;
using System.Text;

namespace TorleLix.WebApi;

public static class Program
{
    public static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://localhost:8470/";
        string version = args.Length > 1 ? args[1] : "1.0.0";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("web api stand-in listening on " + prefix);
        string basePath = new Uri(prefix).AbsolutePath;
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string route = context.Request.Url.AbsolutePath.Substring(Math.Min(basePath.Length, context.Request.Url.AbsolutePath.Length));
            switch (context.Request.HttpMethod + " " + route)
            {
                case "POST errorreport":
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        Console.WriteLine("errorreport " + reader.ReadToEnd().Replace("\r", "").Replace("\n", " "));
                    Reply(context, 200, "ok");
                    break;
                case "POST notify":
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        Console.WriteLine("notify " + reader.ReadToEnd().Replace("\r", "").Replace("\n", " "));
                    Reply(context, 200, "ok");
                    break;
                case "GET updates":
                    Console.WriteLine("updates " + context.Request.QueryString["channel"]);
                    Reply(context, 200, "{\"version\": \"" + version + "\"}");
                    break;
                default:
                    Reply(context, 404, "not found");
                    break;
            }
        }
    }

    private static void Reply(HttpListenerContext context, int status, string text)
    {
        byte[] body = Encoding.UTF8.GetBytes(text);
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/plain; charset=utf-8";
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }
}
