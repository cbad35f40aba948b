/*
 * Shows a language picker that lists one button per supported language, ordered by
 * SupportedLanguage.SortedByNativeName. Each button shows the language's native name and stores
 * its two-letter ISO code in Tag. A flag image is added when that code has an entry in the local
 * table. Clicking a button copies the code into Language, sets DialogResult to OK and closes the
 * form, so callers read Language after an OK result.
 */
using TorleLix.Common;
using TorleLix.GUI.Forms.Base;
using TorleLix.GUI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TorleLix.GUI.Forms
{
    public class FrmLanguage : BaseForm
    {
        private IContainer components;
        private TableLayoutPanel tlpLanguages;
        private Panel pnl_header;
        private Label label1;
        private Label lbl_choose;

        public FrmLanguage() : base(nameof(FrmLanguage), true)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates tlpLanguages.
            FillLanguageSelection();
        }

        private void FillLanguageSelection()
        {
            // A language without an entry here still gets a button, just without an image.
            var flags = new Dictionary<string, Image>
            {
                ["cs"] = GameImg.cs_flag,
                ["de"] = GameImg.de_flag,
                ["en"] = GameImg.en_flag,
                ["es"] = GameImg.es_flag,
                ["fr"] = GameImg.fr_flag,
                ["hu"] = GameImg.hu_flag,
                ["it"] = GameImg.it_flag,
                ["pl"] = GameImg.pl_flag,
                ["pt"] = GameImg.pt_flag,
                ["ru"] = GameImg.ru_flag,
                ["tr"] = GameImg.tr_flag
            };

            var languages = SupportedLanguage.SortedByNativeName();
            // One row per language plus one for the trailing spacer. For example, 11 languages
            // give 12 rows: 0–10 for buttons and 11 for the spacer.
            tlpLanguages.RowCount = languages.Count + 1;
            tlpLanguages.RowStyles.Clear();

            var index = 0;
            foreach (var language in languages)
            {
                tlpLanguages.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                var button = new Button
                {
                    Tag = language.TwoLetterISOLanguageName,
                    Dock = DockStyle.Fill,
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink
                };

                button.Click += SelectLang_Click;
                button.Text = language.NativeName;
                if (flags.TryGetValue(language.TwoLetterISOLanguageName, out var flag))
                {
                    button.Image = flag;
                    button.ImageAlign = ContentAlignment.MiddleLeft;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                }

                button.TextAlign = ContentAlignment.MiddleRight;
                tlpLanguages.Controls.Add(button);
                tlpLanguages.SetRow(button, index);
                index++;
            }

            // Fills the extra row counted in RowCount.
            var spacer = new Label();
            tlpLanguages.Controls.Add(spacer);
            tlpLanguages.SetRow(spacer, index);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Language { get; private set; }

        private void SelectLang_Click(object sender, EventArgs e)
        {
            // Tag holds the ISO code assigned when the button was built, so Language stays unset
            // until a button is clicked.
            Language = (sender as Button).Tag as string;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check guards this call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmLanguage));
            tlpLanguages = new TableLayoutPanel();
            pnl_header = new Panel();
            label1 = new Label();
            lbl_choose = new Label();
            pnl_header.SuspendLayout();
            SuspendLayout();

            resources.ApplyResources(tlpLanguages, "tlpLanguages");
            tlpLanguages.Name = "tlpLanguages";

            pnl_header.Controls.Add(label1);
            pnl_header.Controls.Add(lbl_choose);
            resources.ApplyResources(pnl_header, "pnl_header");
            pnl_header.Name = "pnl_header";

            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";

            resources.ApplyResources(lbl_choose, "lbl_choose");
            lbl_choose.Name = "lbl_choose";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ControlBox = false;
            Controls.Add(tlpLanguages);
            Controls.Add(pnl_header);
            Name = "FrmLanguage";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            TopMost = true;
            pnl_header.ResumeLayout(false);
            pnl_header.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
