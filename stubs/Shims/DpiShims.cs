// Stand-in for Control.DeviceDpi and Control.LogicalToDeviceUnits of .NET Windows Forms, which Mono's
// Windows Forms lacks: Mono lays out at 96 dpi, so logical units are device units.
namespace System.Windows.Forms
{
    public static class DpiShims
    {
        public const int DefaultDpi = 96;

        public static int Scale(Control control, int value) => (int)Math.Round(value * (double)control.DeviceDpi / DefaultDpi);

        extension(Control control)
        {
            public int DeviceDpi => DefaultDpi;

            public int LogicalToDeviceUnits(int value) => Scale(control, value);

            public Drawing.Size LogicalToDeviceUnits(Drawing.Size value) => new(Scale(control, value.Width), Scale(control, value.Height));
        }
    }
}

namespace TorleLix.GUI.FormParts.AccountPages
{
    // The page calls LogicalToDeviceUnits by its plain name, which reaches no extension member.
    public partial class AccountCharacter
    {
        private int LogicalToDeviceUnits(int value) => DpiShims.Scale(this, value);

        private Size LogicalToDeviceUnits(Size value) => new(DpiShims.Scale(this, value.Width), DpiShims.Scale(this, value.Height));
    }
}
