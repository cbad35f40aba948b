/*
 * Tests the two log views: FrmLog with its ObjectListView list, and FrmLogLegacy with its grid,
 * which the tests wait to appear after a FrmLog is shown. Entries are written with writeLog and
 * read back from the list by row object, or from the grid's third column. Dialogs opened by a
 * click are modal, so a timer on the message loop answers them.
 */
using BrightIdeasSoftware;
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Legacy;
using TorleLix.GUI.Utilities;

namespace TorleLix.Tests;

public class LogTests
{
    [Fact]
    public void LogWindowShowsTheGeneralLogLiveInTheLegacyView()
    {
        // This entry is written before the window opens, so it can only reach the grid through the
        // initial load.
        Log.GeneralLog.writeLog("before the window", LogWeight.Action, LogSource.Program);
        new FrmLog().LoadLog(Log.GeneralLog).Show();
        // Pump returns the legacy window once it exists; SingleOrDefault throws if two are open,
        // so each test closes its own.
        var legacy = TestHome.Pump(() => Application.OpenForms.OfType<FrmLogLegacy>().SingleOrDefault(), 20);
        var grid = (DataGridView)legacy.Controls.Find("dgrw_log", true)[0];
        TestHome.Pump(() => Shows(grid, "before the window"), 20);
        // Entries written before the background load has finished are not shown live.
        TestHome.Pump(() => false, 1);
        Log.GeneralLog.writeLog("while it is open", LogWeight.Action, LogSource.Program);
        TestHome.Pump(() => Shows(grid, "while it is open"), 20);
        legacy.Close();
    }

    [Fact]
    public void TheLogsOfSeveralAccountsShowTheirNewestEntries()
    {
        // The legacy view's load lets the program's message loop run between its rows.
        if (TorleLix.GUI.Program.ProgramInstance == null)
            typeof(TorleLix.GUI.Program).GetProperty("ProgramInstance")!.SetValue(null, Activator.CreateInstance(typeof(TorleLix.GUI.Program), true));
        var older = new Log("older entries");
        for (int i = 0; i < 2000; i++)
            older.writeLog("old " + i, LogWeight.Action, LogSource.CORE);
        // The pause gives the newer log's entry a later time than all 2000 older entries.
        Thread.Sleep(20);
        var newer = new Log("newer entries");
        newer.writeLog("newest", LogWeight.Action, LogSource.CORE);

        // The newer log is passed first; its entry must be listed before the form is shown, and
        // the legacy grid must show the last older entry and the newest one.
        var form = new FrmLog().LoadLog(new ILogger[] { newer, older });
        Assert.Contains(Shown((ObjectListView)form.Controls.Find("lv_log", true)[0]), e => e.Entry == "newest");
        form.Show();
        var legacy = TestHome.Pump(() => Application.OpenForms.OfType<FrmLogLegacy>().SingleOrDefault(), 20);
        var grid = (DataGridView)legacy.Controls.Find("dgrw_log", true)[0];
        TestHome.Pump(() => Shows(grid, "old 1999"), 20);
        Assert.True(Shows(grid, "newest"));
        legacy.Close();
    }

    [Fact]
    public void LegacyViewTakesAManualEntryForAnAccount()
    {
        var account = new Account("localhost", "scribe", "secret");
        // The account is put in Bot's list so the legacy window's account combo box can offer it;
        // it is removed again after the click.
        Bot.CurrentBot.Accounts.Add(account);
        using var legacy = new FrmLogLegacy(account.Log);
        legacy.Show();
        var grid = (DataGridView)legacy.Controls.Find("dgrw_log", true)[0];
        // One short run of the loop lets the window finish loading before the account is chosen.
        TestHome.Pump(() => false, 1);
        ((ComboBox)legacy.Controls.Find("_cbxAccount", true)[0]).SelectedIndex = Bot.CurrentBot.Accounts.IndexOf(account);
        legacy.Controls.Find("tb_addlogentry", true)[0].Text = "written by hand";
        ((Button)legacy.Controls.Find("bt_addlogentry", true)[0]).PerformClick();
        Bot.CurrentBot.Accounts.Remove(account);

        // An entry added by hand is stored with LogSource.Special.
        Assert.Contains(account.Log.GetEntries(), e => e.Entry == "written by hand" && e.Source == LogSource.Special);
        TestHome.Pump(() => Shows(grid, "written by hand"), 20);
        legacy.Close();
    }

