/*
 * Checks an entered password against AdminPassword, which the caller sets before showing the form,
 * along with LanguagePack. Both sides are compared as fixed 20-character arrays: the entry is
 * padded with spaces to 20 and must match in all 20 positions. On a match OkFlag becomes 1 and the
 * form hides, so the caller reads OkFlag afterwards. Cancel only hides the form.
 */
using System;
using System.Windows.Forms;

namespace IxraTix
{
    /// <summary>
    /// Form For Password Entry
    /// </summary>
    public partial class PasswordForm : Form
    {
        // Language Structure
        public ClassSpecial.LanguagePkg LanguagePack;

        // Option structure
        public ClassSpecial.Option Options;

        // Password
        public char[] AdminPassword = new char[20];

        // Variables
        private char[] PasswordArray = new char[20];
        /// <summary>
        /// Stays 0 unless a matching password is entered, and nothing here resets it.
        /// </summary>
        public byte OkFlag;
        private byte Error;

        /// <summary>
        /// Constructor
        /// </summary>
        public PasswordForm()
        {
            InitializeComponent();
        }
        private void PasswordForm_Load(object sender, EventArgs e)
        {
            IntializeVariables();
            SetLanguagePkg();
        }
        private void IntializeVariables()
        {
            txtPassword.Text = "";
        }
        private void SetLanguagePkg()
        {
            int x = 0;
            this.Text = LanguagePack.LanPkg[LanguagePack.PasswordFormIndex + x++];
            lblPassword.Text = LanguagePack.LanPkg[LanguagePack.PasswordFormIndex + x++] + " :";
            btnOk.Text = LanguagePack.LanPkg[0];
            btnCancel.Text = LanguagePack.LanPkg[1];
        }

        /// <summary>
        /// event handler for button ok click
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Empty text, or text longer than 20 characters, gets warning message 57 instead of a
            // comparison.
            if ((txtPassword.Text != "") && ((txtPassword.Text).Length <= 20))
            {
                // For example, "abc" becomes a, b, c and 17 spaces, so AdminPassword must be
                // space-padded the same way to match.
                for (int i = 0; i < 20; i++)
                {
                    PasswordArray[i] = Convert.ToChar(32);
                }

                for (int i = 0; i < txtPassword.Text.Length; i++)
                {
                    PasswordArray[i] = txtPassword.Text[i];
                }
                Error = 0;
                for (int i = 0; i < 20; i++)
                {
                    if (PasswordArray[i] != AdminPassword[i])
                    {
                        Error = 1;
                        break;
                    }
                }

                if (Error == 0)
                {
                    OkFlag = 1;
                    Hide();
                }
                else
                {
                    MessageBox.Show(LanguagePack.MsgPkg[56], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Clear();
                    txtPassword.Focus();
                }
            }
            else
            {
                MessageBox.Show(LanguagePack.MsgPkg[57], "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// event handler for button cancel click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// event handler for key press event
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once 20 characters are present, further printable keys are swallowed, while control
            // keys such as Backspace still get through.
            if ((txtPassword.Text.Length == 20) && (!Char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
    }
}
