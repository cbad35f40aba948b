/*
 * Shows one guild's name, server URL, member count, level average, gold, honor, rank and knight
 * hall in a bordered control. The guild constructor chains to the parameterless one, which builds
 * the labels, before it fills in the values.
 */
using TorleLix.Common;
using System.Windows.Forms;

namespace TorleLix.GUI.FormParts.GuildParts
{
    /// <summary>
    /// Creates <see cref="Control"/> for larger <see cref="Guild"/>-element presentation.
    /// </summary>
    public partial class GuildLarge : UserControl
    {
        /// <summary>
        /// Initializes with custom <see cref="Guild"/>
        /// </summary>
        /// <param name="g"></param>
        public GuildLarge(Guild g)
            : this()
        {
            // The guild object itself is kept in Tag, beside the text shown.
            this.Tag = g;
            this.lblNameValue.Text = g.Name;
            this.lblServerValue.Text = g.Server.Url;
            this.lblMemberValue.Text = g.Member.Length.ToString();
            this.lblMemberAverageValue.Text = g.getLevelAverage().ToString();
            this.lblGoldValue.Text = g.Gold.ToString();
            this.lblHonorValue.Text = g.Honor.ToString();
            this.lblRankValue.Text = g.Rank.ToString();
            this.lblKnightHallValue.Text = g.KnightHall.ToString();
        }

        /// <summary>        
        /// See windows forms implementation.
        /// </summary>
        public GuildLarge()
        {
            InitializeComponent();

            // Controls is filled only by InitializeComponent, so this loop must come after it.
            foreach (Control c in Controls)
            {
                // Raises each child's click as this control's own, so a handler on the control
                // fires wherever inside it the user clicks.
                c.Click += (sender, e) => { OnClick(e); };
                c.MouseClick += (sender, e) => { OnMouseClick(e); };
            }
        }
    }
}
