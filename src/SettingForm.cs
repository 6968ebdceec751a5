/*
 * A modal settings dialog. The caller sets the public fields before showing it: Options,
 * LanguagePack, ConnectionFlag, EvnetraProductID, FWVersion, SerialNumber and SafetyTemp. On Load
 * it fills in the localized text, centers the heading, and sets the controls from Options and
 * those flags. The radio buttons and the language list edit Options in place. The slider and the
 * text box keep SafetyTemp in Celsius while showing it in the chosen unit. Ok writes Options to a
 * binary file, and Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;

namespace IxraTix
{
	public class SettingForm : System.Windows.Forms.Form
	{
		#region Form

		/// <summary>
		/// Only the value 1 shows the firmware, product, serial and safety-temperature fields; any
		/// other value hides them.
		/// </summary>
		public byte ConnectionFlag;
		/// <summary>
		/// Selects the product name shown. Values 3 and 5 also hide the safety temperature, recolor
		/// the form and save a shorter settings record.
		/// </summary>
		public byte EvnetraProductID;
		public ClassSpecial.LanguagePkg LanguagePack;
		/// <summary>
		/// The handlers change this object directly, so the caller sees the edits even after
		/// Cancel, although only Ok saves them to disk.
		/// </summary>
		public ClassSpecial.Option Options;
		
		//version
		public string FWVersion = "";
		public string SerialNumber = "";
		
		//safety temp
		public short SafetyTemp;
		/// <summary>
		/// Upper bound in the displayed unit: 400 in Celsius, or TempConvert(400,1) in Fahrenheit;
		/// the text box is clamped to it.
		/// </summary>
		private short MaxSafetyTemp;

		//temp char
		private string TempChar = "";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox comboxLanguage;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.Label lblPCSuiteSetting;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton cboxFahr;
		private System.Windows.Forms.Label lblTempType;
		private System.Windows.Forms.RadioButton cboxCel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblFWVer;
		private System.Windows.Forms.Label lblFWVerValue;
		private System.Windows.Forms.Label lblProductID;
		private System.Windows.Forms.Label lblProductIDValue;
		private System.Windows.Forms.Label lblTempChar;
		private System.Windows.Forms.TextBox txtSafetyTempValue;
		private MB.Controls.ColorSlider sliderSafetyTemp;
		private System.Windows.Forms.Label lblSafetyTemp;
		private System.Windows.Forms.Panel panSafetyTemp;
		private System.Windows.Forms.Label lblSN;
		private System.Windows.Forms.Label lblSNvalue;
		#endregion

		#region Construction and Destruction

		public SettingForm()
		{
			InitializeComponent();
		}

		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Ok and Cancel carry a DialogResult, so a modal show closes on either button. Only Ok has
		/// a Click handler, which saves before the dialog closes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
			this.panel3 = new System.Windows.Forms.Panel();
			this.comboxLanguage = new System.Windows.Forms.ComboBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.lblPCSuiteSetting = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cboxFahr = new System.Windows.Forms.RadioButton();
			this.cboxCel = new System.Windows.Forms.RadioButton();
			this.lblTempType = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblFWVer = new System.Windows.Forms.Label();
			this.lblFWVerValue = new System.Windows.Forms.Label();
			this.lblProductID = new System.Windows.Forms.Label();
			this.lblProductIDValue = new System.Windows.Forms.Label();
			this.lblTempChar = new System.Windows.Forms.Label();
			this.txtSafetyTempValue = new System.Windows.Forms.TextBox();
			this.sliderSafetyTemp = new MB.Controls.ColorSlider();
			this.lblSafetyTemp = new System.Windows.Forms.Label();
			this.panSafetyTemp = new System.Windows.Forms.Panel();
			this.lblSN = new System.Windows.Forms.Label();
			this.lblSNvalue = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panSafetyTemp.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.comboxLanguage);
			this.panel3.Location = new System.Drawing.Point(12, 110);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(243, 46);
			this.panel3.TabIndex = 68;
			// 
			// comboxLanguage
			// 
			this.comboxLanguage.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.comboxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboxLanguage.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
			this.comboxLanguage.ForeColor = System.Drawing.Color.DarkRed;
			this.comboxLanguage.FormattingEnabled = true;
			this.comboxLanguage.Location = new System.Drawing.Point(26, 14);
			this.comboxLanguage.Name = "comboxLanguage";
			this.comboxLanguage.Size = new System.Drawing.Size(188, 23);
			this.comboxLanguage.TabIndex = 66;
			this.comboxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboxLanguage_TextChanged);
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.BackColor = System.Drawing.Color.Transparent;
			this.lblLanguage.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblLanguage.ForeColor = System.Drawing.Color.White;
			this.lblLanguage.Location = new System.Drawing.Point(16, 102);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(80, 14);
			this.lblLanguage.TabIndex = 2;
			this.lblLanguage.Text = "Language :";
			// 
			// lblPCSuiteSetting
			// 
			this.lblPCSuiteSetting.AutoSize = true;
			this.lblPCSuiteSetting.BackColor = System.Drawing.Color.Transparent;
			this.lblPCSuiteSetting.Font = new System.Drawing.Font("Times New Roman", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPCSuiteSetting.ForeColor = System.Drawing.Color.White;
			this.lblPCSuiteSetting.Location = new System.Drawing.Point(49, 9);
			this.lblPCSuiteSetting.Name = "lblPCSuiteSetting";
			this.lblPCSuiteSetting.Size = new System.Drawing.Size(176, 19);
			this.lblPCSuiteSetting.TabIndex = 67;
			this.lblPCSuiteSetting.Text = "Evnetra PC Suite Settings";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.cboxFahr);
			this.panel1.Controls.Add(this.cboxCel);
			this.panel1.Location = new System.Drawing.Point(12, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(243, 43);
			this.panel1.TabIndex = 66;
			// 
			// cboxFahr
			// 
			this.cboxFahr.AutoSize = true;
			this.cboxFahr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cboxFahr.ForeColor = System.Drawing.Color.White;
			this.cboxFahr.Location = new System.Drawing.Point(128, 18);
			this.cboxFahr.Name = "cboxFahr";
			this.cboxFahr.Size = new System.Drawing.Size(86, 17);
			this.cboxFahr.TabIndex = 65;
			this.cboxFahr.TabStop = true;
			this.cboxFahr.Text = "Fahrenheit";
			this.cboxFahr.UseVisualStyleBackColor = true;
			this.cboxFahr.CheckedChanged += new System.EventHandler(this.cboxFahr_CheckedChanged);
			// 
			// cboxCel
			// 
			this.cboxCel.AutoSize = true;
			this.cboxCel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cboxCel.ForeColor = System.Drawing.Color.White;
			this.cboxCel.Location = new System.Drawing.Point(26, 18);
			this.cboxCel.Name = "cboxCel";
			this.cboxCel.Size = new System.Drawing.Size(64, 17);
			this.cboxCel.TabIndex = 64;
			this.cboxCel.TabStop = true;
			this.cboxCel.Text = "Celsius";
			this.cboxCel.UseVisualStyleBackColor = true;
			this.cboxCel.CheckedChanged += new System.EventHandler(this.cboxCel_CheckedChanged);
			// 
			// lblTempType
			// 
			this.lblTempType.AutoSize = true;
			this.lblTempType.BackColor = System.Drawing.Color.Transparent;
			this.lblTempType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblTempType.ForeColor = System.Drawing.Color.White;
			this.lblTempType.Location = new System.Drawing.Point(16, 42);
			this.lblTempType.Name = "lblTempType";
			this.lblTempType.Size = new System.Drawing.Size(92, 14);
			this.lblTempType.TabIndex = 1;
			this.lblTempType.Text = "Temp. Type :";
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Font = new System.Drawing.Font("Constantia", 9.5F, System.Drawing.FontStyle.Bold);
			this.btnOk.ForeColor = System.Drawing.Color.DarkRed;
			this.btnOk.Location = new System.Drawing.Point(12, 285);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(120, 25);
			this.btnOk.TabIndex = 136;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Constantia", 9.5F, System.Drawing.FontStyle.Bold);
			this.btnCancel.ForeColor = System.Drawing.Color.DarkRed;
			this.btnCancel.Location = new System.Drawing.Point(138, 285);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(120, 25);
			this.btnCancel.TabIndex = 137;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			// 
			// lblFWVer
			// 
			this.lblFWVer.AutoSize = true;
			this.lblFWVer.BackColor = System.Drawing.Color.Transparent;
			this.lblFWVer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblFWVer.ForeColor = System.Drawing.Color.White;
			this.lblFWVer.Location = new System.Drawing.Point(16, 252);
			this.lblFWVer.Name = "lblFWVer";
			this.lblFWVer.Size = new System.Drawing.Size(111, 13);
			this.lblFWVer.TabIndex = 139;
			this.lblFWVer.Text = "Firmware Version :";
			// 
			// lblFWVerValue
			// 
			this.lblFWVerValue.AutoSize = true;
			this.lblFWVerValue.BackColor = System.Drawing.Color.Transparent;
			this.lblFWVerValue.ForeColor = System.Drawing.Color.White;
			this.lblFWVerValue.Location = new System.Drawing.Point(133, 252);
			this.lblFWVerValue.Name = "lblFWVerValue";
			this.lblFWVerValue.Size = new System.Drawing.Size(15, 13);
			this.lblFWVerValue.TabIndex = 138;
			this.lblFWVerValue.Text = "--";
			// 
			// lblProductID
			// 
			this.lblProductID.AutoSize = true;
			this.lblProductID.BackColor = System.Drawing.Color.Transparent;
			this.lblProductID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblProductID.ForeColor = System.Drawing.Color.White;
			this.lblProductID.Location = new System.Drawing.Point(16, 233);
			this.lblProductID.Name = "lblProductID";
			this.lblProductID.Size = new System.Drawing.Size(73, 13);
			this.lblProductID.TabIndex = 141;
			this.lblProductID.Text = "Product ID :";
			// 
			// lblProductIDValue
			// 
			this.lblProductIDValue.AutoSize = true;
			this.lblProductIDValue.BackColor = System.Drawing.Color.Transparent;
			this.lblProductIDValue.ForeColor = System.Drawing.Color.White;
			this.lblProductIDValue.Location = new System.Drawing.Point(133, 233);
			this.lblProductIDValue.Name = "lblProductIDValue";
			this.lblProductIDValue.Size = new System.Drawing.Size(15, 13);
			this.lblProductIDValue.TabIndex = 140;
			this.lblProductIDValue.Text = "--";
			// 
			// lblTempChar
			// 
			this.lblTempChar.AutoSize = true;
			this.lblTempChar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTempChar.ForeColor = System.Drawing.Color.White;
			this.lblTempChar.Location = new System.Drawing.Point(218, 15);
			this.lblTempChar.Name = "lblTempChar";
			this.lblTempChar.Size = new System.Drawing.Size(14, 13);
			this.lblTempChar.TabIndex = 143;
			this.lblTempChar.Text = "C";
			// 
			// txtSafetyTempValue
			// 
			this.txtSafetyTempValue.BackColor = System.Drawing.Color.White;
			this.txtSafetyTempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSafetyTempValue.ForeColor = System.Drawing.Color.DarkRed;
			this.txtSafetyTempValue.Location = new System.Drawing.Point(172, 12);
			this.txtSafetyTempValue.Name = "txtSafetyTempValue";
			this.txtSafetyTempValue.Size = new System.Drawing.Size(40, 21);
			this.txtSafetyTempValue.TabIndex = 142;
			this.txtSafetyTempValue.Text = "50";
			this.txtSafetyTempValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSafetyTempValue.Leave += new System.EventHandler(this.txtSafetyTempValue_Leave);
			this.txtSafetyTempValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSafetyTempValue_KeyPress);
			// 
			// sliderSafetyTemp
			// 
			this.sliderSafetyTemp.BackColor = System.Drawing.Color.Transparent;
			this.sliderSafetyTemp.BarInnerColor = System.Drawing.SystemColors.ControlDark;
			this.sliderSafetyTemp.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
			this.sliderSafetyTemp.BarPenColor = System.Drawing.Color.White;
			this.sliderSafetyTemp.BorderRoundRectSize = new System.Drawing.Size(1, 1);
			this.sliderSafetyTemp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sliderSafetyTemp.DrawFocusRectangle = false;
			this.sliderSafetyTemp.LargeChange = ((uint)(1));
			this.sliderSafetyTemp.Location = new System.Drawing.Point(26, 15);
			this.sliderSafetyTemp.MouseEffects = false;
			this.sliderSafetyTemp.Name = "sliderSafetyTemp";
			this.sliderSafetyTemp.Size = new System.Drawing.Size(138, 16);
			this.sliderSafetyTemp.SmallChange = ((uint)(1));
			this.sliderSafetyTemp.TabIndex = 145;
			this.sliderSafetyTemp.Text = "mmm";
			this.sliderSafetyTemp.ThumbInnerColor = System.Drawing.Color.DarkRed;
			this.sliderSafetyTemp.ThumbOuterColor = System.Drawing.Color.IndianRed;
			this.sliderSafetyTemp.ThumbPenColor = System.Drawing.Color.White;
			this.sliderSafetyTemp.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
			this.sliderSafetyTemp.ThumbSize = 8;
			this.sliderSafetyTemp.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderSafetyTemp_Scroll);
			// 
			// lblSafetyTemp
			// 
			this.lblSafetyTemp.AutoSize = true;
			this.lblSafetyTemp.BackColor = System.Drawing.Color.Transparent;
			this.lblSafetyTemp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblSafetyTemp.ForeColor = System.Drawing.Color.White;
			this.lblSafetyTemp.Location = new System.Drawing.Point(16, 170);
			this.lblSafetyTemp.Name = "lblSafetyTemp";
			this.lblSafetyTemp.Size = new System.Drawing.Size(103, 14);
			this.lblSafetyTemp.TabIndex = 146;
			this.lblSafetyTemp.Text = "Safety Temp. :";
			// 
			// panSafetyTemp
			// 
			this.panSafetyTemp.BackColor = System.Drawing.Color.Transparent;
			this.panSafetyTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSafetyTemp.Controls.Add(this.sliderSafetyTemp);
			this.panSafetyTemp.Controls.Add(this.txtSafetyTempValue);
			this.panSafetyTemp.Controls.Add(this.lblTempChar);
			this.panSafetyTemp.Location = new System.Drawing.Point(12, 178);
			this.panSafetyTemp.Name = "panSafetyTemp";
			this.panSafetyTemp.Size = new System.Drawing.Size(243, 43);
			this.panSafetyTemp.TabIndex = 147;
			// 
			// lblSN
			// 
			this.lblSN.AutoSize = true;
			this.lblSN.BackColor = System.Drawing.Color.Transparent;
			this.lblSN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSN.ForeColor = System.Drawing.Color.White;
			this.lblSN.Location = new System.Drawing.Point(16, 269);
			this.lblSN.Name = "lblSN";
			this.lblSN.Size = new System.Drawing.Size(33, 13);
			this.lblSN.TabIndex = 149;
			this.lblSN.Text = "S/N :";
			// 
			// lblSNvalue
			// 
			this.lblSNvalue.AutoSize = true;
			this.lblSNvalue.BackColor = System.Drawing.Color.Transparent;
			this.lblSNvalue.ForeColor = System.Drawing.Color.White;
			this.lblSNvalue.Location = new System.Drawing.Point(55, 269);
			this.lblSNvalue.Name = "lblSNvalue";
			this.lblSNvalue.Size = new System.Drawing.Size(15, 13);
			this.lblSNvalue.TabIndex = 148;
			this.lblSNvalue.Text = "--";
			// 
			// SettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
			this.BackgroundImage = IxraTix.Properties.Resources.settingform;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(267, 326);
			this.Controls.Add(this.lblSN);
			this.Controls.Add(this.lblSNvalue);
			this.Controls.Add(this.lblSafetyTemp);
			this.Controls.Add(this.panSafetyTemp);
			this.Controls.Add(this.lblProductID);
			this.Controls.Add(this.lblProductIDValue);
			this.Controls.Add(this.lblFWVer);
			this.Controls.Add(this.lblFWVerValue);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblLanguage);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.lblTempType);
			this.Controls.Add(this.lblPCSuiteSetting);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SettingForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Evnetra PC Suite Settings";
			this.Load += new System.EventHandler(this.SettingForm_Load);
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panSafetyTemp.ResumeLayout(false);
			this.panSafetyTemp.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region LoadForm

		/// <summary>
		/// The order matters. SetLanguagePkg inserts the language items that IntializeVariables
		/// selects. It also sets the heading text whose AutoSize width SetAlignment centers.
		/// </summary>
		private void SettingForm_Load(object sender, System.EventArgs e)
		{
			SetLanguagePkg();
			SetAlignment();
			IntializeVariables();
		}
		#endregion

		/// <summary>
		/// Runs only when Celsius becomes checked; unchecking does nothing. Switching units leaves
		/// SafetyTemp unchanged and only redisplays it.
		/// </summary>
		private void cboxCel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cboxCel.Checked == true)
			{
				cboxFahr.Checked = false;
				Options.OptTempType = 0;
				lblTempChar.Text = "° C";
				MaxSafetyTemp = 400;
				sliderSafetyTemp.Minimum = 0;
				sliderSafetyTemp.Maximum = Convert.ToInt32(MaxSafetyTemp);
				txtSafetyTempValue.Text = SafetyTemp.ToString();
				sliderSafetyTemp.Value = Convert.ToInt32(SafetyTemp);
			}
		}

		/// <summary>
		/// Shows SafetyTemp converted with TempConvert(...,1), on a slider running from 32 to the
		/// converted 400.
		/// </summary>
		private void cboxFahr_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cboxFahr.Checked == true)
			{
				cboxCel.Checked = false;
				Options.OptTempType = 1;
				lblTempChar.Text = "° F";
				MaxSafetyTemp = ClassSpecial.TempConvert(400,1);
				sliderSafetyTemp.Minimum = 32;
				sliderSafetyTemp.Maximum = Convert.ToInt32(MaxSafetyTemp);
				txtSafetyTempValue.Text =  ClassSpecial.TempConvert(SafetyTemp,1).ToString();
				sliderSafetyTemp.Value = Convert.ToInt32(ClassSpecial.TempConvert(SafetyTemp,1));
			}
		}

		/// <summary>
		/// The index is stored directly, so positions 0, 1 and 2 must stay in the order the items
		/// are inserted in SetLanguagePkg.
		/// </summary>
		private void comboxLanguage_TextChanged(object sender, System.EventArgs e)
		{
			Options.LanguageFlag = Convert.ToByte(comboxLanguage.SelectedIndex);
		}

		/// <summary>
		/// LanPkg entries 0 and 1 are the shared Ok and Cancel captions. This form's nine strings
		/// follow in order from SettingFormIndex: title, language, heading, temperature type,
		/// firmware, product ID, Celsius, Fahrenheit and safety temperature. Post-increment makes
		/// the first lookup use offset 0.
		/// </summary>
		private void SetLanguagePkg()
		{
			int index = 0;
			Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+index++];
			btnCancel.Text = LanguagePack.LanPkg[1];
			btnOk.Text = LanguagePack.LanPkg[0];
			lblLanguage.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)] + " :";
			lblPCSuiteSetting.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)];
			lblTempType.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)] + " :";
			lblFWVer.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)] + " :";
			lblFWVerValue.Text = " -- ";
			lblProductID.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)] + " :";
			lblProductIDValue.Text = " -- ";
			// On a first load TempChar is still empty; the radio handler fired from
			// IntializeVariables later sets the real unit.
			lblTempChar.Text = TempChar;
			cboxCel.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)];
			cboxFahr.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)];
			lblSafetyTemp.Text = LanguagePack.LanPkg[LanguagePack.SettingFormIndex+(index++)];

			comboxLanguage.Items.Insert(0,"English");
			comboxLanguage.Items.Insert(1,"中國");
			comboxLanguage.Items.Insert(2,"Russian");
			comboxLanguage.Enabled = true;
		}
		private void SetAlignment()
		{
			// Example: a client width of 267 and a label width of 176 give a Left of (267-176)/2 =
			// 45.
			lblPCSuiteSetting.Left = (ClientSize.Width-lblPCSuiteSetting.Width)/2;
		}
		private void IntializeVariables()
		{
			if (Options.OptTempType == 0)
			{
				// Checking the radio raises cboxCel_CheckedChanged, which already sets the range,
				// the unit label and the displayed value. This branch also records TempChar for
				// any later SetLanguagePkg call.
				cboxCel.Checked = true;
				MaxSafetyTemp = 400;
				sliderSafetyTemp.Minimum = 0;
				sliderSafetyTemp.Maximum = Convert.ToInt32(MaxSafetyTemp);
				TempChar = "° C";
			}
			else
			{
				cboxFahr.Checked = true;
				MaxSafetyTemp = ClassSpecial.TempConvert(400,1);
				sliderSafetyTemp.Minimum = 32;
				sliderSafetyTemp.Maximum = Convert.ToInt32(MaxSafetyTemp);
				TempChar = "° F";
			}
			// The device fields are filled only while connected, and the safety value is shown in
			// the unit picked above.
			if (ConnectionFlag == 1)
			{
				lblFWVer.Visible = true;
				lblFWVerValue.Visible = true;
				lblFWVerValue.Text = FWVersion;
				lblProductID.Visible = true;
				lblProductIDValue.Visible = true;
				panSafetyTemp.Visible = true;
				lblSafetyTemp.Visible = true;
				lblSN.Visible = true;
				lblSNvalue.Visible = true;
				lblSNvalue.Text = SerialNumber;
				if (Options.OptTempType == 0)
				{
					txtSafetyTempValue.Text = SafetyTemp.ToString();
					sliderSafetyTemp.Value = Convert.ToInt32(SafetyTemp);
				}
				else
				{
					txtSafetyTempValue.Text = ClassSpecial.TempConvert(SafetyTemp,1).ToString();
					sliderSafetyTemp.Value = Convert.ToInt32(ClassSpecial.TempConvert(SafetyTemp,1));
				}
			}
			else
			{
				lblFWVer.Visible = false;
				lblFWVerValue.Visible = false;
				lblProductID.Visible = false;
				lblProductIDValue.Visible = false;
				panSafetyTemp.Visible = false;
				lblSafetyTemp.Visible = false;
				lblSN.Visible = false;
				lblSNvalue.Visible = false;
			}
			// LanguageFlag must be 0 to 2, because the list holds only three items. Setting the
			// index raises comboxLanguage_TextChanged, which writes the same value back.
			comboxLanguage.SelectedIndex = Options.LanguageFlag;
			// IDs not listed here, such as 2, leave the product label at the " -- " set in
			// SetLanguagePkg.
			if (EvnetraProductID == 0)
			{
				lblProductIDValue.Text = "RE-8500";
			}
			else if(EvnetraProductID == 1)
			{
				lblProductIDValue.Text = "RE-7550";
			}
			else if(EvnetraProductID == 4)
			{
				lblProductIDValue.Text = "TIC E-01";
			}
			else if(EvnetraProductID == 3)
			{
				lblProductIDValue.Text = "Turbo-IR";
				// For this product the safety controls stay hidden even when ConnectionFlag is 1,
				// because this branch runs after the visibility block.
				panSafetyTemp.Visible = false;
				lblSafetyTemp.Visible = false;
				txtSafetyTempValue.Visible = false;
				lblTempChar.Visible = false;
				sliderSafetyTemp.Visible = false;
				this.BackColor = Color.Silver;
				this.BackgroundImage = null;
				btnCancel.BackColor = Color.Transparent;
				btnOk.BackColor = Color.Transparent;
				btnCancel.ForeColor = Color.Navy;
				btnOk.ForeColor = Color.Navy;
				lblFWVer.ForeColor = Color.Navy;
				lblFWVerValue.ForeColor = Color.Navy;
				lblLanguage.ForeColor = Color.Navy;
				lblPCSuiteSetting.ForeColor = Color.Navy;
				lblProductID.ForeColor = Color.Navy;
				lblProductIDValue.ForeColor = Color.Navy;
				lblSafetyTemp.ForeColor = Color.Navy;
				lblSN.ForeColor = Color.Navy;
				lblSNvalue.ForeColor = Color.Navy;
				lblTempChar.ForeColor = Color.Navy;
				lblTempType.ForeColor = Color.Navy;
				cboxCel.ForeColor = Color.Navy;
				cboxFahr.ForeColor = Color.Navy;
			}
			else if(EvnetraProductID == 5)
			{
				lblProductIDValue.Text = "Solder Station";
				panSafetyTemp.Visible = false;
				lblSafetyTemp.Visible = false;
				txtSafetyTempValue.Visible = false;
				lblTempChar.Visible = false;
				sliderSafetyTemp.Visible = false;
				this.BackColor = Color.DarkGray;
				this.BackgroundImage = null;
				btnCancel.BackColor = Color.Transparent;
				btnOk.BackColor = Color.Transparent;
				btnCancel.ForeColor = Color.Brown;
				btnOk.ForeColor = Color.Brown;
				lblFWVer.ForeColor = Color.Brown;
				lblFWVerValue.ForeColor = Color.Brown;
				lblLanguage.ForeColor = Color.Brown;
				lblPCSuiteSetting.ForeColor = Color.Brown;
				lblProductID.ForeColor = Color.Brown;
				lblProductIDValue.ForeColor = Color.Brown;
				lblSafetyTemp.ForeColor = Color.Brown;
				lblSN.ForeColor = Color.Brown;
				lblSNvalue.ForeColor = Color.Brown;
				lblTempChar.ForeColor = Color.Brown;
				lblTempType.ForeColor = Color.Brown;
				cboxCel.ForeColor = Color.Brown;
				cboxFahr.ForeColor = Color.Brown;
			}
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Field order is the file layout, and whatever reads the file must read the same
			// order; products 3 and 5 write a shorter record of three fields.
			if (EvnetraProductID == 3 || EvnetraProductID == 5)
			{
				// FileMode.Create truncates any existing file at OptSettingPath, so the old record
				// is replaced, not appended to.
				FileStream FileWrite = new FileStream(Options.OptSettingPath,FileMode.Create);
				BinaryWriter BinaryWriteObject = new BinaryWriter(FileWrite);
				BinaryWriteObject.Write(Options.OptTempType);
				BinaryWriteObject.Write(Options.OptTimeScale);
				BinaryWriteObject.Write(Options.LanguageFlag);

				BinaryWriteObject.Close();
				FileWrite.Close();
			}
			else
			{
				// Eleven fields are written. Each Write overload is chosen by the field's declared
				// type, which fixes its byte width in the file. SafetyTemp is not written; the
				// caller reads it from the public field.
				FileStream FileWrite = new FileStream(Options.OptSettingPath,FileMode.Create);
				BinaryWriter BinaryWriteObject = new BinaryWriter(FileWrite);
				BinaryWriteObject.Write(Options.OptTempType);
				BinaryWriteObject.Write(Options.OptProcessTime);
				BinaryWriteObject.Write(Options.OptMaxTemp);
				BinaryWriteObject.Write(Options.OptTempScale);
				BinaryWriteObject.Write(Options.OptTimeScale);
				BinaryWriteObject.Write(Options.LanguageFlag);
				BinaryWriteObject.Write(Options.OptManualAlarmTemp);
				BinaryWriteObject.Write(Options.OptAutoRunFlag);
				BinaryWriteObject.Write(Options.OptOfflineDevice);
				BinaryWriteObject.Write(Options.OptMassPeakTemp);
				BinaryWriteObject.Write(Options.OptMassPeak);
				BinaryWriteObject.Close();
				FileWrite.Close();
			}
		}

		/// <summary>
		/// The slider runs in the displayed unit. In Fahrenheit, a slider value of 212 stores
		/// TempConvert(212,0) in SafetyTemp, while the box shows 212.
		/// </summary>
		private void sliderSafetyTemp_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			SafetyTemp = Options.OptTempType == 0 ? Convert.ToInt16(sliderSafetyTemp.Value) : ClassSpecial.TempConvert(Convert.ToInt16(sliderSafetyTemp.Value), 0);
			txtSafetyTempValue.Text = sliderSafetyTemp.Value.ToString();
		}

		private void txtSafetyTempValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Allows only digits and control keys such as Backspace, so the parses in the Leave
			// handler see digit-only typed text.
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// An empty box restores the current value. Text above the maximum is clamped to it, and
		/// Fahrenheit text below 32 is raised to 32. Anything else is parsed and stored in Celsius.
		/// </summary>
		private void txtSafetyTempValue_Leave(object sender, System.EventArgs e)
		{
			if (txtSafetyTempValue.Text == "")
			{
				if (Options.OptTempType == 0)
					txtSafetyTempValue.Text = SafetyTemp.ToString();
				else
					txtSafetyTempValue.Text = ClassSpecial.TempConvert(SafetyTemp,1).ToString();
			}
            else if (txtSafetyTempValue.Text.TrimStart('0').Length > 4 || Convert.ToInt32(txtSafetyTempValue.Text) > MaxSafetyTemp)
			{
				// Example in Celsius: "00450" trims to "450", which has three digits, and 450 >
				// 400, so the box, the slider and SafetyTemp all become 400. The length test runs
				// first, so over-long text is clamped without reaching Convert.ToInt32.
				txtSafetyTempValue.Text = MaxSafetyTemp.ToString();
				sliderSafetyTemp.Value = Convert.ToInt32(MaxSafetyTemp);
				if (Options.OptTempType == 0)
					SafetyTemp = MaxSafetyTemp;
				else
					SafetyTemp = ClassSpecial.TempConvert(MaxSafetyTemp,0);
			}
			else if (Options.OptTempType == 1 && Convert.ToInt32(txtSafetyTempValue.Text) < 32)
			{
				// Below 32 F is below 0 C, the lowest safety temperature.
				txtSafetyTempValue.Text = "32";
				sliderSafetyTemp.Value = 32;
				SafetyTemp = 0;
			}
			else
			{
				if (Options.OptTempType == 0)
				{
					// The value here is at most MaxSafetyTemp, so Convert.ToInt16 cannot overflow.
					// Celsius needs no lower check, because digit-only text cannot be negative.
					SafetyTemp = Convert.ToInt16(txtSafetyTempValue.Text);
					sliderSafetyTemp.Value = Convert.ToInt32(SafetyTemp);
				}
				else
				{
					SafetyTemp = ClassSpecial.TempConvert(Convert.ToInt16(txtSafetyTempValue.Text),0);
					// The slider is set from the stored Celsius value converted back, so it
					// reflects what was saved rather than the raw typed text.
					sliderSafetyTemp.Value = Convert.ToInt32(ClassSpecial.TempConvert(SafetyTemp,1));
				}
			}
		}
	}
}
