/*
 * Edits the highest and lowest temperature of two modes on a solder station and sends them to the
 * device over USB. On load the form reads a three-byte options file, applies labels from the
 * language pack, picks Celsius or Fahrenheit for display, and switches to its online state. Load
 * reads the four values from the device, Edit unlocks the boxes (digits only, each checked against
 * 100 to 420 C when focus leaves it), and Save converts them to Celsius, packs them into eight
 * bytes and sends them. A failed USB read or write switches the form offline. Closing by any path
 * goes through ExitFunc.
 */
using System;
using System.Windows.Forms;
using System.IO;

using IxraTix.Properties;

namespace IxraTix
{
    public partial class HomeFormSolder : Form
    {
        /// <summary>
        /// Must already hold a loaded pack when the form is shown: Load only applies it, and
        /// GetLanguagePkg is called only after a language change in the settings dialog.
        /// </summary>
        public ClassSpecial.LanguagePkg LanguagePack;
        public ClassSpecial.Option Options = new ClassSpecial.Option();

        /// <summary>
        /// Set to 1 by ControlsOnlineProperties and to 0 by ControlsOfflineProperties; ExitFunc
        /// stops the USB connection only when it is 1.
        /// </summary>
        public byte ConnectionFlag = 0;
        public byte DetectionFlag = 0;
        public string SerialNumber = "";
        public string FWVersion = "";
        public byte EvnetraProductID;

        public byte BLVer0 = 0;
        public byte BLVer1 = 0;
        public byte FWVer0 = 0;
        public byte FWVer1 = 0;

        public byte Signture0 = 0;
        public byte Signture1 = 0;
        public byte DeviceMode;
        /// <summary>
        /// Base limits in Celsius; the displayed-unit copies below are derived from these whenever
        /// the unit is chosen.
        /// </summary>
        short MaxTempValue = 350, MinTempValue = 70;
        /// <summary>
        /// The limits in the unit currently displayed, recomputed at load and on a unit change in
        /// the settings dialog.
        /// </summary>
        short MaxTemp = 350, MinTemp = 70;
        /// <summary>
        /// Unit suffix written to all four unit labels next to the boxes.
        /// </summary>
        string strTempChar = "";
        /// <summary>
        /// Status filled by the ClassSpecial USB calls; it is reset to 0 before each call and 0 is
        /// read as success.
        /// </summary>
        private byte USBError = 0;
        /// <summary>
        /// Text shown after a successful Save, taken from the language pack by SetLanguagePkg.
        /// </summary>
        string StrMsgDownloadComplete = "";


        public HomeFormSolder()
        {
            InitializeComponent();
        }

        private void HomeForm_Load(object sender, EventArgs e)
        {
            // Order matters: GetSettings must fill Options before IntializeVariables reads
            // OptTempType.
            GetSettings();
            SetLanguagePkg();
            IntializeVariables();
        }

