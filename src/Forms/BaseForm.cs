using TorleLix.Common;
using TorleLix.GUI.Misc;

// FrmLanguage imports TorleLix.GUI.Forms.Base; BaseForm itself lives in TorleLix.GUI.Forms, where
// the other windows find it without an import.
namespace TorleLix.GUI.Forms.Base
{
}

namespace TorleLix.GUI.Forms
{

/// <summary>
/// Base of the program's windows: keeps each window's place and size in the ini (section "GUI",
/// key "Window.NAME"), tells the windows when the skin changes, and closes them all at once.
/// </summary>
public class BaseForm : Form
{
    private static readonly List<BaseForm> OpenForms = new();
    private readonly string _name;
    private readonly bool _themed;

    /// <summary>For the designer only.</summary>
    public BaseForm() : this("BaseForm") { }

    public BaseForm(string name, bool themed = false)
    {
        _name = name;
        _themed = themed;
        lock (OpenForms)
            OpenForms.Add(this);
        GlobalSettings.Settings.OnChanged += Settings_OnChanged;
    }

    /// <summary>When set, the window's place and size are saved on close and restored on load.</summary>
    public bool SaveWindowChanges { get; set; } = true;

    /// <summary>Raised on the window's thread when the dark skin is switched on or off.</summary>
    public event EventHandler? VisualStyleChanged;

    public static void CloseAll()
    {
        BaseForm[] forms;
        lock (OpenForms)
            forms = OpenForms.ToArray();
        // Under Mono a window stays open while a modal dialog runs (it is disabled): the dialogs
        // are closed first, and the rest once their loops have ended.
        var dialogs = forms.Where(f => !f.IsDisposed && f.Modal).ToArray();
        if (dialogs.Length > 0 && forms.FirstOrDefault(f => !f.IsDisposed && !f.Modal && f.IsHandleCreated) is { } owner)
        {
            foreach (var dialog in dialogs.Reverse())
                dialog.InvokeIfRequired(dialog.Close);
            owner.BeginInvoke(new Action(CloseAll));
            return;
        }
        foreach (var form in forms.Reverse())
        {
            if (form.IsDisposed)
                continue;
            form.InvokeIfRequired(form.Close);
        }
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.InvokeIfRequired(form.Close);
    }

    protected override void OnLoad(EventArgs e)
    {
        if (SaveWindowChanges)
            RestoreWindow();
        if (_themed)
            Theme.ApplyTo(this);
        base.OnLoad(e);
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        if (SaveWindowChanges && WindowState == FormWindowState.Normal)
            IniFile.Instance.SetKeyValue("GUI", "Window." + _name, $"{Left}/{Top}/{Width}/{Height}");
        base.OnFormClosed(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            GlobalSettings.Settings.OnChanged -= Settings_OnChanged;
            lock (OpenForms)
                OpenForms.Remove(this);
        }
        base.Dispose(disposing);
    }

    /// <summary>Keeps a column's width, place and visibility in the ini, under this window's name.</summary>
    protected void saveControlState(DataGridViewColumn column, string name)
    {
        IniFile.Instance.SetKeyValue("GUI", _name + "." + name, $"{column.Width}/{column.DisplayIndex}/{column.Visible}");
    }

    /// <summary>Restores what saveControlState kept; a column never saved stays as it is.</summary>
    protected void loadControlState(DataGridViewColumn column, string name)
    {
        string[] state = IniFile.Instance.GetKeyValue("GUI", _name + "." + name).Split('/');
        if (state.Length != 3 || !int.TryParse(state[0], out int width) || !int.TryParse(state[1], out int index))
            return;
        column.Width = width;
        if (index >= 0 && index < column.DataGridView!.Columns.Count)
            column.DisplayIndex = index;
        column.Visible = state[2] != bool.FalseString;
    }

    private void RestoreWindow()
    {
        int[] place = IniFile.Instance.GetKeyValue("GUI", "Window." + _name).Split('/')
            .Select(p => int.TryParse(p, out int v) ? v : int.MinValue).ToArray();
        if (place.Length != 4 || place.Contains(int.MinValue) || place[2] <= 0 || place[3] <= 0)
            return;
        var bounds = new Rectangle(place[0], place[1], place[2], place[3]);
        // A place that lies on no screen any more (another monitor layout) is not used.
        if (!Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
            return;
        StartPosition = FormStartPosition.Manual;
        Bounds = bounds;
    }

    private void Settings_OnChanged(object? sender, SettingsChangedEventArgs e)
    {
        if (e.PropertyName != nameof(GlobalSettings.GLOBALDSKIN) || IsDisposed || !IsHandleCreated)
            return;
        this.InvokeIfRequired(() =>
        {
            if (_themed)
                Theme.ApplyTo(this);
            VisualStyleChanged?.Invoke(this, EventArgs.Empty);
        }, false);
    }
}
}
