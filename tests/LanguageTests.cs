/*
 * Reads the GUI's resources directly and checks that one key resolves to its German text and to
 * its English text.
 */
using System.Globalization;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

public class LanguageTests
{
    [Fact]
    public void TheMainWindowsStringsFollowTheChosenLanguage()
    {
        var strings = new System.Resources.ResourceManager("TorleLix.GUI.Properties.Resources", typeof(FrmMain).Assembly);
        Assert.Equal("Account hinzufügen...", strings.GetString("MenuAddAccount", new CultureInfo("de")));
        Assert.Equal("Add account...", strings.GetString("MenuAddAccount", new CultureInfo("en")));
    }
}
