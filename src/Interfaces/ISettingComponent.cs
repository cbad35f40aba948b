namespace TorleLix.GUI;

/// <summary>A page of the settings window (FrmSettings), placed in its tree by ParentType and Index.</summary>
public interface ISettingComponent
{
    Type ParentType { get; }
    string CategoryName { get; }
    bool IsAdvanced { get; }
    int Index { get; }
    ISettingComponent[] DependantSettings { get; set; }
    ISettingComponent ParentSettings { get; set; }
    bool IsSubSetting { get; }
    bool HasPendingChanges { get; }
    void Save();
    void Rollback();
}
