using TorleLix.Remote;

namespace TorleLix.Common;

/// <summary>The settings of the program's remote-access service (TorleLix.Remote.ServiceImplementation).</summary>
public partial class GlobalSettings
{
    public bool EnableRemoteAccess { get => Get(false); set => Set(value); }
    /// <summary>Each request of the service is written to the log.</summary>
    public bool RemoteDebug { get => Get(false); set => Set(value); }
    public string RemoteIP { get => Get("127.0.0.1"); set => Set(value); }
    public int RemotePort { get => Get(8471); set => Set(value); }

    /// <summary>The main user, who may use every account.</summary>
    public string RemoteAccessUser { get => Get(""); set => Set(value); }
    public string RemoteAccessPassword { get => Get(""); set => Set(value); }

    /// <summary>Further users, each with the accounts (settings blocks) they may use.</summary>
    public List<RemoteUser> RemoteUser { get => Get(new List<RemoteUser>()); set => Set(value); }
}
