using TorleLix.Common;

namespace TorleLix.GUI.Interfaces;

/// <summary>A page of the hall of fame window: it lists the chosen server's entries, searches them and tells a picked one.</summary>
public interface IHallOfFameComponent
{
    event EventHandler<object> OnSelectedItem;
    void OnServerChanged(Server newServer);
    void OnSearchRequest(string searchText);
}
