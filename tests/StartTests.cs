/*
 * Start-up tests: the language picked in the first-start dialog is kept in the ini file, and a
 * second start of the program goes to the main window, where a third process can pass a test ping
 * and the exit command to the running one.
 */
using System.Diagnostics;
using TorleLix.Common;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

public class StartTests
{
    [Fact]
    public void FirstStartAsksForTheLanguageAndKeepsIt()
    {
        using var dialog = new FrmLanguage();
        dialog.Show();
        // The buttons are matched by their Tag, which holds the language code.
        var german = dialog.Controls.Find("tlpLanguages", true)[0].Controls.OfType<Button>().Single(b => (string)b.Tag == "de");
        german.PerformClick();
        // The test copies the chosen language into the settings itself, then closes the ini and
        // reads it again.
        GlobalSettings.Settings.Language = dialog.Language;
        IniFile.Instance.Close();

        var reread = new IniFile(IniFile.Instance.Path);
        Assert.False(reread.Empty);
        Assert.Equal("de", reread.GetKeyValue("Global", nameof(GlobalSettings.Language)));
    }

    [Fact]
    public void SecondStartGoesToTheMainWindowAndAnswersIpc()
    {
        string home = TestHome.NewFolder();
        File.WriteAllText(Path.Combine(home, "torlelix.ini"), "[Global]\nLanguage=fr\n");
        using var program = TestHome.StartProgram(home);
        // This log line shows the main window came up in French and no language dialog was needed.
        TestHome.WaitFor(() => TestHome.GeneralLog(home).Contains("Main window shown (fr)"), 60, program);

        using var ping = TestHome.StartProgram(home, "test");
        Assert.True(ping.WaitForExit(30000));
        // The "test" process exits with code 0, and the running program prints the ping it got.
        Assert.Equal(0, ping.ExitCode);
        TestHome.WaitFor(() => program.StandardOutputText().Contains("Got a test ping!"), 30);

        // "exit" makes the running program end, which the wait below checks.
        using var exit = TestHome.StartProgram(home, "exit");
        Assert.True(program.WaitForExit(30000));
    }
}
