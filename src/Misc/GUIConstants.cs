/*
 * Fixed colours shared by GUI code; EpicBgColor is slightly transparent, with an alpha of 225 out
 * of 255.
 */
namespace TorleLix.GUI.Misc
{
    class GUIConstants
    {
        public static readonly System.Drawing.Color BackPackBgColorSel = System.Drawing.Color.DarkGray;
        public static readonly System.Drawing.Color WorkingGrayButton = System.Drawing.SystemColors.ControlDarkDark;
        public static readonly System.Drawing.Color EpicBgColor = System.Drawing.Color.FromArgb(225, 188, 188, 225);
    }
}
