using TorleLix.Common;

namespace TorleLix.GUI.Forms.FrmMainControls;

/// <summary>The main window's list of accounts: a grid (AccountListViewDGV) or a list view (AccountListViewNW).</summary>
public interface IAccountListViewComponent
{
    event EventHandler ItemClicked;
    Account[] SelectedAccounts { get; }
    bool allItemsSelected { get; }
    void ToggleAllSelections(bool deselect = false);
    void prepareComponents();
    void InitializeAccounts();
    void InitializeEvents();
    void ApplyApplicationSkin();
    void RemoveApplicationSkin(bool allowReuse = true);
    void LoadSettings();
    void SaveSettings();
}
