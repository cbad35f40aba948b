using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.Tests;

public class AccountWindowTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account LoggedIn(string name, string password)
    {
        var account = Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, name));
        if (account == null)
        {
            account = new Account(_server.Server, name, password);
            Assert.True(Bot.CurrentBot.addAccount(account).Item1);
        }
        if (!account.IsLoggedIn)
            Assert.True(account.login(false).Item1);
        return account;
    }

    private static FrmAccount Shown(Player player)
    {
        FrmAccount.ShowCharacter(player);
        return Application.OpenForms.OfType<FrmAccount>().Last(f => f.Player == player);
    }

    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    [Fact]
    public void Dump()
    {
        var olga = LoggedIn("Olga", "olga");
        using var window = Shown(olga);
        AccountsTests.Pump(() => window.IsHandleCreated, 5);
        Application.DoEvents();
        void dump(Control c, string ind) { Console.WriteLine(ind + c.Name + " " + c.GetType().Name + " " + c.Bounds + " '" + (c is Label ? c.Text : "") + "'"); foreach (Control ch in c.Controls) dump(ch, ind + "  "); }
        dump(window, "");
    }
}
