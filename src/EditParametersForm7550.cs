/*
 * Dialog for editing one profile: its name, preheat, soak-end and peak temperatures, peak dwell
 * time, alarm temperature, three stage messages, and upper and lower heater power for each of
 * three stages. The caller fills the public Edit* fields, LanguagePack and Options, then shows the
 * form. Load copies those fields into the controls, converting temperatures when the profile's
 * unit differs from the current option. Leave and KeyPress handlers check each entry as the user
 * moves between boxes, and each slider is kept in step with its text box at multiples of ten. OK
 * runs GetParameters, which writes the controls back into the Edit* fields and sets OkFlag only
 * when every check passes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MB.Controls;

namespace IxraTix
{
    /// <summary>
    /// The form works on public fields rather than properties. The caller must assign LanguagePack,
    /// Options and the Edit* values before the form loads, and reads OkFlag and the Edit* values
    /// back after it closes or hides.
    /// </summary>
    public class EditParametersForm7550 : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent builds every control and hooks up its handlers, so Load, which fills
        /// those controls, can only run after it.
        /// </summary>
        public EditParametersForm7550()
        {
            InitializeComponent();
        }
        #region Variable declaration

        /// <summary>
        /// Text tables read by index: LanPkg supplies captions and MsgPkg the warning texts.
        /// </summary>
        public ClassSpecial.LanguagePkg LanguagePack;
        /// <summary>
        /// OptTempType picks the unit the user types in: 0 gives a ° C suffix and any other value °
        /// F. LanguageFlag 2 shifts the message boxes in SetLanguagePkg.
        /// </summary>
        public ClassSpecial.Option Options;

        public byte ConnectionFlag;
        /// <summary>
        /// Set to 1 by a successful OK and to 0 by Cancel; this is how the caller learns which of
        /// the two happened.
        /// </summary>
        public byte OkFlag;
        /// <summary>
        /// Temperatures are stored in the unit given by EditProfTempType, and SetParameters
        /// converts them for display when that unit differs from Options.OptTempType.
        /// </summary>
        public short EditProfPreTemp;
        public short EditProfSoakTemp;
        public short EditProfPeakTemp;
        /// <summary>
        /// Dwell at peak in seconds, capped at MaxDwell by its Leave handler; it is never converted
        /// between units.
        /// </summary>
        public short EditProfPeakTime;
        /// <summary>
        /// Zero means no alarm: it is shown as an empty box, and an empty box is saved back as
        /// zero.
        /// </summary>
        public short EditProfAlarmTemp;
        /// <summary>
        /// A value of 0 turns on the fixed temperature range, the preheat ≤ soak end ≤ peak
        /// ordering and the heater power fields. Any other value leaves temperatures bounded only
        /// by 0 and short.MaxValue.
        /// </summary>
        public byte EditProfType;
        /// <summary>
        /// Overwritten with Options.OptTempType on save, because the values just read from the
        /// boxes are in that unit.
        /// </summary>
        public byte EditProfTempType;

        public string EditProfName = "";
        /// <summary>
        /// Message for each stage; a blank one can be replaced by the matching default in
        /// GetParameters.
        /// </summary>
        public string EditPreheatMsg = "";
        public string EditSoakMsg = "";
        public string EditReflowMsg = "";

        /// <summary>
        /// Heater powers in percent, 0 to 100; the sliders and boxes round them to steps of ten.
        /// They are read back only when EditProfType is 0.
        /// </summary>
        public byte EditPreheatUHPw; 
        public byte EditPreheatLHPw; 
        public byte EditSoakUHPw; 
        public byte EditSoakLHPw; 
        public byte EditReflowUHPw; 
        public byte EditReflowLHPw; 
        public byte EditProfileFlag;

        /// <summary>
        /// Upper limit in seconds for the peak time box; that box has no lower limit.
        /// </summary>
        private int MaxDwell = 250;
        /// <summary>
        /// Temperature bounds for profile type 0, given on the unit-0 scale. For any other unit,
        /// both are passed through ClassSpecial.TempConvert with 1 before use.
        /// </summary>
        private short FrMaxTemp = 300;
        private short FrMinTemp = 70;

        /// <summary>
        /// Used for a blank stage message when the user accepts the prompt in GetParameters.
        /// </summary>
        string strPreheatDefaultMsg = "Preheating";
        string strSoakDefaultMsg = "Soaking";
        string strReflowDefaultMsg = "Reflow";

        /// <summary>
        /// Unit suffix chosen by IntializeVariables and copied onto the four unit labels by
        /// SetLanguagePkg.
        /// </summary>
        string TempChar = "";

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblEditProfileName;
        private System.Windows.Forms.TextBox txtEditProfileName;
        private System.Windows.Forms.Label lblEditReflowMsg;
        private System.Windows.Forms.Label lblEditSoakingMsg;
        private System.Windows.Forms.Label lblEditPreheatingMsg;
        private System.Windows.Forms.TextBox txtEditReflowMsg;
        private System.Windows.Forms.TextBox txtEditSoakingMsg;
        private System.Windows.Forms.TextBox txtEditPreheatingMsg;
        private System.Windows.Forms.Label lblTempChar8;
        private System.Windows.Forms.TextBox txtEditAlarmTemp;
        private System.Windows.Forms.Label lblEditAlarmTemp;
        private System.Windows.Forms.Label lblEditPreHeatingTemp;
        private System.Windows.Forms.TextBox txtEditPeakTemp;
        private System.Windows.Forms.TextBox txtEditPreheatTemp;
        private System.Windows.Forms.TextBox txtEditPeakTimeZone;
        private System.Windows.Forms.TextBox txtEditSoakEndTemp;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label lblEditPeaktemp;
        private System.Windows.Forms.Label lblTempChar6;
        private System.Windows.Forms.Label lblEditPeakTimeZone;
        private System.Windows.Forms.Label lblTempChar5;
        private System.Windows.Forms.Label lblTempChar7;
        private System.Windows.Forms.Label lblEditSoakingEndTemp;
        private System.Windows.Forms.Panel panParameters;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblEditProfileParameters;
        private System.Windows.Forms.FlowLayoutPanel panEditHeatersPower;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label lblEditUH1;
        private System.Windows.Forms.TextBox txtEditUH1;
        private System.Windows.Forms.Label lblPercentChar10;
        private System.Windows.Forms.Label lblEditPreheatingStagePowers;
        private MB.Controls.ColorSlider sliderEditUH1;
        private System.Windows.Forms.TextBox txtEditLH1;
        private System.Windows.Forms.Label lblEditLH1;
        private System.Windows.Forms.Label lblPercentChar11;
        private MB.Controls.ColorSlider sliderEditLH1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblEditUH2;
        private System.Windows.Forms.TextBox txtEditUH2;
        private System.Windows.Forms.Label lblPercentChar13;
        private System.Windows.Forms.Label lbEditSoakingStagePowers;
        private MB.Controls.ColorSlider sliderEditUH2;
        private System.Windows.Forms.TextBox txtEditLH2;
        private System.Windows.Forms.Label lblEditLH2;
        private System.Windows.Forms.Label lblPercentChar14;
        private MB.Controls.ColorSlider sliderEditLH2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblEditUH3;
        private System.Windows.Forms.TextBox txtEditUH3;
        private System.Windows.Forms.Label lblPercentChar16;
        private System.Windows.Forms.Label lblEditReflowStagePowers;
        private MB.Controls.ColorSlider sliderEditUH3;
        private System.Windows.Forms.TextBox txtEditLH3;
        private System.Windows.Forms.Label lblEditLH3;
        private System.Windows.Forms.Label lblPercentChar17;
        private MB.Controls.ColorSlider sliderEditLH3;

        #endregion


        #region Methods

        /// <summary>
        /// The order matters. IntializeVariables must set TempChar before SetLanguagePkg copies it
        /// to the unit labels, and SetParameters runs last so the stored values replace the
        /// designer's defaults.
        /// </summary>
        private void EditParametersForm7550_Load(object sender, System.EventArgs e)
        {
            IntializeVariables();
            SetLanguagePkg();
            SetParameters();
        }
        private void SetParameters()
        {
            // Stored values are converted into the current unit only when the profile was saved in
            // another one. The name and the peak time are not temperatures and are copied as they
            // are in both branches.
            if (Options.OptTempType != EditProfTempType)
            {
                txtEditProfileName.Text = this.EditProfName;
                txtEditPreheatTemp.Text = ClassSpecial.TempConvert(this.EditProfPreTemp, Options.OptTempType).ToString();
                txtEditSoakEndTemp.Text = ClassSpecial.TempConvert(this.EditProfSoakTemp, Options.OptTempType).ToString();
                txtEditPeakTemp.Text = ClassSpecial.TempConvert(this.EditProfPeakTemp, Options.OptTempType).ToString();
                txtEditPeakTimeZone.Text = this.EditProfPeakTime.ToString();
                txtEditAlarmTemp.Text = ClassSpecial.TempConvert(this.EditProfAlarmTemp, Options.OptTempType).ToString();
            }
            else
            {
                txtEditProfileName.Text = this.EditProfName;
                txtEditPreheatTemp.Text = this.EditProfPreTemp.ToString();
                txtEditSoakEndTemp.Text = this.EditProfSoakTemp.ToString();
                txtEditPeakTemp.Text = this.EditProfPeakTemp.ToString();
                txtEditPeakTimeZone.Text = this.EditProfPeakTime.ToString();
                txtEditAlarmTemp.Text = this.EditProfAlarmTemp.ToString();
            }
            // A zero alarm temperature is shown as blank so the user sees no alarm; GetParameters
            // turns a blank back into zero.
            if (EditProfAlarmTemp == 0)
            {
                txtEditAlarmTemp.Text = "";
            }
            txtEditPreheatingMsg.Text = EditPreheatMsg;
            txtEditSoakingMsg.Text = EditSoakMsg;
            txtEditReflowMsg.Text = EditReflowMsg;
            // Each slider and its box get the same stored value, so every pair starts in step; no
            // rounding to tens happens here.
            panEditHeatersPower.Visible = true;
            sliderEditUH1.Value = EditPreheatUHPw;
            sliderEditLH1.Value = EditPreheatLHPw;
            sliderEditUH2.Value = EditSoakUHPw;
            sliderEditLH2.Value = EditSoakLHPw;
            sliderEditUH3.Value = EditReflowUHPw;
            sliderEditLH3.Value = EditReflowLHPw;
            // The text boxes mirror the sliders because GetParameters reads only the text boxes,
            // never the sliders.
            txtEditUH1.Text = EditPreheatUHPw.ToString();
            txtEditLH1.Text = EditPreheatLHPw.ToString();
            txtEditUH2.Text = EditSoakUHPw.ToString();
            txtEditLH2.Text = EditSoakLHPw.ToString();
            txtEditUH3.Text = EditReflowUHPw.ToString();
            txtEditLH3.Text = EditReflowLHPw.ToString();
        }
        /// <summary>
        /// Validates and saves the form in four stages, each of which runs only while Error is
        /// still 0: required temperature fields, heater power fields for profile type 0, blank
        /// stage messages, then the copy into the Edit* fields. Error must be 0 on entry. A stage
        /// that fails sets it to 1 and leaves every Edit* field as it was.
        /// </summary>
        private void GetParameters(ref byte Error)
        {
            // The alarm box is not required; an empty one is saved as zero further down.
            if (txtEditProfileName.Text == "" || txtEditPreheatTemp.Text == "" || txtEditSoakEndTemp.Text == "" || txtEditPeakTemp.Text == "" || txtEditPeakTimeZone.Text == "")
            {
                // MsgPkg[17] is the shared warning for any empty required box; the user is not
                // told which box it was.
                MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Error = 1;
            }
            // Heater power boxes matter only for profile type 0; for other types they are neither
            // checked nor saved.
            if (EditProfType == 0 && Error == 0)
            {
                if (txtEditUH1.Text == "" || txtEditLH1.Text == "" || txtEditUH2.Text == "" || txtEditLH2.Text == "" || txtEditUH3.Text == "" || txtEditLH3.Text == "")
                {
                    MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Error = 1;
                }
            }
            if (Error == 0)
            {
                // When any message is blank, the user is asked whether to go on. Yes fills each
                // blank with its default and keeps the typed ones; No stops the save. For example,
                // a blank preheat message with the other two filled gives EditPreheatMsg =
                // "Preheating" and the other two as typed.
                if (txtEditPreheatingMsg.Text == "" || txtEditSoakingMsg.Text == "" || txtEditReflowMsg.Text == "")
                {
                    if (MessageBox.Show(LanguagePack.MsgPkg[49], LanguagePack.MsgPkg[48], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (txtEditPreheatingMsg.Text != "")
                        {
                            EditPreheatMsg = txtEditPreheatingMsg.Text;
                        }
                        else
                        {
                            EditPreheatMsg = strPreheatDefaultMsg;
                        }
                        if (txtEditSoakingMsg.Text != "")
                        {
                            EditSoakMsg = txtEditSoakingMsg.Text;
                        }
                        else
                        {
                            EditSoakMsg = strSoakDefaultMsg;
                        }
                        if (txtEditReflowMsg.Text != "")
                        {
                            EditReflowMsg = txtEditReflowMsg.Text;
                        }
                        else
                        {
                            EditReflowMsg = strReflowDefaultMsg;
                        }
                    }
                    else
                    {
                        Error = 1;
                    }
                }
            }
            // From here on every required box is non-empty, and the alarm box is converted only
            // when filled, so none of the Convert calls below receives an empty string.
            if (Error == 0)
            {
                if (txtEditAlarmTemp.Text == "")
                {
                    // A blank alarm is saved as zero, matching how SetParameters shows zero as
                    // blank.
                    this.EditProfAlarmTemp = 0;
                }
                else
                {
                    this.EditProfAlarmTemp = Convert.ToInt16(txtEditAlarmTemp.Text);
                }
                // The entered temperatures are in the current unit, so the profile's unit is
                // updated along with them.
                this.EditProfTempType = Options.OptTempType;
                this.EditProfName = txtEditProfileName.Text;
                this.EditProfPreTemp = Convert.ToInt16(txtEditPreheatTemp.Text);
                this.EditProfSoakTemp = Convert.ToInt16(txtEditSoakEndTemp.Text);
                this.EditProfPeakTemp = Convert.ToInt16(txtEditPeakTemp.Text);
                this.EditProfPeakTime = Convert.ToInt16(txtEditPeakTimeZone.Text);
                // This copy runs only when all three messages are filled. If any was blank, the
                // Yes branch above has already set all three.
                if (txtEditPreheatingMsg.Text != "" && txtEditSoakingMsg.Text != "" && txtEditReflowMsg.Text != "")
                {
                    EditPreheatMsg = txtEditPreheatingMsg.Text;
                    EditSoakMsg = txtEditSoakingMsg.Text;
                    EditReflowMsg = txtEditReflowMsg.Text;
                }
                if (EditProfType == 0)
                {
                    // Convert.ToByte reads the percent text, which the KeyUp and Leave handlers of
                    // each box keep within 0..100.
                    EditPreheatUHPw = Convert.ToByte(txtEditUH1.Text);
                    EditPreheatLHPw = Convert.ToByte(txtEditLH1.Text);
                    EditSoakUHPw = Convert.ToByte(txtEditUH2.Text);
                    EditSoakLHPw = Convert.ToByte(txtEditLH2.Text);
                    EditReflowUHPw = Convert.ToByte(txtEditUH3.Text);
                    EditReflowLHPw = Convert.ToByte(txtEditLH3.Text);
                }
            }
        }
 
        /// <summary>
        /// Must run before SetLanguagePkg, which copies TempChar onto the unit labels.
        /// </summary>
        private void IntializeVariables()
        {
            if (Options.OptTempType == 0)
            {
                TempChar = "° C";
            }
            else
            {
                 TempChar = "° F";
            }
        }
        /// <summary>
        /// Fills the title, captions and button texts from LanguagePack.LanPkg, appending " :" to
        /// the field labels. ii is used once with a post-increment, so the title is the entry at
        /// EditParametersFormIndex itself.
        /// </summary>
        private void SetLanguagePkg()
        {
            int ii = 0;

            this.Text = LanguagePack.LanPkg[LanguagePack.EditParametersFormIndex + ii++];
            lblEditAlarmTemp.Text = LanguagePack.LanPkg[8] + " :";
            lblEditLH1.Text = LanguagePack.LanPkg[16] + " :";
            lblEditLH2.Text = LanguagePack.LanPkg[16] + " :";
            lblEditLH3.Text = LanguagePack.LanPkg[16] + " :";
            lblEditPeaktemp.Text = LanguagePack.LanPkg[10] + " :";
            lblEditPeakTimeZone.Text = LanguagePack.LanPkg[11] + " :";
            lblEditPreheatingMsg.Text = LanguagePack.LanPkg[35] + " :";
            lblEditPreHeatingTemp.Text = LanguagePack.LanPkg[12] + " :";
            lblEditProfileName.Text = LanguagePack.LanPkg[9] + " :";
            lblEditReflowMsg.Text = LanguagePack.LanPkg[37] + " :";
            lblEditSoakingEndTemp.Text = LanguagePack.LanPkg[13] + " :";
            lblEditSoakingMsg.Text = LanguagePack.LanPkg[36] + " :";
            lblEditUH1.Text = LanguagePack.LanPkg[17] + " :";
            lblEditUH2.Text = LanguagePack.LanPkg[17] + " :";
            lblEditUH3.Text = LanguagePack.LanPkg[17] + " :";
            lbEditSoakingStagePowers.Text = LanguagePack.LanPkg[52];
            lblEditPreheatingStagePowers.Text = LanguagePack.LanPkg[51];
            lblEditProfileParameters.Text = LanguagePack.LanPkg[54];
            lblEditReflowStagePowers.Text = LanguagePack.LanPkg[53];

            lblTempChar5.Text = TempChar;
            lblTempChar6.Text = TempChar;
            lblTempChar7.Text = TempChar;
            lblTempChar8.Text = TempChar;

            btnCancel.Text = LanguagePack.LanPkg[1];
            btnOk.Text = LanguagePack.LanPkg[0];
            // For LanguageFlag 2 the three message boxes move right by 45 and lose 45 of width, so
            // their right edges stay put. A box at Left 118 with Width 126 becomes Left 163 with
            // Width 81 and still ends at 244.
            if (Options.LanguageFlag == 2)
            {
                txtEditReflowMsg.Left = txtEditReflowMsg.Left + 45;
                txtEditSoakingMsg.Left = txtEditSoakingMsg.Left + 45;
                txtEditPreheatingMsg.Left = txtEditPreheatingMsg.Left + 45;
                txtEditReflowMsg.Width = txtEditReflowMsg.Width - 45;
                txtEditSoakingMsg.Width = txtEditSoakingMsg.Width - 45;
                txtEditPreheatingMsg.Width = txtEditPreheatingMsg.Width - 45;
            }
        }


        #endregion


        #region Event Handling Functions
        /// <summary>
        /// Checks the preheat temperature when focus leaves the box: first the range, then, for
        /// profile type 0, that it exceeds neither the peak nor the soak end temperature. A failed
        /// check shows a warning, empties the box and puts focus back in it. An empty box is
        /// skipped here and left to GetParameters.
        /// </summary>
        private void txtEditPreheatTemp_Leave(object sender, System.EventArgs e)
        {

            if (txtEditPreheatTemp.Text != "")
            {
                // These defaults make the range check pass for any value when the profile type is
                // not 0.
                int MinPreTemp = 0;
                int MaxPreTemp = short.MaxValue;

                // For type 0 in unit 0, the range is FrMinTemp to FrMaxTemp, 70 to 300. In any
                // other unit, both ends go through TempConvert with 1 first.
                if (Options.OptTempType == 0)
                {
                    if (EditProfType == 0)
                    {
                        MinPreTemp = FrMinTemp;
                        MaxPreTemp = FrMaxTemp;                        
                    }
                }
                else
                {
                    if (EditProfType == 0)
                    {
                        MinPreTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        MaxPreTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }

                }

                if (Convert.ToInt16(txtEditPreheatTemp.Text) < MinPreTemp)
                {
                    // The warning text is followed by the limit itself, so in unit 0 a preheat of
                    // 50 reports the minimum 70.
                    MessageBox.Show(LanguagePack.MsgPkg[35] + " " + MinPreTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPreheatTemp.Clear();
                    txtEditPreheatTemp.Focus();
                }
                else if (Convert.ToInt16(txtEditPreheatTemp.Text) > MaxPreTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[34] + " " + MaxPreTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPreheatTemp.Clear();
                    txtEditPreheatTemp.Focus();
                }
                else if (EditProfType == 0)
                {
                    // The comparison with the peak box runs only when that box has a value, since
                    // the user may fill the fields in any order.
                    if (txtEditPeakTemp.Text != "")
                    {
                        if (Convert.ToInt16(txtEditPreheatTemp.Text) > Convert.ToInt16(txtEditPeakTemp.Text))
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[19], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtEditPreheatTemp.Clear();
                            txtEditPreheatTemp.Focus();
                        }
                    }
                    // The preheat text is tested again because the peak comparison above may just
                    // have cleared it.
                    if (txtEditPreheatTemp.Text != "" && txtEditSoakEndTemp.Text != "")
                    {
                        if (Convert.ToInt16(txtEditPreheatTemp.Text) > Convert.ToInt16(txtEditSoakEndTemp.Text))
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[8], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtEditPreheatTemp.Clear();
                            txtEditPreheatTemp.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the preheat check, with its own warning texts. For profile type 0, the
        /// soak end must lie between the preheat and peak temperatures, inclusive. Example: with
        /// preheat 150 and peak 240, any soak end from 150 to 240 is kept and 250 is cleared.
        /// </summary>
        private void txtEditSoakEndTemp_Leave(object sender, System.EventArgs e)
        {

            if (txtEditSoakEndTemp.Text != "")
            {
                int MinSoakTemp = 0;
                int MaxSoakTemp = short.MaxValue;

                if (Options.OptTempType == 0)
                {
                    if (EditProfType == 0)
                    {
                        MinSoakTemp = FrMinTemp;
                        MaxSoakTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (EditProfType == 0)
                    {
                        MinSoakTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        MaxSoakTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                if (Convert.ToInt16(txtEditSoakEndTemp.Text) < MinSoakTemp)
                {
                MessageBox.Show(LanguagePack.MsgPkg[28] + " " + MinSoakTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtEditSoakEndTemp.Clear();
                txtEditSoakEndTemp.Focus();
                }
                else if (Convert.ToInt16(txtEditSoakEndTemp.Text) > MaxSoakTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[27] + " " + MaxSoakTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditSoakEndTemp.Clear();
                    txtEditSoakEndTemp.Focus();
                }
                else if (EditProfType == 0)
                {
                    if (txtEditPeakTemp.Text != "")
                    {
                        if (Convert.ToInt16(txtEditSoakEndTemp.Text) > Convert.ToInt16(txtEditPeakTemp.Text))
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[10], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtEditSoakEndTemp.Clear();
                            txtEditSoakEndTemp.Focus();
                        }
                    }
                    // The soak text is tested again because the peak comparison above may have
                    // emptied it.
                    if (txtEditSoakEndTemp.Text != "" && txtEditPreheatTemp.Text != "")
                    {
                        if (Convert.ToInt16(txtEditSoakEndTemp.Text) < Convert.ToInt16(txtEditPreheatTemp.Text))
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[15], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtEditSoakEndTemp.Clear();
                            txtEditSoakEndTemp.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same range check for the peak temperature. For profile type 0, the peak must not be
        /// below the preheat or the soak end temperature. Together the three handlers keep preheat
        /// ≤ soak end ≤ peak, whichever box is edited last.
        /// </summary>
        private void txtEditPeakTemp_Leave(object sender, System.EventArgs e)
        {
            if (txtEditPeakTemp.Text != "")
            {
                int MinPeakTemp = 0;
                int MaxPeakTemp = short.MaxValue;

                if (Options.OptTempType == 0)
                {
                    if (EditProfType == 0)
                    {
                        MinPeakTemp = FrMinTemp;
                        MaxPeakTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (EditProfType == 0)
                    {
                        MinPeakTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        MaxPeakTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                if (Convert.ToInt16(txtEditPeakTemp.Text) < MinPeakTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[30] + " " + MinPeakTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPeakTemp.Clear();
                    txtEditPeakTemp.Focus();
                }
                else if (Convert.ToInt16(txtEditPeakTemp.Text) > MaxPeakTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[31] + " " + MaxPeakTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPeakTemp.Clear();
                    txtEditPeakTemp.Focus();
                }
                else if (EditProfType == 0)
                {
                    if (txtEditPreheatTemp.Text != "")
                    {
                        if (Convert.ToInt16(txtEditPeakTemp.Text) < Convert.ToInt16(txtEditPreheatTemp.Text))
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[20], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtEditPeakTemp.Clear();
                            txtEditPeakTemp.Focus();
                        }
                    }
                    // The peak text is tested again in case the preheat comparison just cleared
                    // it.
                    if (txtEditPeakTemp.Text != "" && txtEditSoakEndTemp.Text != "")
                    {
                        if (Convert.ToInt16(txtEditPeakTemp.Text) < Convert.ToInt16(txtEditSoakEndTemp.Text))
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[16], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            txtEditPeakTemp.Clear();
                            txtEditPeakTemp.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rejects a dwell above MaxDwell: 250 is kept, while 251 clears the box with a warning
        /// that names the limit in seconds. There is no lower limit, and an empty box is skipped.
        /// </summary>
        private void txtEditPeakTimeZone_Leave(object sender, System.EventArgs e)
        {
            if (txtEditPeakTimeZone.Text != "" && Convert.ToInt16(txtEditPeakTimeZone.Text) > MaxDwell)
            {
                MessageBox.Show(LanguagePack.MsgPkg[32] + " " + MaxDwell.ToString() + " Sec", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtEditPeakTimeZone.Clear();
                txtEditPeakTimeZone.Focus();
            }
        }
        /// <summary>
        /// The alarm temperature must lie between a floor of 60 in unit 0 (TempConvert(60, 1)
        /// otherwise) and the current peak value, both inclusive. Example in unit 0 with peak 240:
        /// 59 and 241 are cleared, while 60 and 240 stay. With no peak value, the alarm box is
        /// emptied instead.
        /// </summary>
        private void txtEditAlarmTemp_Leave(object sender, System.EventArgs e)
        {
            int TempSoak = 0;
            int TempPeak = 0;

            if (txtEditAlarmTemp.Text != "")
            {
                if (txtEditPeakTemp.Text != "")
                {

                    if (Options.OptTempType == 0)
                    {
                        TempSoak = 60;
                    }
                    else
                    {
                        TempSoak = ClassSpecial.TempConvert(60, 1);
                    }
                    // The peak text is read as typed, in the same unit as the alarm, so no
                    // conversion is needed.
                    TempPeak = int.Parse(txtEditPeakTemp.Text);
                    if (Convert.ToInt16(txtEditAlarmTemp.Text) < TempSoak)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[29] + " " + TempSoak.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditAlarmTemp.Clear();
                        txtEditAlarmTemp.Focus();
                    }
                    else if (Convert.ToInt16(txtEditAlarmTemp.Text) > TempPeak)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[33] + " " + TempPeak.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditAlarmTemp.Clear();
                        txtEditAlarmTemp.Focus();
                    }
                }
                else
                {
                    // Focus goes to the peak box rather than the alarm box, so the user supplies
                    // the upper bound first.
                    MessageBox.Show(LanguagePack.MsgPkg[26], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditAlarmTemp.Clear();
                    txtEditPeakTemp.Focus();
                }
            }
        }
        /// <summary>
        /// Caps the preheat message at 20 characters by swallowing printable keys once that length
        /// is reached. Control keys such as Backspace still pass, so the text can be shortened.
        /// </summary>
        private void txtEditPreheatingMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtEditPreheatingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                // Now I want to Skip new letters rather than deleting the previous
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same 20-character cap, for the soak message.
        /// </summary>
        private void txtEditSoakingMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtEditSoakingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                // Now I want to Skip new letters rather than deleting the previous
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same 20-character cap, for the reflow message.
        /// </summary>
        private void txtEditReflowMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtEditReflowMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                // Now I want to Skip new letters rather than deleting the previous
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same 20-character cap, for the profile name.
        /// </summary>
        private void txtEditProfileName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtEditProfileName.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                // Now I want to Skip new letters rather than deleting the previous
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lets only digits and control keys through, so a minus sign or decimal point cannot be
        /// typed into the box.
        /// </summary>
        private void txtEditPreheatTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditSoakEndTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditPeakTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditPeakTimeZone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditAlarmTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Error starts at 0, as GetParameters requires. On success the form closes,
        /// and the caller reads OkFlag and the Edit* fields afterwards. On failure the form stays
        /// open with the user's entries.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            byte Error = 0;
            GetParameters(ref Error);
            if (Error == 0)
            {
                // OkFlag is raised only after GetParameters has written every Edit* field, so a 1
                // always comes with fully saved values.
                OkFlag = 1;
                this.Close();
            }
        }
        /// <summary>
        /// Cancel leaves every Edit* field as it was, since GetParameters never runs, and hides the
        /// form rather than closing it.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            OkFlag = 0;
            this.Hide();
        }

        /// <summary>
        /// Snaps the slider to the nearest multiple of ten, with halves going up, then shows the
        /// result in the box. Example: 47 has remainder 7, so it becomes 40 + 10 = 50; 43 becomes
        /// 40; 95 becomes 100. Writing Value back moves the thumb to the snapped position.
        /// </summary>
        private void sliderEditUH1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int Slider;

            Slider = sliderEditUH1.Value;
            if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
            {
                Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
            }
            else
            {
                Slider = (Math.Abs(Slider / 10)) * 10; ;
            }
            sliderEditUH1.Value = Slider;
            txtEditUH1.Text = Slider.ToString();
        }
        /// <summary>
        /// Same snapping as sliderEditUH1_Scroll, for sliderEditLH1 and txtEditLH1.
        /// </summary>
        private void sliderEditLH1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int Slider;

            Slider = sliderEditLH1.Value;
            if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
            {
                Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
            }
            else
            {
                Slider = (Math.Abs(Slider / 10)) * 10; ;
            }
            sliderEditLH1.Value = Slider;
            txtEditLH1.Text = Slider.ToString();
        }
        /// <summary>
        /// Same snapping, for sliderEditUH2 and txtEditUH2.
        /// </summary>
        private void sliderEditUH2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int Slider;

            Slider = sliderEditUH2.Value;
            if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
            {
                Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
            }
            else
            {
                Slider = (Math.Abs(Slider / 10)) * 10; ;
            }
            sliderEditUH2.Value = Slider;
            txtEditUH2.Text = Slider.ToString();
        }
        /// <summary>
        /// Same snapping, for sliderEditLH2 and txtEditLH2.
        /// </summary>
        private void sliderEditLH2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int Slider;

            Slider = sliderEditLH2.Value;
            if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
            {
                Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
            }
            else
            {
                Slider = (Math.Abs(Slider / 10)) * 10; ;
            }
            sliderEditLH2.Value = Slider;
            txtEditLH2.Text = Slider.ToString();
        }
        /// <summary>
        /// Same snapping, for sliderEditUH3 and txtEditUH3.
        /// </summary>
        private void sliderEditUH3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int Slider;

            Slider = sliderEditUH3.Value;
            if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
            {
                Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
            }
            else
            {
                Slider = (Math.Abs(Slider / 10)) * 10; ;
            }
            sliderEditUH3.Value = Slider;
            txtEditUH3.Text = Slider.ToString();
        }
        /// <summary>
        /// Same snapping, for sliderEditLH3 and txtEditLH3.
        /// </summary>
        private void sliderEditLH3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int Slider;

            Slider = sliderEditLH3.Value;
            if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
            {
                Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
            }
            else
            {
                Slider = (Math.Abs(Slider / 10)) * 10; ;
            }
            sliderEditLH3.Value = Slider;
            txtEditLH3.Text = Slider.ToString();
        }

        /// <summary>
        /// Digit-only filter for a heater power box, so a typed value never carries a sign.
        /// </summary>
        private void txtEditUH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditLH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditSH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditUH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditLH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditSH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditUH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditLH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtEditSH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clamps the typed percent as soon as a key is released, so typing 150 shows 100. Text
        /// that does not parse, such as an empty box, is left alone. The slider is synced only in
        /// the Leave handler.
        /// </summary>
        private void txtEditUH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditUH1.Text, out Slider))
            {
                if (Slider < 0)
                {
                    txtEditUH1.Text = "0";
                    Slider = 0;
                }
                else if (Slider > 100)
                {
                    txtEditUH1.Text = "100";
                    Slider = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp, for txtEditLH1.
        /// </summary>
        private void txtEditLH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditLH1.Text, out Slider))
            {
                if (Slider < 0)
                {
                    txtEditLH1.Text = "0";
                    Slider = 0;
                }
                else if (Slider > 100)
                {
                    txtEditLH1.Text = "100";
                    Slider = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp, for txtEditUH2.
        /// </summary>
        private void txtEditUH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditUH2.Text, out Slider))
            {
                if (Slider < 0)
                {
                    txtEditUH2.Text = "0";
                    Slider = 0;
                }
                else if (Slider > 100)
                {
                    txtEditUH2.Text = "100";
                    Slider = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp, for txtEditLH2.
        /// </summary>
        private void txtEditLH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditLH2.Text, out Slider))
            {
                if (Slider < 0)
                {
                    txtEditLH2.Text = "0";
                    Slider = 0;
                }
                else if (Slider > 100)
                {
                    txtEditLH2.Text = "100";
                    Slider = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp, for txtEditUH3.
        /// </summary>
        private void txtEditUH3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditUH3.Text, out Slider))
            {
                if (Slider < 0)
                {
                    txtEditUH3.Text = "0";
                    Slider = 0;
                }
                else if (Slider > 100)
                {
                    txtEditUH3.Text = "100";
                    Slider = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp, for txtEditLH3.
        /// </summary>
        private void txtEditLH3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditLH3.Text, out Slider))
            {
                if (Slider < 0)
                {
                    txtEditLH3.Text = "0";
                    Slider = 0;
                }
                else if (Slider > 100)
                {
                    txtEditLH3.Text = "100";
                    Slider = 100;
                }
            }
        }

        /// <summary>
        /// On leaving the box, the value is clamped to 0..100, rounded to the nearest ten as the
        /// slider does, and written to both box and slider so the pair ends in step. Example: 64
        /// becomes 60 and 65 becomes 70.
        /// </summary>
        private void txtEditUH1_Leave(object sender, System.EventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditUH1.Text, out Slider))
            {
                // Clamping first keeps the rounding inside 0..100: 250 becomes 100 and stays 100,
                // since its remainder is 0.
                Slider = Math.Min(Math.Max(Slider, 0), 100);
                if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
                {
                    Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
                }
                else
                {
                    Slider = (Math.Abs(Slider / 10)) * 10; ;
                }
                txtEditUH1.Text = Slider.ToString();
                sliderEditUH1.Value = Slider;
            }
            else
            {
                // An empty or unparsable box is not an error here; it becomes 0, so GetParameters
                // always finds a number.
                txtEditUH1.Text = "0";
                sliderEditUH1.Value = 0;
            }

        }
        /// <summary>
        /// Same clamp, rounding and sync, for txtEditLH1 and sliderEditLH1.
        /// </summary>
        private void txtEditLH1_Leave(object sender, System.EventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditLH1.Text, out Slider))
            {
                Slider = Math.Min(Math.Max(Slider, 0), 100);
                if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
                {
                    Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
                }
                else
                {
                    Slider = (Math.Abs(Slider / 10)) * 10; ;
                }
                txtEditLH1.Text = Slider.ToString();
                sliderEditLH1.Value = Slider;
            }
            else
            {
                txtEditLH1.Text = "0";
                sliderEditLH1.Value = 0;
            }
        }
        /// <summary>
        /// Same clamp, rounding and sync, for txtEditUH2 and sliderEditUH2.
        /// </summary>
        private void txtEditUH2_Leave(object sender, System.EventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditUH2.Text, out Slider))
            {
                Slider = Math.Min(Math.Max(Slider, 0), 100);
                if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
                {
                    Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
                }
                else
                {
                    Slider = (Math.Abs(Slider / 10)) * 10; ;
                }
                txtEditUH2.Text = Slider.ToString();
                sliderEditUH2.Value = Slider;
            }
            else
            {
                txtEditUH2.Text = "0";
                sliderEditUH2.Value = 0;
            }
        }
        /// <summary>
        /// Same clamp, rounding and sync, for txtEditLH2 and sliderEditLH2.
        /// </summary>
        private void txtEditLH2_Leave(object sender, System.EventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditLH2.Text, out Slider))
            {
                Slider = Math.Min(Math.Max(Slider, 0), 100);
                if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
                {
                    Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
                }
                else
                {
                    Slider = (Math.Abs(Slider / 10)) * 10; ;
                }
                txtEditLH2.Text = Slider.ToString();
                sliderEditLH2.Value = Slider;
            }
            else
            {
                txtEditLH2.Text = "0";
                sliderEditLH2.Value = 0;
            }
        }
        /// <summary>
        /// Same clamp, rounding and sync, for txtEditUH3 and sliderEditUH3.
        /// </summary>
        private void txtEditUH3_Leave(object sender, System.EventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditUH3.Text, out Slider))
            {
                Slider = Math.Min(Math.Max(Slider, 0), 100);
                if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
                {
                    Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
                }
                else
                {
                    Slider = (Math.Abs(Slider / 10)) * 10; ;
                }
                txtEditUH3.Text = Slider.ToString();
                sliderEditUH3.Value = Slider;
            }
            else
            {
                txtEditUH3.Text = "0";
                sliderEditUH3.Value = 0;
            }
        }
        /// <summary>
        /// Same clamp, rounding and sync, for txtEditLH3 and sliderEditLH3.
        /// </summary>
        private void txtEditLH3_Leave(object sender, System.EventArgs e)
        {
            int Slider;
            if (int.TryParse(txtEditLH3.Text, out Slider))
            {
                Slider = Math.Min(Math.Max(Slider, 0), 100);
                if (Slider - (Math.Abs(Slider / 10) * 10) >= 5)
                {
                    Slider = ((Math.Abs(Slider / 10)) * 10) + 10;
                }
                else
                {
                    Slider = (Math.Abs(Slider / 10)) * 10; ;
                }
                txtEditLH3.Text = Slider.ToString();
                sliderEditLH3.Value = Slider;
            }
            else
            {
                txtEditLH3.Text = "0";
                sliderEditLH3.Value = 0;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the component container, if one was created, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires up the Leave, KeyPress, KeyUp and Scroll
        /// handlers above. The heater boxes start at "50" and the unit labels at "C" until Load
        /// replaces them with stored values and TempChar.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEditProfileName = new System.Windows.Forms.Label();
            this.txtEditProfileName = new System.Windows.Forms.TextBox();
            this.lblEditReflowMsg = new System.Windows.Forms.Label();
            this.lblEditSoakingMsg = new System.Windows.Forms.Label();
            this.lblEditPreheatingMsg = new System.Windows.Forms.Label();
            this.txtEditReflowMsg = new System.Windows.Forms.TextBox();
            this.txtEditSoakingMsg = new System.Windows.Forms.TextBox();
            this.txtEditPreheatingMsg = new System.Windows.Forms.TextBox();
            this.lblTempChar8 = new System.Windows.Forms.Label();
            this.txtEditAlarmTemp = new System.Windows.Forms.TextBox();
            this.lblEditAlarmTemp = new System.Windows.Forms.Label();
            this.lblEditPreHeatingTemp = new System.Windows.Forms.Label();
            this.txtEditPeakTemp = new System.Windows.Forms.TextBox();
            this.txtEditPreheatTemp = new System.Windows.Forms.TextBox();
            this.txtEditPeakTimeZone = new System.Windows.Forms.TextBox();
            this.txtEditSoakEndTemp = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.lblEditPeaktemp = new System.Windows.Forms.Label();
            this.lblTempChar6 = new System.Windows.Forms.Label();
            this.lblEditPeakTimeZone = new System.Windows.Forms.Label();
            this.lblTempChar5 = new System.Windows.Forms.Label();
            this.lblTempChar7 = new System.Windows.Forms.Label();
            this.lblEditSoakingEndTemp = new System.Windows.Forms.Label();
            this.panParameters = new System.Windows.Forms.Panel();
            this.panEditHeatersPower = new System.Windows.Forms.FlowLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblEditUH1 = new System.Windows.Forms.Label();
            this.txtEditUH1 = new System.Windows.Forms.TextBox();
            this.lblPercentChar10 = new System.Windows.Forms.Label();
            this.lblEditPreheatingStagePowers = new System.Windows.Forms.Label();
            this.sliderEditUH1 = new MB.Controls.ColorSlider();
            this.txtEditLH1 = new System.Windows.Forms.TextBox();
            this.lblEditLH1 = new System.Windows.Forms.Label();
            this.lblPercentChar11 = new System.Windows.Forms.Label();
            this.sliderEditLH1 = new MB.Controls.ColorSlider();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblEditUH2 = new System.Windows.Forms.Label();
            this.txtEditUH2 = new System.Windows.Forms.TextBox();
            this.lblPercentChar13 = new System.Windows.Forms.Label();
            this.lbEditSoakingStagePowers = new System.Windows.Forms.Label();
            this.sliderEditUH2 = new MB.Controls.ColorSlider();
            this.txtEditLH2 = new System.Windows.Forms.TextBox();
            this.lblEditLH2 = new System.Windows.Forms.Label();
            this.lblPercentChar14 = new System.Windows.Forms.Label();
            this.sliderEditLH2 = new MB.Controls.ColorSlider();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblEditUH3 = new System.Windows.Forms.Label();
            this.txtEditUH3 = new System.Windows.Forms.TextBox();
            this.lblPercentChar16 = new System.Windows.Forms.Label();
            this.lblEditReflowStagePowers = new System.Windows.Forms.Label();
            this.sliderEditUH3 = new MB.Controls.ColorSlider();
            this.txtEditLH3 = new System.Windows.Forms.TextBox();
            this.lblEditLH3 = new System.Windows.Forms.Label();
            this.lblPercentChar17 = new System.Windows.Forms.Label();
            this.sliderEditLH3 = new MB.Controls.ColorSlider();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblEditProfileParameters = new System.Windows.Forms.Label();
            this.panParameters.SuspendLayout();
            this.panEditHeatersPower.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEditProfileName
            // 
            this.lblEditProfileName.AutoSize = true;
            this.lblEditProfileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditProfileName.ForeColor = System.Drawing.Color.White;
            this.lblEditProfileName.Location = new System.Drawing.Point(14, 19);
            this.lblEditProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditProfileName.Name = "lblEditProfileName";
            this.lblEditProfileName.Size = new System.Drawing.Size(84, 13);
            this.lblEditProfileName.TabIndex = 70;
            this.lblEditProfileName.Text = "Profile Name :";
            // 
            // txtEditProfileName
            // 
            this.txtEditProfileName.BackColor = System.Drawing.Color.White;
            this.txtEditProfileName.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtEditProfileName.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditProfileName.Location = new System.Drawing.Point(118, 18);
            this.txtEditProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.txtEditProfileName.Name = "txtEditProfileName";
            this.txtEditProfileName.Size = new System.Drawing.Size(126, 23);
            this.txtEditProfileName.TabIndex = 61;
            this.txtEditProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditProfileName_KeyPress);
            // 
            // lblEditReflowMsg
            // 
            this.lblEditReflowMsg.AutoSize = true;
            this.lblEditReflowMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblEditReflowMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditReflowMsg.ForeColor = System.Drawing.Color.White;
            this.lblEditReflowMsg.Location = new System.Drawing.Point(14, 251);
            this.lblEditReflowMsg.Name = "lblEditReflowMsg";
            this.lblEditReflowMsg.Size = new System.Drawing.Size(77, 13);
            this.lblEditReflowMsg.TabIndex = 83;
            this.lblEditReflowMsg.Text = "Reflow Msg :";
            // 
            // lblEditSoakingMsg
            // 
            this.lblEditSoakingMsg.AutoSize = true;
            this.lblEditSoakingMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblEditSoakingMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditSoakingMsg.ForeColor = System.Drawing.Color.White;
            this.lblEditSoakingMsg.Location = new System.Drawing.Point(14, 222);
            this.lblEditSoakingMsg.Name = "lblEditSoakingMsg";
            this.lblEditSoakingMsg.Size = new System.Drawing.Size(84, 13);
            this.lblEditSoakingMsg.TabIndex = 82;
            this.lblEditSoakingMsg.Text = "Soaking Msg :";
            // 
            // lblEditPreheatingMsg
            // 
            this.lblEditPreheatingMsg.AutoSize = true;
            this.lblEditPreheatingMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblEditPreheatingMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPreheatingMsg.ForeColor = System.Drawing.Color.White;
            this.lblEditPreheatingMsg.Location = new System.Drawing.Point(14, 193);
            this.lblEditPreheatingMsg.Name = "lblEditPreheatingMsg";
            this.lblEditPreheatingMsg.Size = new System.Drawing.Size(101, 13);
            this.lblEditPreheatingMsg.TabIndex = 81;
            this.lblEditPreheatingMsg.Text = "Preheating Msg :";
            // 
            // txtEditReflowMsg
            // 
            this.txtEditReflowMsg.BackColor = System.Drawing.Color.White;
            this.txtEditReflowMsg.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditReflowMsg.Location = new System.Drawing.Point(118, 251);
            this.txtEditReflowMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditReflowMsg.Multiline = true;
            this.txtEditReflowMsg.Name = "txtEditReflowMsg";
            this.txtEditReflowMsg.Size = new System.Drawing.Size(126, 22);
            this.txtEditReflowMsg.TabIndex = 69;
            this.txtEditReflowMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditReflowMsg_KeyPress);
            // 
            // txtEditSoakingMsg
            // 
            this.txtEditSoakingMsg.BackColor = System.Drawing.Color.White;
            this.txtEditSoakingMsg.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditSoakingMsg.Location = new System.Drawing.Point(118, 222);
            this.txtEditSoakingMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditSoakingMsg.Multiline = true;
            this.txtEditSoakingMsg.Name = "txtEditSoakingMsg";
            this.txtEditSoakingMsg.Size = new System.Drawing.Size(126, 22);
            this.txtEditSoakingMsg.TabIndex = 68;
            this.txtEditSoakingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSoakingMsg_KeyPress);
            // 
            // txtEditPreheatingMsg
            // 
            this.txtEditPreheatingMsg.BackColor = System.Drawing.Color.White;
            this.txtEditPreheatingMsg.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPreheatingMsg.Location = new System.Drawing.Point(118, 193);
            this.txtEditPreheatingMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPreheatingMsg.Multiline = true;
            this.txtEditPreheatingMsg.Name = "txtEditPreheatingMsg";
            this.txtEditPreheatingMsg.Size = new System.Drawing.Size(126, 22);
            this.txtEditPreheatingMsg.TabIndex = 67;
            this.txtEditPreheatingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPreheatingMsg_KeyPress);
            // 
            // lblTempChar8
            // 
            this.lblTempChar8.AutoSize = true;
            this.lblTempChar8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempChar8.ForeColor = System.Drawing.Color.White;
            this.lblTempChar8.Location = new System.Drawing.Point(171, 168);
            this.lblTempChar8.Name = "lblTempChar8";
            this.lblTempChar8.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar8.TabIndex = 80;
            this.lblTempChar8.Text = "C";
            // 
            // txtEditAlarmTemp
            // 
            this.txtEditAlarmTemp.BackColor = System.Drawing.Color.White;
            this.txtEditAlarmTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditAlarmTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditAlarmTemp.Location = new System.Drawing.Point(118, 164);
            this.txtEditAlarmTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditAlarmTemp.Name = "txtEditAlarmTemp";
            this.txtEditAlarmTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditAlarmTemp.TabIndex = 66;
            this.txtEditAlarmTemp.Leave += new System.EventHandler(this.txtEditAlarmTemp_Leave);
            this.txtEditAlarmTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditAlarmTemp_KeyPress);
            // 
            // lblEditAlarmTemp
            // 
            this.lblEditAlarmTemp.AutoSize = true;
            this.lblEditAlarmTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditAlarmTemp.ForeColor = System.Drawing.Color.White;
            this.lblEditAlarmTemp.Location = new System.Drawing.Point(14, 164);
            this.lblEditAlarmTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditAlarmTemp.Name = "lblEditAlarmTemp";
            this.lblEditAlarmTemp.Size = new System.Drawing.Size(85, 13);
            this.lblEditAlarmTemp.TabIndex = 79;
            this.lblEditAlarmTemp.Text = "Alarm Temp. :";
            // 
            // lblEditPreHeatingTemp
            // 
            this.lblEditPreHeatingTemp.AutoSize = true;
            this.lblEditPreHeatingTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPreHeatingTemp.ForeColor = System.Drawing.Color.White;
            this.lblEditPreHeatingTemp.Location = new System.Drawing.Point(14, 48);
            this.lblEditPreHeatingTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPreHeatingTemp.Name = "lblEditPreHeatingTemp";
            this.lblEditPreHeatingTemp.Size = new System.Drawing.Size(96, 13);
            this.lblEditPreHeatingTemp.TabIndex = 71;
            this.lblEditPreHeatingTemp.Text = "Preheat Temp. :";
            // 
            // txtEditPeakTemp
            // 
            this.txtEditPeakTemp.BackColor = System.Drawing.Color.White;
            this.txtEditPeakTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditPeakTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPeakTemp.Location = new System.Drawing.Point(118, 106);
            this.txtEditPeakTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPeakTemp.Name = "txtEditPeakTemp";
            this.txtEditPeakTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditPeakTemp.TabIndex = 64;
            this.txtEditPeakTemp.Leave += new System.EventHandler(this.txtEditPeakTemp_Leave);
            this.txtEditPeakTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPeakTemp_KeyPress);
            // 
            // txtEditPreheatTemp
            // 
            this.txtEditPreheatTemp.BackColor = System.Drawing.Color.White;
            this.txtEditPreheatTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditPreheatTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPreheatTemp.Location = new System.Drawing.Point(118, 48);
            this.txtEditPreheatTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPreheatTemp.Name = "txtEditPreheatTemp";
            this.txtEditPreheatTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditPreheatTemp.TabIndex = 62;
            this.txtEditPreheatTemp.Leave += new System.EventHandler(this.txtEditPreheatTemp_Leave);
            this.txtEditPreheatTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPreheatTemp_KeyPress);
            // 
            // txtEditPeakTimeZone
            // 
            this.txtEditPeakTimeZone.BackColor = System.Drawing.Color.White;
            this.txtEditPeakTimeZone.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditPeakTimeZone.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPeakTimeZone.Location = new System.Drawing.Point(118, 135);
            this.txtEditPeakTimeZone.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPeakTimeZone.Name = "txtEditPeakTimeZone";
            this.txtEditPeakTimeZone.Size = new System.Drawing.Size(46, 21);
            this.txtEditPeakTimeZone.TabIndex = 65;
            this.txtEditPeakTimeZone.Leave += new System.EventHandler(this.txtEditPeakTimeZone_Leave);
            this.txtEditPeakTimeZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPeakTimeZone_KeyPress);
            // 
            // txtEditSoakEndTemp
            // 
            this.txtEditSoakEndTemp.BackColor = System.Drawing.Color.White;
            this.txtEditSoakEndTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditSoakEndTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditSoakEndTemp.Location = new System.Drawing.Point(118, 77);
            this.txtEditSoakEndTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditSoakEndTemp.Name = "txtEditSoakEndTemp";
            this.txtEditSoakEndTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditSoakEndTemp.TabIndex = 63;
            this.txtEditSoakEndTemp.Leave += new System.EventHandler(this.txtEditSoakEndTemp_Leave);
            this.txtEditSoakEndTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSoakEndTemp_KeyPress);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(171, 139);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(27, 13);
            this.label88.TabIndex = 78;
            this.label88.Text = "Sec";
            // 
            // lblEditPeaktemp
            // 
            this.lblEditPeaktemp.AutoSize = true;
            this.lblEditPeaktemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPeaktemp.ForeColor = System.Drawing.Color.White;
            this.lblEditPeaktemp.Location = new System.Drawing.Point(14, 107);
            this.lblEditPeaktemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPeaktemp.Name = "lblEditPeaktemp";
            this.lblEditPeaktemp.Size = new System.Drawing.Size(79, 13);
            this.lblEditPeaktemp.TabIndex = 73;
            this.lblEditPeaktemp.Text = "Peak Temp. :";
            // 
            // lblTempChar6
            // 
            this.lblTempChar6.AutoSize = true;
            this.lblTempChar6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempChar6.ForeColor = System.Drawing.Color.White;
            this.lblTempChar6.Location = new System.Drawing.Point(171, 79);
            this.lblTempChar6.Name = "lblTempChar6";
            this.lblTempChar6.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar6.TabIndex = 77;
            this.lblTempChar6.Text = "C";
            // 
            // lblEditPeakTimeZone
            // 
            this.lblEditPeakTimeZone.AutoSize = true;
            this.lblEditPeakTimeZone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPeakTimeZone.ForeColor = System.Drawing.Color.White;
            this.lblEditPeakTimeZone.Location = new System.Drawing.Point(14, 136);
            this.lblEditPeakTimeZone.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPeakTimeZone.Name = "lblEditPeakTimeZone";
            this.lblEditPeakTimeZone.Size = new System.Drawing.Size(103, 13);
            this.lblEditPeakTimeZone.TabIndex = 74;
            this.lblEditPeakTimeZone.Text = "Peak Time Zone :";
            // 
            // lblTempChar5
            // 
            this.lblTempChar5.AutoSize = true;
            this.lblTempChar5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempChar5.ForeColor = System.Drawing.Color.White;
            this.lblTempChar5.Location = new System.Drawing.Point(171, 52);
            this.lblTempChar5.Name = "lblTempChar5";
            this.lblTempChar5.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar5.TabIndex = 75;
            this.lblTempChar5.Text = "C";
            // 
            // lblTempChar7
            // 
            this.lblTempChar7.AutoSize = true;
            this.lblTempChar7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempChar7.ForeColor = System.Drawing.Color.White;
            this.lblTempChar7.Location = new System.Drawing.Point(171, 110);
            this.lblTempChar7.Name = "lblTempChar7";
            this.lblTempChar7.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar7.TabIndex = 76;
            this.lblTempChar7.Text = "C";
            // 
            // lblEditSoakingEndTemp
            // 
            this.lblEditSoakingEndTemp.AutoSize = true;
            this.lblEditSoakingEndTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditSoakingEndTemp.ForeColor = System.Drawing.Color.White;
            this.lblEditSoakingEndTemp.Location = new System.Drawing.Point(14, 78);
            this.lblEditSoakingEndTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditSoakingEndTemp.Name = "lblEditSoakingEndTemp";
            this.lblEditSoakingEndTemp.Size = new System.Drawing.Size(103, 13);
            this.lblEditSoakingEndTemp.TabIndex = 72;
            this.lblEditSoakingEndTemp.Text = "Soak end Temp. :";
            // 
            // panParameters
            // 
            this.panParameters.BackColor = System.Drawing.Color.Transparent;
            this.panParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panParameters.Controls.Add(this.panEditHeatersPower);
            this.panParameters.Controls.Add(this.lblEditProfileName);
            this.panParameters.Controls.Add(this.lblEditSoakingEndTemp);
            this.panParameters.Controls.Add(this.lblTempChar7);
            this.panParameters.Controls.Add(this.lblTempChar5);
            this.panParameters.Controls.Add(this.txtEditProfileName);
            this.panParameters.Controls.Add(this.lblEditPeakTimeZone);
            this.panParameters.Controls.Add(this.lblEditReflowMsg);
            this.panParameters.Controls.Add(this.lblTempChar6);
            this.panParameters.Controls.Add(this.lblEditSoakingMsg);
            this.panParameters.Controls.Add(this.lblEditPeaktemp);
            this.panParameters.Controls.Add(this.lblEditPreheatingMsg);
            this.panParameters.Controls.Add(this.label88);
            this.panParameters.Controls.Add(this.txtEditReflowMsg);
            this.panParameters.Controls.Add(this.txtEditSoakEndTemp);
            this.panParameters.Controls.Add(this.txtEditSoakingMsg);
            this.panParameters.Controls.Add(this.txtEditPeakTimeZone);
            this.panParameters.Controls.Add(this.txtEditPreheatingMsg);
            this.panParameters.Controls.Add(this.txtEditPreheatTemp);
            this.panParameters.Controls.Add(this.lblTempChar8);
            this.panParameters.Controls.Add(this.txtEditPeakTemp);
            this.panParameters.Controls.Add(this.txtEditAlarmTemp);
            this.panParameters.Controls.Add(this.lblEditPreHeatingTemp);
            this.panParameters.Controls.Add(this.lblEditAlarmTemp);
            this.panParameters.Location = new System.Drawing.Point(8, 18);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(578, 284);
            this.panParameters.TabIndex = 86;
            // 
            // panEditHeatersPower
            // 
            this.panEditHeatersPower.Controls.Add(this.panel12);
            this.panEditHeatersPower.Controls.Add(this.panel13);
            this.panEditHeatersPower.Controls.Add(this.panel14);
            this.panEditHeatersPower.Location = new System.Drawing.Point(257, 28);
            this.panEditHeatersPower.Name = "panEditHeatersPower";
            this.panEditHeatersPower.Size = new System.Drawing.Size(312, 226);
            this.panEditHeatersPower.TabIndex = 118;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.lblEditUH1);
            this.panel12.Controls.Add(this.txtEditUH1);
            this.panel12.Controls.Add(this.lblPercentChar10);
            this.panel12.Controls.Add(this.lblEditPreheatingStagePowers);
            this.panel12.Controls.Add(this.sliderEditUH1);
            this.panel12.Controls.Add(this.txtEditLH1);
            this.panel12.Controls.Add(this.lblEditLH1);
            this.panel12.Controls.Add(this.lblPercentChar11);
            this.panel12.Controls.Add(this.sliderEditLH1);
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(306, 75);
            this.panel12.TabIndex = 133;
            // 
            // lblEditUH1
            // 
            this.lblEditUH1.AutoSize = true;
            this.lblEditUH1.BackColor = System.Drawing.Color.Transparent;
            this.lblEditUH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditUH1.ForeColor = System.Drawing.Color.White;
            this.lblEditUH1.Location = new System.Drawing.Point(10, 22);
            this.lblEditUH1.Name = "lblEditUH1";
            this.lblEditUH1.Size = new System.Drawing.Size(79, 11);
            this.lblEditUH1.TabIndex = 92;
            this.lblEditUH1.Text = "Upper Heater :";
            // 
            // txtEditUH1
            // 
            this.txtEditUH1.BackColor = System.Drawing.Color.White;
            this.txtEditUH1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditUH1.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUH1.Location = new System.Drawing.Point(238, 17);
            this.txtEditUH1.Name = "txtEditUH1";
            this.txtEditUH1.Size = new System.Drawing.Size(40, 21);
            this.txtEditUH1.TabIndex = 91;
            this.txtEditUH1.Text = "50";
            this.txtEditUH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUH1.Leave += new System.EventHandler(this.txtEditUH1_Leave);
            this.txtEditUH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH1_KeyUp);
            this.txtEditUH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH1_KeyPress);
            // 
            // lblPercentChar10
            // 
            this.lblPercentChar10.AutoSize = true;
            this.lblPercentChar10.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar10.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar10.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar10.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar10.Name = "lblPercentChar10";
            this.lblPercentChar10.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar10.TabIndex = 93;
            this.lblPercentChar10.Text = "%";
            // 
            // lblEditPreheatingStagePowers
            // 
            this.lblEditPreheatingStagePowers.AutoSize = true;
            this.lblEditPreheatingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditPreheatingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblEditPreheatingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblEditPreheatingStagePowers.Name = "lblEditPreheatingStagePowers";
            this.lblEditPreheatingStagePowers.Size = new System.Drawing.Size(155, 13);
            this.lblEditPreheatingStagePowers.TabIndex = 127;
            this.lblEditPreheatingStagePowers.Text = "Preheating Stage Powers :";
            // 
            // sliderEditUH1
            // 
            this.sliderEditUH1.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUH1.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUH1.DrawFocusRectangle = false;
            this.sliderEditUH1.LargeChange = 1u;
            this.sliderEditUH1.Location = new System.Drawing.Point(95, 20);
            this.sliderEditUH1.MouseEffects = false;
            this.sliderEditUH1.Name = "sliderEditUH1";
            this.sliderEditUH1.Size = new System.Drawing.Size(127, 16);
            this.sliderEditUH1.SmallChange = 1u;
            this.sliderEditUH1.TabIndex = 94;
            this.sliderEditUH1.Text = "mmm";
            this.sliderEditUH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUH1.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUH1.ThumbSize = 8;
            this.sliderEditUH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUH1_Scroll);
            // 
            // txtEditLH1
            // 
            this.txtEditLH1.BackColor = System.Drawing.Color.White;
            this.txtEditLH1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditLH1.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLH1.Location = new System.Drawing.Point(238, 41);
            this.txtEditLH1.Name = "txtEditLH1";
            this.txtEditLH1.Size = new System.Drawing.Size(40, 21);
            this.txtEditLH1.TabIndex = 95;
            this.txtEditLH1.Text = "50";
            this.txtEditLH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLH1.Leave += new System.EventHandler(this.txtEditLH1_Leave);
            this.txtEditLH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH1_KeyUp);
            this.txtEditLH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH1_KeyPress);
            // 
            // lblEditLH1
            // 
            this.lblEditLH1.AutoSize = true;
            this.lblEditLH1.BackColor = System.Drawing.Color.Transparent;
            this.lblEditLH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditLH1.ForeColor = System.Drawing.Color.White;
            this.lblEditLH1.Location = new System.Drawing.Point(10, 46);
            this.lblEditLH1.Name = "lblEditLH1";
            this.lblEditLH1.Size = new System.Drawing.Size(80, 11);
            this.lblEditLH1.TabIndex = 96;
            this.lblEditLH1.Text = "Lower Heater :";
            // 
            // lblPercentChar11
            // 
            this.lblPercentChar11.AutoSize = true;
            this.lblPercentChar11.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar11.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar11.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar11.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar11.Name = "lblPercentChar11";
            this.lblPercentChar11.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar11.TabIndex = 97;
            this.lblPercentChar11.Text = "%";
            // 
            // sliderEditLH1
            // 
            this.sliderEditLH1.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLH1.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLH1.DrawFocusRectangle = false;
            this.sliderEditLH1.LargeChange = 1u;
            this.sliderEditLH1.Location = new System.Drawing.Point(95, 44);
            this.sliderEditLH1.MouseEffects = false;
            this.sliderEditLH1.Name = "sliderEditLH1";
            this.sliderEditLH1.Size = new System.Drawing.Size(127, 16);
            this.sliderEditLH1.SmallChange = 1u;
            this.sliderEditLH1.TabIndex = 98;
            this.sliderEditLH1.Text = "mmm";
            this.sliderEditLH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLH1.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLH1.ThumbSize = 8;
            this.sliderEditLH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLH1_Scroll);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.lblEditUH2);
            this.panel13.Controls.Add(this.txtEditUH2);
            this.panel13.Controls.Add(this.lblPercentChar13);
            this.panel13.Controls.Add(this.lbEditSoakingStagePowers);
            this.panel13.Controls.Add(this.sliderEditUH2);
            this.panel13.Controls.Add(this.txtEditLH2);
            this.panel13.Controls.Add(this.lblEditLH2);
            this.panel13.Controls.Add(this.lblPercentChar14);
            this.panel13.Controls.Add(this.sliderEditLH2);
            this.panel13.Location = new System.Drawing.Point(0, 75);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(306, 75);
            this.panel13.TabIndex = 134;
            // 
            // lblEditUH2
            // 
            this.lblEditUH2.AutoSize = true;
            this.lblEditUH2.BackColor = System.Drawing.Color.Transparent;
            this.lblEditUH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditUH2.ForeColor = System.Drawing.Color.White;
            this.lblEditUH2.Location = new System.Drawing.Point(10, 22);
            this.lblEditUH2.Name = "lblEditUH2";
            this.lblEditUH2.Size = new System.Drawing.Size(79, 11);
            this.lblEditUH2.TabIndex = 92;
            this.lblEditUH2.Text = "Upper Heater :";
            // 
            // txtEditUH2
            // 
            this.txtEditUH2.BackColor = System.Drawing.Color.White;
            this.txtEditUH2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditUH2.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUH2.Location = new System.Drawing.Point(238, 17);
            this.txtEditUH2.Name = "txtEditUH2";
            this.txtEditUH2.Size = new System.Drawing.Size(40, 21);
            this.txtEditUH2.TabIndex = 91;
            this.txtEditUH2.Text = "50";
            this.txtEditUH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUH2.Leave += new System.EventHandler(this.txtEditUH2_Leave);
            this.txtEditUH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH2_KeyUp);
            this.txtEditUH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH2_KeyPress);
            // 
            // lblPercentChar13
            // 
            this.lblPercentChar13.AutoSize = true;
            this.lblPercentChar13.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar13.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar13.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar13.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar13.Name = "lblPercentChar13";
            this.lblPercentChar13.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar13.TabIndex = 93;
            this.lblPercentChar13.Text = "%";
            // 
            // lbEditSoakingStagePowers
            // 
            this.lbEditSoakingStagePowers.AutoSize = true;
            this.lbEditSoakingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEditSoakingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lbEditSoakingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lbEditSoakingStagePowers.Name = "lbEditSoakingStagePowers";
            this.lbEditSoakingStagePowers.Size = new System.Drawing.Size(138, 13);
            this.lbEditSoakingStagePowers.TabIndex = 127;
            this.lbEditSoakingStagePowers.Text = "Soaking Stage Powers :";
            // 
            // sliderEditUH2
            // 
            this.sliderEditUH2.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUH2.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUH2.DrawFocusRectangle = false;
            this.sliderEditUH2.LargeChange = 1u;
            this.sliderEditUH2.Location = new System.Drawing.Point(95, 20);
            this.sliderEditUH2.MouseEffects = false;
            this.sliderEditUH2.Name = "sliderEditUH2";
            this.sliderEditUH2.Size = new System.Drawing.Size(127, 16);
            this.sliderEditUH2.SmallChange = 1u;
            this.sliderEditUH2.TabIndex = 94;
            this.sliderEditUH2.Text = "mmm";
            this.sliderEditUH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUH2.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUH2.ThumbSize = 8;
            this.sliderEditUH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUH2_Scroll);
            // 
            // txtEditLH2
            // 
            this.txtEditLH2.BackColor = System.Drawing.Color.White;
            this.txtEditLH2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditLH2.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLH2.Location = new System.Drawing.Point(238, 41);
            this.txtEditLH2.Name = "txtEditLH2";
            this.txtEditLH2.Size = new System.Drawing.Size(40, 21);
            this.txtEditLH2.TabIndex = 95;
            this.txtEditLH2.Text = "50";
            this.txtEditLH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLH2.Leave += new System.EventHandler(this.txtEditLH2_Leave);
            this.txtEditLH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH2_KeyUp);
            this.txtEditLH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH2_KeyPress);
            // 
            // lblEditLH2
            // 
            this.lblEditLH2.AutoSize = true;
            this.lblEditLH2.BackColor = System.Drawing.Color.Transparent;
            this.lblEditLH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditLH2.ForeColor = System.Drawing.Color.White;
            this.lblEditLH2.Location = new System.Drawing.Point(10, 46);
            this.lblEditLH2.Name = "lblEditLH2";
            this.lblEditLH2.Size = new System.Drawing.Size(80, 11);
            this.lblEditLH2.TabIndex = 96;
            this.lblEditLH2.Text = "Lower Heater :";
            // 
            // lblPercentChar14
            // 
            this.lblPercentChar14.AutoSize = true;
            this.lblPercentChar14.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar14.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar14.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar14.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar14.Name = "lblPercentChar14";
            this.lblPercentChar14.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar14.TabIndex = 97;
            this.lblPercentChar14.Text = "%";
            // 
            // sliderEditLH2
            // 
            this.sliderEditLH2.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLH2.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLH2.DrawFocusRectangle = false;
            this.sliderEditLH2.LargeChange = 1u;
            this.sliderEditLH2.Location = new System.Drawing.Point(95, 44);
            this.sliderEditLH2.MouseEffects = false;
            this.sliderEditLH2.Name = "sliderEditLH2";
            this.sliderEditLH2.Size = new System.Drawing.Size(127, 16);
            this.sliderEditLH2.SmallChange = 1u;
            this.sliderEditLH2.TabIndex = 98;
            this.sliderEditLH2.Text = "mmm";
            this.sliderEditLH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLH2.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLH2.ThumbSize = 8;
            this.sliderEditLH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLH2_Scroll);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.lblEditUH3);
            this.panel14.Controls.Add(this.txtEditUH3);
            this.panel14.Controls.Add(this.lblPercentChar16);
            this.panel14.Controls.Add(this.lblEditReflowStagePowers);
            this.panel14.Controls.Add(this.sliderEditUH3);
            this.panel14.Controls.Add(this.txtEditLH3);
            this.panel14.Controls.Add(this.lblEditLH3);
            this.panel14.Controls.Add(this.lblPercentChar17);
            this.panel14.Controls.Add(this.sliderEditLH3);
            this.panel14.Location = new System.Drawing.Point(0, 150);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(306, 75);
            this.panel14.TabIndex = 135;
            // 
            // lblEditUH3
            // 
            this.lblEditUH3.AutoSize = true;
            this.lblEditUH3.BackColor = System.Drawing.Color.Transparent;
            this.lblEditUH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditUH3.ForeColor = System.Drawing.Color.White;
            this.lblEditUH3.Location = new System.Drawing.Point(10, 22);
            this.lblEditUH3.Name = "lblEditUH3";
            this.lblEditUH3.Size = new System.Drawing.Size(79, 11);
            this.lblEditUH3.TabIndex = 92;
            this.lblEditUH3.Text = "Upper Heater :";
            // 
            // txtEditUH3
            // 
            this.txtEditUH3.BackColor = System.Drawing.Color.White;
            this.txtEditUH3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditUH3.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUH3.Location = new System.Drawing.Point(238, 17);
            this.txtEditUH3.Name = "txtEditUH3";
            this.txtEditUH3.Size = new System.Drawing.Size(40, 21);
            this.txtEditUH3.TabIndex = 91;
            this.txtEditUH3.Text = "50";
            this.txtEditUH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUH3.Leave += new System.EventHandler(this.txtEditUH3_Leave);
            this.txtEditUH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH3_KeyUp);
            this.txtEditUH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH3_KeyPress);
            // 
            // lblPercentChar16
            // 
            this.lblPercentChar16.AutoSize = true;
            this.lblPercentChar16.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar16.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar16.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar16.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar16.Name = "lblPercentChar16";
            this.lblPercentChar16.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar16.TabIndex = 93;
            this.lblPercentChar16.Text = "%";
            // 
            // lblEditReflowStagePowers
            // 
            this.lblEditReflowStagePowers.AutoSize = true;
            this.lblEditReflowStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditReflowStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblEditReflowStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblEditReflowStagePowers.Name = "lblEditReflowStagePowers";
            this.lblEditReflowStagePowers.Size = new System.Drawing.Size(131, 13);
            this.lblEditReflowStagePowers.TabIndex = 127;
            this.lblEditReflowStagePowers.Text = "Reflow Stage Powers :";
            // 
            // sliderEditUH3
            // 
            this.sliderEditUH3.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUH3.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUH3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUH3.DrawFocusRectangle = false;
            this.sliderEditUH3.LargeChange = 1u;
            this.sliderEditUH3.Location = new System.Drawing.Point(95, 20);
            this.sliderEditUH3.MouseEffects = false;
            this.sliderEditUH3.Name = "sliderEditUH3";
            this.sliderEditUH3.Size = new System.Drawing.Size(127, 16);
            this.sliderEditUH3.SmallChange = 1u;
            this.sliderEditUH3.TabIndex = 94;
            this.sliderEditUH3.Text = "mmm";
            this.sliderEditUH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUH3.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUH3.ThumbSize = 8;
            this.sliderEditUH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUH3_Scroll);
            // 
            // txtEditLH3
            // 
            this.txtEditLH3.BackColor = System.Drawing.Color.White;
            this.txtEditLH3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditLH3.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLH3.Location = new System.Drawing.Point(238, 41);
            this.txtEditLH3.Name = "txtEditLH3";
            this.txtEditLH3.Size = new System.Drawing.Size(40, 21);
            this.txtEditLH3.TabIndex = 95;
            this.txtEditLH3.Text = "50";
            this.txtEditLH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLH3.Leave += new System.EventHandler(this.txtEditLH3_Leave);
            this.txtEditLH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH3_KeyUp);
            this.txtEditLH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH3_KeyPress);
            // 
            // lblEditLH3
            // 
            this.lblEditLH3.AutoSize = true;
            this.lblEditLH3.BackColor = System.Drawing.Color.Transparent;
            this.lblEditLH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditLH3.ForeColor = System.Drawing.Color.White;
            this.lblEditLH3.Location = new System.Drawing.Point(10, 46);
            this.lblEditLH3.Name = "lblEditLH3";
            this.lblEditLH3.Size = new System.Drawing.Size(80, 11);
            this.lblEditLH3.TabIndex = 96;
            this.lblEditLH3.Text = "Lower Heater :";
            // 
            // lblPercentChar17
            // 
            this.lblPercentChar17.AutoSize = true;
            this.lblPercentChar17.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar17.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar17.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar17.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar17.Name = "lblPercentChar17";
            this.lblPercentChar17.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar17.TabIndex = 97;
            this.lblPercentChar17.Text = "%";
            // 
            // sliderEditLH3
            // 
            this.sliderEditLH3.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLH3.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLH3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLH3.DrawFocusRectangle = false;
            this.sliderEditLH3.LargeChange = 1u;
            this.sliderEditLH3.Location = new System.Drawing.Point(95, 44);
            this.sliderEditLH3.MouseEffects = false;
            this.sliderEditLH3.Name = "sliderEditLH3";
            this.sliderEditLH3.Size = new System.Drawing.Size(127, 16);
            this.sliderEditLH3.SmallChange = 1u;
            this.sliderEditLH3.TabIndex = 98;
            this.sliderEditLH3.Text = "mmm";
            this.sliderEditLH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLH3.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLH3.ThumbSize = 8;
            this.sliderEditLH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLH3_Scroll);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Menu;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCancel.Location = new System.Drawing.Point(137, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(117, 26);
            this.btnCancel.TabIndex = 88;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Menu;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnOk.Location = new System.Drawing.Point(14, 308);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(117, 26);
            this.btnOk.TabIndex = 87;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblEditProfileParameters
            // 
            this.lblEditProfileParameters.AutoSize = true;
            this.lblEditProfileParameters.BackColor = System.Drawing.Color.Transparent;
            this.lblEditProfileParameters.Font = new System.Drawing.Font("Verdana", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditProfileParameters.ForeColor = System.Drawing.Color.White;
            this.lblEditProfileParameters.Location = new System.Drawing.Point(11, 9);
            this.lblEditProfileParameters.Name = "lblEditProfileParameters";
            this.lblEditProfileParameters.Size = new System.Drawing.Size(141, 14);
            this.lblEditProfileParameters.TabIndex = 117;
            this.lblEditProfileParameters.Text = "Profile Parameters :";
            // 
            // EditParametersForm7550
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.BackgroundImage = global::IxraTix.Properties.Resources.editparameters;
            this.ClientSize = new System.Drawing.Size(592, 341);
            this.Controls.Add(this.lblEditProfileParameters);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "EditParametersForm7550";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Profile Parameters";
            this.Load += new System.EventHandler(this.EditParametersForm7550_Load);
            this.panParameters.ResumeLayout(false);
            this.panParameters.PerformLayout();
            this.panEditHeatersPower.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
