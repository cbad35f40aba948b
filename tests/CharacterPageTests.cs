using TorleLix.Common;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.Tests;

/// <summary>The character page hosted in a plain form, acting on a logged-in account of the stand-in.</summary>
public class CharacterPageTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account LoggedIn(string name)
    {
        var account = new Account(_server.Server, name, name.ToLowerInvariant());
        Assert.True(account.login(false).Item1);
        return account;
    }

    private static (Form Form, AccountCharacter Page) Show(Account account)
    {
        var form = new Form { Size = new Size(1100, 840) };
        var page = new AccountCharacter(account, form) { Dock = DockStyle.Fill };
        form.Controls.Add(page);
        form.Show();
        Pump(() => form.IsHandleCreated);
        HoldForScreenshot();
        return (form, page);
    }

    /// <summary>TORLELIX_HOLD=seconds keeps a shown page on screen (for a look at the display).</summary>
    private static void HoldForScreenshot()
    {
        if (int.TryParse(Environment.GetEnvironmentVariable("TORLELIX_HOLD"), out int seconds))
            Pump(() => false, seconds);
    }

    private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true)[0];

    private static void Pump(Func<bool> done, int seconds = 10)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    [Fact]
    public void ShowsThePlayerOrACompanionWithTheirEquipmentAndStats()
    {
        var ivy = LoggedIn("Ivy");
        var (form, page) = Show(ivy);
        using var _ = form;
        Assert.Equal("Ivy", Find<Label>(page, "_lblName").Text);
        Assert.Equal("Iron sword", ((Item)Find<PictureBox>(page, "pb_inventory_s9").Tag).Name);
        Assert.Equal("105", Find<Label>(page, "_lblStrengthValue").Text);

        Find<Button>(page, "_btnCompanionWarrior").PerformClick();
        Assert.Equal("Bert", Find<Label>(page, "_lblName").Text);
        Assert.Equal("Round shield", ((Item)Find<PictureBox>(page, "pb_inventory_s10").Tag).Name);
        Assert.Null(Find<PictureBox>(page, "pb_inventory_s9").Tag);
        Assert.Equal("60", Find<Label>(page, "_lblStrengthValue").Text);
        Assert.False(Find<Button>(page, "_btnIncreaseStrength").Visible);

        Find<Button>(page, "_btnPlayer").PerformClick();
        Assert.Equal("Ivy", Find<Label>(page, "_lblName").Text);
    }
}
