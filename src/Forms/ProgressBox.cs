/*
 * Manages one shared, borderless, topmost progress window through static methods. ShowProgress
 * creates the instance on the first call and hands it to Program.ProgramInstance.RunInNewThread.
 * Later calls, once HandleCreated has fired, update and reshow that same instance. finish asks the
 * window to close, but FormClosing cancels the close and hides it, so the instance is reused. A
 * static 1200 ms timer animates trailing dots on the status label and retries a pending finish.
 * Log entries of ERROR weight or above that are not yet sent show an error status and then finish.
 */
#region Using Directives

using TorleLix.Common;
using TorleLix.GUI.Misc;

using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

using Timer = System.Timers.Timer;

#endregion

namespace TorleLix.GUI.Forms;

public class ProgressBox : Form
{
    // Fields

    #region Private Fields

    private static bool InstanceHandleCreated = false;
    /// <summary>
    /// Set by finish and cleared in FormClosing. While it stays true, every timer tick calls finish
    /// again, so a close that failed before the handle existed is retried.
    /// </summary>
    private static bool PrepareClosing = false;
    /// <summary>
    /// Static and shared by every instance. Each constructor adds its own Elapsed handler to it.
    /// </summary>
    private static readonly Timer timer = new(1200) { Enabled = true };
    /// <summary>
    /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the click as one on a title
    /// bar. This lets the borderless window be dragged.
    /// </summary>
    public const int WM_NCLBUTTONDOWN = 0xA1;
    public const int HT_CAPTION = 0x2;
    /// <summary>
    /// The name recorded by setLastCaller. While it is empty, any caller of finish may close the
    /// box.
    /// </summary>
    private static string lastCalling = "";

    #endregion

    private readonly IContainer components;
    private Label lbl_status;
    private Label lbl_substatus;
    private ProgressBar progressBar;
    private Label lbl_version;



    // Constructors

    #region Public Constructors

    private ProgressBox(string initStatus, string initSubStatus, bool couldTakeAWhile = false)
    {
        FormClosing += ProgressBox_FormClosing;
        HandleCreated += ProgressBox_HandleCreated;
        InitializeComponent();
        lbl_substatus.Text = initStatus;
        lbl_status.Text = initSubStatus;

        // Elapsed is raised on a thread-pool thread, so the tick handler reaches the labels
        // through InvokeIfRequired.
        timer.Elapsed += timer_anim_Tick;
        timer.Start();

        // The window title and the version label share one string, built from the executing
        // assembly's version.
        Text = lbl_version.Text = $"TorleLix Version {Assembly.GetExecutingAssembly().GetName().Version} (Dortaren) - Nightly (!) ";

        Icon = this.getAppIcon();
        BackColor = ColorTranslator.FromHtml("#22224d");
        lbl_status.ForeColor = lbl_substatus.ForeColor = Color.LightGray;

        UpdateStatus(new ProgressEventArgs(initStatus, initSubStatus, 0, couldTakeAWhile));
        BringToFront();
        TopMost = true;
    }

    /// <summary>
    /// Runs on whatever thread logged the entry. The close is marshalled onto the form's thread.
    /// </summary>
    private void Log_OnAnyNewEntry(object sender, GenericEventArgs<LogEntry> e)
    {
        if (e.Value.Weight >= LogWeight.ERROR && !e.Value.Sent)
        {
            this.InvokeIfRequired(() => {
                closeWithError(e.Value.Exception);
            });
        }
    }

    /// <summary>
    /// Strips the animation dots from the current status and shows an error sub-status at 100 in
    /// block style. It then blocks its thread for 2 s and calls finish with no name, which always
    /// passes the caller check.
    /// </summary>
    private void closeWithError(Exception e)
    {
        UpdateStatus(new ProgressEventArgs(lbl_status.Text.Replace(".", ""), "Error occured. See log for details", 100, false));
        System.Threading.Thread.Sleep(2000);

        finish();
    }

    #endregion

    /// <summary>
    /// Just in RunInNewThread it takes some ms for the new thread to be ready
    /// </summary>
    private void ProgressBox_HandleCreated(object? sender, EventArgs e)
    {
        // Static and never reset in this class. ShowProgress only touches an existing instance
        // once this is true.
        InstanceHandleCreated = true;
    }

    // Properties

    #region Public Properties

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public static ProgressBox Instance { get; set; }

    #endregion

    /// <summary>
    /// Win32 imports used by StartUpScreen_MouseDown to start a window drag.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    [DllImportAttribute("user32.dll")]
    public static extern bool ReleaseCapture();

    // Methods

    #region Public Methods

    /// <remarks>
    /// Should stay PUBLIC for Reflection (load GUI.Forms.Updater).
    /// Can NOT be blocking.
    /// </remarks>
    public static ProgressBox ShowProgress(ProgressEventArgs progressEventArgs)
    {
        return ShowProgress(progressEventArgs.Status, progressEventArgs.SubStatus, progressEventArgs.Progress, progressEventArgs.CouldTakeAWhile);
    }

