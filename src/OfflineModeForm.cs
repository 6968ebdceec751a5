/*
 * Runs the offline screen, where without a device link the user can open a profile editor for the
 * chosen device, load a saved process data file into an analysis form, or change settings.
 * Options, LanguagePack and ConnectionFlag must be set before the form loads, because the Load
 * handler reads them, and they are handed on to each child form. On Load, SetLanguagePkg fills the
 * texts and IntializeVariables fills the device list, whose selection is kept in
 * Options.OptOfflineDevice. ExitFunc writes the settings to Options.OptSettingPath, and both the
 * Exit button and a user close go through it before the application ends.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Media;

namespace IxraTix
{
    /// <summary>
    /// Form For Offline Mode
    /// </summary>
    public partial class OfflineModeForm : Form // Form
    {
        // Language Structure
        public ClassSpecial.LanguagePkg LanguagePack;

        // Options structure
        public ClassSpecial.Option Options;

        // Connection Flag
        public byte ConnectionFlag;

        // General Strings
        private string strOfflineMode = "";
        /// <summary>
        /// Dialog filter description and title, filled from LanPkg entries 29 and 68 in
        /// SetLanguagePkg and used by the open dialog in btnProcessAnalysis_Click.
        /// </summary>
        private string strDialogSaveLoadDataFilter = "";
        private string strDialogSaveLoadDataTitle = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public OfflineModeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// event handler form profile editor button click
        /// </summary>
        private void btnProfileEditor_Click(object sender, EventArgs e)
        {
            // OptOfflineDevice 0 opens ProfileEditorForm and 1 opens ProfileEditorForm7550, and
            // any other value opens nothing. Each child is shown modeless and gets this form's
            // Options, LanguagePack and ConnectionFlag.
            if (Options.OptOfflineDevice == 0)
            {
                ProfileEditorForm ChildForm = new ProfileEditorForm();
                ChildForm.Options = Options;
                ChildForm.LanguagePack = LanguagePack;
                ChildForm.ConnectionFlag = ConnectionFlag;
                ChildForm.Show();
            }
            else
            {
                if (Options.OptOfflineDevice == 1)
                {
                    ProfileEditorForm7550 ChildForm = new ProfileEditorForm7550();
                    ChildForm.Options = Options;
                    ChildForm.LanguagePack = LanguagePack;
                    ChildForm.ConnectionFlag = ConnectionFlag;
                    ChildForm.Show();
                }
            }
        }

        /// <summary>
        /// event handler for exit button click
        /// </summary>
        private void btnExitHome_Click(object sender, EventArgs e)
        {
            ExitFunc();
        }
        /// <summary>
        /// Saves the settings and then ends the application. FileMode.Create replaces any existing
        /// settings file. The writer and the stream are closed before Application.Exit so the
        /// written data reaches the file.
        /// </summary>
        private void ExitFunc()
        {
            // save setting
            FileStream stream = new FileStream(Options.OptSettingPath, FileMode.Create);
            BinaryWriter writer = new BinaryWriter(stream);
            {
                // BinaryWriter writes each field in the binary form of its own type, so the order
                // of these writes is the file layout. Whatever reads OptSettingPath must read the
                // same fields in the same order and with the same types.
                writer.Write(Options.OptTempType);
                writer.Write(Options.OptProcessTime);
                writer.Write(Options.OptMaxTemp);
                writer.Write(Options.OptTempScale);
                writer.Write(Options.OptTimeScale);
                writer.Write(Options.LanguageFlag);
                writer.Write(Options.OptManualAlarmTemp);
                writer.Write(Options.OptAutoRunFlag);
                writer.Write(Options.OptOfflineDevice);
                writer.Write(Options.OptMassPeakTemp);
                writer.Write(Options.OptMassPeak); 
            }
            writer.Close();
            stream.Close();
            Application.Exit();
        }
        private void OfflineModeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and sent through ExitFunc so the settings are saved first.
            // The Application.Exit call there raises this event again with ApplicationExitCall,
            // which lets the close go through; calling Application.Exit again there would loop.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
                ExitFunc();
            }
        }
        /// <summary>
        /// SetLanguagePkg runs before IntializeVariables. Setting the combo's SelectedIndex in the
        /// second call raises comboxDevice_SelectedIndexChanged, which writes the same value back
        /// into Options.
        /// </summary>
        private void OfflineModeForm_Load(object sender, EventArgs e)
        {
            SetLanguagePkg();
            IntializeVariables();
        }
        /// <summary>
        /// Applies the current language pack to the title, labels and buttons, and is called again
        /// after a language change. The last step centres the auto-sized profile label over the
        /// combo box. With combo Left 307, combo width 108 and a label 66 wide, Left = 307 + (108 -
        /// 66) / 2 = 328.
        /// </summary>
        private void SetLanguagePkg()
        {
            int x = 0;
            // x steps through this form's consecutive block in LanPkg, starting at
            // OfflineModeFormIndex: +0 title, +1 offline mode text, +2 profile mode label, +3
            // Process Analysis, +4 Profile Editor, +5 Settings. With OfflineModeFormIndex 300,
            // these are entries 300 to 305. The order of the x++ lines decides which entry each
            // control gets.
            this.Text = LanguagePack.LanPkg[LanguagePack.OfflineModeFormIndex + x++];
            strOfflineMode = LanguagePack.LanPkg[LanguagePack.OfflineModeFormIndex + x++];
            strDialogSaveLoadDataFilter = LanguagePack.LanPkg[29];
            strDialogSaveLoadDataTitle = LanguagePack.LanPkg[68];
            // The title is rebuilt from the block entry every time, so a second call after a
            // language change does not stack a second suffix.
            this.Text = this.Text + " (" + strOfflineMode + ")";
            lblProfileMode.Text = LanguagePack.LanPkg[LanguagePack.OfflineModeFormIndex + x++];
            btnExitHome.Text = LanguagePack.LanPkg[2];
            btnProcessAnalysis.Text = LanguagePack.LanPkg[LanguagePack.OfflineModeFormIndex + x++];
            btnProfileEditor.Text = LanguagePack.LanPkg[LanguagePack.OfflineModeFormIndex + x++];
            btnSettings.Text = LanguagePack.LanPkg[LanguagePack.OfflineModeFormIndex + x++];
            lblOfflineMode.Text = strOfflineMode;
            // set position
            lblProfileMode.Left = comboxDevice.Left + (comboxDevice.Width - lblProfileMode.Width) / 2;
        }
        private void IntializeVariables()
        {
            // List positions must match the OptOfflineDevice codes: index 0 is RE-8500 and index 1
            // is RE-7550, the same codes btnProfileEditor_Click branches on. A stored value above
            // 1 makes the SelectedIndex assignment throw, because only two items exist.
            comboxDevice.Items.Insert(0, "RE-8500");
            comboxDevice.Items.Insert(1, "RE-7550");
            comboxDevice.SelectedIndex = Options.OptOfflineDevice;
        }

        /// <summary>
        /// event handler for process analysis button click
        /// </summary>
        private void btnProcessAnalysis_Click(object sender, EventArgs e)
        {
            // Any exception while reading lands in the catch and shows MsgPkg[21]. This includes a
            // file that ends early and a header value out of range for Convert.ToByte or
            // Convert.ToInt16.
            try
            {
                OpenFileDialog OpenDataDialog = new OpenFileDialog();

                // The language-pack description is joined with the pattern, so the dialog lists
                // only .jvd files.
                OpenDataDialog.Filter = strDialogSaveLoadDataFilter + "|*.jvd";
                OpenDataDialog.Title = strDialogSaveLoadDataTitle;

                if (OpenDataDialog.ShowDialog() == DialogResult.OK)
                {
                    int i;
                    // load data from file
                    FileStream inpstream = new FileStream(OpenDataDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader reader = new BinaryReader(inpstream);
                    {
                        // The file starts with four Int32 values: sample count, process type
                        // (which must fit a byte), a layout marker, and the stored maximum
                        // temperature.
                        int PTSize = 0;
                        byte PType = 0;
                        int PType2 = 0;
                        int PTMaxTemp = 0;
                        PTSize = reader.ReadInt32();
                        PType = Convert.ToByte(reader.ReadInt32());
                        PType2 = reader.ReadInt32();
                        PTMaxTemp = reader.ReadInt32();

                        // A marker of 1 selects the single-thermocouple layout. It holds PTSize
                        // doubles, then, for process type 0 only, three bytes per sample in
                        // UHPower, LHPower, machine mode order. For example, a header of 600, 0,
                        // 1, 250 leads to reading 600 doubles and then 1800 bytes.
                        if (PType2 == 1)    // RE-8500
                        {
                            double[] PTTemp1 = new double[PTSize];
                            byte[] PTUHPower = new byte[PTSize];
                            byte[] PTLHPower = new byte[PTSize];
                            byte[] PTMachineModeArray = new byte[PTSize];
                            for (i = 0; i < PTSize; i++)
                            {
                                PTTemp1[i] = reader.ReadDouble();
                            }
                            // For a non-zero process type, no power bytes are read and the three
                            // byte arrays stay all zero.
                            if (PType == 0)
                            {
                                for (i = 0; i < PTSize; i++)
                                {
                                    PTUHPower[i] = reader.ReadByte();
                                    PTLHPower[i] = reader.ReadByte();
                                    PTMachineModeArray[i] = reader.ReadByte();
                                }
                            }

                            // The message box is modal, so the analysis form opens only after the
                            // user dismisses it.
                            MessageBox.Show(LanguagePack.MsgPkg[1], "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            AnalysisForm7550 childform = new AnalysisForm7550();
                            childform.Options = Options;
                            // ProcessTime is set to the sample count before IntializeArraies is
                            // called, and the loaded arrays are assigned only after that call.
                            childform.ProcessTime = PTSize;
                            childform.IntializeArraies();
                            childform.LanguagePack = LanguagePack;
                            childform.TC1ReadingCel = PTTemp1;
                            childform.UHPower = PTUHPower;
                            childform.LHPower = PTLHPower;
                            childform.MachineModeArray = PTMachineModeArray;
                            // OptTempType 0 passes the stored maximum through unchanged. Any other
                            // type converts it with ClassSpecial.TempConvert using argument 1.
                            if (Options.OptTempType == 0)
                            {
                                childform.DefaultMaxTemp = PTMaxTemp;
                            }
                            else
                            {
                                childform.DefaultMaxTemp = ClassSpecial.TempConvert(Convert.ToInt16(PTMaxTemp), 1);
                            }
                            childform.ProcessType = PType;
                            childform.FileName = Path.GetFileName(OpenDataDialog.FileName);
                            childform.AnalysisType = 0;    // 1: online, 0: file            
                            childform.Show();

                            reader.Close();
                            inpstream.Close();
                        }
                        else   // RE-7550
                        {
                            // In any other case, the marker must repeat the sample count to be
                            // accepted as the five-thermocouple layout, and any other value is
                            // rejected with MsgPkg[21]. A marker of 1 always takes the branch
                            // above, even when PTSize is also 1.
                            if (PType2 == PTSize)
                            {
                                double[] PTTemp1 = new double[PTSize];
                                double[] PTTemp2 = new double[PTSize];
                                double[] PTTemp3 = new double[PTSize];
                                double[] PTTemp4 = new double[PTSize];
                                double[] PTTemp5 = new double[PTSize];
                                byte[] PTUHPower = new byte[PTSize];
                                byte[] PTLHPower = new byte[PTSize];
                                byte[] PTSHPower = new byte[PTSize];
                                // Samples are interleaved, with each step reading TC1 to TC5 in
                                // turn. A 600-sample file therefore holds 3000 doubles here.
                                for (i = 0; i < PTSize; i++)
                                {
                                    PTTemp1[i] = reader.ReadDouble();
                                    PTTemp2[i] = reader.ReadDouble();
                                    PTTemp3[i] = reader.ReadDouble();
                                    PTTemp4[i] = reader.ReadDouble();
                                    PTTemp5[i] = reader.ReadDouble();
                                }
                                // Power bytes follow only for process type 0, three per sample in
                                // UH, LH, SH order.
                                if (PType == 0)
                                {
                                    for (i = 0; i < PTSize; i++)
                                    {
                                        PTUHPower[i] = reader.ReadByte();
                                        PTLHPower[i] = reader.ReadByte();
                                        PTSHPower[i] = reader.ReadByte();
                                    }
                                }

                                MessageBox.Show(LanguagePack.MsgPkg[1], "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                AnalysisForm childform = new AnalysisForm();
                                childform.Options = Options;
                                childform.ProcessTime = PTSize;
                                childform.IntializeArraies();
                                childform.LanguagePack = LanguagePack;
                                childform.TC1ReadingCel = PTTemp1;
                                childform.TC2ReadingCel = PTTemp2;
                                childform.TC3ReadingCel = PTTemp3;
                                childform.TC4ReadingCel = PTTemp4;
                                childform.TC5ReadingCel = PTTemp5;
                                childform.UHPower = PTUHPower;
                                childform.LHPower = PTLHPower;
                                childform.SHPower = PTSHPower;
                                // The reader expects one more byte after the power data and reads
                                // it straight into ThreeThermo. A file that ends before it throws
                                // here and goes to the catch, before the form is shown.
                                childform.ThreeThermo = reader.ReadByte();
                                if (Options.OptTempType == 0)
                                {
                                    childform.DefaultMaxTemp = PTMaxTemp;
                                }
                                else
                                {
                                    childform.DefaultMaxTemp = ClassSpecial.TempConvert(Convert.ToInt16(PTMaxTemp), 1);
                                }
                                childform.ProcessType = PType;
                                childform.FileName = Path.GetFileName(OpenDataDialog.FileName);
                                childform.AnalysisType = 0;    // 1: online, 0: file                
                                childform.Show();
                                reader.Close();
                                inpstream.Close();
                            }
                            else
                            {
                                reader.Close();
                                inpstream.Close();
                                MessageBox.Show(LanguagePack.MsgPkg[21], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                OpenDataDialog.Dispose();
                OpenDataDialog = null;
            }
            catch
            {
                MessageBox.Show(LanguagePack.MsgPkg[21], "",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// event handler for settings button click
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal and gets the current Options. Only on an OK result is
            // ChildForm.Options read back and assigned to this form's Options.
            SettingForm ChildForm = new SettingForm();
            ChildForm.Options = Options;
            ChildForm.LanguagePack = LanguagePack;
            ChildForm.ConnectionFlag = ConnectionFlag;
            ChildForm.ShowDialog();
            if (ChildForm.DialogResult == DialogResult.OK)
            {
                ClassSpecial.Option RetOptions = ChildForm.Options;
                // language changed
                if (Options.LanguageFlag != RetOptions.LanguageFlag)
                {
                    byte NewLanguageFlag = 0;
                    NewLanguageFlag = RetOptions.LanguageFlag;
                    GetLanguagePkg(ref NewLanguageFlag);
                    Options.LanguageFlag = NewLanguageFlag;
                    RetOptions.LanguageFlag = NewLanguageFlag;
                    SetLanguagePkg();
                }
                // All other settings from the dialog are adopted here, after the language
                // handling.
                Options = RetOptions;
            }
        }

        /// <summary>
        /// get language package
        /// </summary>
        private void GetLanguagePkg(ref byte NewLanguageFlag)
        {
            string NewLanguagePath = "";
            if (NewLanguageFlag == 0)
            {
                NewLanguagePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
            }
            else if (NewLanguageFlag == 1)
            {
                NewLanguagePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
            }
            else if (NewLanguageFlag == 2)
            {
                NewLanguagePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
            }
            try
            {
                // open language package file
                FileStream reader = new FileStream(NewLanguagePath, FileMode.Open);
                BinaryReader reader1 = new BinaryReader(reader);
                {
                    // Layout: Int32 string count, Int32 message count, seventeen Int16 start
                    // indices (one per form block), then the strings and then the messages, each
                    // length-prefixed for BinaryReader.ReadString. The reads must follow exactly
                    // this order. The indices are what SetLanguagePkg methods use to find their
                    // blocks.
                    LanguagePack.PkgSize = reader1.ReadInt32();
                    LanguagePack.MsgSize = reader1.ReadInt32();
                    LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                    LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
                    // get index for language package
                    LanguagePack.HomeFormIndex = reader1.ReadInt16();
                    LanguagePack.ProcessSettingFormIndex = reader1.ReadInt16();
                    LanguagePack.SettingFormIndex = reader1.ReadInt16();
                    LanguagePack.StartFormIndex = reader1.ReadInt16();
                    LanguagePack.PasswordFormIndex = reader1.ReadInt16();
                    LanguagePack.BootloaderFormIndex = reader1.ReadInt16();
                    LanguagePack.ProfileEditorFormIndex = reader1.ReadInt16();
                    LanguagePack.AnalysisFormIndex = reader1.ReadInt16();
                    LanguagePack.ColorsFormIndex = reader1.ReadInt16();
                    LanguagePack.EditParametersFormIndex = reader1.ReadInt16();
                    LanguagePack.ProfileManagerFormIndex = reader1.ReadInt16();
                    LanguagePack.HomeForm7550Index = reader1.ReadInt16();
                    LanguagePack.AnalysisForm7550Index = reader1.ReadInt16();
                    LanguagePack.ProfileEditorForm7550Index = reader1.ReadInt16();
                    LanguagePack.OfflineModeFormIndex = reader1.ReadInt16();
                    LanguagePack.HomeFormBenchIndex = reader1.ReadInt16();
                    LanguagePack.HomeFormSolderIndex = reader1.ReadInt16();
                    // get language package
                    for (int i = 0; i < LanguagePack.PkgSize; i++)
                    {
                        LanguagePack.LanPkg[i] = reader1.ReadString();
                    }
                    // get message package
                    for (int i = 0; i < LanguagePack.MsgSize; i++)
                    {
                        LanguagePack.MsgPkg[i] = reader1.ReadString();
                    }
                }
                reader1.Close();
                reader.Close();
                // On success the requested flag is stored in Options, and NewLanguageFlag keeps
                // the requested value for the caller.
                Options.LanguageFlag = NewLanguageFlag;
            }
            catch
            {
                // Fallback: reloads the package for the language currently in Options and hands
                // that flag back through NewLanguageFlag, so the caller keeps the old language. It
                // then reports the failure with message 18 from the reloaded package.
                if (Options.LanguageFlag == 0)
                {
                    NewLanguagePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
                }
                else if (Options.LanguageFlag == 1)
                {
                    NewLanguagePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
                }
                else if (Options.LanguageFlag == 2)
                {
                    NewLanguagePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
                }
                try
                {
                    // open language package file
                    FileStream reader = new FileStream(NewLanguagePath, FileMode.Open);
                    BinaryReader reader1 = new BinaryReader(reader);
                    {
                        LanguagePack.PkgSize = reader1.ReadInt32();
                        LanguagePack.MsgSize = reader1.ReadInt32();
                        LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                        LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
                        // get index for language package
                        LanguagePack.HomeFormIndex = reader1.ReadInt16();
                        LanguagePack.ProcessSettingFormIndex = reader1.ReadInt16();
                        LanguagePack.SettingFormIndex = reader1.ReadInt16();
                        LanguagePack.StartFormIndex = reader1.ReadInt16();
                        LanguagePack.PasswordFormIndex = reader1.ReadInt16();
                        LanguagePack.BootloaderFormIndex = reader1.ReadInt16();
                        LanguagePack.ProfileEditorFormIndex = reader1.ReadInt16();
                        LanguagePack.AnalysisFormIndex = reader1.ReadInt16();
                        LanguagePack.ColorsFormIndex = reader1.ReadInt16();
                        LanguagePack.EditParametersFormIndex = reader1.ReadInt16();
                        LanguagePack.ProfileManagerFormIndex = reader1.ReadInt16();
                        LanguagePack.HomeForm7550Index = reader1.ReadInt16();
                        LanguagePack.AnalysisForm7550Index = reader1.ReadInt16();
                        LanguagePack.ProfileEditorForm7550Index = reader1.ReadInt16();
                        LanguagePack.OfflineModeFormIndex = reader1.ReadInt16();
                        LanguagePack.HomeFormBenchIndex = reader1.ReadInt16();
                        LanguagePack.HomeFormSolderIndex = reader1.ReadInt16();
                        // get language package
                        for (int i = 0; i < LanguagePack.PkgSize; i++)
                        {
                            LanguagePack.LanPkg[i] = reader1.ReadString();
                        }
                        // get message package
                        for (int i = 0; i < LanguagePack.MsgSize; i++)
                        {
                            LanguagePack.MsgPkg[i] = reader1.ReadString();
                        }
                    }
                    reader1.Close();
                    reader.Close();
                    NewLanguageFlag = Options.LanguageFlag;
                    MessageBox.Show("Error 0xC00E" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                    // If the current language file also fails, a message with the other error
                    // prefix is shown, using whatever MsgPkg holds at that point.
                    MessageBox.Show("Error 0xC00F" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// event handler for combo box selected index change
        /// </summary>
        private void comboxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position as the device code that btnProfileEditor_Click reads and
            // ExitFunc writes out.
            Options.OptOfflineDevice = Convert.ToByte(comboxDevice.SelectedIndex);
        }
    }
}
