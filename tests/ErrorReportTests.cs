/*
 * Runs the error path from the log to the web API. Two identical log entries open one error window
 * with a single row counted twice. Pressing Send asks for a comment in a modal box, which a timer
 * fills in and confirms. The test then reads the started API's output for the comment and the
 * error text. The global settings it changes are restored in finally.
 */
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

public class ErrorReportTests
{
    [Fact]
    public void ErrorEntriesBringUpTheErrorWindowAndSendReachesTheWebApi()
    {
        using var api = TestHome.StartWebApi(out string url);
        var global = GlobalSettings.Settings;
        // The three settings are kept as a tuple and written back in finally, so other tests see
        // the values they had before.
        var old = (global.ApiUrl, global.SendErrorMessages, global.HideCloseQuestion);
        global.ApiUrl = url;
        global.SendErrorMessages = SendErrorMessage.Ask;
        global.HideCloseQuestion = true;
        try
        {
            Program.ShowSplashScreen();
            using var main = new FrmMain();
            main.Show();
            var error = LogTests.Thrown();
            Log.GeneralLog.writeLog(error);
            // The same error written twice is grouped into one row, whose count column reads 2.
            Log.GeneralLog.writeLog(error);

            var window = TestHome.Pump(() => Application.OpenForms.OfType<FrmException>().SingleOrDefault(), 10);
            var row = Assert.Single(((ListView)window.Controls.Find("lvErrorList", true)[0]).Items.Cast<ListViewItem>());
            Assert.Equal("2", row.SubItems[3].Text);
            row.Selected = true;
            using var answer = new System.Windows.Forms.Timer { Interval = 200 };
            // PerformClick on Send blocks while the modal comment box is open. This timer keeps
            // firing inside that box's message loop, fills its only text box and clicks its accept
            // button.
            answer.Tick += (_, _) =>
            {
                if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal) is not { } box)
                    return;
                box.Controls.OfType<TextBox>().Single().Text = "while testing";
                ((Button)box.AcceptButton).PerformClick();
            };
            answer.Start();
            ((Button)window.Controls.Find("btnSend", true)[0]).PerformClick();
            answer.Stop();

            // Waits up to 20 seconds for the API's output to show the comment as JSON.
            TestHome.WaitFor(() => api.StandardOutputText().Contains("\"Comment\":\"while testing\""), 20, api);
            Assert.Contains("it broke", api.StandardOutputText());
            api.Kill();
            window.Dispose();
            main.Close();
        }
        finally { (global.ApiUrl, global.SendErrorMessages, global.HideCloseQuestion) = old; }
    }
}