    /// <remarks>
    /// Should stay PUBLIC for Reflection (load GUI.Forms.Updater)
    /// </remarks>
    /// 
    public static ProgressBox ShowProgress(string initStatus, string initSubStatus, double progress = 0, bool couldTakeAWhile = false)
    {
        // If a call arrives after construction but before the handle exists, it takes neither
        // branch. Its status is dropped and only the log subscription is refreshed.
        if (Instance == null)
        {
            Instance = new ProgressBox(initStatus, initSubStatus, couldTakeAWhile);

            Program.ProgramInstance.RunInNewThread(Instance, true);
        }
        else if (InstanceHandleCreated) //waiting for thread to create
        {
            Instance.UpdateStatus(new ProgressEventArgs(initStatus, initSubStatus, progress, couldTakeAWhile));
            // The form lives on the thread RunInNewThread gives it, so Show is invoked there.
            Instance.Invoke(new Action(() =>
            {
                Instance.Show();
            }));
            timer.Start(); //so it does not get disabled when closed n seconds before
        }

        // Removing before adding keeps exactly one subscription for this instance, however often
        // ShowProgress runs.
        Log.OnAnyNewEntry -= Instance.Log_OnAnyNewEntry;
        Log.OnAnyNewEntry += Instance.Log_OnAnyNewEntry;
        return Instance;
    }

    /// <remarks>
    /// Should stay PUBLIC for Reflection (load GUI.Forms.Updater)
    /// With this the caller has some control over which threads are allowed to close the progressBox
    /// 
    /// eg worker_process_unit ... start -> concurrent sub_worker_process_unit.. start .. finish -> worker_processing_subs .. finish -> worker_process_unit .. done
    ///    * if worker_process_unit would finish, worker_processing_subs would crash and stay invisible. Although it would have restarted fine
    /// </remarks>
    /// 
    public static void setLastCaller(string name)
    {
        lastCalling = name;
    }

    public static void finish(string name = "")
    {
        // For example, after setLastCaller("unit"), finish("sub") does nothing, while
        // finish("unit") or finish() closes the box.
        if (lastCalling == "" || name == "" || name == lastCalling)
        {
            // This is set before the close attempt, so if Invoke throws, PrepareClosing stays true
            // and timer_anim_Tick retries.
            PrepareClosing = true;
            var ins = Instance;
            if (ins != null && !ins.IsDisposed)
            {
                try
                {
                    ins.Invoke(ins.Close);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Every control access goes through InvokeIfRequired, with DoEvents called before and after to
    /// pump pending messages. Progress is truncated to int, so 42.9 shows as 42. ProgressBar.Value
    /// throws outside its Minimum..Maximum range.
    /// </summary>
    private void UpdateStatus(ProgressEventArgs e)
    {
        //http://www.codeproject.com/Tips/100749/Avoid-Unresponsive-UI-Thread.aspx
        this.InvokeIfRequired(() => Application.DoEvents());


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
            // Compares against the text without dots, so "Loading" does not reset a label
            // currently showing "Loading..". The animation keeps running.
            if (e.Status != lbl_status.Text.Replace(".", ""))
                lbl_status.Text = e.Status;
            lbl_substatus.Text = e.SubStatus;
            progressBar.Value = (int)e.Progress;
        });

        this.InvokeIfRequired(() => {
            Application.DoEvents();
        });
    }

    #endregion

    // Event Handling

    #region Private Methods

    private void ProgressBox_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // Cancelling turns every close into a hide, keeping Instance reusable. Resetting
        // PrepareClosing stops the timer from retrying finish.
        Log.OnAnyNewEntry -= Instance.Log_OnAnyNewEntry;
        this.Hide();
        e.Cancel = true;
        PrepareClosing = false; //apply for abort for new shows
    }

    private void ProgressBox_Shown(object sender, EventArgs e)
    {
        TopMost = true;
    }

    /// <summary>
    /// First retries a pending finish. If the box is hidden and no close is pending, it stops the
    /// shared timer, which ShowProgress restarts. Otherwise it cycles the dots: "Loading" →
    /// "Loading." → "Loading.." → "Loading..." → "Loading".
    /// </summary>
    private void timer_anim_Tick(object? sender, EventArgs e)
    {
        if (PrepareClosing && InstanceHandleCreated)
        {
            ProgressBox.finish();
        }

        if (!this.Visible && !PrepareClosing)
        {
            var t = (Timer?)sender;
            t?.Stop(); //if this timer hasnt been stopped until reshowing this box
            return;
        }

        this.InvokeIfRequired(() => {
            // Math.Max keeps the slice start at 0 for texts shorter than three characters.
            if (lbl_status.Text[Math.Max(0, lbl_status.Text.Length - 3)..].Count(x => x == '.') < 3)
                lbl_status.Text += ".";
            else lbl_status.Text = lbl_status.Text[..(lbl_status.Text.Length - 3)];
        }, false
        );
    }

    /// <summary>
    /// A left click anywhere on the form releases mouse capture and starts a caption drag through
    /// the Win32 imports.
    /// </summary>
    private void StartUpScreen_MouseDown(object? sender, MouseEventArgs e)
    {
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
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        //i had some serious issues with Handle not created but also disposed etc
        this.InvokeIfRequired(() => {
            // base.Dispose is routed through InvokeIfRequired with wait: true, so it runs on the
            // form's thread before Dispose returns.
            base.Dispose(disposing);            
        }, wait: true);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressBox));
        lbl_status = new Label();
        lbl_substatus = new Label();
        progressBar = new ProgressBar();
        lbl_version = new Label();
        SuspendLayout();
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
        // ProgressBox
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.GradientActiveCaption;
        Controls.Add(lbl_version);
        Controls.Add(progressBar);
        Controls.Add(lbl_status);
        Controls.Add(lbl_substatus);
        FormBorderStyle = FormBorderStyle.None;
        Name = "ProgressBox";
        ShowInTaskbar = false;                
        TopMost = true;
        Shown += ProgressBox_Shown;
        MouseDown += StartUpScreen_MouseDown;
        ResumeLayout(false);
    }

    #endregion
}
