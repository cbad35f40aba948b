using System.Runtime.Serialization;
using TorleLix.Common;
using TorleLix.GUI.FormParts.AccountPages;
using TorleLix.GUI.Interfaces;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.Forms;

/// <summary>
/// The window of one character: an account of this program or another player. It shows one tab per
/// page of the program (an AccountPageBase with a constructor (Player, Control)) that fits the
/// character, ordered by the pages' Order.
/// </summary>
public class FrmAccount : BaseForm
{
    private readonly TabControl _tabs = new() { Dock = DockStyle.Fill, Name = "tc_pages" };

    private FrmAccount(Player player) : base(nameof(FrmAccount), true)
    {
        Player = player;
        Text = player.ToString();
        Size = new Size(900, 640);
        Controls.Add(_tabs);

        // A page's UseCase and DisplayCondition are read from a blank instance, so a page that
        // does not fit is never built (nor hooked to the character's changes).
        var pages = PageTypes.Where(type => Fits((IAccountComponent)FormatterServices.GetUninitializedObject(type), player))
            .Select(type => (AccountPageBase)Activator.CreateInstance(type, player, (Control)this))
            .OrderBy(page => page.Order);
        foreach (var page in pages)
        {
            var tab = new TabPage(page.TabPageName) { Name = "tab_" + page.GetType().Name };
            page.Dock = DockStyle.Fill;
            page.FixAutoSizedGroupBoxes();
            tab.Controls.Add(page);
            _tabs.TabPages.Add(tab);
            // The window grows to hold each page at its least size.
            Size chrome = Size - ClientSize + new Size(8, 32);
            MinimumSize = new Size(Math.Max(MinimumSize.Width, page.MinSize.Width + chrome.Width), Math.Max(MinimumSize.Height, page.MinSize.Height + chrome.Height));
        }
    }

    public Player Player { get; }

    /// <summary>The pages shown, in their order.</summary>
    public IEnumerable<IAccountComponent> Pages => _tabs.TabPages.Cast<TabPage>().SelectMany(t => t.Controls.OfType<IAccountComponent>());

    /// <summary>Every page type of the program.</summary>
    private static IEnumerable<Type> PageTypes => typeof(AccountPageBase).Assembly.GetTypes()
        .Where(t => t.IsSubclassOf(typeof(AccountPageBase)) && !t.IsAbstract && t.GetConstructor(new[] { typeof(Player), typeof(Control) }) != null);

    /// <summary>A page fits when its use case takes the kind of character and its display condition (if any) holds.</summary>
    private static bool Fits(IAccountComponent page, Player player)
    {
        bool isAccount = player is Account;
        bool useCase = page.UseCase switch
        {
            AccountPageUseCase.AccountsOnly => isAccount,
            AccountPageUseCase.NonAccountsOnly => !isAccount,
            _ => true
        };
        return useCase && (page.DisplayCondition == null || page.DisplayCondition(player));
    }

    public static void ShowCharacter(Player player)
    {
        new FrmAccount(player).Show();
    }
}