        /// <summary>
        /// Loads the language file for NewLanguageFlag into LanguagePack. If that fails, it reloads
        /// the file for the current Options.LanguageFlag and writes that flag back through the ref
        /// parameter, so the caller keeps the old language.
        /// </summary>
        private void GetLanguagePkg(ref byte NewLanguageFlag)
        {
            string FileName = "";

            // Flags 0, 1 and 2 pick a file next to the executable; any other value leaves FileName
            // empty, the FileStream constructor throws and the fallback in the catch runs.
            if (NewLanguageFlag == 0)
            {
                FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
            }
            else if (NewLanguageFlag == 1)
            {
                FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
            }
            else if (NewLanguageFlag == 2)
            {
                FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";

            }

            // File layout read below: two Int32 counts, then seventeen Int16 section indexes in
            // this fixed order, then PkgSize label strings and MsgSize message strings, each read
            // with BinaryReader.ReadString.
            try
            {
                FileStream fs2 = new FileStream(FileName, FileMode.Open);

                string outputLineFormat;
                BinaryReader br = new BinaryReader(fs2);
                // The counts size the two arrays, so the strings that follow must number exactly
                // PkgSize and then MsgSize.
                LanguagePack.PkgSize = br.ReadInt32();
                LanguagePack.MsgSize = br.ReadInt32();
                LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];

                // Each index is the position in LanPkg where one form's labels start;
                // SetLanguagePkg adds offsets to them.
                LanguagePack.HomeFormIndex = br.ReadInt16();
                LanguagePack.ProcessSettingFormIndex = br.ReadInt16();
                LanguagePack.SettingFormIndex = br.ReadInt16();
                LanguagePack.StartFormIndex = br.ReadInt16();
                LanguagePack.PasswordFormIndex = br.ReadInt16();
                LanguagePack.BootloaderFormIndex = br.ReadInt16();
                LanguagePack.ProfileEditorFormIndex = br.ReadInt16();
                LanguagePack.AnalysisFormIndex = br.ReadInt16();
                LanguagePack.ColorsFormIndex = br.ReadInt16();
                LanguagePack.EditParametersFormIndex = br.ReadInt16();
                LanguagePack.ProfileManagerFormIndex = br.ReadInt16();
                LanguagePack.HomeForm7550Index = br.ReadInt16();
                LanguagePack.AnalysisForm7550Index = br.ReadInt16();
                LanguagePack.ProfileEditorForm7550Index = br.ReadInt16();
                LanguagePack.OfflineModeFormIndex = br.ReadInt16();
                LanguagePack.HomeFormBenchIndex = br.ReadInt16();
                LanguagePack.HomeFormSolderIndex = br.ReadInt16();


                for (int i = 0; i < LanguagePack.PkgSize; i++)
                {
                    outputLineFormat = br.ReadString();
                    LanguagePack.LanPkg[i] = outputLineFormat;
                }

                for (int i = 0; i < LanguagePack.MsgSize; i++)
                {
                    outputLineFormat = br.ReadString();
                    LanguagePack.MsgPkg[i] = outputLineFormat;
                }

                br.Close();



                fs2.Close();

                // Reached only after the whole file was read, so the stored language changes only
                // on success.
                Options.LanguageFlag = NewLanguageFlag;

            }
            catch
            {
                // Fallback: the same read for the language currently in Options.
                if (Options.LanguageFlag == 0)
                {
                    FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
                }
                else if (Options.LanguageFlag == 1)
                {
                    FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
                }
                else if (Options.LanguageFlag == 2)
                {
                    FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";

                }

                try
                {
                    FileStream fs2 = new FileStream(FileName, FileMode.Open);

                    string outputLineFormat;
                    BinaryReader br = new BinaryReader(fs2);
                    LanguagePack.PkgSize = br.ReadInt32();
                    LanguagePack.MsgSize = br.ReadInt32();
                    LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                    LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];

                    LanguagePack.HomeFormIndex = br.ReadInt16();
                    LanguagePack.ProcessSettingFormIndex = br.ReadInt16();
                    LanguagePack.SettingFormIndex = br.ReadInt16();
                    LanguagePack.StartFormIndex = br.ReadInt16();
                    LanguagePack.PasswordFormIndex = br.ReadInt16();
                    LanguagePack.BootloaderFormIndex = br.ReadInt16();
                    LanguagePack.ProfileEditorFormIndex = br.ReadInt16();
                    LanguagePack.AnalysisFormIndex = br.ReadInt16();
                    LanguagePack.ColorsFormIndex = br.ReadInt16();
                    LanguagePack.EditParametersFormIndex = br.ReadInt16();
                    LanguagePack.ProfileManagerFormIndex = br.ReadInt16();
                    LanguagePack.HomeForm7550Index = br.ReadInt16();
                    LanguagePack.AnalysisForm7550Index = br.ReadInt16();
                    LanguagePack.ProfileEditorForm7550Index = br.ReadInt16();
                    LanguagePack.OfflineModeFormIndex = br.ReadInt16();
                    LanguagePack.HomeFormBenchIndex = br.ReadInt16();
                    LanguagePack.HomeFormSolderIndex = br.ReadInt16();

                    for (int i = 0; i < LanguagePack.PkgSize; i++)
                    {
                        outputLineFormat = br.ReadString();
                        LanguagePack.LanPkg[i] = outputLineFormat;
                    }

                    for (int i = 0; i < LanguagePack.MsgSize; i++)
                    {
                        outputLineFormat = br.ReadString();
                        LanguagePack.MsgPkg[i] = outputLineFormat;
                    }

                    br.Close();



                    fs2.Close();
                    // Reports the kept language back to the caller through the ref parameter.
                    NewLanguageFlag = Options.LanguageFlag;

                    MessageBox.Show("Error 0xC00E" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }
                catch
                {
                    // Shown when the fallback file cannot be read either.
                    MessageBox.Show("Error 0xC00F" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
        }

        /// <summary>
        /// Chooses the display unit from OptTempType (0 gives Celsius, anything else Fahrenheit),
        /// converts the limits and sets the unit labels.
        /// </summary>
        private void IntializeVariables()
        {
            //Temp Configs
            if (Options.OptTempType == 0)
            {
                MaxTemp = MaxTempValue;
                MinTemp = MinTempValue;
                strTempChar = "° C";
            }
            else
            {
                // TempConvert is called with 1 here and in every Celsius-to-display conversion of
                // this form, and with 0 when going back to Celsius.
                MaxTemp = ClassSpecial.TempConvert(MaxTempValue, 1);
                MinTemp = ClassSpecial.TempConvert(MinTempValue, 1);
                strTempChar = "° F";
            }

            //temp unit update
            lblTempStr1.Text = strTempChar;
            lblTempStr2.Text = strTempChar;
            lblTempStr3.Text = strTempChar;
            lblTempStr4.Text = strTempChar;

            // Sets ConnectionFlag to 1 and enables Edit, Save and Default, while the four boxes
            // stay locked until Edit.
            ControlsOnlineProperties();

        }

        /// <summary>
        /// Applies the pack's strings to the form. PckIndex is incremented once for the title, so
        /// the solder section is read from HomeFormSolderIndex + 1 onward in the order Edit,
        /// Default, Save, Settings, four limit labels, two mode titles and the save message.
        /// </summary>
        private void SetLanguagePkg()
        {
            int PckIndex = 0;
            // The title comes from the HomeForm7550Index section, not the solder section.
            this.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + PckIndex++] + " v5.01";
            this.btnExit.Text = LanguagePack.LanPkg[2];
            // PckIndex is 1 here, so this reads LanPkg[HomeFormSolderIndex + 1].
            this.btnEdit.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            this.btnDefault.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            this.btnSave.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            this.btnSettings.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            lblHigh1.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            lblLow1.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            lblHigh2.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            lblLow2.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            lblMode1.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            lblMode2.Text = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
            // Last entry read: HomeFormSolderIndex + 11.
            StrMsgDownloadComplete = LanguagePack.LanPkg[LanguagePack.HomeFormSolderIndex + PckIndex++];
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            ExitFunc();
        }

        /// <summary>
        /// The only place the form calls Application.Exit; the USBError result of stopping the
        /// connection is not checked.
        /// </summary>
        private void ExitFunc()
        {
            if (ConnectionFlag == 1)
            {
                USBError = 0;

                // Stops the connection before exiting so the device is released while the form is
                // online.
                ClassSpecial.USBStopConnection(ref USBError);
                Application.Exit();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Routes window closes through ExitFunc. The close is cancelled, ExitFunc calls
        /// Application.Exit, and the second FormClosing carries ApplicationExitCall, so that one is
        /// let through.
        /// </summary>
        private void HomeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this test, the close started by Application.Exit would also be cancelled and
            // the form could not close.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
                ExitFunc();
            }
        }

        /// <summary>
        /// Offline state after a USB failure: every button that edits or sends values and every box
        /// is disabled, and ConnectionFlag becomes 0.
        /// </summary>
        private void ControlsOfflineProperties()
        {
            ConnectionFlag = 0;
            btnDefault.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            txtHigh1.Enabled = false;
            txtHigh2.Enabled = false;
            txtLow1.Enabled = false;
            txtLow2.Enabled = false;

        }

        /// <summary>
        /// Online state: the action buttons are enabled but the boxes stay read-only until Edit is
        /// pressed.
        /// </summary>
        private void ControlsOnlineProperties()
        {
            ConnectionFlag = 1;
	        txtHigh1.Enabled = false;
            txtHigh2.Enabled = false;
	        txtLow1.Enabled = false;
            txtLow2.Enabled = false;

            btnDefault.Enabled = true;
            btnSave.Enabled = true;
            btnEdit.Enabled = true;
        }

        /// <summary>
        /// Reads the options file next to the executable: temperature type, time scale and language
        /// flag, one byte each.
        /// </summary>
        private void GetSettings()
        {
            FileStream fs2 = null;
            try
            {
                // The path is stored in Options so the settings dialog can use the same file.
                Options.OptSettingPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\options";

                fs2 = new FileStream(Options.OptSettingPath, FileMode.Open);
                BinaryReader reader = new BinaryReader(fs2);
                // A missing file or one shorter than three bytes throws here and falls to the
                // catch.
                Options.OptTempType = reader.ReadByte();
                Options.OptTimeScale = reader.ReadByte();
                Options.LanguageFlag = reader.ReadByte();

                reader.Close();
                fs2.Close();
            }
            catch
            {
                // Closes the failed stream first, since the same path is reopened for writing
                // below.
                if (fs2 != null) fs2.Close();
                try
                {
                    // Defaults: Celsius, time scale 1, language flag 0.
                    Options.OptTempType = 0;
                    Options.OptTimeScale = 1;
                    Options.LanguageFlag = 0;



                    // FileMode.Create overwrites any existing, unreadable file with the three
                    // default bytes.
                    fs2 = new FileStream(Options.OptSettingPath, FileMode.Create);
                    BinaryWriter writer = new BinaryWriter(fs2);
                    writer.Write(Options.OptTempType);
                    writer.Write(Options.OptTimeScale);
                    writer.Write(Options.LanguageFlag);

                    writer.Close();
                    fs2.Close();
                }
                catch
                {
                    // Uses MsgPkg, so the language pack must already be loaded when this runs.
                    MessageBox.Show("Error 0xC001 :" + LanguagePack.MsgPkg[0], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    Application.Exit();

                }
            }
        }

        /// <summary>
        /// Opens the settings dialog with the form's state and, on OK, applies a changed language
        /// and a changed temperature unit.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            SettingForm SettingForm1 = new SettingForm();

            // The dialog shows the same pack and connection details that this form holds.
            SettingForm1.LanguagePack = LanguagePack;
            SettingForm1.EvnetraProductID = this.EvnetraProductID;
            SettingForm1.Options = this.Options;
            SettingForm1.ConnectionFlag = ConnectionFlag;
            SettingForm1.SerialNumber = SerialNumber;
            SettingForm1.FWVersion = FWVersion;

            SettingForm1.ShowDialog();


            // Cancelling the dialog changes nothing on this form.
            if (SettingForm1.DialogResult == DialogResult.OK)
            {
                ClassSpecial.Option Opt = new ClassSpecial.Option();
                Opt = SettingForm1.Options;
	        
	            //Language update
	            if (Opt.LanguageFlag != this.Options.LanguageFlag)
	            {
                    // GetLanguagePkg may replace this with the old flag through ref when the new
                    // file fails, so the value written back below is the one actually loaded.
                    byte LanguageFlag = 0;
                    LanguageFlag = Opt.LanguageFlag;
                    GetLanguagePkg(ref LanguageFlag);
                    Options.LanguageFlag = LanguageFlag;
		            Opt.LanguageFlag = LanguageFlag;
                    SetLanguagePkg();
	            }

                // The boxes are converted before Options.OptTempType changes; the existing values
                // are still in the old unit at this point.
                if (this.Options.OptTempType != Opt.OptTempType)
                {
                    //Temp Configs
                    if (Opt.OptTempType == 0)
                    {
                        MaxTemp = MaxTempValue;
                        MinTemp = MinTempValue;
                        strTempChar = "° C";
                    }
                    else
                    {
                        MaxTemp = ClassSpecial.TempConvert(MaxTempValue, 1);
                        MinTemp = ClassSpecial.TempConvert(MinTempValue, 1);
                        strTempChar = "° F";
                    }
                    // TempConvert's type is the new unit. An empty box stays empty, as Leave allows.
                    foreach (TextBox box in new TextBox[] { txtHigh1, txtHigh2, txtLow1, txtLow2 })
                    {
                        // Convert.ToInt16 here relies on the box holding only digits, which the
                        // KeyPress handlers enforce for typed input.
                        if (box.Text != "")
                            box.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(box.Text), Opt.OptTempType));
                    }

                    // From here CelsiusOf, Save, Load and Default all work in the new unit.
                    Options.OptTempType = Opt.OptTempType;
                    //temp unit update
                    lblTempStr1.Text = strTempChar;
                    lblTempStr2.Text = strTempChar;
                    lblTempStr3.Text = strTempChar;
                    lblTempStr4.Text = strTempChar;
                }
            }
        }

