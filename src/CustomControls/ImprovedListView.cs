namespace TorleLix.GUI.CustomControls;

/// <summary>A list view drawn double-buffered, so that rows updated often do not flicker.</summary>
public class ImprovedListView : ListView
{
    public ImprovedListView()
    {
        DoubleBuffered = true;
    }
}
