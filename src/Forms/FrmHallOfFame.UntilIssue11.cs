// Temporary: the lead deletes this file when issue 11 (the hall of fame: FrmHallOfFame.cs, the HoF
// pages, IHallOfFameComponent) merges. Until then it gives the guild window's attack
// (FrmGuildMember.tsmAttack) a minimal guild picker with the signatures FrmHallOfFame.cs declares:
// a guild named in its box and confirmed is raised as the guild page's OnSelectedItem.
using TorleLix.Common;
using TorleLix.GUI.FormParts.HallOfFamePages;
using TorleLix.GUI.Interfaces;

namespace TorleLix.GUI.Interfaces
{
    public interface IHallOfFameComponent
    {
        event EventHandler<object> OnSelectedItem;
    }
}

namespace TorleLix.GUI.FormParts.HallOfFamePages
{
    public class HoFGuild : UserControl, IHallOfFameComponent
    {
        public event EventHandler<object>? OnSelectedItem;

        public void RaiseSelectedItem(object sender, object selection) => OnSelectedItem?.Invoke(sender, selection);
    }
}

namespace TorleLix.GUI.Forms
{
    public class FrmHallOfFame : BaseForm
    {
        private readonly HoFGuild _guildPage = new() { Dock = DockStyle.Fill };

        public FrmHallOfFame(Common.Server s, bool showGuild = false) : base("FrmHallOfFame", true)
        {
            var name = new TextBox { Name = "txtGuild", Dock = DockStyle.Top };
            var pick = new Button { Name = "btnPick", Text = "OK", Dock = DockStyle.Top, Height = 30 };
            pick.Click += (_, _) => _guildPage.RaiseSelectedItem(_guildPage, Guild.Get(s, name.Text));
            _guildPage.Controls.Add(pick);
            _guildPage.Controls.Add(name);
            Controls.Add(_guildPage);
            Text = s.ToString();
            ClientSize = new Size(300, 70);
        }

        public IHallOfFameComponent getHallOfFameComponent<T>() => _guildPage;
    }
}