        /// <summary>
        /// Unlocks the four boxes; Save, Default and a successful save lock them again.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            txtHigh1.Enabled = true;
            txtHigh2.Enabled = true;
            txtLow1.Enabled = true;
            txtLow2.Enabled = true;
        }

        /// <summary>
        /// Sends the four limits in Celsius as eight bytes. Entry order and range are checked
        /// first, and a failed transfer takes the form offline.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            short high1 = 0, low1 = 0, high2 = 0, low2 = 0;

            byte[] buffer = new byte[8];
            // A box that Leave cleared is empty: nothing is sent until all four are filled in.
            if (!short.TryParse(txtHigh1.Text, out high1) || !short.TryParse(txtLow1.Text, out low1) ||
                !short.TryParse(txtHigh2.Text, out high2) || !short.TryParse(txtLow2.Text, out low2))
            {
                MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // Each high must be at least its low; equal values are accepted.
            if ((high1 < low1) || (high2 < low2))
            {
                MessageBox.Show(LanguagePack.MsgPkg[24], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // Values typed in Fahrenheit go back to Celsius, so the device always receives
            // Celsius.
            if (Options.OptTempType == 1)
            {
                high1 = ClassSpecial.TempConvert(high1, 0);
                low1 = ClassSpecial.TempConvert(low1, 0);
                high2 = ClassSpecial.TempConvert(high2, 0);
                low2 = ClassSpecial.TempConvert(low2, 0);
            }
            // Layout: high1, low1, high2, low2, two bytes each, GetLowByte before GetHighByte.
            // Load decodes values in the same low-then-high order, starting at buffer[1].
            buffer[0] = ClassSpecial.GetLowByte(high1);
            buffer[1] = ClassSpecial.GetHighByte(high1);
            buffer[2] = ClassSpecial.GetLowByte(low1);
            buffer[3] = ClassSpecial.GetHighByte(low1);
            buffer[4] = ClassSpecial.GetLowByte(high2);
            buffer[5] = ClassSpecial.GetHighByte(high2);
            buffer[6] = ClassSpecial.GetLowByte(low2);
            buffer[7] = ClassSpecial.GetHighByte(low2);
            USBError = 0;

            // The transfer result is read only from USBError; a non-zero value is treated as
            // failure.
            ClassSpecial.USBUpdateConfiguration(ref USBError, buffer);
            if (USBError == 0)
            {
                // Success locks the boxes again but keeps the form online.
                MessageBox.Show(StrMsgDownloadComplete, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtHigh1.Enabled = false;
                txtHigh2.Enabled = false;
                txtLow1.Enabled = false;
                txtLow2.Enabled = false;

            }
            else
            {
                // Failure switches to the offline state, which also disables Edit, Save and
                // Default.
                MessageBox.Show("Error 0xC019 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                ControlsOfflineProperties();
            }

        }

        /// <summary>
        /// Fills all four boxes with 450 for each high and 250 for each low, given in Celsius and
        /// converted for display when the unit is Fahrenheit.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            // The constants are Celsius values; only the Fahrenheit branch converts them.
            if (Options.OptTempType == 0)
            {
                txtHigh1.Text = Convert.ToString(450);
                txtLow1.Text = Convert.ToString(250);
                txtHigh2.Text = Convert.ToString(450);
                txtLow2.Text = Convert.ToString(250);

            }
            else
            {
                txtHigh1.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(450), 1));
                txtLow1.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(250),1));
                txtHigh2.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(450),1));
                txtLow2.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(250),1));

            }
            // The boxes are locked and Leave does not run on text set from code, so a following
            // Save sends these values after only the checks in btnSave_Click.
            txtHigh1.Enabled = false;
            txtHigh2.Enabled = false;
            txtLow1.Enabled = false;
            txtLow2.Enabled = false;
        }



        /// <summary>
        /// Reads a 34-byte block from the device and shows the four limits from it in the current
        /// unit; a failed read takes the form offline.
        /// </summary>
        private void btnload_Click(object sender, EventArgs e)
        {
            short high1=0,low1=0,high2=0,low2=0;
            byte[] buffer = new byte[34];
            USBError = 0;

            // A status of 1 gets exactly one retry; any other non-zero status goes straight to the
            // error branch.
            ClassSpecial.USBTCReading(ref USBError, ref buffer);
            if (USBError == 1)
            {
                USBError = 0;

                ClassSpecial.USBTCReading(ref USBError, ref buffer);
            }
            if (USBError == 0)
            {
                // Bytes 1 to 8 hold four values, each as low byte then high byte. For example,
                // buffer[1] = 194 and buffer[2] = 1 give 1 × 256 + 194 = 450. Byte 0 and bytes 9
                // to 33 are not read here, and a sum above 32767 makes Convert.ToInt16 throw.
                high1 = Convert.ToInt16(( buffer[2]*256) + buffer[1]);
                low1 = Convert.ToInt16((buffer[4] * 256) + buffer[3]);
                high2 = Convert.ToInt16((buffer[6] * 256) + buffer[5]);
                low2 = Convert.ToInt16((buffer[8] * 256) + buffer[7]);

                // The device values are Celsius and are converted only for a Fahrenheit display.
                if (Options.OptTempType == 0)
                {
                    txtHigh1.Text = high1.ToString();
                    txtLow1.Text = low1.ToString();
                    txtHigh2.Text = high2.ToString();
                    txtLow2.Text = low2.ToString();
                }
                else
                {
                   txtHigh1.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(high1), 1));
                   txtLow1.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(low1), 1));
                   txtHigh2.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(high2), 1));
                   txtLow2.Text = Convert.ToString(ClassSpecial.TempConvert(Convert.ToInt16(low2), 1));
                }
            }
            else
            {
                MessageBox.Show("Error 0xC019 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                ControlsOfflineProperties();
            }
        }

        /// <summary>
        /// Lets through digits and control characters such as Backspace and rejects everything
        /// else, so no sign or decimal point can be typed. The three handlers below apply the same
        /// rule to the other boxes.
        /// </summary>
        private void txtHigh1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        private void txtLow1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        private void txtHigh2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        private void txtLow2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// The box's value in Celsius, the unit of the limits that the Leave handlers check.
        /// </summary>
        private short CelsiusOf(TextBox box)
        {
            // The box holds only digits, so the parse sees an unsigned whole number.
            short value = Convert.ToInt16(box.Text);
            // In Fahrenheit mode the value goes through TempConvert with 0 before the comparison,
            // so the limits below are always compared in Celsius.
            return Options.OptTempType == 0 ? value : ClassSpecial.TempConvert(value, 0);
        }

        private void txtHigh1_Leave(object sender, EventArgs e)
        {
            // An empty box is skipped. The accepted range is 100 to 420 C inclusive, in either
            // unit. A value outside it is cleared and focus returns to the box.
            if (txtHigh1.Text != "")
            {
                // CelsiusOf runs again in the else branch, so each check parses and converts the
                // text anew.
                if (CelsiusOf(txtHigh1) > 420)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[64] + " 420 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtHigh1.Clear();
                    txtHigh1.Focus();
                }
                else if (CelsiusOf(txtHigh1) < 100)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[66] + " 100 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtHigh1.Clear();
                    txtHigh1.Focus();
                }
            }
        }

        /// <summary>
        /// Same check as txtHigh1_Leave, for the mode 2 high box.
        /// </summary>
        private void txtHigh2_Leave(object sender, EventArgs e)
        {
            if (txtHigh2.Text != "")
            {
                if (CelsiusOf(txtHigh2) > 420)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[64] + " 420 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtHigh2.Clear();
                    txtHigh2.Focus();
                }
                else if (CelsiusOf(txtHigh2) < 100)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[66] + " 100 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtHigh2.Clear();
                    txtHigh2.Focus();
                }
            }
        }

        /// <summary>
        /// Low boxes use the same 100 to 420 C range as the high boxes; btnSave_Click checks high
        /// against low.
        /// </summary>
        private void txtLow1_Leave(object sender, EventArgs e)
        {
            if (txtLow1.Text != "")
            {
                if (CelsiusOf(txtLow1) > 420)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[64] + " 420 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtLow1.Clear();
                    txtLow1.Focus();
                }
                else if (CelsiusOf(txtLow1) < 100)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[66] + " 100 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtLow1.Clear();
                    txtLow1.Focus();
                }
            }
        }

        /// <summary>
        /// Same check as txtLow1_Leave, for the mode 2 low box.
        /// </summary>
        private void txtLow2_Leave(object sender, EventArgs e)
        {
            if (txtLow2.Text != "")
            {
                if (CelsiusOf(txtLow2) > 420)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[64] + " 420 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtLow2.Clear();
                    txtLow2.Focus();
                }
                else if (CelsiusOf(txtLow2) < 100)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[66] + " 100 C", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtLow2.Clear();
                    txtLow2.Focus();
                }
            }
        }

    }
}
