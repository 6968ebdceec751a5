/*
 * A settings dialog edits the process time, maximum temperature, temperature-scale mode and
 * auto-run-fan flag in a shared ClassSpecial.Option object, then writes the option fields to a
 * binary settings file. The caller fills the public fields (LanguagePack, Options, ProcessType,
 * SafetyTemp) before the form loads. On Load the form fills the boxes from Options, applies the
 * localized text and then positions the labels, in that order. Leave handlers hold each text box
 * at its last accepted value. OK turns the display values back into stored units, saves them and
 * sets OkFlag to 1, while a failed USB check sets it to 0.
 */
using IxraTix.Properties;
using Multimedia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IxraTix
{
	public class ProcessSettingForm : Form
	{
		public ClassSpecial.LanguagePkg LanguagePack;

		public ClassSpecial.Option Options;

		/// <summary>
		/// Shown only in the warning label, and passed through TempConvert mode 1 when OptTempType
		/// is nonzero, the same mode used to display the max temperature.
		/// </summary>
		public short SafetyTemp;

		/// <summary>
		/// 0 when the first combo entry (Fixed) is selected and 1 otherwise; OK saves it as
		/// OptTempScale.
		/// </summary>
		public byte TimeScaleTypeFlag;

		public short ProcessTime;

		public short ProcessMaxTempCel;

		/// <summary>
		/// Set to 1 after OK saves and to 0 when the USB check fails; Cancel leaves it unchanged.
		/// </summary>
		public byte OkFlag;

		public byte ProcessType;

		private Multimedia.Timer mmTimerLive;

		/// <summary>
		/// Last accepted text-box values in display units (minutes, and °F or °C); the Leave
		/// handlers put them back when a box is left empty.
		/// </summary>
		private int OldProcessTime;

		private int OldMaxTemp;

		private byte USBError;

		private IContainer components;

		private PictureBox picWarning;

		private Label lblTimeScaleType;

		private Label lblSafetyTemp;

		private Button btnCancel;

		private Button btnOk;

		private Label lblTempChar1;

		public TextBox txtProcessMaxTempValue;

		private System.Windows.Forms.Timer timer1;

		private Label lblProcessMaxTemp;

		private Label lblProcessTime;

		public TextBox txtProcessTimeValue;

		private Label lblMin;

		private ComboBox comboxTimeScaleType;

		private Label lblProcessSettings;

		private Panel panel3;

		private string strcomboxTimeScaleType_Auto = "";

		private string strcomboxTimeScaleType_Fixed = "";

		private string TempChar = "";

		private CheckBox cboxAutoRunFan;

		public ProcessSettingForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wired to SelectedIndexChanged despite its name, so it also runs when SetLanguagePkg sets
		/// SelectedIndex, which sets TimeScaleTypeFlag from OptTempScale before the user touches
		/// the combo.
		/// </summary>
		private void comboxTimeScaleType_TextChanged(object sender, EventArgs e)
		{
			if (comboxTimeScaleType.SelectedIndex != 0)
			{
				TimeScaleTypeFlag = 1;
			}
			else
			{
				TimeScaleTypeFlag = 0;
			}
		}

		private void IntializeVariables()
		{
			// Periodic 2000 ms USB connection check; with SynchronizingObject set to the form,
			// Tick runs on the form's thread, where it can show a message box and close the form.
			mmTimerLive = new Multimedia.Timer(components);
			mmTimerLive.Mode = TimerMode.Periodic;
			mmTimerLive.Period = 2000;
			mmTimerLive.Resolution = 1;
			mmTimerLive.SynchronizingObject = this;
			mmTimerLive.Tick += new EventHandler(mmTimerLive_Tick);
			// TempChar is set here because SetLanguagePkg, which runs after this method, builds
			// the safety and unit labels from it.
			if (Options.OptTempType != 0)
			{
				TempChar = "° F";
			}
			else
			{
				TempChar = "° C";
			}
			if (Options.OptTempType != 0)
			{
				txtProcessMaxTempValue.Text = ClassSpecial.TempConvert(Options.OptMaxTemp, 1).ToString();
				OldMaxTemp = ClassSpecial.TempConvert(Options.OptMaxTemp, 1);
			}
			else
			{
				txtProcessMaxTempValue.Text = Options.OptMaxTemp.ToString();
				OldMaxTemp = Options.OptMaxTemp;
			}
			// Stored time is in 1/240-minute units, so 7200 shows as 30; integer division drops
			// any remainder, and 7250 also shows 30.
			OldProcessTime = Options.OptProcessTime / 240;
			txtProcessTimeValue.Text = (Options.OptProcessTime / 240).ToString();
			if (ProcessType != 0)
			{
				cboxAutoRunFan.Visible = true;
			}
			else
			{
				cboxAutoRunFan.Visible = false;
			}
		}

		private void mmTimerLive_Tick(object sender, EventArgs e)
		{
			ClassSpecial.USBUpdateConnection(ref USBError);
			if (USBError == 1)
			{
				// Stopped before the message box so that later ticks do not repeat the error while
				// the box is open.
				mmTimerLive.Stop();
				MessageBox.Show($"Error 0xC01C :{LanguagePack.MsgPkg[6]}", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				OkFlag = 0;
				Close();
			}
		}

		private void ProcessSettingForm_Load(object sender, EventArgs e)
		{
			// SetAlignment runs last because the AutoSize labels it positions get their final
			// widths only once their localized text is set.
			IntializeVariables();
			SetLanguagePkg();
			SetAlignment();
		}

		private void SetLanguagePkg()
		{
			// i walks consecutive LanPkg entries from ProcessSettingFormIndex: 0 title, 1 Auto, 2
			// Fixed, 3 max temp, 4 heading, 5 or 6 time label, 7 safety, 8 scale label, 9 fan
			// text.
			int i = 0;
			Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++];
			strcomboxTimeScaleType_Auto = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++];
			strcomboxTimeScaleType_Fixed = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++];
			btnOk.Text = LanguagePack.LanPkg[0];
			btnCancel.Text = LanguagePack.LanPkg[1];
			lblMin.Text = "Min";
			lblProcessMaxTemp.Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++] + " :";
			lblProcessSettings.Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++];
			// ProcessType 6 takes the time label from offset 6 and any other type takes it from
			// offset 5; both branches advance i by two, so the entries after this point keep the
			// same offsets.
			if (ProcessType != 6)
			{
				lblProcessTime.Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++] + " :";
				i++;
			}
			else
			{
				i++;
				lblProcessTime.Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++] + " :";
			}
			if (Options.OptTempType != 0)
			{
				string[] obj = new string[5] { LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++], " : ", null, null, null };
				obj[2] = ClassSpecial.TempConvert(SafetyTemp, 1).ToString();
				obj[3] = " ";
				obj[4] = TempChar;
				lblSafetyTemp.Text = string.Concat(obj);
			}
			else
			{
				string[] obj2 = new string[5] { LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++], " : ", null, null, null };
				obj2[2] = SafetyTemp.ToString();
				obj2[3] = " ";
				obj2[4] = TempChar;
				lblSafetyTemp.Text = string.Concat(obj2);
			}
			lblTempChar1.Text = TempChar;
			lblTimeScaleType.Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++] + " :";
			cboxAutoRunFan.Text = LanguagePack.LanPkg[LanguagePack.ProcessSettingFormIndex + i++];
			// Fixed goes to index 0 and Auto to index 1, which matches TimeScaleTypeFlag values 0
			// and 1 and the OptTempScale test below.
			comboxTimeScaleType.Items.Insert(0, strcomboxTimeScaleType_Fixed);
			comboxTimeScaleType.Items.Insert(1, strcomboxTimeScaleType_Auto);
			if (Options.OptTempScale != 0)
			{
				comboxTimeScaleType.SelectedIndex = 1;
			}
			else
			{
				comboxTimeScaleType.SelectedIndex = 0;
			}
			if (Options.OptAutoRunFlag == 1)
			{
				cboxAutoRunFan.Checked = true;
			}
			else
			{
				cboxAutoRunFan.Checked = false;
			}
			// With LanguageFlag 2, the three panel labels move 15 px to the left.
			if (Options.LanguageFlag == 2)
			{
				lblProcessMaxTemp.Left = lblProcessMaxTemp.Left - 15;
				lblProcessTime.Left = lblProcessTime.Left - 15;
				lblTimeScaleType.Left = lblTimeScaleType.Left - 15;
			}
		}

		private void SetAlignment()
		{
			// The safety label is centered and then moved 15 px right, and the 25 px warning icon
			// sits 31 px to its left; with a 284 px client and a 131 px label, the label lands at
			// 91 and the icon at 60.
			lblSafetyTemp.Left = (ClientSize.Width - lblSafetyTemp.Width) / 2 + 15;
			picWarning.Left = lblSafetyTemp.Left - 31;
			lblProcessSettings.Left = (ClientSize.Width - lblProcessSettings.Width) / 2;
			cboxAutoRunFan.Left = (ClientSize.Width - cboxAutoRunFan.Width) / 2;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (txtProcessMaxTempValue.Text != "" && txtProcessTimeValue.Text != "")
			{
				// Stores the time in units of 1/240 minute (60 × 4), so 30 minutes becomes 7200.
				// A time whose product exceeds the short range is rejected before anything is
				// saved.
				int processMinutes;
				// short.MaxValue / 240 is 136, so 136 minutes (32640) is the longest time accepted
				// and 137 shows the message.
				if (!int.TryParse(txtProcessTimeValue.Text, out processMinutes) || processMinutes > short.MaxValue / 240)
				{
					MessageBox.Show(LanguagePack.MsgPkg[23], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return;
				}
				ProcessTime = Convert.ToInt16(processMinutes * 60 * 4);
				if (cboxAutoRunFan.Checked)
				{
					Options.OptAutoRunFlag = 1;
				}
				else
				{
					Options.OptAutoRunFlag = 0;
				}
				// The max temperature is typed in display units; when OptTempType is nonzero it
				// goes back through TempConvert mode 0 before it is stored in ProcessMaxTempCel.
				if (Options.OptTempType != 0)
				{
					ProcessMaxTempCel = ClassSpecial.TempConvert(Convert.ToInt16(txtProcessMaxTempValue.Text), 0);
				}
				else
				{
					ProcessMaxTempCel = Convert.ToInt16(txtProcessMaxTempValue.Text);
				}
				try
				{
					Options.OptProcessTime = ProcessTime;
					Options.OptTempScale = TimeScaleTypeFlag;
					Options.OptMaxTemp = ProcessMaxTempCel;
					// FileMode.Create replaces any existing file; the write order and each value's
					// type set the binary layout, with ProcessTime written as two bytes and
					// TimeScaleTypeFlag as one.
					FileStream output = new FileStream(Options.OptSettingPath, FileMode.Create);
					BinaryWriter binaryWriter = new BinaryWriter(output);
					binaryWriter.Write(Options.OptTempType);
					binaryWriter.Write(ProcessTime);
					binaryWriter.Write(ProcessMaxTempCel);
					binaryWriter.Write(TimeScaleTypeFlag);
					binaryWriter.Write(Options.OptTimeScale);
					binaryWriter.Write(Options.LanguageFlag);
					binaryWriter.Write(Options.OptManualAlarmTemp);
					binaryWriter.Write(Options.OptAutoRunFlag);
					binaryWriter.Write(Options.OptOfflineDevice);
					binaryWriter.Write(Options.OptMassPeakTemp);
					binaryWriter.Write(Options.OptMassPeak);
					binaryWriter.Close();
					output.Close();
				}
				catch
				{
				}
				OkFlag = 1;
				Close();
			}
			else
			{
				MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}

		private void txtProcessMaxTempValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and control keys such as Backspace reach the box, so typed text can't
			// hold a sign or a separator.
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtProcessTimeValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtProcessMaxTempValue_Leave(object sender, EventArgs e)
		{
			// An emptied box is refilled with the last accepted value; otherwise the new text
			// becomes the value to restore next time.
			if (!(txtProcessMaxTempValue.Text == ""))
			{
				OldMaxTemp = int.Parse(txtProcessMaxTempValue.Text);
			}
			else
			{
				txtProcessMaxTempValue.Text = OldMaxTemp.ToString();
			}
		}

		private void txtProcessTimeValue_Leave(object sender, EventArgs e)
		{
			if (!(txtProcessTimeValue.Text == ""))
			{
				// Zero minutes is raised to 1, and text that does not fit a short, such as 40000,
				// reverts to the previous value.
				if (txtProcessTimeValue.Text == "0")
				{
					txtProcessTimeValue.Text = "1";
				}
				short parsedTime;
				if (short.TryParse(txtProcessTimeValue.Text, out parsedTime))
				{
					OldProcessTime = parsedTime;
				}
				else
				{
					txtProcessTimeValue.Text = OldProcessTime.ToString();
				}
			}
			else
			{
				txtProcessTimeValue.Text = OldProcessTime.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// timer1 was created with components, so disposing the container disposes it along
			// with the other components added to it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AcceptButton is btnOk, so Enter runs the OK handler; btnCancel only carries
		/// DialogResult.Cancel and has no Click handler.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lblTimeScaleType = new System.Windows.Forms.Label();
            this.lblSafetyTemp = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblTempChar1 = new System.Windows.Forms.Label();
            this.txtProcessMaxTempValue = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblProcessMaxTemp = new System.Windows.Forms.Label();
            this.lblProcessTime = new System.Windows.Forms.Label();
            this.txtProcessTimeValue = new System.Windows.Forms.TextBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.comboxTimeScaleType = new System.Windows.Forms.ComboBox();
            this.lblProcessSettings = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.cboxAutoRunFan = new System.Windows.Forms.CheckBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTimeScaleType
            // 
            this.lblTimeScaleType.AutoSize = true;
            this.lblTimeScaleType.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeScaleType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTimeScaleType.ForeColor = System.Drawing.Color.White;
            this.lblTimeScaleType.Location = new System.Drawing.Point(18, 65);
            this.lblTimeScaleType.Name = "lblTimeScaleType";
            this.lblTimeScaleType.Size = new System.Drawing.Size(78, 13);
            this.lblTimeScaleType.TabIndex = 75;
            this.lblTimeScaleType.Text = "Temp Scale :";
            // 
            // lblSafetyTemp
            // 
            this.lblSafetyTemp.AutoSize = true;
            this.lblSafetyTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblSafetyTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyTemp.ForeColor = System.Drawing.Color.Orange;
            this.lblSafetyTemp.Location = new System.Drawing.Point(81, 161);
            this.lblSafetyTemp.Name = "lblSafetyTemp";
            this.lblSafetyTemp.Size = new System.Drawing.Size(131, 13);
            this.lblSafetyTemp.TabIndex = 77;
            this.lblSafetyTemp.Text = "Saftey Temp is 155 *c";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Constantia", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCancel.Location = new System.Drawing.Point(135, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 74;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("Constantia", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnOk.Location = new System.Drawing.Point(27, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 73;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblTempChar1
            // 
            this.lblTempChar1.AutoSize = true;
            this.lblTempChar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTempChar1.ForeColor = System.Drawing.Color.White;
            this.lblTempChar1.Location = new System.Drawing.Point(162, 37);
            this.lblTempChar1.Name = "lblTempChar1";
            this.lblTempChar1.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar1.TabIndex = 72;
            this.lblTempChar1.Text = "C";
            // 
            // txtProcessMaxTempValue
            // 
            this.txtProcessMaxTempValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtProcessMaxTempValue.ForeColor = System.Drawing.Color.DarkRed;
            this.txtProcessMaxTempValue.Location = new System.Drawing.Point(110, 33);
            this.txtProcessMaxTempValue.Name = "txtProcessMaxTempValue";
            this.txtProcessMaxTempValue.Size = new System.Drawing.Size(46, 21);
            this.txtProcessMaxTempValue.TabIndex = 71;
            this.txtProcessMaxTempValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProcessMaxTempValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProcessMaxTempValue_KeyPress);
            this.txtProcessMaxTempValue.Leave += new System.EventHandler(this.txtProcessMaxTempValue_Leave);
            // 
            // lblProcessMaxTemp
            // 
            this.lblProcessMaxTemp.AutoSize = true;
            this.lblProcessMaxTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProcessMaxTemp.ForeColor = System.Drawing.Color.White;
            this.lblProcessMaxTemp.Location = new System.Drawing.Point(18, 38);
            this.lblProcessMaxTemp.Name = "lblProcessMaxTemp";
            this.lblProcessMaxTemp.Size = new System.Drawing.Size(72, 13);
            this.lblProcessMaxTemp.TabIndex = 70;
            this.lblProcessMaxTemp.Text = "Max Temp :";
            // 
            // lblProcessTime
            // 
            this.lblProcessTime.AutoSize = true;
            this.lblProcessTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProcessTime.ForeColor = System.Drawing.Color.White;
            this.lblProcessTime.Location = new System.Drawing.Point(18, 11);
            this.lblProcessTime.Name = "lblProcessTime";
            this.lblProcessTime.Size = new System.Drawing.Size(86, 13);
            this.lblProcessTime.TabIndex = 68;
            this.lblProcessTime.Text = "Process time :";
            // 
            // txtProcessTimeValue
            // 
            this.txtProcessTimeValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtProcessTimeValue.ForeColor = System.Drawing.Color.DarkRed;
            this.txtProcessTimeValue.Location = new System.Drawing.Point(110, 7);
            this.txtProcessTimeValue.Name = "txtProcessTimeValue";
            this.txtProcessTimeValue.Size = new System.Drawing.Size(46, 21);
            this.txtProcessTimeValue.TabIndex = 67;
            this.txtProcessTimeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProcessTimeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProcessTimeValue_KeyPress);
            this.txtProcessTimeValue.Leave += new System.EventHandler(this.txtProcessTimeValue_Leave);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMin.ForeColor = System.Drawing.Color.White;
            this.lblMin.Location = new System.Drawing.Point(162, 11);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(27, 13);
            this.lblMin.TabIndex = 79;
            this.lblMin.Text = "Min";
            // 
            // comboxTimeScaleType
            // 
            this.comboxTimeScaleType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxTimeScaleType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxTimeScaleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxTimeScaleType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboxTimeScaleType.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxTimeScaleType.FormattingEnabled = true;
            this.comboxTimeScaleType.Location = new System.Drawing.Point(110, 60);
            this.comboxTimeScaleType.Name = "comboxTimeScaleType";
            this.comboxTimeScaleType.Size = new System.Drawing.Size(90, 22);
            this.comboxTimeScaleType.TabIndex = 116;
            this.comboxTimeScaleType.SelectedIndexChanged += new System.EventHandler(this.comboxTimeScaleType_TextChanged);
            // 
            // lblProcessSettings
            // 
            this.lblProcessSettings.AutoSize = true;
            this.lblProcessSettings.BackColor = System.Drawing.Color.Transparent;
            this.lblProcessSettings.Font = new System.Drawing.Font("Times New Roman", 13.75F, System.Drawing.FontStyle.Bold);
            this.lblProcessSettings.ForeColor = System.Drawing.Color.White;
            this.lblProcessSettings.Location = new System.Drawing.Point(58, 9);
            this.lblProcessSettings.Name = "lblProcessSettings";
            this.lblProcessSettings.Size = new System.Drawing.Size(144, 22);
            this.lblProcessSettings.TabIndex = 117;
            this.lblProcessSettings.Text = "Process Settings";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblProcessTime);
            this.panel3.Controls.Add(this.txtProcessTimeValue);
            this.panel3.Controls.Add(this.comboxTimeScaleType);
            this.panel3.Controls.Add(this.lblProcessMaxTemp);
            this.panel3.Controls.Add(this.lblMin);
            this.panel3.Controls.Add(this.txtProcessMaxTempValue);
            this.panel3.Controls.Add(this.lblTempChar1);
            this.panel3.Controls.Add(this.lblTimeScaleType);
            this.panel3.Location = new System.Drawing.Point(27, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(208, 90);
            this.panel3.TabIndex = 118;
            // 
            // picWarning
            // 
            this.picWarning.BackColor = System.Drawing.Color.Transparent;
            this.picWarning.BackgroundImage = global::IxraTix.Properties.Resources.warning_icon;
            this.picWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picWarning.Image = global::IxraTix.Properties.Resources.warning_icon1;
            this.picWarning.Location = new System.Drawing.Point(50, 156);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(25, 25);
            this.picWarning.TabIndex = 78;
            this.picWarning.TabStop = false;
            // 
            // cboxAutoRunFan
            // 
            this.cboxAutoRunFan.AutoSize = true;
            this.cboxAutoRunFan.BackColor = System.Drawing.Color.Transparent;
            this.cboxAutoRunFan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.cboxAutoRunFan.ForeColor = System.Drawing.Color.White;
            this.cboxAutoRunFan.Location = new System.Drawing.Point(44, 134);
            this.cboxAutoRunFan.Name = "cboxAutoRunFan";
            this.cboxAutoRunFan.Size = new System.Drawing.Size(175, 16);
            this.cboxAutoRunFan.TabIndex = 119;
            this.cboxAutoRunFan.Text = "Run Fan After Profile Finished";
            this.cboxAutoRunFan.UseVisualStyleBackColor = false;
            // 
            // ProcessSettingForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BackgroundImage = global::IxraTix.Properties.Resources.settingform1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(284, 225);
            this.Controls.Add(this.cboxAutoRunFan);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblProcessSettings);
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.lblSafetyTemp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProcessSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Process Settings";
            this.Load += new System.EventHandler(this.ProcessSettingForm_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
