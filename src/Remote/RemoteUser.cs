namespace TorleLix.Remote;

/// <summary>A user of the remote-access service besides the main user, and the accounts (settings blocks) it may use.</summary>
public class RemoteUser
{
    public string User { get; set; } = "";
    public string Password { get; set; } = "";
    public List<string> Accounts { get; set; } = new();
}
