// Stand-in for members of .NET 9 Windows Forms that net48 and Mono lack: the smallest compatible
// members, so the program's calls stay as they are.
namespace System.Windows.Forms;

public enum SystemColorMode
{
    Classic,
    System,
    Dark
}

public enum HighDpiMode
{
    DpiUnaware,
    SystemAware,
    PerMonitor,
    PerMonitorV2,
    DpiUnawareGdiScaled
}

public static class ApplicationShims
{
    private static SystemColorMode _colorMode;

    extension(Application)
    {
        /// <summary>Mono draws its own controls; the program's Theme colours them, so the mode is only kept.</summary>
        public static void SetColorMode(SystemColorMode mode) => _colorMode = mode;

        public static SystemColorMode ColorMode => _colorMode;

        /// <summary>Mono scales by its own rules; the mode is accepted and nothing else changes.</summary>
        public static bool SetHighDpiMode(HighDpiMode mode) => true;
    }
}
