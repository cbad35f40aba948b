namespace TorleLix.GUI.CustomControls;

/// <summary>A DataGridView drawn double-buffered, so that fast updates do not flicker.</summary>
public class DBDataGridView : DataGridView
{
    public DBDataGridView()
    {
        DoubleBuffered = true;
    }

    public new bool DoubleBuffered
    {
        get => base.DoubleBuffered;
        set => base.DoubleBuffered = value;
    }
}
