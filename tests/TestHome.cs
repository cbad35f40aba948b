using System.Diagnostics;
using System.Text;
using TorleLix.Common;

namespace TorleLix.Tests;

/// <summary>Gives the tests their own program folder (TORLELIX_HOME) and starts the program in one.</summary>
public static class TestHome
{
    private static readonly Dictionary<Process, StringBuilder> Output = new();

    /// <summary>Points this test process at a fresh folder before anything reads the ini.</summary>
    public static void Use()
    {
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORLELIX_HOME")))
            Environment.SetEnvironmentVariable("TORLELIX_HOME", NewFolder());
    }

    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "torlelix-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static Process StartProgram(string home, string argument = "")
    {
        // CodeBase, not Location: the test runner may run a shadow copy that lies apart from the config and libraries.
        string exe = new Uri(typeof(TorleLix.GUI.Program).Assembly.CodeBase).LocalPath;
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
}
