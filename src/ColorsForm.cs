/*
 * Lets the user pick a color for each of five numbered rows and keeps each choice as an int in
 * color1 to color5. On load it fills the captions from LanguagePack, centers the heading, paints
 * each button from its stored int, and hides rows four and five when ThreeThermo is 1. Each color
 * button opens its own ColorDialog and, only on OK, repaints itself and overwrites its field. Ok
 * and Cancel have no handlers, so picks made before Cancel stay in the fields.
 */
#region Using

using System;
using System.Windows.Forms;

#endregion

namespace IxraTix
{
    public partial class ColorsForm : Form
    {
        public byte ThreeThermo;
        /// <summary>
        /// Read at load as 0xRRGGBB; for example 255 becomes "#0000FF", a blue button.
        /// </summary>
        public int color1;
        public int color2;
        public int color3;
        public int color4;
        public int color5;
        public int MainTC = 1;
        public ClassSpecial.LanguagePkg LanguagePack;

        public ColorsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new dialog is created per click; if the dialog is cancelled, the button and field keep
        /// their old values.
        /// </summary>
        private void btnColor1_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btnColor1.BackColor = colorDialog.Color;
                color1 = ClassSpecial.ColorToInt(colorDialog.Color);
            }
        }

        private void btnColor2_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btnColor2.BackColor = colorDialog.Color;
                color2 = ClassSpecial.ColorToInt(colorDialog.Color);
            }
        }

        private void btnColor3_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btnColor3.BackColor = colorDialog.Color;
                color3 = ClassSpecial.ColorToInt(colorDialog.Color);
            }
        }

        private void btnColor4_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btnColor4.BackColor = colorDialog.Color;
                color4 = ClassSpecial.ColorToInt(colorDialog.Color);
            }
        }

        private void btnColor5_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btnColor5.BackColor = colorDialog.Color;
                color5 = ClassSpecial.ColorToInt(colorDialog.Color);
            }
        }

        private void ColorsForm_Load(object sender, EventArgs e)
        {
            // Captions must be set before SetAlignment, because the heading is auto-sized and
            // centering uses its translated width.
            SetLanguagePkg();
            SetAlignment();
            IntializeVariables();

            // "X6" pads to six hex digits, so values from 0 to 0xFFFFFF map to an HTML color
            // string.
            btnColor1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + color1.ToString("X6"));
            panel1.Visible = true;

            btnColor2.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + color2.ToString("X6"));
            panel2.Visible = true;

            btnColor3.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + color3.ToString("X6"));
            panel3.Visible = true;

            btnColor4.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + color4.ToString("X6"));
            panel4.Visible = true;

            btnColor5.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + color5.ToString("X6"));
            panel5.Visible = true;

            // The caller sets ThreeThermo after the constructor, so TC4 and TC5 are hidden here.
            if (ThreeThermo == 1)
            {
                btnColor4.Visible = false;
                btnColor5.Visible = false;
                lblTC4Color.Visible = false;
                lblTC5Color.Visible = false;
                panel4.Visible = false;
                panel5.Visible = false;
            }
        }

        private void IntializeVariables()
        {
        }

        private void SetAlignment()
        {
            // Integer centering: with a client width of 196 and a label width of 117, Left becomes
            // (196-117)/2 = 39.
            lblColorsSetting.Left = (ClientSize.Width - lblColorsSetting.Width)/2;
        }

        private void SetLanguagePkg()
        {
            // The post-increment in the second lookup still reads index ColorsFormIndex + 0, so
            // the title and heading come from the same entry.
            int i = 0;

            Text = LanguagePack.LanPkg[(int) LanguagePack.ColorsFormIndex];
            lblColorsSetting.Text = LanguagePack.LanPkg[LanguagePack.ColorsFormIndex + i++];
            // Each row label joins its own entry (3 to 7) with the shared entry 46, so LanPkg
            // needs at least 47 entries.
            lblTC1Color.Text = LanguagePack.LanPkg[3] + " " +
                               LanguagePack.LanPkg[46] + " :";
            lblTC2Color.Text = LanguagePack.LanPkg[4] + " " +
                               LanguagePack.LanPkg[46] + " :";
            lblTC3Color.Text = LanguagePack.LanPkg[5] + " " +
                               LanguagePack.LanPkg[46] + " :";
            lblTC4Color.Text = LanguagePack.LanPkg[6] + " " +
                               LanguagePack.LanPkg[46] + " :";
            lblTC5Color.Text = LanguagePack.LanPkg[7] + " " +
                               LanguagePack.LanPkg[46] + " :";

            // Entries 0 and 1 hold the Ok and Cancel captions.
            btnCancel.Text = LanguagePack.LanPkg[1];
            btnOk.Text = LanguagePack.LanPkg[0];
        }
    }
}
