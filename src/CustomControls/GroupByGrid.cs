namespace TorleLix.GUI.CustomControls;

/// <summary>
/// An account grid that marks groups: a line is drawn above each row whose first column's value
/// differs from the row before (e.g. a new server when sorted by server).
/// </summary>
public class GroupByGrid : DataGridView
{
    public new bool DoubleBuffered
    {
        get => base.DoubleBuffered;
        set => base.DoubleBuffered = value;
    }

    /// <summary>Mono's grid never raises CellContentDoubleClick: there a double click on a cell raises it.</summary>
    protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
    {
        base.OnCellDoubleClick(e);
        if (TorleLix.Utilities.Platform.RunningOnMono)
            OnCellContentDoubleClick(e);
    }

    protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
    {
        base.OnRowPostPaint(e);
        var first = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
        if (first == null || e.RowIndex <= 0 || e.RowIndex >= Rows.Count)
            return;
        object? value = Rows[e.RowIndex].Cells[first.Index].Value;
        object? before = Rows[e.RowIndex - 1].Cells[first.Index].Value;
        if (Equals(value?.ToString(), before?.ToString()))
            return;
        using var pen = new Pen(GridColor, 2);
        e.Graphics.DrawLine(pen, e.RowBounds.Left, e.RowBounds.Top, e.RowBounds.Right, e.RowBounds.Top);
    }
}
