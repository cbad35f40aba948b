using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using TorleLix.Common;

// The started programs share one IPC pipe name and the in-process windows share one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TorleLix.Tests.UiThread]

namespace TorleLix.Tests;

/// <summary>Gives the tests their own program folder (TORLELIX_HOME) and starts the program in one.</summary>
public static class TestHome
{
    private static readonly Dictionary<Process, StringBuilder> Output = new();

    /// <summary>Points this test process at a fresh folder when the tests are loaded, before anything reads the ini.</summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    public static void Use()
    {
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORLELIX_HOME")))
            Environment.SetEnvironmentVariable("TORLELIX_HOME", NewFolder());
        // Windows always has the current user's Run key (the autostart entry); Mono's emulated registry starts without it.
        // Not disposed: under Mono closing one handle of a key closes all its handles (Program.AUTOSTART_REGISTRY too).
        Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
    }

    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "torlelix-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static Process StartProgram(string home, string argument = "") =>
        StartMono(typeof(TorleLix.GUI.Program), home, argument);

    /// <summary>Starts the web API stand-in (stubs/WebApi) on a free port, answering the version given (else its own), and waits until it listens.</summary>
    public static Process StartWebApi(out string url, string version = "")
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        url = $"http://localhost:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        var api = StartMono(typeof(TorleLix.WebApi.Program), NewFolder(), url + " " + version);
        WaitFor(() => api.StandardOutputText().Contains("listening"), 20, api);
        return api;
    }

    private static Process StartMono(Type program, string home, string argument)
    {
        // CodeBase, not Location: the test runner may run a shadow copy that lies apart from the config and libraries.
        string exe = new Uri(program.Assembly.CodeBase).LocalPath;
        var info = new ProcessStartInfo("mono", $"\"{exe}\" {argument}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        // The test host's own variables (its runtime's paths) are not handed on to the program.
        var keep = new[] { "PATH", "HOME", "DISPLAY", "XAUTHORITY", "LANG" };
        foreach (string name in info.EnvironmentVariables.Keys.Cast<string>().ToArray())
            if (!keep.Contains(name))
                info.EnvironmentVariables.Remove(name);
        info.EnvironmentVariables["TORLELIX_HOME"] = home;
        var process = Process.Start(info)!;
        var text = new StringBuilder();
        lock (Output)
            Output[process] = text;
        process.OutputDataReceived += (_, e) => { lock (text) text.AppendLine(e.Data); };
        process.ErrorDataReceived += (_, e) => { lock (text) text.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        return process;
    }

    public static string StandardOutputText(this Process process)
    {
        StringBuilder text;
        lock (Output)
            text = Output[process];
        lock (text)
            return text.ToString();
    }

    public static string GeneralLog(string home)
    {
        string file = Path.Combine(home, "logs", "General.log");
        try
        {
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
        catch (IOException)
        {
            return "";
        }
    }

    /// <summary>Runs this thread's message loop until the value is there (not null, not false).</summary>
    public static T Pump<T>(Func<T> value, double seconds)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (true)
        {
            Application.DoEvents();
            T result = value();
            if (result is not null && !(result is bool b && !b))
                return result;
            if (DateTime.Now > until)
                return seconds < 2 ? result : throw new TimeoutException("nothing in " + seconds + " s");
            Thread.Sleep(20);
        }
    }

    public static void WaitFor(Func<bool> condition, int seconds, Process? program = null)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > until)
                throw new TimeoutException("condition not met in " + seconds + " s" + (program == null ? "" : ": " + program.StandardOutputText()));
            Thread.Sleep(200);
        }
    }

    /// <summary>Names of the top-level windows now shown on this test's X display (any process's).</summary>
    public static string[] ShownWindows()
    {
        IntPtr display = XOpenDisplay(IntPtr.Zero);
        try
        {
            XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out int count);
            var names = new List<string>();
            var attributes = new byte[256];
            for (int i = 0; i < count; i++)
            {
                IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                // map_state (2: viewable) lies at byte 92 of XWindowAttributes on 64-bit systems.
                if (XGetWindowAttributes(display, window, attributes) == 0 || BitConverter.ToInt32(attributes, 92) != 2)
                    continue;
                if (XFetchName(display, window, out IntPtr name) != 0 && name != IntPtr.Zero)
                {
                    names.Add(Marshal.PtrToStringAnsi(name)!);
                    XFree(name);
                }
            }
            if (children != IntPtr.Zero)
                XFree(children);
            return names.ToArray();
        }
        finally
        {
            XCloseDisplay(display);
        }
    }

    [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
    [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
    [DllImport("libX11")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
    [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
    [DllImport("libX11")] private static extern int XGetWindowAttributes(IntPtr display, IntPtr window, byte[] attributes);
    [DllImport("libX11")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
    [DllImport("libX11")] private static extern int XFree(IntPtr data);
}

/// <summary>As in the program, the accounts' changes made on other threads reach the windows on the
/// thread that made them: the tests' thread is given the UI context before each test.</summary>
[AttributeUsage(AttributeTargets.Assembly)]
public sealed class UiThreadAttribute : Xunit.Sdk.BeforeAfterTestAttribute
{
    private static readonly System.Reflection.PropertyInfo UiContext =
        typeof(Trackable).GetProperty("UiContext", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!;

    public override void Before(System.Reflection.MethodInfo methodUnderTest)
    {
        using (new Control())
            UiContext.SetValue(null, SynchronizationContext.Current);
    }
}
