/*
 * Shows a borderless splash window that mirrors status updates raised through
 * BaseProgram.OnUpdateStatus. Each update sets the progress bar style, the status and sub-status
 * labels and the bar value on the form's thread. A per-instance 1200 ms timer animates trailing
 * dots on the status label and stops itself once the form is disposed. Left-click dragging moves
 * the window, except on Mono, where the drag handler is detached.
 */
#region Using Directives

using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.Utilities;

using System.ComponentModel;
using System.Runtime.InteropServices;

using SystemTimer = System.Timers.Timer;

#endregion

namespace TorleLix.GUI.Forms;

public class StartUpScreen : Form
{
    
    // Constructors

    #region Public Constructors

    public StartUpScreen()
    {
        // InitializeComponent attaches MouseDown, so the Mono removal further down must come after
        // it.
        InitializeComponent();
        // Starting from empty text, the first tick appends "." because an empty slice holds no
        // dots.
        lbl_substatus.Text = "";
        lbl_status.Text = "";
        // This timer is local. It is reachable only through its Elapsed handler, which stops it
        // once the form is disposed.
        var timer = new SystemTimer(1200) { Enabled = true };
        timer.Elapsed += timer_anim_Tick;
        timer.Start();

        Text = lbl_version.Text = BaseProgram.VersionIdentifier;
        BaseProgram.OnUpdateStatus += Program_OnUpdateStatus;

        Icon = this.getAppIcon();
        pb_icon.Image = this.getAppImage();
        BringToFront();

        // The drag handler relies on the user32 imports, so on Mono it is removed.
        if (Platform.RunningOnMono)
            MouseDown -= StartUpScreen_MouseDown;

        BackColor = ColorTranslator.FromHtml("#22224d");
        lbl_status.ForeColor = lbl_substatus.ForeColor = lbl_version.ForeColor = Color.LightGray;
    }

    #endregion

    private readonly IContainer components;
    private Label lbl_status;
    private PictureBox pb_icon;
    private Label lbl_substatus;
    private ProgressBar progressBar;
    private Label lbl_version;

    //https://social.msdn.microsoft.com/forums/vstudio/en-US/79ebedf6-c616-4135-8fb7-6706374f73e8/no-movewithmouse-problem-for-a-form

    [DllImportAttribute("user32.dll")]
    private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    [DllImportAttribute("user32.dll")]
    private static extern bool ReleaseCapture();

    /// <summary>
    /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes the click act as a title-bar drag on this
    /// borderless form.
    /// </summary>
    public const int WM_NCLBUTTONDOWN = 0xA1;
    public const int HT_CAPTION = 0x2;

    // Event Handling

    #region Private Methods

    private void Program_OnUpdateStatus(ProgressEventArgs e)
    {
        //http://www.codeproject.com/Tips/100749/Avoid-Unresponsive-UI-Thread.aspx
        this.InvokeIfRequired(() => Application.DoEvents());

        // Follows the same sequence as ProgressBox.UpdateStatus. The status label is replaced only
        // when its dot-stripped text differs, and Progress is truncated to int, which must lie
        // within the bar's range.
        if (e.CouldTakeAWhile)
        {
            this.InvokeIfRequired(() => {
                progressBar.Style = ProgressBarStyle.Marquee;
            });
        }
        else
        {
            this.InvokeIfRequired(() => {
                progressBar.Style = ProgressBarStyle.Blocks;
            });
        }

        this.InvokeIfRequired(() => {
            if (e.Status != lbl_status.Text.Replace(".", ""))
                lbl_status.Text = e.Status;
            lbl_substatus.Text = e.SubStatus;
            progressBar.Value = (int)e.Progress;
        });

        this.InvokeIfRequired(() => {
            Application.DoEvents();
        });
    }

    private void timer_anim_Tick(object? sender, EventArgs e)
    {
        // A disposed splash has no handle to invoke on (Mono then throws), so its timer stops here.
        if (IsDisposed)
        {
            (sender as SystemTimer)?.Stop();
            return;
        }
        this.InvokeIfRequired(() => {
            // The form may start disposing between the outer check and this delegate running. In
            // that case the timer is stopped and closed instead of touching the labels.
            if (this.IsDisposed || this.Disposing)
            {
                (sender as SystemTimer)?.Stop();
                (sender as SystemTimer)?.Close();
            }
            else
            {
                // Cycles "Status" → "Status." → "Status.." → "Status..." → "Status". Math.Max
                // covers texts shorter than three characters.
                if (lbl_status.Text[Math.Max(0, lbl_status.Text.Length - 3)..].Count(x => x == '.') < 3)
                    lbl_status.Text += ".";
                else lbl_status.Text = lbl_status.Text[..(lbl_status.Text.Length - 3)];
            }
        });
    }

    private void StartUpScreen_MouseDown(object? sender, MouseEventArgs e)
    {
        // Only the left button starts a drag. It releases capture and sends a caption-drag message
        // to this window.
        if (e.Button == MouseButtons.Left)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
        }
    }

    #endregion

    // Dispose

    protected override void Dispose(bool disposing)
    {
        // components is disposed before base.Dispose releases the form itself.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(StartUpScreen));
        pb_icon = new PictureBox();
        lbl_status = new Label();
        lbl_substatus = new Label();
        progressBar = new ProgressBar();
        lbl_version = new Label();
        ((ISupportInitialize)pb_icon).BeginInit();
        SuspendLayout();
        // 
        // pb_icon
        // 
        resources.ApplyResources(pb_icon, "pb_icon");
        pb_icon.Name = "pb_icon";
        pb_icon.TabStop = false;
        // 
        // lbl_status
        // 
        resources.ApplyResources(lbl_status, "lbl_status");
        lbl_status.Name = "lbl_status";
        // 
        // lbl_substatus
        // 
        resources.ApplyResources(lbl_substatus, "lbl_substatus");
        lbl_substatus.Name = "lbl_substatus";
        // 
        // progressBar
        // 
        resources.ApplyResources(progressBar, "progressBar");
        progressBar.MarqueeAnimationSpeed = 30;
        progressBar.Name = "progressBar";
        // 
        // lbl_version
        // 
        resources.ApplyResources(lbl_version, "lbl_version");
        lbl_version.BackColor = Color.Transparent;
        lbl_version.Name = "lbl_version";
        // 
        // StartUpScreen
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.LightSteelBlue;
        Controls.Add(lbl_version);
        Controls.Add(progressBar);
        Controls.Add(lbl_status);
        Controls.Add(pb_icon);
        Controls.Add(lbl_substatus);
        FormBorderStyle = FormBorderStyle.None;
        Name = "StartUpScreen";
        ShowInTaskbar = false;
        MouseDown += StartUpScreen_MouseDown;
        ((ISupportInitialize)pb_icon).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
