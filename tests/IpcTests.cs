/*
 * Starts the program in a fresh folder with English set. Then it sends each command by starting a
 * second copy with that argument, which must exit while the running copy opens the matching
 * window, and a final copy sends exit.
 */
namespace TorleLix.Tests;

public class IpcTests
{
    [Fact]
    public void LogHelpAndChangelogOpenTheirWindowsInTheRunningCopy()
    {
        string home = TestHome.NewFolder();
        File.WriteAllText(Path.Combine(home, "torlelix.ini"), "[Global]\nLanguage=en\n");
        using var program = TestHome.StartProgram(home);
        TestHome.WaitFor(() => TestHome.GeneralLog(home).Contains("Main window shown"), 60, program);

        foreach (var (command, title) in new[] { ("log", "Log"), ("help", "Help"), ("chngl", "Changelog") })
        {
            // Windows with that title are counted before each command, so the command must add one
            // more rather than find an old one.
            int before = TestHome.ShownWindows().Count(n => n == title);
            using var send = TestHome.StartProgram(home, command);
            Assert.True(send.WaitForExit(30000));
            TestHome.WaitFor(() => TestHome.ShownWindows().Count(n => n == title) > before, 20, program);
        }
        Assert.DoesNotContain("ERROR", TestHome.GeneralLog(home));

        using var exit = TestHome.StartProgram(home, "exit");
        Assert.True(program.WaitForExit(30000));
    }
}
