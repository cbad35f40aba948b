using TorleLix.Common;
using System.Windows.Forms;

namespace TorleLix.GUI.FormParts.GuildParts
{
    /// <summary>
    /// Creates <see cref="Control"/> for medium-sized <see cref="Guild"/>-element presentation.
    /// </summary>
    public partial class GuildMedium : UserControl
    {
        /// <summary>
        /// Initializes with custom <see cref="Guild"/>.
        /// </summary>
        /// <param name="g"></param>
        public GuildMedium(Guild g)
            : this()
        {
            this.Tag = g;
            this.lblNameValue.Text = g.Name;
            this.lblServerValue.Text = g.Server.Url;
            this.lblMemberValue.Text = g.Member.Length.ToString();
            this.lblMemberAverageValue.Text = g.getLevelAverage().ToString();
            this.lblGoldValue.Text = g.Gold.ToString();
            this.lblHonorValue.Text = g.Honor.ToString();
            this.lblRankValue.Text = g.Rank.ToString();
        }

        /// <summary>
        /// See windows forms implementation.
        /// </summary>
        public GuildMedium()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since Controls is empty before it; nested or
            // later-added controls are not wired.
            foreach (Control c in Controls)
            {
                // Re-raise child clicks on the panel itself, so the panel is selected as a whole.
                c.Click += (sender, e) => { OnClick(e); };
                c.MouseClick += (sender, e) => { OnMouseClick(e); };
            }
        }
    }
}
