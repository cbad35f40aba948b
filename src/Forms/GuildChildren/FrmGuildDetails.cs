using System.ComponentModel;
using TorleLix.Common;
using TorleLix.GUI.FormParts.GuildParts;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Forms.GuildChildren;

/// <summary>
/// The guild's details: what GuildLarge shows (name, server, members, honour, rank, gold, knight
/// hall) and below it the fortress, the portal, the next fight, defence and raid, and the
/// attack state of the account chosen in the chat.
/// </summary>
public sealed class FrmGuildDetails : Form
{
    private readonly Panel pnlGuild = new() { Dock = DockStyle.Top, Height = 172 };
    private readonly TableLayoutPanel tlpState = new() { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
    private readonly Label lblFortressValue = new() { AutoSize = true, Name = "lblFortressValue" };
    private readonly Label lblPortalValue = new() { AutoSize = true, Name = "lblPortalValue" };
    private readonly Label lblFightValue = new() { AutoSize = true, Name = "lblFightValue" };
    private readonly Label lblDefenseValue = new() { AutoSize = true, Name = "lblDefenseValue" };
    private readonly Label lblRaidValue = new() { AutoSize = true, Name = "lblRaidValue" };
    private readonly Label lblAccountValue = new() { AutoSize = true, Name = "lblAccountValue" };
    private Guild _guild;

    public FrmGuildDetails()
    {
        Text = Resources.GuildFormTitle;
        FormBorderStyle = FormBorderStyle.None;
        ClientSize = new Size(300, 320);
        AddRow(Resources.Fortress, lblFortressValue);
        AddRow(Resources.GuildPortal, lblPortalValue);
        AddRow(Resources.GuildFight, lblFightValue);
        AddRow(Resources.GuildDefense, lblDefenseValue);
        AddRow(Resources.GuildRaid, lblRaidValue);
        AddRow(Resources.GuildAttackState, lblAccountValue);
        Controls.Add(tlpState);
        Controls.Add(pnlGuild);
    }

    private void AddRow(string caption, Label value)
    {
        tlpState.Controls.Add(new Label { AutoSize = true, Text = caption + ":" });
        tlpState.Controls.Add(value);
    }

    /// <summary>The account whose attack state is shown.</summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Account SelectedAccount
    {
        get => field;
        set
        {
            if (field != null)
                field.PropertyChanged -= SelectedAccount_PropertyChanged;
            field = value;
            if (field != null)
                field.PropertyChanged += SelectedAccount_PropertyChanged;
            if (_guild != null)
                UpdateContent(_guild);
        }
    }

    /// <summary>A registration for a fight changes the account's state, not the guild's.</summary>
    private void SelectedAccount_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(Account.AttackStatus) && _guild != null)
            this.InvokeIfRequired(() => UpdateContent(_guild));
    }

    public void UpdateContent(Guild g)
    {
        _guild = g;
        foreach (Control old in pnlGuild.Controls.Cast<Control>().ToArray())
            old.Dispose();
        pnlGuild.Controls.Add(new GuildLarge(g) { Dock = DockStyle.Fill });
        lblFortressValue.Text = g.Fortress.ToString();
        lblPortalValue.Text = $"{g.Portal.Level}{(g.Portal.Monsters > 0 ? " / " + g.Portal.Monsters : "")}{(g.Portal.CurrentMonster is { } monster ? $" ({monster.Name})" : "")}";
        lblFightValue.Text = g.AttackedGuild != null && !g.IsRaid && g.NextFight > DateTime.Now
            ? $"{g.AttackedGuild.Name} ({g.NextFight:dd.MM.yyyy HH:mm})" : "--";
        lblDefenseValue.Text = g.AttackingGuild != null && g.NextDefense > DateTime.Now
            ? $"{g.AttackingGuild.Name} ({g.NextDefense:dd.MM.yyyy HH:mm})" : "--";
        lblRaidValue.Text = g.IsRaid && g.NextFight > DateTime.Now
            ? $"{g.NextRaid.ToLocalizedString()} ({g.NextFight:dd.MM.yyyy HH:mm})" : "--";
        lblAccountValue.Text = SelectedAccount == null ? "--" : $"{SelectedAccount.Name}: {SelectedAccount.AttackStatus}";
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        // Borderless when hosted as an MDI child, like the other parts.
        if (MdiParent != null)
            FormBorderStyle = FormBorderStyle.None;
        base.OnVisibleChanged(e);
    }
}