    [Fact]
    public void LegacyViewSavesTheShownEntriesAsAnExcerpt()
    {
        var log = new Log("excerpt");
        log.writeLog("worth keeping", LogWeight.Action, LogSource.CORE);
        using var legacy = new FrmLogLegacy(log);
        legacy.Show();
        TestHome.Pump(() => false, 1);
        string file = Path.Combine(TestHome.NewFolder(), "excerpt.log");
        using var answer = new System.Windows.Forms.Timer { Interval = 300 };
        // Ticks every 300 ms until the modal save dialog appears, then types the file name and
        // presses Save.
        answer.Tick += (_, _) =>
        {
            // Mono's own save dialog: its file name box is the combo box beside the "File name:" label.
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal) is not { } dialog)
                return;
            var label = All(dialog).OfType<Label>().First(l => l.Text == "File name:");
            // The combo box whose Top is nearest the label's Top is taken as the file name box.
            All(dialog).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = file;
            All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
        };
        answer.Start();
        // The first item of the grid's context menu opens the save dialog; PerformClick returns
        // once the dialog has closed, and the timer is stopped then.
        legacy.Controls.Find("dgrw_log", true)[0].ContextMenuStrip!.Items[0].PerformClick();
        answer.Stop();

        // The excerpt line is expected as "[log name] weight source: text".
        Assert.Contains("[excerpt] Action CORE: worth keeping", File.ReadAllText(file));
        legacy.Close();
    }

    [Fact]
    public void SearchAndHiddenTracesFilterTheList()
    {
        var log = new Log("filtered");
        log.writeLog("alpha happened", LogWeight.Action, LogSource.CORE);
        // Thrown gives the entry an exception that was really thrown, so it carries a stack trace.
        log.writeLog("beta failed", LogWeight.ERROR, LogSource.CORE, Thrown());
        using var form = new FrmLog().LoadLog(log);
        var list = (ObjectListView)form.Controls.Find("lv_log", true)[0];
        // The count includes the trace rows the error brings along: with traces hidden exactly 2
        // rows remain, and the search assert ignores rows of Trace weight.
        int all = list.Items.Count;

        form.Controls.Find("tbSearch", true)[0].Text = "beta";
        TestHome.Pump(() => list.Items.Count < all, 5);
        Assert.Equal(new[] { "beta failed" }, Shown(list).Where(e => e.Weight != LogWeight.Trace).Select(e => e.Entry));

        form.Controls.Find("tbSearch", true)[0].Text = "";
        ((CheckBox)form.Controls.Find("cb_hidetrace", true)[0]).Checked = true;
        TestHome.Pump(() => list.Items.Count == 2, 5);
        ((CheckBox)form.Controls.Find("cb_hidetrace", true)[0]).Checked = false;
        Assert.Equal(all, list.Items.Count);
    }

    [Fact]
    public void TimeSortFollowsTheDirection()
    {
        var older = new LogEntry("a", "older", LogWeight.Action, LogSource.CORE);
        Thread.Sleep(20);
        var newer = new LogEntry("a", "newer", LogWeight.Action, LogSource.CORE);
        var entries = new System.Collections.ArrayList { older, newer };
        // Sorting by Time in descending order must put the later entry first.
        entries.Sort(new NaturalOLVLogItemComparer("Time", SortOrder.Descending));
        Assert.Same(newer, entries[0]);
    }

    /// <summary>
    /// Walks the control tree depth-first, yielding each control before its children.
    /// </summary>
    private static IEnumerable<Control> All(Control control) =>
        control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    /// <summary>
    /// Column 2 holds the entry text; Equals is called on the search string, so a null cell value
    /// gives false instead of throwing.
    /// </summary>
    private static bool Shows(DataGridView grid, string entry) =>
        grid.Rows.Cast<DataGridViewRow>().Any(r => entry.Equals(r.Cells[2].Value));

    /// <summary>
    /// Reads each row's LogEntry in the order the list shows them.
    /// </summary>
    private static IEnumerable<LogEntry> Shown(ObjectListView list) =>
        Enumerable.Range(0, list.Items.Count).Select(i => (LogEntry)((OLVListItem)list.Items[i]).RowObject);

    /// <summary>
    /// Returns an exception that was thrown and caught, so its stack trace is filled.
    /// </summary>
    internal static Exception Thrown()
    {
        try
        {
            throw new InvalidOperationException("it broke");
        }
        catch (Exception e)
        {
            return e;
        }
    }
}
