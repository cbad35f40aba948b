// Stand-in for the game's server, its server list and its sign-in service: a small HTTP program on
// this machine that keeps a world loaded from a JSON file in memory and answers the program's
// plain protocol (POST /<server path>/api/<command> with a JSON body, JSON answers).
// Usage: GameServer <world.json> [--port N] [--until-stdin-closes]  (default port 80; the program's accounts use port 80)
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GameServer;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: GameServer <world.json> [--port N]");
            return 2;
        }
        int port = args.Length > 2 && args[1] == "--port" ? int.Parse(args[2]) : 80;
        // --until-stdin-closes: the starter (a test run) ends it by closing its input, even when killed.
        if (args.Contains("--until-stdin-closes"))
            new Thread(() => { Console.In.ReadToEnd(); Environment.Exit(0); }) { IsBackground = true }.Start();
        var world = new World(JObject.Parse(File.ReadAllText(args[0]))) { Port = port };
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://localhost:{port}/");
        listener.Start();
        Console.WriteLine($"GameServer listening on http://localhost:{port}/");
        while (true)
        {
            var context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Answer(world, context));
        }
    }

    private static void Answer(World world, HttpListenerContext context)
    {
        JToken answer;
        try
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            var request = body.Length == 0 ? new JObject() : JObject.Parse(body);
            answer = world.Handle(context.Request.Url!.AbsolutePath, request);
        }
        catch (Exception ex)
        {
            answer = World.Error("BadRequest", ex.Message);
        }
        byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
        context.Response.ContentType = "application/json";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
