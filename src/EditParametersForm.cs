/*
 * Edits one profile's parameters. The caller fills the public Edit* fields, Load copies them into
 * the text boxes and sliders, and OK validates the boxes and copies them back into the same
 * fields. Temperatures are shown in the unit picked by Options.OptTempType; stored values go
 * through ClassSpecial.TempConvert when the profile's own unit differs. Each temperature box is
 * range-checked on Leave, using limits chosen by profile type and unit, and for type 0 it is also
 * ordered against the other stage temperatures. The nine heater-power boxes and sliders are shown
 * only for type 0 and are kept in step on multiples of 5.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxraTix
{
	/// <summary>
	/// LanguagePack and Options must be assigned before the form loads, because Load indexes
	/// LanguagePack.LanPkg and reads Options.OptTempType and Options.LanguageFlag. Every validation
	/// handler also reads them again while the form is open.
	/// </summary>
	public class EditParametersForm : Form
	{
		/// <summary>
		/// Holds designer components so Dispose can release them with the form; it stays null
		/// unless the designer assigns it.
		/// </summary>
		private IContainer components;

		private Label lblEditProfileTypeValue;

		private Label lblEditProfileType;

		private Label lblEditProfileName;

		private TextBox txtEditProfileName;

		private Label lblEditReflowMsg;

		private Label lblEditSoakingMsg;

		private Label lblEditPreheatingMsg;

		private TextBox txtEditReflowMsg;

		private TextBox txtEditSoakingMsg;

		private TextBox txtEditPreheatingMsg;

		private Label lblTempChar8;

		private TextBox txtEditAlarmTemp;

		private Label lblEditAlarmTemp;

		private Label lblEditPreHeatingTemp;

		private TextBox txtEditPeakTemp;

		private TextBox txtEditPreheatTemp;

		private TextBox txtEditPeakTimeZone;

		private TextBox txtEditSoakEndTemp;

		private Label label88;

		private Label lblEditPeaktemp;

		private Label lblTempChar6;

		private Label lblEditPeakTimeZone;

		private Label lblTempChar5;

		private Label lblTempChar7;

		private Label lblEditSoakingEndTemp;

		private Panel panParameters;

		private Button btnCancel;

		private Button btnOk;

		private Label lblEditProfileParameters;

		private FlowLayoutPanel panEditHeatersPower;

		private Panel panel12;

		private Label lblEditUH1;

		private TextBox txtEditUH1;

		private Label lblPercentChar10;

		private Label lblEditPreheatingStagePowers;

		private MB.Controls.ColorSlider sliderEditUH1;

		private TextBox txtEditLH1;

		private Label lblEditLH1;

		private Label lblPercentChar11;

		private MB.Controls.ColorSlider sliderEditLH1;

		private TextBox txtEditSH1;

		private Label lblEditSH1;

		private Label lblPercentChar12;

		private MB.Controls.ColorSlider sliderEditSH1;

		private Panel panel13;

		private Label lblEditUH2;

		private TextBox txtEditUH2;

		private Label lblPercentChar13;

		private Label lbEditSoakingStagePowers;

		private MB.Controls.ColorSlider sliderEditUH2;

		private TextBox txtEditLH2;

		private Label lblEditLH2;

		private Label lblPercentChar14;

		private MB.Controls.ColorSlider sliderEditLH2;

		private TextBox txtEditSH2;

		private Label lblEditSH2;

		private Label lblPercentChar15;

		private MB.Controls.ColorSlider sliderEditSH2;

		private Panel panel14;

		private Label lblEditUH3;

		private TextBox txtEditUH3;

		private Label lblPercentChar16;

		private Label lblEditReflowStagePowers;

		private MB.Controls.ColorSlider sliderEditUH3;

		private TextBox txtEditLH3;

		private Label lblEditLH3;

		private Label lblPercentChar17;

		private MB.Controls.ColorSlider sliderEditLH3;

		private TextBox txtEditSH3;

		private Label lblEditSH3;

		private Label lblPercentChar18;

		private MB.Controls.ColorSlider sliderEditSH3;

		/// <summary>
		/// Gives label text through LanPkg and message text through MsgPkg, both looked up by fixed
		/// index.
		/// </summary>
		public ClassSpecial.LanguagePkg LanguagePack;

		/// <summary>
		/// OptTempType picks both the display unit and the set of validation bounds. LanguageFlag 2
		/// triggers a layout shift for the message boxes.
		/// </summary>
		public ClassSpecial.Option Options;

		public byte ConnectionFlag;

		/// <summary>
		/// Set to 1 only after OK passes every check in GetParameters, and to 0 by Cancel. A caller
		/// that reads the Edit* fields should check this first, because a cancelled form leaves
		/// them as they were loaded.
		/// </summary>
		public byte OkFlag;

		/// <summary>
		/// The Edit* profile fields are both input and output. SetParameters reads them on Load,
		/// and GetParameters overwrites them only when no error is found.
		/// </summary>
		public string EditProfName = "";

		/// <summary>
		/// The four temperatures are stored in the unit named by EditProfTempType, which can differ
		/// from the display unit. EditProfPeakTime is a time in seconds and is never converted.
		/// </summary>
		public short EditProfPreTemp;

		public short EditProfSoakTemp;

		public short EditProfPeakTemp;

		public short EditProfPeakTime;

		/// <summary>
		/// A value of 0 means "no alarm": it loads as an empty box, and an empty box is saved back
		/// as 0.
		/// </summary>
		public short EditProfAlarmTemp;

		/// <summary>
		/// Type 0 shows the heater-power panel and uses the FrMinTemp..FrMaxTemp limits for all
		/// three temperatures. Types 1 and 2 hide that panel and use their own per-stage ranges.
		/// </summary>
		public byte EditProfType;

		public byte EditProfTempType;

		public string EditPreheatMsg = "";

		public string EditSoakMsg = "";

		public string EditReflowMsg = "";

		/// <summary>
		/// The nine power fields hold percentages per stage (preheat, soak, reflow) and per heater
		/// (upper, lower, side). They are read and written only when EditProfType is 0.
		/// </summary>
		public byte EditPreheatUHPw;

		public byte EditPreheatLHPw;

		public byte EditPreheatSHPw;

		public byte EditSoakUHPw;

		public byte EditSoakLHPw;

		public byte EditSoakSHPw;

		public byte EditReflowUHPw;

		public byte EditReflowLHPw;

		public byte EditReflowSHPw;

		public byte EditProfileFlag;

		/// <summary>
		/// These per-stage bounds are written in the 0 unit. When OptTempType is not 0, the Leave
		/// handlers pass each bound through ClassSpecial.TempConvert(bound, 1) before comparing.
		/// </summary>
		private short LMinPreheat = 90;

		private short LMaxPreheat = 135;

		private short LMinSoak = 140;

		private short LMaxSoak = 180;

		private short LMinPeak = 185;

		private short LMaxPeak = 245;

		/// <summary>
		/// Bounds used when EditProfType is 2, laid out the same way as the type 1 bounds above.
		/// </summary>
		private short LFMinPreheat = 120;

		private short LFMaxPreheat = 185;

		private short LFMinSoak = 190;

		private short LFMaxSoak = 215;

		private short LFMinPeak = 220;

		private short LFMaxPeak = 270;

		/// <summary>
		/// Upper limit for the peak time box; there is no lower limit, so 0 passes.
		/// </summary>
		private int MaxDwell = 250;

		/// <summary>
		/// The single range applied to every stage temperature when EditProfType is 0.
		/// </summary>
		private short FrMaxTemp = 300;

		private short FrMinTemp = 70;

		private string strPreheatDefaultMsg = "Preheating";

		private string strSoakDefaultMsg = "Soaking";

		private string strReflowDefaultMsg = "Reflow";

		/// <summary>
		/// Filled by IntializeVariables before SetLanguagePkg copies it into the four unit labels.
		/// </summary>
		private string TempChar = "";

		/// <summary>
		/// Builds the controls only. No Edit* or option value is applied until Load, so callers can
		/// set the public fields after construction.
		/// </summary>
		public EditParametersForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The order matters. TempChar must be set before SetLanguagePkg writes it into the labels,
		/// and SetParameters runs last so that its type label text and form size replace what the
		/// earlier steps set.
		/// </summary>
		private void EditParametersForm_Load(object sender, EventArgs e)
		{
			this.IntializeVariables();
			this.SetLanguagePkg();
			this.SetParameters();
		}

		/// <summary>
		/// Fills the controls from the Edit* fields. When the profile's unit differs from the
		/// display unit, each temperature is converted to OptTempType for display. The boxes then
		/// hold display-unit values, which GetParameters saves together with that unit.
		/// </summary>
		private void SetParameters()
		{
			if (this.Options.OptTempType != this.EditProfTempType)
			{
				this.txtEditProfileName.Text = this.EditProfName;
				this.txtEditPreheatTemp.Text = ClassSpecial.TempConvert(this.EditProfPreTemp, this.Options.OptTempType).ToString();
				this.txtEditSoakEndTemp.Text = ClassSpecial.TempConvert(this.EditProfSoakTemp, this.Options.OptTempType).ToString();
				this.txtEditPeakTemp.Text = ClassSpecial.TempConvert(this.EditProfPeakTemp, this.Options.OptTempType).ToString();
				// Peak time is copied unchanged in both branches because it is a duration, not a
				// temperature.
				this.txtEditPeakTimeZone.Text = this.EditProfPeakTime.ToString();
				this.txtEditAlarmTemp.Text = ClassSpecial.TempConvert(this.EditProfAlarmTemp, this.Options.OptTempType).ToString();
			}
			else
			{
				this.txtEditProfileName.Text = this.EditProfName;
				this.txtEditPreheatTemp.Text = this.EditProfPreTemp.ToString();
				this.txtEditSoakEndTemp.Text = this.EditProfSoakTemp.ToString();
				this.txtEditPeakTemp.Text = this.EditProfPeakTemp.ToString();
				this.txtEditPeakTimeZone.Text = this.EditProfPeakTime.ToString();
				this.txtEditAlarmTemp.Text = this.EditProfAlarmTemp.ToString();
			}
			// This runs after both branches so that an unset alarm shows as empty, not as "0".
			// GetParameters turns the empty box back into 0.
			if (this.EditProfAlarmTemp == 0)
			{
				this.txtEditAlarmTemp.Text = "";
			}
			this.txtEditPreheatingMsg.Text = this.EditPreheatMsg;
			this.txtEditSoakingMsg.Text = this.EditSoakMsg;
			this.txtEditReflowMsg.Text = this.EditReflowMsg;
			// Type 0 sets the type label, shows the power panel, and loads each slider and its box
			// from the same field. The two then agree until the user moves one of them.
			if (this.EditProfType == 0)
			{
				this.lblEditProfileTypeValue.Text = this.LanguagePack.LanPkg[23];
				this.panEditHeatersPower.Visible = true;
				this.sliderEditUH1.Value = this.EditPreheatUHPw;
				this.sliderEditLH1.Value = this.EditPreheatLHPw;
				this.sliderEditSH1.Value = this.EditPreheatSHPw;
				this.sliderEditUH2.Value = this.EditSoakUHPw;
				this.sliderEditLH2.Value = this.EditSoakLHPw;
				this.sliderEditSH2.Value = this.EditSoakSHPw;
				this.sliderEditUH3.Value = this.EditReflowUHPw;
				this.sliderEditLH3.Value = this.EditReflowLHPw;
				this.sliderEditSH3.Value = this.EditReflowSHPw;
				this.txtEditUH1.Text = this.EditPreheatUHPw.ToString();
				this.txtEditLH1.Text = this.EditPreheatLHPw.ToString();
				this.txtEditSH1.Text = this.EditPreheatSHPw.ToString();
				this.txtEditUH2.Text = this.EditSoakUHPw.ToString();
				this.txtEditLH2.Text = this.EditSoakLHPw.ToString();
				this.txtEditSH2.Text = this.EditSoakSHPw.ToString();
				this.txtEditUH3.Text = this.EditReflowUHPw.ToString();
				this.txtEditLH3.Text = this.EditReflowLHPw.ToString();
				this.txtEditSH3.Text = this.EditReflowSHPw.ToString();
				// The wide size fits the power panel, which sits at x 258 and is 312 wide inside
				// panParameters; 258 + 312 = 570, within the 578 panel width.
				base.Size = new Size(598, 385);
				this.panParameters.Size = new Size(578, 302);
			}
			else if (this.EditProfType == 1)
			{
				this.lblEditProfileTypeValue.Text = this.LanguagePack.LanPkg[21];
				this.panEditHeatersPower.Visible = false;
				// The narrow size keeps only the left column. The text boxes end at x 127 + 124 =
				// 251, inside the 263-wide panel, so the hidden power panel is also clipped away.
				base.Size = new Size(273, 385);
				this.panParameters.Size = new Size(263, 302);
			}
			else if (this.EditProfType == 2)
			{
				this.lblEditProfileTypeValue.Text = this.LanguagePack.LanPkg[22];
				this.panEditHeatersPower.Visible = false;
				base.Size = new Size(273, 385);
				this.panParameters.Size = new Size(263, 302);
			}
		}

		/// <summary>
		/// Validates the boxes in stages and, only when all stages pass, copies them into the Edit*
		/// fields. Error is shared through ref; the caller starts it at 0, and it is only ever set
		/// to 1. Each later stage tests Error == 0, so the user sees at most one complaint per OK
		/// press.
		/// </summary>
		private void GetParameters(ref byte Error)
		{
			// Name, preheat, soak, peak and peak time are required. The alarm box is not checked
			// here because empty means 0.
			if (this.txtEditProfileName.Text == "" || this.txtEditPreheatTemp.Text == "" || this.txtEditSoakEndTemp.Text == "" || this.txtEditPeakTemp.Text == "" || this.txtEditPeakTimeZone.Text == "")
			{
				MessageBox.Show(this.LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				Error = 1;
			}
			// Power boxes are checked only for type 0, where they are visible. Hidden boxes for
			// other types are neither checked nor saved.
			if (this.EditProfType == 0 && Error == 0 && (this.txtEditUH1.Text == "" || this.txtEditLH1.Text == "" || this.txtEditSH1.Text == "" || this.txtEditUH2.Text == "" || this.txtEditLH2.Text == "" || this.txtEditSH2.Text == "" || this.txtEditUH3.Text == "" || this.txtEditLH3.Text == "" || this.txtEditSH3.Text == ""))
			{
				MessageBox.Show(this.LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				Error = 1;
			}
			// When any stage message is blank, the user is asked whether to go on. Yes keeps each
			// filled box and puts the matching default string into each blank one. No sets Error
			// so the form stays open for editing.
			if (Error == 0 && (this.txtEditPreheatingMsg.Text == "" || this.txtEditSoakingMsg.Text == "" || this.txtEditReflowMsg.Text == ""))
			{
				if (MessageBox.Show(this.LanguagePack.MsgPkg[49], this.LanguagePack.MsgPkg[48], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					if (this.txtEditPreheatingMsg.Text != "")
					{
						this.EditPreheatMsg = this.txtEditPreheatingMsg.Text;
					}
					else
					{
						this.EditPreheatMsg = this.strPreheatDefaultMsg;
					}
					if (this.txtEditSoakingMsg.Text != "")
					{
						this.EditSoakMsg = this.txtEditSoakingMsg.Text;
					}
					else
					{
						this.EditSoakMsg = this.strSoakDefaultMsg;
					}
					if (this.txtEditReflowMsg.Text != "")
					{
						this.EditReflowMsg = this.txtEditReflowMsg.Text;
					}
					else
					{
						this.EditReflowMsg = this.strReflowDefaultMsg;
					}
				}
				else
				{
					Error = 1;
				}
			}
			// Everything from here runs only after all checks pass. A half-filled form therefore
			// never changes the Edit* fields.
			if (Error == 0)
			{
				if (this.txtEditAlarmTemp.Text == "")
				{
					this.EditProfAlarmTemp = 0;
				}
				else
				{
					// Only digits can be typed into this box, so Convert.ToInt16 normally sees a
					// plain number. An empty box was handled just above.
					this.EditProfAlarmTemp = Convert.ToInt16(this.txtEditAlarmTemp.Text);
				}
				// The saved temperatures are in the display unit, so the stored unit is set to
				// match. On the next Load the two units agree and no conversion happens.
				this.EditProfTempType = this.Options.OptTempType;
				this.EditProfName = this.txtEditProfileName.Text;
				this.EditProfPreTemp = Convert.ToInt16(this.txtEditPreheatTemp.Text);
				this.EditProfSoakTemp = Convert.ToInt16(this.txtEditSoakEndTemp.Text);
				this.EditProfPeakTemp = Convert.ToInt16(this.txtEditPeakTemp.Text);
				this.EditProfPeakTime = Convert.ToInt16(this.txtEditPeakTimeZone.Text);
				// Messages are copied here only when all three boxes are filled. When one was
				// blank, the Yes branch above has already stored a mix of typed text and defaults,
				// and this test keeps those values from being overwritten.
				if (this.txtEditPreheatingMsg.Text != "" && this.txtEditSoakingMsg.Text != "" && this.txtEditReflowMsg.Text != "")
				{
					this.EditPreheatMsg = this.txtEditPreheatingMsg.Text;
					this.EditSoakMsg = this.txtEditSoakingMsg.Text;
					this.EditReflowMsg = this.txtEditReflowMsg.Text;
				}
				// Convert.ToByte accepts 0..255. The Leave handlers hold the boxes to multiples of
				// 5 within 0..100, so saved powers normally stay in that range.
				if (this.EditProfType == 0)
				{
					this.EditPreheatUHPw = Convert.ToByte(this.txtEditUH1.Text);
					this.EditPreheatLHPw = Convert.ToByte(this.txtEditLH1.Text);
					this.EditPreheatSHPw = Convert.ToByte(this.txtEditSH1.Text);
					this.EditSoakUHPw = Convert.ToByte(this.txtEditUH2.Text);
					this.EditSoakLHPw = Convert.ToByte(this.txtEditLH2.Text);
					this.EditSoakSHPw = Convert.ToByte(this.txtEditSH2.Text);
					this.EditReflowUHPw = Convert.ToByte(this.txtEditUH3.Text);
					this.EditReflowLHPw = Convert.ToByte(this.txtEditLH3.Text);
					this.EditReflowSHPw = Convert.ToByte(this.txtEditSH3.Text);
				}
			}
		}

		/// <summary>
		/// Picks the unit suffix: OptTempType 0 gives "° C", and any other value gives "° F".
		/// </summary>
		private void IntializeVariables()
		{
			if (this.Options.OptTempType == 0)
			{
				this.TempChar = "° C";
			}
			else
			{
				this.TempChar = "° F";
			}
		}

		/// <summary>
		/// Replaces the designer's label text with language-pack entries. Most labels get " :"
		/// appended; the three stage-power headings and the parameters heading are used as given.
		/// </summary>
		private void SetLanguagePkg()
		{
			int LanInd = 0;
			// The window title is read at the pack's EditParametersFormIndex, unlike the other
			// labels, which use fixed indices.
			this.Text = this.LanguagePack.LanPkg[this.LanguagePack.EditParametersFormIndex + LanInd++];
			this.lblEditProfileType.Text = this.LanguagePack.LanPkg[24] + " :";
			this.lblEditAlarmTemp.Text = this.LanguagePack.LanPkg[8] + " :";
			this.lblEditLH1.Text = this.LanguagePack.LanPkg[16] + " :";
			this.lblEditLH2.Text = this.LanguagePack.LanPkg[16] + " :";
			this.lblEditLH3.Text = this.LanguagePack.LanPkg[16] + " :";
			this.lblEditPeaktemp.Text = this.LanguagePack.LanPkg[10] + " :";
			this.lblEditPeakTimeZone.Text = this.LanguagePack.LanPkg[11] + " :";
			this.lblEditPreheatingMsg.Text = this.LanguagePack.LanPkg[35] + " :";
			this.lblEditPreHeatingTemp.Text = this.LanguagePack.LanPkg[12] + " :";
			this.lblEditProfileName.Text = this.LanguagePack.LanPkg[9] + " :";
			this.lblEditReflowMsg.Text = this.LanguagePack.LanPkg[37] + " :";
			this.lblEditSH1.Text = this.LanguagePack.LanPkg[18] + " :";
			this.lblEditSH2.Text = this.LanguagePack.LanPkg[18] + " :";
			this.lblEditSH3.Text = this.LanguagePack.LanPkg[18] + " :";
			this.lblEditSoakingEndTemp.Text = this.LanguagePack.LanPkg[13] + " :";
			this.lblEditSoakingMsg.Text = this.LanguagePack.LanPkg[36] + " :";
			this.lblEditUH1.Text = this.LanguagePack.LanPkg[17] + " :";
			this.lblEditUH2.Text = this.LanguagePack.LanPkg[17] + " :";
			this.lblEditUH3.Text = this.LanguagePack.LanPkg[17] + " :";
			this.lbEditSoakingStagePowers.Text = this.LanguagePack.LanPkg[52];
			this.lblEditPreheatingStagePowers.Text = this.LanguagePack.LanPkg[51];
			this.lblEditProfileParameters.Text = this.LanguagePack.LanPkg[54];
			this.lblEditReflowStagePowers.Text = this.LanguagePack.LanPkg[53];
			this.lblTempChar5.Text = this.TempChar;
			this.lblTempChar6.Text = this.TempChar;
			this.lblTempChar7.Text = this.TempChar;
			this.lblTempChar8.Text = this.TempChar;
			// LanPkg[0] and LanPkg[1] are the OK and Cancel texts shared with other lookups in
			// this method.
			this.btnCancel.Text = this.LanguagePack.LanPkg[1];
			this.btnOk.Text = this.LanguagePack.LanPkg[0];
			// For language flag 2 the three message boxes move 45 px right and lose 45 px of
			// width, so their right edge stays put. Example: left 127 becomes 172, width 124
			// becomes 79, and the right edge stays at 251.
			if (this.Options.LanguageFlag == 2)
			{
				this.txtEditReflowMsg.Left = this.txtEditReflowMsg.Left + 45;
				this.txtEditSoakingMsg.Left = this.txtEditSoakingMsg.Left + 45;
				this.txtEditPreheatingMsg.Left = this.txtEditPreheatingMsg.Left + 45;
				this.txtEditReflowMsg.Width = this.txtEditReflowMsg.Width - 45;
				this.txtEditSoakingMsg.Width = this.txtEditSoakingMsg.Width - 45;
				this.txtEditPreheatingMsg.Width = this.txtEditPreheatingMsg.Width - 45;
			}
		}

		/// <summary>
		/// Checks the preheat box when it loses focus; an empty box is skipped. The bounds depend
		/// on unit and type. In the 0 unit they are used as written (type 1: 90..135, type 2:
		/// 120..185, type 0: 70..300); otherwise each bound is converted first. A type outside 0..2
		/// leaves both bounds at 0.
		/// </summary>
		private void txtEditPreheatTemp_Leave(object sender, EventArgs e)
		{
			if (this.txtEditPreheatTemp.Text != "")
			{
				int MinTemp = 0;
				int MaxTemp = 0;
				if (this.Options.OptTempType == 0)
				{
					if (this.EditProfType == 1)
					{
						MinTemp = this.LMinPreheat;
						MaxTemp = this.LMaxPreheat;
					}
					else if (this.EditProfType == 2)
					{
						MinTemp = this.LFMinPreheat;
						MaxTemp = this.LFMaxPreheat;
					}
					else if (this.EditProfType == 0)
					{
						MinTemp = this.FrMinTemp;
						MaxTemp = this.FrMaxTemp;
					}
				}
				else if (this.EditProfType == 1)
				{
					MinTemp = ClassSpecial.TempConvert(this.LMinPreheat, 1);
					MaxTemp = ClassSpecial.TempConvert(this.LMaxPreheat, 1);
				}
				else if (this.EditProfType == 2)
				{
					MinTemp = ClassSpecial.TempConvert(this.LFMinPreheat, 1);
					MaxTemp = ClassSpecial.TempConvert(this.LFMaxPreheat, 1);
				}
				else if (this.EditProfType == 0)
				{
					MinTemp = ClassSpecial.TempConvert(this.FrMinTemp, 1);
					MaxTemp = ClassSpecial.TempConvert(this.FrMaxTemp, 1);
				}
				// A value out of range shows the limit in the message, then clears the box and
				// puts focus back on it. The order checks are reached only when the value is in
				// range.
				if (Convert.ToInt16(this.txtEditPreheatTemp.Text) < MinTemp)
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[35] + " " + MinTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditPreheatTemp.Clear();
					this.txtEditPreheatTemp.Focus();
				}
				else if (Convert.ToInt16(this.txtEditPreheatTemp.Text) > MaxTemp)
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[34] + " " + MaxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditPreheatTemp.Clear();
					this.txtEditPreheatTemp.Focus();
				}
				else if (this.EditProfType == 0)
				{
					if (this.txtEditPeakTemp.Text != "" && Convert.ToInt16(this.txtEditPreheatTemp.Text) > Convert.ToInt16(this.txtEditPeakTemp.Text))
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[19], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditPreheatTemp.Clear();
						this.txtEditPreheatTemp.Focus();
					}
					// The box may already have been cleared by the peak check just above. The Text
					// != "" test then skips this check, so Convert.ToInt16 never parses an empty
					// string.
					if (this.txtEditPreheatTemp.Text != "" && this.txtEditSoakEndTemp.Text != "" && Convert.ToInt16(this.txtEditPreheatTemp.Text) > Convert.ToInt16(this.txtEditSoakEndTemp.Text))
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[8], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditPreheatTemp.Clear();
						this.txtEditPreheatTemp.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Works like the preheat handler, using the soak bounds (type 1: 140..180, type 2:
		/// 190..215, type 0: 70..300). For type 0 it then requires the soak end to lie between the
		/// preheat and the peak.
		/// </summary>
		private void txtEditSoakEndTemp_Leave(object sender, EventArgs e)
		{
			if (this.txtEditSoakEndTemp.Text != "")
			{
				int MinTemp = 0;
				int MaxTemp = 0;
				if (this.Options.OptTempType == 0)
				{
					if (this.EditProfType == 1)
					{
						MinTemp = this.LMinSoak;
						MaxTemp = this.LMaxSoak;
					}
					else if (this.EditProfType == 2)
					{
						MinTemp = this.LFMinSoak;
						MaxTemp = this.LFMaxSoak;
					}
					else if (this.EditProfType == 0)
					{
						MinTemp = this.FrMinTemp;
						MaxTemp = this.FrMaxTemp;
					}
				}
				else if (this.EditProfType == 1)
				{
					MinTemp = ClassSpecial.TempConvert(this.LMinSoak, 1);
					MaxTemp = ClassSpecial.TempConvert(this.LMaxSoak, 1);
				}
				else if (this.EditProfType == 2)
				{
					MinTemp = ClassSpecial.TempConvert(this.LFMinSoak, 1);
					MaxTemp = ClassSpecial.TempConvert(this.LFMaxSoak, 1);
				}
				else if (this.EditProfType == 0)
				{
					MinTemp = ClassSpecial.TempConvert(this.FrMinTemp, 1);
					MaxTemp = ClassSpecial.TempConvert(this.FrMaxTemp, 1);
				}
				if (Convert.ToInt16(this.txtEditSoakEndTemp.Text) < MinTemp)
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[28] + " " + MinTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditSoakEndTemp.Clear();
					this.txtEditSoakEndTemp.Focus();
				}
				else if (Convert.ToInt16(this.txtEditSoakEndTemp.Text) > MaxTemp)
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[27] + " " + MaxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditSoakEndTemp.Clear();
					this.txtEditSoakEndTemp.Focus();
				}
				else if (this.EditProfType == 0)
				{
					if (this.txtEditPeakTemp.Text != "" && Convert.ToInt16(this.txtEditSoakEndTemp.Text) > Convert.ToInt16(this.txtEditPeakTemp.Text))
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[10], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditSoakEndTemp.Clear();
						this.txtEditSoakEndTemp.Focus();
					}
					// Guarded by Text != "" for the same reason as in the preheat handler: the
					// peak check above may already have cleared this box.
					if (this.txtEditSoakEndTemp.Text != "" && this.txtEditPreheatTemp.Text != "" && Convert.ToInt16(this.txtEditSoakEndTemp.Text) < Convert.ToInt16(this.txtEditPreheatTemp.Text))
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[15], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditSoakEndTemp.Clear();
						this.txtEditSoakEndTemp.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Works like the other temperature handlers, using the peak bounds (type 1: 185..245, type
		/// 2: 220..270, type 0: 70..300). For type 0 the peak must not be below the preheat or the
		/// soak end.
		/// </summary>
		private void txtEditPeakTemp_Leave(object sender, EventArgs e)
		{
			if (this.txtEditPeakTemp.Text != "")
			{
				int MinTemp = 0;
				int MaxTemp = 0;
				if (this.Options.OptTempType == 0)
				{
					if (this.EditProfType == 1)
					{
						MinTemp = this.LMinPeak;
						MaxTemp = this.LMaxPeak;
					}
					else if (this.EditProfType == 2)
					{
						MinTemp = this.LFMinPeak;
						MaxTemp = this.LFMaxPeak;
					}
					else if (this.EditProfType == 0)
					{
						MinTemp = this.FrMinTemp;
						MaxTemp = this.FrMaxTemp;
					}
				}
				else if (this.EditProfType == 1)
				{
					MinTemp = ClassSpecial.TempConvert(this.LMinPeak, 1);
					MaxTemp = ClassSpecial.TempConvert(this.LMaxPeak, 1);
				}
				else if (this.EditProfType == 2)
				{
					MinTemp = ClassSpecial.TempConvert(this.LFMinPeak, 1);
					MaxTemp = ClassSpecial.TempConvert(this.LFMaxPeak, 1);
				}
				else if (this.EditProfType == 0)
				{
					MinTemp = ClassSpecial.TempConvert(this.FrMinTemp, 1);
					MaxTemp = ClassSpecial.TempConvert(this.FrMaxTemp, 1);
				}
				if (Convert.ToInt16(this.txtEditPeakTemp.Text) < MinTemp)
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[30] + " " + MinTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditPeakTemp.Clear();
					this.txtEditPeakTemp.Focus();
				}
				else if (Convert.ToInt16(this.txtEditPeakTemp.Text) > MaxTemp)
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[31] + " " + MaxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditPeakTemp.Clear();
					this.txtEditPeakTemp.Focus();
				}
				else if (this.EditProfType == 0)
				{
					if (this.txtEditPreheatTemp.Text != "" && Convert.ToInt16(this.txtEditPeakTemp.Text) < Convert.ToInt16(this.txtEditPreheatTemp.Text))
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[20], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditPeakTemp.Clear();
						this.txtEditPeakTemp.Focus();
					}
					// The first order check may have cleared the box, so it is tested again before
					// parsing.
					if (this.txtEditPeakTemp.Text != "" && this.txtEditSoakEndTemp.Text != "" && Convert.ToInt16(this.txtEditPeakTemp.Text) < Convert.ToInt16(this.txtEditSoakEndTemp.Text))
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[16], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditPeakTemp.Clear();
						this.txtEditPeakTemp.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Only the upper limit is checked. Example: 260 is over 250, so the box is cleared with a
		/// message ending in " Sec".
		/// </summary>
		private void txtEditPeakTimeZone_Leave(object sender, EventArgs e)
		{
			if (this.txtEditPeakTimeZone.Text != "" && Convert.ToInt16(this.txtEditPeakTimeZone.Text) > this.MaxDwell)
			{
				MessageBox.Show(this.LanguagePack.MsgPkg[32] + " " + this.MaxDwell.ToString() + " Sec", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.txtEditPeakTimeZone.Clear();
				this.txtEditPeakTimeZone.Focus();
			}
		}

		/// <summary>
		/// The alarm range runs from 60 (or 60 converted when OptTempType is not 0) up to the peak
		/// currently typed. That is why a peak is needed before an alarm can be checked.
		/// </summary>
		private void txtEditAlarmTemp_Leave(object sender, EventArgs e)
		{
			if (this.txtEditAlarmTemp.Text != "")
			{
				if (this.txtEditPeakTemp.Text != "")
				{
					int MinTemp = 0;
					int MaxTemp = 0;
					if (this.Options.OptTempType == 0)
					{
						MinTemp = 60;
					}
					else
					{
						MinTemp = ClassSpecial.TempConvert(60, 1);
					}
					// The upper bound is the peak box's text as typed, in the display unit, so it
					// follows any later change to the peak. Example: peak 240 with alarm 250 is
					// rejected.
					MaxTemp = int.Parse(this.txtEditPeakTemp.Text);
					if (Convert.ToInt16(this.txtEditAlarmTemp.Text) < MinTemp)
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[29] + " " + MinTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditAlarmTemp.Clear();
						this.txtEditAlarmTemp.Focus();
					}
					else if (Convert.ToInt16(this.txtEditAlarmTemp.Text) > MaxTemp)
					{
						MessageBox.Show(this.LanguagePack.MsgPkg[33] + " " + MaxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						this.txtEditAlarmTemp.Clear();
						this.txtEditAlarmTemp.Focus();
					}
				}
				else
				{
					MessageBox.Show(this.LanguagePack.MsgPkg[26], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.txtEditAlarmTemp.Clear();
					this.txtEditPeakTemp.Focus();
				}
			}
		}

		/// <summary>
		/// Blocks any printable character once the text reaches 20 characters. Control characters
		/// such as Backspace still pass, so the user can shorten the text.
		/// </summary>
		private void txtEditPreheatingMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.txtEditPreheatingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSoakingMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.txtEditSoakingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditReflowMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.txtEditReflowMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Applies the same 20-character cap as the message boxes, to the profile name.
		/// </summary>
		private void txtEditProfileName_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.txtEditProfileName.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets only digits and control keys through. Minus signs and decimal points cannot be
		/// typed, so the Leave checks and GetParameters normally parse whole non-negative numbers.
		/// </summary>
		private void txtEditPreheatTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSoakEndTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditPeakTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditPeakTimeZone_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditAlarmTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// On success the form closes, and the caller still reads the Edit* fields of the closed
		/// dialog. On any error it stays open with OkFlag unchanged.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// GetParameters only ever sets Error to 1, so it has to start at 0 for OK to pass.
			byte Error = 0;
			this.GetParameters(ref Error);
			if (Error == 0)
			{
				this.OkFlag = 1;
				base.Close();
			}
		}

		/// <summary>
		/// Sets OkFlag to 0 and hides the form. The designer also gives this button
		/// DialogResult.Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.OkFlag = 0;
			base.Hide();
		}

		/// <summary>
		/// Snaps the slider to the nearest multiple of 5 and mirrors it into the box. The remainder
		/// after dividing by 5 is compared with 2.5, so remainders 3 and 4 round up. Example: 47
		/// has remainder 2 and becomes 45, while 48 has remainder 3 and becomes 50.
		/// </summary>
		private void sliderEditUH1_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditUH1.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			// Writing the rounded value back moves the thumb onto the step. The box then receives
			// the same number, so OK reads what the slider shows.
			this.sliderEditUH1.Value = TempVal;
			this.txtEditUH1.Text = TempVal.ToString();
		}

		/// <summary>
		/// This and the seven slider handlers after it repeat the rounding above, each for its own
		/// slider and box.
		/// </summary>
		private void sliderEditLH1_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditLH1.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditLH1.Value = TempVal;
			this.txtEditLH1.Text = TempVal.ToString();
		}

		private void sliderEditSH1_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditSH1.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditSH1.Value = TempVal;
			this.txtEditSH1.Text = TempVal.ToString();
		}

		private void sliderEditUH2_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditUH2.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditUH2.Value = TempVal;
			this.txtEditUH2.Text = TempVal.ToString();
		}

		private void sliderEditLH2_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditLH2.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditLH2.Value = TempVal;
			this.txtEditLH2.Text = TempVal.ToString();
		}

		private void sliderEditSH2_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditSH2.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditSH2.Value = TempVal;
			this.txtEditSH2.Text = TempVal.ToString();
		}

		private void sliderEditUH3_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditUH3.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditUH3.Value = TempVal;
			this.txtEditUH3.Text = TempVal.ToString();
		}

		private void sliderEditLH3_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditLH3.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditLH3.Value = TempVal;
			this.txtEditLH3.Text = TempVal.ToString();
		}

		private void sliderEditSH3_Scroll(object sender, ScrollEventArgs e)
		{
			int TempVal = this.sliderEditSH3.Value;
			if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
			{
				TempVal = Math.Abs(TempVal / 5) * 5 + 5;
			}
			else
			{
				TempVal = Math.Abs(TempVal / 5) * 5;
			}
			this.sliderEditSH3.Value = TempVal;
			this.txtEditSH3.Text = TempVal.ToString();
		}

		/// <summary>
		/// The nine power boxes share the digit-only filter of the temperature boxes.
		/// </summary>
		private void txtEditUH1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditLH1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSH1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditUH2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditLH2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSH2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditUH3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditLH3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSH3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Caps typed text at 100 on each key release; for example, typing "150" turns the box into
		/// "100". The slider is not touched here; the Leave handler below brings it into line. The
		/// negative branch cannot be reached through typing, because the minus key is filtered out.
		/// </summary>
		private void txtEditUH1_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditUH1.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditUH1.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditUH1.Text = "100";
					TempVal = 100;
				}
			}
		}

		/// <summary>
		/// This and the seven handlers after it apply the same cap to their own boxes.
		/// </summary>
		private void txtEditLH1_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditLH1.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditLH1.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditLH1.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditSH1_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditSH1.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditSH1.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditSH1.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditUH2_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditUH2.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditUH2.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditUH2.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditLH2_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditLH2.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditLH2.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditLH2.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditSH2_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditSH2.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditSH2.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditSH2.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditUH3_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditUH3.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditUH3.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditUH3.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditLH3_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditLH3.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditLH3.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditLH3.Text = "100";
					TempVal = 100;
				}
			}
		}

		private void txtEditSH3_KeyUp(object sender, KeyEventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditSH3.Text, out TempVal))
			{
				if (TempVal < 0)
				{
					this.txtEditSH3.Text = "0";
					TempVal = 0;
				}
				else if (TempVal > 100)
				{
					this.txtEditSH3.Text = "100";
					TempVal = 100;
				}
			}
		}

		/// <summary>
		/// On leaving, the typed power gets the same 5-step rounding as the slider, e.g. 98 → 100
		/// and 12 → 10. The value is held within 0..100 first, as KeyUp holds typed text, so the
		/// rounding never exceeds 100. An empty box, or pasted text that is not a number, becomes 0
		/// so OK never sees it blank.
		/// </summary>
		private void txtEditUH1_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditUH1.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditUH1.Text = TempVal.ToString();
				this.sliderEditUH1.Value = TempVal;
			}
			else
			{
				this.txtEditUH1.Text = "0";
				this.sliderEditUH1.Value = 0;
			}
		}

		/// <summary>
		/// Same clamp, rounding and fallback to 0 as the upper-heater handler above, for its own
		/// box and slider. The handlers that follow repeat the pattern for each remaining heater
		/// and stage.
		/// </summary>
		private void txtEditLH1_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditLH1.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditLH1.Text = TempVal.ToString();
				this.sliderEditLH1.Value = TempVal;
			}
			else
			{
				this.txtEditLH1.Text = "0";
				this.sliderEditLH1.Value = 0;
			}
		}

		private void txtEditSH1_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditSH1.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditSH1.Text = TempVal.ToString();
				this.sliderEditSH1.Value = TempVal;
			}
			else
			{
				this.txtEditSH1.Text = "0";
				this.sliderEditSH1.Value = 0;
			}
		}

		private void txtEditUH2_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditUH2.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditUH2.Text = TempVal.ToString();
				this.sliderEditUH2.Value = TempVal;
			}
			else
			{
				this.txtEditUH2.Text = "0";
				this.sliderEditUH2.Value = 0;
			}
		}

		private void txtEditLH2_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditLH2.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditLH2.Text = TempVal.ToString();
				this.sliderEditLH2.Value = TempVal;
			}
			else
			{
				this.txtEditLH2.Text = "0";
				this.sliderEditLH2.Value = 0;
			}
		}

		private void txtEditSH2_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditSH2.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditSH2.Text = TempVal.ToString();
				this.sliderEditSH2.Value = TempVal;
			}
			else
			{
				this.txtEditSH2.Text = "0";
				this.sliderEditSH2.Value = 0;
			}
		}

		private void txtEditUH3_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditUH3.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditUH3.Text = TempVal.ToString();
				this.sliderEditUH3.Value = TempVal;
			}
			else
			{
				this.txtEditUH3.Text = "0";
				this.sliderEditUH3.Value = 0;
			}
		}

		private void txtEditLH3_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditLH3.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditLH3.Text = TempVal.ToString();
				this.sliderEditLH3.Value = TempVal;
			}
			else
			{
				this.txtEditLH3.Text = "0";
				this.sliderEditLH3.Value = 0;
			}
		}

		private void txtEditSH3_Leave(object sender, EventArgs e)
		{
			int TempVal;
			if (int.TryParse(this.txtEditSH3.Text, out TempVal))
			{
				TempVal = Math.Min(Math.Max(TempVal, 0), 100);
				if (TempVal - Math.Abs(TempVal / 5) * 5 >= 2.5)
				{
					TempVal = Math.Abs(TempVal / 5) * 5 + 5;
				}
				else
				{
					TempVal = Math.Abs(TempVal / 5) * 5;
				}
				this.txtEditSH3.Text = TempVal.ToString();
				this.sliderEditSH3.Value = TempVal;
			}
			else
			{
				this.txtEditSH3.Text = "0";
				this.sliderEditSH3.Value = 0;
			}
		}

		/// <summary>
		/// Releases the designer components container, if present, before the base form disposes
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places every control and wires the KeyPress, KeyUp, Leave and Scroll
		/// handlers above. Several designer values are only placeholders: the "C" unit labels and
		/// English texts are replaced by SetLanguagePkg, the "50" power texts by SetParameters, and
		/// the client size by the Size that SetParameters picks for the profile type.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblEditProfileTypeValue = new System.Windows.Forms.Label();
			this.lblEditProfileType = new System.Windows.Forms.Label();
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
			this.txtEditSH1 = new System.Windows.Forms.TextBox();
			this.lblEditSH1 = new System.Windows.Forms.Label();
			this.lblPercentChar12 = new System.Windows.Forms.Label();
			this.sliderEditSH1 = new MB.Controls.ColorSlider();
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
			this.txtEditSH2 = new System.Windows.Forms.TextBox();
			this.lblEditSH2 = new System.Windows.Forms.Label();
			this.lblPercentChar15 = new System.Windows.Forms.Label();
			this.sliderEditSH2 = new MB.Controls.ColorSlider();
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
			this.txtEditSH3 = new System.Windows.Forms.TextBox();
			this.lblEditSH3 = new System.Windows.Forms.Label();
			this.lblPercentChar18 = new System.Windows.Forms.Label();
			this.sliderEditSH3 = new MB.Controls.ColorSlider();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblEditProfileParameters = new System.Windows.Forms.Label();
			this.panParameters.SuspendLayout();
			this.panEditHeatersPower.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			base.SuspendLayout();
			this.lblEditProfileTypeValue.AutoSize = true;
			this.lblEditProfileTypeValue.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditProfileTypeValue.ForeColor = System.Drawing.Color.White;
			this.lblEditProfileTypeValue.Location = new System.Drawing.Point(124, 18);
			this.lblEditProfileTypeValue.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditProfileTypeValue.Name = "lblEditProfileTypeValue";
			this.lblEditProfileTypeValue.Size = new System.Drawing.Size(48, 13);
			this.lblEditProfileTypeValue.TabIndex = 85;
			this.lblEditProfileTypeValue.Text = "Leaded";
			this.lblEditProfileType.AutoSize = true;
			this.lblEditProfileType.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditProfileType.ForeColor = System.Drawing.Color.White;
			this.lblEditProfileType.Location = new System.Drawing.Point(16, 15);
			this.lblEditProfileType.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditProfileType.Name = "lblEditProfileType";
			this.lblEditProfileType.Size = new System.Drawing.Size(80, 13);
			this.lblEditProfileType.TabIndex = 84;
			this.lblEditProfileType.Text = "Profile Type :";
			this.lblEditProfileName.AutoSize = true;
			this.lblEditProfileName.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditProfileName.ForeColor = System.Drawing.Color.White;
			this.lblEditProfileName.Location = new System.Drawing.Point(15, 38);
			this.lblEditProfileName.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditProfileName.Name = "lblEditProfileName";
			this.lblEditProfileName.Size = new System.Drawing.Size(84, 13);
			this.lblEditProfileName.TabIndex = 70;
			this.lblEditProfileName.Text = "Profile Name :";
			this.txtEditProfileName.BackColor = System.Drawing.Color.White;
			this.txtEditProfileName.Font = new System.Drawing.Font("Constantia", 9.75f, System.Drawing.FontStyle.Bold);
			this.txtEditProfileName.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditProfileName.Location = new System.Drawing.Point(127, 37);
			this.txtEditProfileName.Margin = new System.Windows.Forms.Padding(0);
			this.txtEditProfileName.Name = "txtEditProfileName";
			this.txtEditProfileName.Size = new System.Drawing.Size(124, 23);
			this.txtEditProfileName.TabIndex = 61;
			this.txtEditProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditProfileName_KeyPress);
			this.lblEditReflowMsg.AutoSize = true;
			this.lblEditReflowMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblEditReflowMsg.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditReflowMsg.ForeColor = System.Drawing.Color.White;
			this.lblEditReflowMsg.Location = new System.Drawing.Point(15, 270);
			this.lblEditReflowMsg.Name = "lblEditReflowMsg";
			this.lblEditReflowMsg.Size = new System.Drawing.Size(77, 13);
			this.lblEditReflowMsg.TabIndex = 83;
			this.lblEditReflowMsg.Text = "Reflow Msg :";
			this.lblEditSoakingMsg.AutoSize = true;
			this.lblEditSoakingMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblEditSoakingMsg.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditSoakingMsg.ForeColor = System.Drawing.Color.White;
			this.lblEditSoakingMsg.Location = new System.Drawing.Point(15, 241);
			this.lblEditSoakingMsg.Name = "lblEditSoakingMsg";
			this.lblEditSoakingMsg.Size = new System.Drawing.Size(84, 13);
			this.lblEditSoakingMsg.TabIndex = 82;
			this.lblEditSoakingMsg.Text = "Soaking Msg :";
			this.lblEditPreheatingMsg.AutoSize = true;
			this.lblEditPreheatingMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblEditPreheatingMsg.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditPreheatingMsg.ForeColor = System.Drawing.Color.White;
			this.lblEditPreheatingMsg.Location = new System.Drawing.Point(15, 212);
			this.lblEditPreheatingMsg.Name = "lblEditPreheatingMsg";
			this.lblEditPreheatingMsg.Size = new System.Drawing.Size(101, 13);
			this.lblEditPreheatingMsg.TabIndex = 81;
			this.lblEditPreheatingMsg.Text = "Preheating Msg :";
			this.txtEditReflowMsg.BackColor = System.Drawing.Color.White;
			this.txtEditReflowMsg.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditReflowMsg.Location = new System.Drawing.Point(127, 270);
			this.txtEditReflowMsg.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditReflowMsg.Multiline = true;
			this.txtEditReflowMsg.Name = "txtEditReflowMsg";
			this.txtEditReflowMsg.Size = new System.Drawing.Size(124, 22);
			this.txtEditReflowMsg.TabIndex = 69;
			this.txtEditReflowMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditReflowMsg_KeyPress);
			this.txtEditSoakingMsg.BackColor = System.Drawing.Color.White;
			this.txtEditSoakingMsg.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditSoakingMsg.Location = new System.Drawing.Point(127, 241);
			this.txtEditSoakingMsg.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditSoakingMsg.Multiline = true;
			this.txtEditSoakingMsg.Name = "txtEditSoakingMsg";
			this.txtEditSoakingMsg.Size = new System.Drawing.Size(124, 22);
			this.txtEditSoakingMsg.TabIndex = 68;
			this.txtEditSoakingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSoakingMsg_KeyPress);
			this.txtEditPreheatingMsg.BackColor = System.Drawing.Color.White;
			this.txtEditPreheatingMsg.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditPreheatingMsg.Location = new System.Drawing.Point(127, 212);
			this.txtEditPreheatingMsg.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditPreheatingMsg.Multiline = true;
			this.txtEditPreheatingMsg.Name = "txtEditPreheatingMsg";
			this.txtEditPreheatingMsg.Size = new System.Drawing.Size(124, 22);
			this.txtEditPreheatingMsg.TabIndex = 67;
			this.txtEditPreheatingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPreheatingMsg_KeyPress);
			this.lblTempChar8.AutoSize = true;
			this.lblTempChar8.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTempChar8.ForeColor = System.Drawing.Color.White;
			this.lblTempChar8.Location = new System.Drawing.Point(172, 187);
			this.lblTempChar8.Name = "lblTempChar8";
			this.lblTempChar8.Size = new System.Drawing.Size(14, 13);
			this.lblTempChar8.TabIndex = 80;
			this.lblTempChar8.Text = "C";
			this.txtEditAlarmTemp.BackColor = System.Drawing.Color.White;
			this.txtEditAlarmTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9.00f, System.Drawing.FontStyle.Bold);
			this.txtEditAlarmTemp.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditAlarmTemp.Location = new System.Drawing.Point(127, 183);
			this.txtEditAlarmTemp.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditAlarmTemp.Name = "txtEditAlarmTemp";
			this.txtEditAlarmTemp.Size = new System.Drawing.Size(46, 21);
			this.txtEditAlarmTemp.TabIndex = 66;
			this.txtEditAlarmTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditAlarmTemp_KeyPress);
			this.txtEditAlarmTemp.Leave += new System.EventHandler(this.txtEditAlarmTemp_Leave);
			this.lblEditAlarmTemp.AutoSize = true;
			this.lblEditAlarmTemp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditAlarmTemp.ForeColor = System.Drawing.Color.White;
			this.lblEditAlarmTemp.Location = new System.Drawing.Point(15, 183);
			this.lblEditAlarmTemp.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditAlarmTemp.Name = "lblEditAlarmTemp";
			this.lblEditAlarmTemp.Size = new System.Drawing.Size(85, 13);
			this.lblEditAlarmTemp.TabIndex = 79;
			this.lblEditAlarmTemp.Text = "Alarm Temp. :";
			this.lblEditPreHeatingTemp.AutoSize = true;
			this.lblEditPreHeatingTemp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditPreHeatingTemp.ForeColor = System.Drawing.Color.White;
			this.lblEditPreHeatingTemp.Location = new System.Drawing.Point(15, 67);
			this.lblEditPreHeatingTemp.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditPreHeatingTemp.Name = "lblEditPreHeatingTemp";
			this.lblEditPreHeatingTemp.Size = new System.Drawing.Size(96, 13);
			this.lblEditPreHeatingTemp.TabIndex = 71;
			this.lblEditPreHeatingTemp.Text = "Preheat Temp. :";
			this.txtEditPeakTemp.BackColor = System.Drawing.Color.White;
			this.txtEditPeakTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9.00f, System.Drawing.FontStyle.Bold);
			this.txtEditPeakTemp.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditPeakTemp.Location = new System.Drawing.Point(127, 125);
			this.txtEditPeakTemp.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditPeakTemp.Name = "txtEditPeakTemp";
			this.txtEditPeakTemp.Size = new System.Drawing.Size(46, 21);
			this.txtEditPeakTemp.TabIndex = 64;
			this.txtEditPeakTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPeakTemp_KeyPress);
			this.txtEditPeakTemp.Leave += new System.EventHandler(this.txtEditPeakTemp_Leave);
			this.txtEditPreheatTemp.BackColor = System.Drawing.Color.White;
			this.txtEditPreheatTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9.00f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditPreheatTemp.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditPreheatTemp.Location = new System.Drawing.Point(127, 67);
			this.txtEditPreheatTemp.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditPreheatTemp.Name = "txtEditPreheatTemp";
			this.txtEditPreheatTemp.Size = new System.Drawing.Size(46, 21);
			this.txtEditPreheatTemp.TabIndex = 62;
			this.txtEditPreheatTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPreheatTemp_KeyPress);
			this.txtEditPreheatTemp.Leave += new System.EventHandler(this.txtEditPreheatTemp_Leave);
			this.txtEditPeakTimeZone.BackColor = System.Drawing.Color.White;
			this.txtEditPeakTimeZone.Font = new System.Drawing.Font("Franklin Gothic Book", 9.00f, System.Drawing.FontStyle.Bold);
			this.txtEditPeakTimeZone.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditPeakTimeZone.Location = new System.Drawing.Point(127, 154);
			this.txtEditPeakTimeZone.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditPeakTimeZone.Name = "txtEditPeakTimeZone";
			this.txtEditPeakTimeZone.Size = new System.Drawing.Size(46, 21);
			this.txtEditPeakTimeZone.TabIndex = 65;
			this.txtEditPeakTimeZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPeakTimeZone_KeyPress);
			this.txtEditPeakTimeZone.Leave += new System.EventHandler(this.txtEditPeakTimeZone_Leave);
			this.txtEditSoakEndTemp.BackColor = System.Drawing.Color.White;
			this.txtEditSoakEndTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9.00f, System.Drawing.FontStyle.Bold);
			this.txtEditSoakEndTemp.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditSoakEndTemp.Location = new System.Drawing.Point(127, 96);
			this.txtEditSoakEndTemp.Margin = new System.Windows.Forms.Padding(10);
			this.txtEditSoakEndTemp.Name = "txtEditSoakEndTemp";
			this.txtEditSoakEndTemp.Size = new System.Drawing.Size(46, 21);
			this.txtEditSoakEndTemp.TabIndex = 63;
			this.txtEditSoakEndTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSoakEndTemp_KeyPress);
			this.txtEditSoakEndTemp.Leave += new System.EventHandler(this.txtEditSoakEndTemp_Leave);
			this.label88.AutoSize = true;
			this.label88.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label88.ForeColor = System.Drawing.Color.White;
			this.label88.Location = new System.Drawing.Point(172, 158);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(27, 13);
			this.label88.TabIndex = 78;
			this.label88.Text = "Sec";
			this.lblEditPeaktemp.AutoSize = true;
			this.lblEditPeaktemp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditPeaktemp.ForeColor = System.Drawing.Color.White;
			this.lblEditPeaktemp.Location = new System.Drawing.Point(15, 126);
			this.lblEditPeaktemp.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditPeaktemp.Name = "lblEditPeaktemp";
			this.lblEditPeaktemp.Size = new System.Drawing.Size(79, 13);
			this.lblEditPeaktemp.TabIndex = 73;
			this.lblEditPeaktemp.Text = "Peak Temp. :";
			this.lblTempChar6.AutoSize = true;
			this.lblTempChar6.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTempChar6.ForeColor = System.Drawing.Color.White;
			this.lblTempChar6.Location = new System.Drawing.Point(172, 98);
			this.lblTempChar6.Name = "lblTempChar6";
			this.lblTempChar6.Size = new System.Drawing.Size(14, 13);
			this.lblTempChar6.TabIndex = 77;
			this.lblTempChar6.Text = "C";
			this.lblEditPeakTimeZone.AutoSize = true;
			this.lblEditPeakTimeZone.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditPeakTimeZone.ForeColor = System.Drawing.Color.White;
			this.lblEditPeakTimeZone.Location = new System.Drawing.Point(15, 155);
			this.lblEditPeakTimeZone.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditPeakTimeZone.Name = "lblEditPeakTimeZone";
			this.lblEditPeakTimeZone.Size = new System.Drawing.Size(103, 13);
			this.lblEditPeakTimeZone.TabIndex = 74;
			this.lblEditPeakTimeZone.Text = "Peak Time Zone :";
			this.lblTempChar5.AutoSize = true;
			this.lblTempChar5.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTempChar5.ForeColor = System.Drawing.Color.White;
			this.lblTempChar5.Location = new System.Drawing.Point(172, 71);
			this.lblTempChar5.Name = "lblTempChar5";
			this.lblTempChar5.Size = new System.Drawing.Size(14, 13);
			this.lblTempChar5.TabIndex = 75;
			this.lblTempChar5.Text = "C";
			this.lblTempChar7.AutoSize = true;
			this.lblTempChar7.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTempChar7.ForeColor = System.Drawing.Color.White;
			this.lblTempChar7.Location = new System.Drawing.Point(172, 129);
			this.lblTempChar7.Name = "lblTempChar7";
			this.lblTempChar7.Size = new System.Drawing.Size(14, 13);
			this.lblTempChar7.TabIndex = 76;
			this.lblTempChar7.Text = "C";
			this.lblEditSoakingEndTemp.AutoSize = true;
			this.lblEditSoakingEndTemp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblEditSoakingEndTemp.ForeColor = System.Drawing.Color.White;
			this.lblEditSoakingEndTemp.Location = new System.Drawing.Point(15, 97);
			this.lblEditSoakingEndTemp.Margin = new System.Windows.Forms.Padding(0);
			this.lblEditSoakingEndTemp.Name = "lblEditSoakingEndTemp";
			this.lblEditSoakingEndTemp.Size = new System.Drawing.Size(103, 13);
			this.lblEditSoakingEndTemp.TabIndex = 72;
			this.lblEditSoakingEndTemp.Text = "Soak end Temp. :";
			this.panParameters.BackColor = System.Drawing.Color.Transparent;
			this.panParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panParameters.Controls.Add(this.panEditHeatersPower);
			this.panParameters.Controls.Add(this.lblEditProfileName);
			this.panParameters.Controls.Add(this.lblEditProfileTypeValue);
			this.panParameters.Controls.Add(this.lblEditSoakingEndTemp);
			this.panParameters.Controls.Add(this.lblEditProfileType);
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
			this.panParameters.Size = new System.Drawing.Size(578, 302);
			this.panParameters.TabIndex = 86;
			this.panEditHeatersPower.Controls.Add(this.panel12);
			this.panEditHeatersPower.Controls.Add(this.panel13);
			this.panEditHeatersPower.Controls.Add(this.panel14);
			this.panEditHeatersPower.Location = new System.Drawing.Point(258, 15);
			this.panEditHeatersPower.Name = "panEditHeatersPower";
			this.panEditHeatersPower.Size = new System.Drawing.Size(312, 281);
			this.panEditHeatersPower.TabIndex = 118;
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
			this.panel12.Controls.Add(this.txtEditSH1);
			this.panel12.Controls.Add(this.lblEditSH1);
			this.panel12.Controls.Add(this.lblPercentChar12);
			this.panel12.Controls.Add(this.sliderEditSH1);
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Margin = new System.Windows.Forms.Padding(0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(306, 92);
			this.panel12.TabIndex = 133;
			this.lblEditUH1.AutoSize = true;
			this.lblEditUH1.BackColor = System.Drawing.Color.Transparent;
			this.lblEditUH1.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditUH1.ForeColor = System.Drawing.Color.White;
			this.lblEditUH1.Location = new System.Drawing.Point(10, 22);
			this.lblEditUH1.Name = "lblEditUH1";
			this.lblEditUH1.Size = new System.Drawing.Size(79, 11);
			this.lblEditUH1.TabIndex = 92;
			this.lblEditUH1.Text = "Upper Heater :";
			this.txtEditUH1.BackColor = System.Drawing.Color.White;
			this.txtEditUH1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditUH1.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditUH1.Location = new System.Drawing.Point(238, 17);
			this.txtEditUH1.Name = "txtEditUH1";
			this.txtEditUH1.Size = new System.Drawing.Size(40, 21);
			this.txtEditUH1.TabIndex = 91;
			this.txtEditUH1.Text = "50";
			this.txtEditUH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditUH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH1_KeyPress);
			this.txtEditUH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH1_KeyUp);
			this.txtEditUH1.Leave += new System.EventHandler(this.txtEditUH1_Leave);
			this.lblPercentChar10.AutoSize = true;
			this.lblPercentChar10.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar10.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar10.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar10.Location = new System.Drawing.Point(278, 21);
			this.lblPercentChar10.Name = "lblPercentChar10";
			this.lblPercentChar10.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar10.TabIndex = 93;
			this.lblPercentChar10.Text = "%";
			this.lblEditPreheatingStagePowers.AutoSize = true;
			this.lblEditPreheatingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditPreheatingStagePowers.ForeColor = System.Drawing.Color.White;
			this.lblEditPreheatingStagePowers.Location = new System.Drawing.Point(2, 2);
			this.lblEditPreheatingStagePowers.Name = "lblEditPreheatingStagePowers";
			this.lblEditPreheatingStagePowers.Size = new System.Drawing.Size(155, 13);
			this.lblEditPreheatingStagePowers.TabIndex = 127;
			this.lblEditPreheatingStagePowers.Text = "Preheating Stage Powers :";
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
			this.txtEditLH1.BackColor = System.Drawing.Color.White;
			this.txtEditLH1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditLH1.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditLH1.Location = new System.Drawing.Point(238, 41);
			this.txtEditLH1.Name = "txtEditLH1";
			this.txtEditLH1.Size = new System.Drawing.Size(40, 21);
			this.txtEditLH1.TabIndex = 95;
			this.txtEditLH1.Text = "50";
			this.txtEditLH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditLH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH1_KeyPress);
			this.txtEditLH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH1_KeyUp);
			this.txtEditLH1.Leave += new System.EventHandler(this.txtEditLH1_Leave);
			this.lblEditLH1.AutoSize = true;
			this.lblEditLH1.BackColor = System.Drawing.Color.Transparent;
			this.lblEditLH1.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditLH1.ForeColor = System.Drawing.Color.White;
			this.lblEditLH1.Location = new System.Drawing.Point(10, 46);
			this.lblEditLH1.Name = "lblEditLH1";
			this.lblEditLH1.Size = new System.Drawing.Size(80, 11);
			this.lblEditLH1.TabIndex = 96;
			this.lblEditLH1.Text = "Lower Heater :";
			this.lblPercentChar11.AutoSize = true;
			this.lblPercentChar11.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar11.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar11.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar11.Location = new System.Drawing.Point(278, 47);
			this.lblPercentChar11.Name = "lblPercentChar11";
			this.lblPercentChar11.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar11.TabIndex = 97;
			this.lblPercentChar11.Text = "%";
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
			this.txtEditSH1.BackColor = System.Drawing.Color.White;
			this.txtEditSH1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditSH1.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditSH1.Location = new System.Drawing.Point(238, 65);
			this.txtEditSH1.Name = "txtEditSH1";
			this.txtEditSH1.Size = new System.Drawing.Size(40, 21);
			this.txtEditSH1.TabIndex = 99;
			this.txtEditSH1.Text = "50";
			this.txtEditSH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditSH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSH1_KeyPress);
			this.txtEditSH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditSH1_KeyUp);
			this.txtEditSH1.Leave += new System.EventHandler(this.txtEditSH1_Leave);
			this.lblEditSH1.AutoSize = true;
			this.lblEditSH1.BackColor = System.Drawing.Color.Transparent;
			this.lblEditSH1.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditSH1.ForeColor = System.Drawing.Color.White;
			this.lblEditSH1.Location = new System.Drawing.Point(10, 70);
			this.lblEditSH1.Name = "lblEditSH1";
			this.lblEditSH1.Size = new System.Drawing.Size(75, 11);
			this.lblEditSH1.TabIndex = 100;
			this.lblEditSH1.Text = "Side Heaters :";
			this.lblPercentChar12.AutoSize = true;
			this.lblPercentChar12.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar12.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar12.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar12.Location = new System.Drawing.Point(278, 73);
			this.lblPercentChar12.Name = "lblPercentChar12";
			this.lblPercentChar12.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar12.TabIndex = 101;
			this.lblPercentChar12.Text = "%";
			this.sliderEditSH1.BackColor = System.Drawing.Color.Transparent;
			this.sliderEditSH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
			this.sliderEditSH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
			this.sliderEditSH1.BarPenColor = System.Drawing.Color.White;
			this.sliderEditSH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
			this.sliderEditSH1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sliderEditSH1.DrawFocusRectangle = false;
			this.sliderEditSH1.LargeChange = 1u;
			this.sliderEditSH1.Location = new System.Drawing.Point(95, 67);
			this.sliderEditSH1.MouseEffects = false;
			this.sliderEditSH1.Name = "sliderEditSH1";
			this.sliderEditSH1.Size = new System.Drawing.Size(127, 16);
			this.sliderEditSH1.SmallChange = 1u;
			this.sliderEditSH1.TabIndex = 102;
			this.sliderEditSH1.Text = "mmm";
			this.sliderEditSH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
			this.sliderEditSH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
			this.sliderEditSH1.ThumbPenColor = System.Drawing.Color.White;
			this.sliderEditSH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
			this.sliderEditSH1.ThumbSize = 8;
			this.sliderEditSH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditSH1_Scroll);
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
			this.panel13.Controls.Add(this.txtEditSH2);
			this.panel13.Controls.Add(this.lblEditSH2);
			this.panel13.Controls.Add(this.lblPercentChar15);
			this.panel13.Controls.Add(this.sliderEditSH2);
			this.panel13.Location = new System.Drawing.Point(0, 92);
			this.panel13.Margin = new System.Windows.Forms.Padding(0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(306, 92);
			this.panel13.TabIndex = 134;
			this.lblEditUH2.AutoSize = true;
			this.lblEditUH2.BackColor = System.Drawing.Color.Transparent;
			this.lblEditUH2.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditUH2.ForeColor = System.Drawing.Color.White;
			this.lblEditUH2.Location = new System.Drawing.Point(10, 22);
			this.lblEditUH2.Name = "lblEditUH2";
			this.lblEditUH2.Size = new System.Drawing.Size(79, 11);
			this.lblEditUH2.TabIndex = 92;
			this.lblEditUH2.Text = "Upper Heater :";
			this.txtEditUH2.BackColor = System.Drawing.Color.White;
			this.txtEditUH2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditUH2.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditUH2.Location = new System.Drawing.Point(238, 17);
			this.txtEditUH2.Name = "txtEditUH2";
			this.txtEditUH2.Size = new System.Drawing.Size(40, 21);
			this.txtEditUH2.TabIndex = 91;
			this.txtEditUH2.Text = "50";
			this.txtEditUH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditUH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH2_KeyPress);
			this.txtEditUH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH2_KeyUp);
			this.txtEditUH2.Leave += new System.EventHandler(this.txtEditUH2_Leave);
			this.lblPercentChar13.AutoSize = true;
			this.lblPercentChar13.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar13.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar13.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar13.Location = new System.Drawing.Point(278, 21);
			this.lblPercentChar13.Name = "lblPercentChar13";
			this.lblPercentChar13.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar13.TabIndex = 93;
			this.lblPercentChar13.Text = "%";
			this.lbEditSoakingStagePowers.AutoSize = true;
			this.lbEditSoakingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbEditSoakingStagePowers.ForeColor = System.Drawing.Color.White;
			this.lbEditSoakingStagePowers.Location = new System.Drawing.Point(2, 2);
			this.lbEditSoakingStagePowers.Name = "lbEditSoakingStagePowers";
			this.lbEditSoakingStagePowers.Size = new System.Drawing.Size(138, 13);
			this.lbEditSoakingStagePowers.TabIndex = 127;
			this.lbEditSoakingStagePowers.Text = "Soaking Stage Powers :";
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
			this.txtEditLH2.BackColor = System.Drawing.Color.White;
			this.txtEditLH2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditLH2.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditLH2.Location = new System.Drawing.Point(238, 41);
			this.txtEditLH2.Name = "txtEditLH2";
			this.txtEditLH2.Size = new System.Drawing.Size(40, 21);
			this.txtEditLH2.TabIndex = 95;
			this.txtEditLH2.Text = "50";
			this.txtEditLH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditLH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH2_KeyPress);
			this.txtEditLH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH2_KeyUp);
			this.txtEditLH2.Leave += new System.EventHandler(this.txtEditLH2_Leave);
			this.lblEditLH2.AutoSize = true;
			this.lblEditLH2.BackColor = System.Drawing.Color.Transparent;
			this.lblEditLH2.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditLH2.ForeColor = System.Drawing.Color.White;
			this.lblEditLH2.Location = new System.Drawing.Point(10, 46);
			this.lblEditLH2.Name = "lblEditLH2";
			this.lblEditLH2.Size = new System.Drawing.Size(80, 11);
			this.lblEditLH2.TabIndex = 96;
			this.lblEditLH2.Text = "Lower Heater :";
			this.lblPercentChar14.AutoSize = true;
			this.lblPercentChar14.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar14.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar14.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar14.Location = new System.Drawing.Point(278, 47);
			this.lblPercentChar14.Name = "lblPercentChar14";
			this.lblPercentChar14.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar14.TabIndex = 97;
			this.lblPercentChar14.Text = "%";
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
			this.txtEditSH2.BackColor = System.Drawing.Color.White;
			this.txtEditSH2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditSH2.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditSH2.Location = new System.Drawing.Point(238, 65);
			this.txtEditSH2.Name = "txtEditSH2";
			this.txtEditSH2.Size = new System.Drawing.Size(40, 21);
			this.txtEditSH2.TabIndex = 99;
			this.txtEditSH2.Text = "50";
			this.txtEditSH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditSH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSH2_KeyPress);
			this.txtEditSH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditSH2_KeyUp);
			this.txtEditSH2.Leave += new System.EventHandler(this.txtEditSH2_Leave);
			this.lblEditSH2.AutoSize = true;
			this.lblEditSH2.BackColor = System.Drawing.Color.Transparent;
			this.lblEditSH2.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditSH2.ForeColor = System.Drawing.Color.White;
			this.lblEditSH2.Location = new System.Drawing.Point(10, 70);
			this.lblEditSH2.Name = "lblEditSH2";
			this.lblEditSH2.Size = new System.Drawing.Size(75, 11);
			this.lblEditSH2.TabIndex = 100;
			this.lblEditSH2.Text = "Side Heaters :";
			this.lblPercentChar15.AutoSize = true;
			this.lblPercentChar15.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar15.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar15.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar15.Location = new System.Drawing.Point(278, 73);
			this.lblPercentChar15.Name = "lblPercentChar15";
			this.lblPercentChar15.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar15.TabIndex = 101;
			this.lblPercentChar15.Text = "%";
			this.sliderEditSH2.BackColor = System.Drawing.Color.Transparent;
			this.sliderEditSH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
			this.sliderEditSH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
			this.sliderEditSH2.BarPenColor = System.Drawing.Color.White;
			this.sliderEditSH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
			this.sliderEditSH2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sliderEditSH2.DrawFocusRectangle = false;
			this.sliderEditSH2.LargeChange = 1u;
			this.sliderEditSH2.Location = new System.Drawing.Point(95, 67);
			this.sliderEditSH2.MouseEffects = false;
			this.sliderEditSH2.Name = "sliderEditSH2";
			this.sliderEditSH2.Size = new System.Drawing.Size(127, 16);
			this.sliderEditSH2.SmallChange = 1u;
			this.sliderEditSH2.TabIndex = 102;
			this.sliderEditSH2.Text = "mmm";
			this.sliderEditSH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
			this.sliderEditSH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
			this.sliderEditSH2.ThumbPenColor = System.Drawing.Color.White;
			this.sliderEditSH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
			this.sliderEditSH2.ThumbSize = 8;
			this.sliderEditSH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditSH2_Scroll);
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
			this.panel14.Controls.Add(this.txtEditSH3);
			this.panel14.Controls.Add(this.lblEditSH3);
			this.panel14.Controls.Add(this.lblPercentChar18);
			this.panel14.Controls.Add(this.sliderEditSH3);
			this.panel14.Location = new System.Drawing.Point(0, 184);
			this.panel14.Margin = new System.Windows.Forms.Padding(0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(306, 92);
			this.panel14.TabIndex = 135;
			this.lblEditUH3.AutoSize = true;
			this.lblEditUH3.BackColor = System.Drawing.Color.Transparent;
			this.lblEditUH3.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditUH3.ForeColor = System.Drawing.Color.White;
			this.lblEditUH3.Location = new System.Drawing.Point(10, 22);
			this.lblEditUH3.Name = "lblEditUH3";
			this.lblEditUH3.Size = new System.Drawing.Size(79, 11);
			this.lblEditUH3.TabIndex = 92;
			this.lblEditUH3.Text = "Upper Heater :";
			this.txtEditUH3.BackColor = System.Drawing.Color.White;
			this.txtEditUH3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditUH3.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditUH3.Location = new System.Drawing.Point(238, 17);
			this.txtEditUH3.Name = "txtEditUH3";
			this.txtEditUH3.Size = new System.Drawing.Size(40, 21);
			this.txtEditUH3.TabIndex = 91;
			this.txtEditUH3.Text = "50";
			this.txtEditUH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditUH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH3_KeyPress);
			this.txtEditUH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH3_KeyUp);
			this.txtEditUH3.Leave += new System.EventHandler(this.txtEditUH3_Leave);
			this.lblPercentChar16.AutoSize = true;
			this.lblPercentChar16.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar16.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar16.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar16.Location = new System.Drawing.Point(278, 21);
			this.lblPercentChar16.Name = "lblPercentChar16";
			this.lblPercentChar16.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar16.TabIndex = 93;
			this.lblPercentChar16.Text = "%";
			this.lblEditReflowStagePowers.AutoSize = true;
			this.lblEditReflowStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditReflowStagePowers.ForeColor = System.Drawing.Color.White;
			this.lblEditReflowStagePowers.Location = new System.Drawing.Point(2, 2);
			this.lblEditReflowStagePowers.Name = "lblEditReflowStagePowers";
			this.lblEditReflowStagePowers.Size = new System.Drawing.Size(131, 13);
			this.lblEditReflowStagePowers.TabIndex = 127;
			this.lblEditReflowStagePowers.Text = "Reflow Stage Powers :";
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
			this.txtEditLH3.BackColor = System.Drawing.Color.White;
			this.txtEditLH3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditLH3.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditLH3.Location = new System.Drawing.Point(238, 41);
			this.txtEditLH3.Name = "txtEditLH3";
			this.txtEditLH3.Size = new System.Drawing.Size(40, 21);
			this.txtEditLH3.TabIndex = 95;
			this.txtEditLH3.Text = "50";
			this.txtEditLH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditLH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH3_KeyPress);
			this.txtEditLH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH3_KeyUp);
			this.txtEditLH3.Leave += new System.EventHandler(this.txtEditLH3_Leave);
			this.lblEditLH3.AutoSize = true;
			this.lblEditLH3.BackColor = System.Drawing.Color.Transparent;
			this.lblEditLH3.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditLH3.ForeColor = System.Drawing.Color.White;
			this.lblEditLH3.Location = new System.Drawing.Point(10, 46);
			this.lblEditLH3.Name = "lblEditLH3";
			this.lblEditLH3.Size = new System.Drawing.Size(80, 11);
			this.lblEditLH3.TabIndex = 96;
			this.lblEditLH3.Text = "Lower Heater :";
			this.lblPercentChar17.AutoSize = true;
			this.lblPercentChar17.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar17.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar17.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar17.Location = new System.Drawing.Point(278, 47);
			this.lblPercentChar17.Name = "lblPercentChar17";
			this.lblPercentChar17.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar17.TabIndex = 97;
			this.lblPercentChar17.Text = "%";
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
			this.txtEditSH3.BackColor = System.Drawing.Color.White;
			this.txtEditSH3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txtEditSH3.ForeColor = System.Drawing.Color.DarkRed;
			this.txtEditSH3.Location = new System.Drawing.Point(238, 65);
			this.txtEditSH3.Name = "txtEditSH3";
			this.txtEditSH3.Size = new System.Drawing.Size(40, 21);
			this.txtEditSH3.TabIndex = 99;
			this.txtEditSH3.Text = "50";
			this.txtEditSH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtEditSH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSH3_KeyPress);
			this.txtEditSH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditSH3_KeyUp);
			this.txtEditSH3.Leave += new System.EventHandler(this.txtEditSH3_Leave);
			this.lblEditSH3.AutoSize = true;
			this.lblEditSH3.BackColor = System.Drawing.Color.Transparent;
			this.lblEditSH3.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditSH3.ForeColor = System.Drawing.Color.White;
			this.lblEditSH3.Location = new System.Drawing.Point(10, 70);
			this.lblEditSH3.Name = "lblEditSH3";
			this.lblEditSH3.Size = new System.Drawing.Size(75, 11);
			this.lblEditSH3.TabIndex = 100;
			this.lblEditSH3.Text = "Side Heaters :";
			this.lblPercentChar18.AutoSize = true;
			this.lblPercentChar18.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentChar18.Font = new System.Drawing.Font("Constantia", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblPercentChar18.ForeColor = System.Drawing.Color.White;
			this.lblPercentChar18.Location = new System.Drawing.Point(278, 73);
			this.lblPercentChar18.Name = "lblPercentChar18";
			this.lblPercentChar18.Size = new System.Drawing.Size(16, 13);
			this.lblPercentChar18.TabIndex = 101;
			this.lblPercentChar18.Text = "%";
			this.sliderEditSH3.BackColor = System.Drawing.Color.Transparent;
			this.sliderEditSH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
			this.sliderEditSH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
			this.sliderEditSH3.BarPenColor = System.Drawing.Color.White;
			this.sliderEditSH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
			this.sliderEditSH3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sliderEditSH3.DrawFocusRectangle = false;
			this.sliderEditSH3.LargeChange = 1u;
			this.sliderEditSH3.Location = new System.Drawing.Point(95, 67);
			this.sliderEditSH3.MouseEffects = false;
			this.sliderEditSH3.Name = "sliderEditSH3";
			this.sliderEditSH3.Size = new System.Drawing.Size(127, 16);
			this.sliderEditSH3.SmallChange = 1u;
			this.sliderEditSH3.TabIndex = 102;
			this.sliderEditSH3.Text = "mmm";
			this.sliderEditSH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
			this.sliderEditSH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
			this.sliderEditSH3.ThumbPenColor = System.Drawing.Color.White;
			this.sliderEditSH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
			this.sliderEditSH3.ThumbSize = 8;
			this.sliderEditSH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditSH3_Scroll);
			this.btnCancel.BackColor = System.Drawing.SystemColors.Menu;
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Constantia", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
			this.btnCancel.Location = new System.Drawing.Point(137, 326);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(117, 26);
			this.btnCancel.TabIndex = 88;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnOk.BackColor = System.Drawing.SystemColors.Menu;
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.Font = new System.Drawing.Font("Constantia", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnOk.ForeColor = System.Drawing.Color.DarkRed;
			this.btnOk.Location = new System.Drawing.Point(14, 326);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(117, 26);
			this.btnOk.TabIndex = 87;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.lblEditProfileParameters.AutoSize = true;
			this.lblEditProfileParameters.BackColor = System.Drawing.Color.Transparent;
			this.lblEditProfileParameters.Font = new System.Drawing.Font("Verdana", 9.00f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEditProfileParameters.ForeColor = System.Drawing.Color.White;
			this.lblEditProfileParameters.Location = new System.Drawing.Point(11, 9);
			this.lblEditProfileParameters.Name = "lblEditProfileParameters";
			this.lblEditProfileParameters.Size = new System.Drawing.Size(141, 14);
			this.lblEditProfileParameters.TabIndex = 117;
			this.lblEditProfileParameters.Text = "Profile Parameters :";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
			this.BackgroundImage = IxraTix.Properties.Resources.editparameters;
			base.ClientSize = new System.Drawing.Size(592, 361);
			base.Controls.Add(this.lblEditProfileParameters);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.panParameters);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.Name = "EditParametersForm";
			this.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Profile Parameters";
			base.Load += new System.EventHandler(this.EditParametersForm_Load);
			this.panParameters.ResumeLayout(false);
			this.panParameters.PerformLayout();
			this.panEditHeatersPower.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
