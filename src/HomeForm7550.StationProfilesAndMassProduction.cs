/*
 * Runs the loading animation that ends a profile export to, or import from, the device, and keeps
 * the two profile-slot lists in step with LookupTable. Each start handler disables the main
 * buttons, sets the loading text, resets LoadingCount, stops mmTimerLive and starts its transfer
 * timer. mmTimerLoading_Tick then animates the dots; once TimerFlag reads 1 for export or 2 for
 * import, it stops itself, restarts mmTimerLive and handles the result. A finished import opens
 * the profile editor, and when that is confirmed the handler loads the editor's values as the
 * running profile and switches the laser on over USB. Mass production mode is also set up here,
 * with limits on the peak temperature field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IxraTix
{
    public partial class HomeForm7550
    {
        /// <summary>
        /// LoadingCount 0 to 9 shows one to five dots, twice over, so ten ticks pass before any
        /// result is handled. At 9 it stops counting, the label stays at five dots, and TimerFlag
        /// is checked again on every later tick until it is 1 or 2.
        /// </summary>
        private void mmTimerLoading_Tick(object sender, EventArgs e)
        {
            if (LoadingCount == 0)
            {
                lblLoading.Text = strLoading + ".";
            }
            else if (LoadingCount == 1)
            {
                lblLoading.Text = strLoading + "..";
            }
            else if (LoadingCount == 2)
            {
                lblLoading.Text = strLoading + "...";
            }
            else if (LoadingCount == 3)
            {
                lblLoading.Text = strLoading + "....";
            }
            else if (LoadingCount == 4)
            {
                lblLoading.Text = strLoading + ".....";
            }
            else if (LoadingCount == 5)
            {
                lblLoading.Text = strLoading + ".";
            }
            else if (LoadingCount == 6)
            {
                lblLoading.Text = strLoading + "..";
            }
            else if (LoadingCount == 7)
            {
                lblLoading.Text = strLoading + "...";
            }
            else if (LoadingCount == 8)
            {
                lblLoading.Text = strLoading + "....";
            }
            else if (LoadingCount == 9)
            {
                lblLoading.Text = strLoading + ".....";
            }

            // Returning here holds off the flag checks until the animation has reached count 9.
            if (LoadingCount < 9)
            {
                LoadingCount = LoadingCount + 1;
                return;
            }

            // Export:Success

            if (TimerFlag == 1)
            {
                mmTimerLoading.Stop();
                mmTimerLive.Start();
                // Save to lookuptable
                for (int i = 0; i < 50; i++)
                {
                    // A zero entry marks a free slot, and the exported profile number goes into
                    // the first one; if none of the 50 entries is zero, nothing is stored.
                    if (LookupTable[i] == 0)
                    {
                        LookupTable[i] = ExportProfileNumber;
                        break;
                    }
                }

                MessageBox.Show(LanguagePack.MsgPkg[12], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                EnableAll();

                // Rebuilding the lists moves the new number from the export list to the import
                // list.
                ProfilesNumberCalculations();

                lblLoading.Visible = false;
                return;
            }

            // Import: Success

            if (TimerFlag == 2)
            {
                // Both the loading timer and the live timer are switched before the result dialog
                // and the editor are shown.
                mmTimerLoading.Stop();
                mmTimerLive.Start();
                MessageBox.Show(LanguagePack.MsgPkg[11], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                lblLoading.Visible = false;

                // The editor gets the shared options, lookup table and connection state, and opens
                // in FormType 1 with the imported values.
                ProfileEditorForm7550 frmProfileEditor = new ProfileEditorForm7550();
                frmProfileEditor.LanguagePack = LanguagePack;
                frmProfileEditor.Options = Options;
                frmProfileEditor.LookupTable = LookupTable;
                frmProfileEditor.ConnectionFlag = ConnectionFlag;
                frmProfileEditor.EditProfName = ImportProfName;
                // Each two-byte value is stored low byte first, then high byte; for example, bytes
                // 44 and 1 give 44 + 1*256 = 300.
                frmProfileEditor.EditProfPreTemp = Convert.ToInt16(ProfileToImportData[1] + ProfileToImportData[2] * 256);
                frmProfileEditor.EditProfSoakTemp = Convert.ToInt16(ProfileToImportData[3] + ProfileToImportData[4] * 256);
                frmProfileEditor.EditProfPeakTemp = Convert.ToInt16(ProfileToImportData[5] + ProfileToImportData[6] * 256);
                frmProfileEditor.EditProfPeakTime = Convert.ToInt16(ProfileToImportData[7] + ProfileToImportData[8] * 256);
                // A high alarm byte of 255 is read as no alarm and shown as 0; the export path
                // writes 0xFF 0xFF for a zero alarm.
                if (ProfileToImportData[10] == 255)
                {
                    frmProfileEditor.EditProfAlarmTemp = 0;
                }
                else
                {
                    frmProfileEditor.EditProfAlarmTemp = Convert.ToInt16(ProfileToImportData[9] + ProfileToImportData[10] * 256);
                }
                frmProfileEditor.EditProfType = ProfileToImportData[11];
                frmProfileEditor.EditProfTempType = ProfileToImportData[12];
                frmProfileEditor.EditPreheatUHPw = ProfileToImportData[13];
                frmProfileEditor.EditPreheatLHPw = ProfileToImportData[14];
                frmProfileEditor.EditSoakUHPw = ProfileToImportData[16];
                frmProfileEditor.EditSoakLHPw = ProfileToImportData[17];
                frmProfileEditor.EditReflowUHPw = ProfileToImportData[19];
                frmProfileEditor.EditReflowLHPw = ProfileToImportData[20];
                frmProfileEditor.EditPreheatMsg = ImportPreheatMsg;
                frmProfileEditor.EditSoakMsg = ImportSoakMsg;
                frmProfileEditor.EditReflowMsg = ImportReflowMsg;
                frmProfileEditor.FormType = 1;
                EnableAll();
                // ShowDialog blocks until the editor closes, so OkFlag and the Run values are read
                // only afterwards.
                frmProfileEditor.ShowDialog();

                if (frmProfileEditor.OkFlag == 1)
                {
                    LookupTable = frmProfileEditor.LookupTable;
                    ProfilesNumberCalculations();

                    RunProfName = frmProfileEditor.RunProfName;
                    RunProfPreTemp = frmProfileEditor.RunProfPreTemp;
                    RunProfSoakTemp = frmProfileEditor.RunProfSoakTemp;
                    RunProfPeakTemp = frmProfileEditor.RunProfPeakTemp;
                    RunProfPeakTime = frmProfileEditor.RunProfPeakTime;
                    RunProfAlarmTemp = frmProfileEditor.RunProfAlarmTemp;
                    RunProfType = frmProfileEditor.RunProfType;
                    RunProfTempType = frmProfileEditor.RunProfTempType;
                    RunPreheatMsg = frmProfileEditor.RunPreheatMsg;
                    RunSoakMsg = frmProfileEditor.RunSoakMsg;
                    RunReflowMsg = frmProfileEditor.RunReflowMsg;
                    // The heater powers are taken from the editor only for profile type 0; for
                    // other types the earlier Run power values stay.
                    if (RunProfType == 0)
                    {
                        RunPreheatUHPw = frmProfileEditor.RunPreheatUHPw;
                        RunPreheatLHPw = frmProfileEditor.RunPreheatLHPw;
                        RunSoakUHPw = frmProfileEditor.RunSoakUHPw;
                        RunSoakLHPw = frmProfileEditor.RunSoakLHPw;
                        RunReflowUHPw = frmProfileEditor.RunReflowUHPw;
                        RunReflowLHPw = frmProfileEditor.RunReflowLHPw;
                    }

                    // When the profile's unit differs from the display option, the temperatures
                    // are converted with TempConvert toward Options.OptTempType. The peak time is
                    // shown in seconds in both branches.
                    if (Options.OptTempType != RunProfTempType)
                    {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp, Options.OptTempType).ToString() + " " + TempChar;
                        lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp, Options.OptTempType).ToString() + " " + TempChar;
                        lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(RunProfPeakTemp, Options.OptTempType).ToString() + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
                        lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp, Options.OptTempType).ToString() + " " + TempChar;
                    }
                    else
                    {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = RunProfPreTemp.ToString() + " " + TempChar;
                        lblProfileSoakingTempValue.Text = RunProfSoakTemp.ToString() + " " + TempChar;
                        lblProfilePeakTempValue.Text = RunProfPeakTemp.ToString() + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
                        lblProfileAlarmTempValue.Text = RunProfAlarmTemp.ToString() + " " + TempChar;
                    }

                    lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw.ToString() + "-L" + RunPreheatLHPw.ToString();
                    lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw.ToString() + "-L" + RunSoakLHPw.ToString();
                    lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw.ToString() + "-L" + RunReflowLHPw.ToString();

                    ProcessType = 2;

                    // The alarm is kept as entered when the profile is in unit 0 or has no alarm
                    // (0), so a 0 is never converted; otherwise it goes through TempConvert with
                    // argument 0.
                    if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
                    {
                        ProcessAlarmTempCel = RunProfAlarmTemp;
                    }
                    else
                    {
                        ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);
                    }

                    // USBLaser reports failure by setting USBError, which is reset to 0 first so
                    // an earlier error is not read.
                    USBError = 0;
                    LaserFlag = 1;
                    ClassSpecial.USBLaser(ref USBError, LaserFlag);
                    if (USBError == 0)
                    {
                        // On success the window switches to the profile-run layout, with the
                        // manual heater inputs reset to 0 and the manual alarm text set to 250.
                        panEditManualParameters.Visible = false;
                        panProcessControls.Visible = true;
                        panProfileParameters.Visible = true;
                        panLicense.Visible = false;
                        panRunProcess.Visible = false;
                        panProfilePwHeaters.Visible = true;
                        sliderEditLHValue.Value = 0;
                        sliderEditUHValue.Value = 0;
                        txtEditLHValue.Text = "0";
                        txtEditUHValue.Text = "0";
                        txtManualAlarmTempValue.Text = "250";

                        btnStopProcess.Size = new Size(70, 25);
                        btnStopProcess.Location = new Point(200, 3);
                        btnStopProcess.Text = strbtnStopProcess_Cancel;
                        btnStopProcess.Enabled = true;

                        btnStartProcess.Size = new Size(70, 25);
                        btnStartProcess.Location = new Point(2, 3);
                        btnStartProcess.Enabled = true;

                        btnHeatersState.Visible = false;

                        btnEditRunProfileParameters.Enabled = true;
                        btnEditRunProfileParameters.Visible = true;

                        return;
                    }
                    else
                    {
                        // On a USB error the controls go to the offline state before the error
                        // message is shown.
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC025 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                }
                else
                {
                    // After a cancelled editor, its connection flag and lookup table are copied
                    // back and the lists rebuilt; the live timer is restarted only while
                    // ConnectionFlag is not 0.
                    ConnectionFlag = frmProfileEditor.ConnectionFlag;
                    LookupTable = frmProfileEditor.LookupTable;
                    ProfilesNumberCalculations();

                    if (ConnectionFlag == 0)
                    {
                        ControlsOfflineProperties();
                    }
                    else
                    {
                        mmTimerLive.Start();
                    }
                }
            }
        }

        /// <summary>
        /// EnableAll and DisableAll switch the same ten buttons; a button added to one belongs in
        /// the other so that the pair stays symmetric.
        /// </summary>
        private void EnableAll()
        {
            btnTools.Enabled = true;
            btnEvnetraProfiles.Enabled = true;
            btnRunManualProcess.Enabled = true;
            btnRunProfile.Enabled = true;
            btnStartProcess.Enabled = true;
            btnStopProcess.Enabled = true;
            btnEditRunProfileParameters.Enabled = true;
            btnApplyHeaterChanges.Enabled = true;
            btnMassProd.Enabled = true;
            btnMassStartNewPeriod.Enabled = true;
        }

        private void DisableAll()
        {
            btnTools.Enabled = false;
            btnEvnetraProfiles.Enabled = false;
            btnRunManualProcess.Enabled = false;
            btnRunProfile.Enabled = false;
            btnStartProcess.Enabled = false;
            btnStopProcess.Enabled = false;
            btnEditRunProfileParameters.Enabled = false;
            btnApplyHeaterChanges.Enabled = false;
            btnMassProd.Enabled = false;
            btnMassStartNewPeriod.Enabled = false;
        }

        /// <summary>
        /// LookupTable holds profile numbers 1 to 50, with 0 for an empty entry. tmper marks each
        /// number in use, so a number stored twice counts once in ProfilesNumber.
        /// </summary>
        private void ProfilesNumberCalculations()
        {
            ProfilesNumber = 0;
            int ImpIndex = 0;
            int ExpIndex = 0;
            comboxImportProfileNum.Items.Clear();
            comboxExportProfileNum.Items.Clear();
            byte[] tmper = new byte[50];

            for (int i = 0; i < 50; i++)
            {
                if (LookupTable[i] > 0)
                {
                    tmper[LookupTable[i] - 1] = 1;
                }
            }

            // Used numbers go to the import list and free ones to the export list, both in
            // ascending order. For example, a table of 3, 1 and zeros gives import 1, 3, export 2
            // and 4 to 50, and ProfilesNumber 2.
            for (int i = 0; i < 50; i++)
            {
                if (tmper[i] == 1)
                {
                    comboxImportProfileNum.Items.Insert(ImpIndex, i + 1);
                    ImpIndex = ImpIndex + 1;
                    ProfilesNumber = ProfilesNumber + 1;
                }
                else
                {
                    comboxExportProfileNum.Items.Insert(ExpIndex, i + 1);
                    ExpIndex = ExpIndex + 1;
                }
            }

            // With no profile, the import list gets an "Empty" placeholder and is disabled; with
            // all 50 used, the export list shows "Full" and is disabled.
            if (ProfilesNumber > 0 && ProfilesNumber < 50)
            {
                comboxImportProfileNum.SelectedIndex = 0;
                comboxExportProfileNum.SelectedIndex = 0;
                comboxImportProfileNum.Enabled = true;
                comboxExportProfileNum.Enabled = true;
            }
            else if (ProfilesNumber == 0)
            {
                comboxExportProfileNum.SelectedIndex = 0;
                comboxExportProfileNum.Enabled = true;
                comboxImportProfileNum.Items.Insert(0, "Empty");
                comboxImportProfileNum.Enabled = false;
            }
            else
            {
                comboxImportProfileNum.SelectedIndex = 0;
                comboxImportProfileNum.Enabled = true;
                comboxExportProfileNum.Items.Insert(0, "Full");
                comboxExportProfileNum.Enabled = false;
            }
        }

        private void btnImportProfileNumberOk_Click(object sender, EventArgs e)
        {
            // Import profile from device to PC
            DisableAll();
            // strLoading is the prefix that mmTimerLoading_Tick appends the dots to, and setting
            // LoadingCount to 0 restarts the animation.
            lblLoading.Text = strlblLoadingImport + " ";
            strLoading = strlblLoadingImport + " ";
            LoadingCount = 0;
            lblLoading.Visible = true;
            panImportProfileNumber.Visible = false;
            // mmTimerLive stays stopped during the transfer; the loading tick restarts it when the
            // import finishes.
            mmTimerLive.Stop();
            mmTimerImport.Start();
        }

        private void menubtnExportProfile_Click(object sender, EventArgs e)
        {
            // An export needs a free slot, so it is refused when all 50 numbers are in use.
            if (ProfilesNumber < 50)
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = strOpenDialogRunFilter + @"|*.jvy";
                fileDialog.Title = strOpenDialogRunTitle;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    byte FuncResult = 0;

                    try
                    {
                        // The .jvy file is read in a fixed order: the name, five Int16 values, the
                        // type and unit bytes, three messages and six power bytes. ReadString
                        // expects length-prefixed strings, and ReadInt16 reads little-endian
                        // values.
                        FileStream File = new FileStream(fileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        BinaryReader Reader = new BinaryReader(File);
                        short Tmper;

                        // Get Profile
                        // Profile Name
                        DownloadProfName = Reader.ReadString();
                        // Profile Pre Temp
                        Tmper = Reader.ReadInt16();
                        // GetLowByte and GetHighByte split each value into the low-then-high byte
                        // pair of the download buffer.
                        ProfileToDownloadData[1] = ClassSpecial.GetLowByte(Tmper);
                        ProfileToDownloadData[2] = ClassSpecial.GetHighByte(Tmper);
                        // Profile Soak Temp
                        Tmper = Reader.ReadInt16();
                        ProfileToDownloadData[3] = ClassSpecial.GetLowByte(Tmper);
                        ProfileToDownloadData[4] = ClassSpecial.GetHighByte(Tmper);
                        // Profile Peak Temp
                        Tmper = Reader.ReadInt16();
                        ProfileToDownloadData[5] = ClassSpecial.GetLowByte(Tmper);
                        ProfileToDownloadData[6] = ClassSpecial.GetHighByte(Tmper);
                        // Profile Peak Time
                        Tmper = Reader.ReadInt16();
                        ProfileToDownloadData[7] = ClassSpecial.GetLowByte(Tmper);
                        ProfileToDownloadData[8] = ClassSpecial.GetHighByte(Tmper);
                        // Profile Alarm Temp
                        Tmper = Reader.ReadInt16();
                        // A zero alarm is sent as 0xFF 0xFF, which the import path reads back as
                        // no alarm.
                        if (Tmper == 0)
                        {
                            ProfileToDownloadData[9] = 0xFF;
                            ProfileToDownloadData[10] = 0xFF;
                        }
                        else
                        {
                            ProfileToDownloadData[9] = ClassSpecial.GetLowByte(Tmper);
                            ProfileToDownloadData[10] = ClassSpecial.GetHighByte(Tmper);
                        }
                        // Profile ProfileType
                        ProfileToDownloadData[11] = Reader.ReadByte();
                        // Profile TempType
                        ProfileToDownloadData[12] = Reader.ReadByte();
                        // Profile Pre Msg
                        DownloadPreheatMsg = Reader.ReadString();
                        // Profile Soak Msg
                        DownloadSoakMsg = Reader.ReadString();
                        // Profile Reflow Msg
                        DownloadReflowMsg = Reader.ReadString();
                        // Profile Pre Power
                        ProfileToDownloadData[14] = Reader.ReadByte();
                        ProfileToDownloadData[15] = Reader.ReadByte();
                        // Profile Soak Power
                        ProfileToDownloadData[17] = Reader.ReadByte();
                        ProfileToDownloadData[18] = Reader.ReadByte();
                        // Profile Reflow Power
                        ProfileToDownloadData[20] = Reader.ReadByte();
                        ProfileToDownloadData[21] = Reader.ReadByte();

                        Reader.Close();
                        File.Close();
                    }
                    catch
                    {
                        // Any read error, including a file that ends early, sets FuncResult to 1,
                        // so the error message is shown instead of the slot panel.
                        FuncResult = 1;
                    }

                    if (FuncResult == 0)
                    {
                        panExportProfileNumber.Visible = true;
                        panImportProfileNumber.Visible = false;
                        panImportingAllProfiles.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[9], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                MessageBox.Show(LanguagePack.MsgPkg[71], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnExportProfileNumberOk_Click(object sender, EventArgs e)
        {
            // The chosen free slot is parsed from the combo text, written into the buffer and kept
            // in ExportProfileNumber, which the loading tick adds to LookupTable on success.
            ProfileToDownloadData[13] = byte.Parse(comboxExportProfileNum.Text);
            ExportProfileNumber = ProfileToDownloadData[13];
            // Save Profile on the Machine
            DisableAll();
            lblLoading.Text = strlblLoadingExport + " ";
            strLoading = strlblLoadingExport + " ";
            LoadingCount = 0;
            lblLoading.Visible = true;
            panExportProfileNumber.Visible = false;
            mmTimerLive.Stop();
            mmTimerExport.Start();
        }

        private void btnExportProfileNumberCancel_Click(object sender, EventArgs e)
        {
            panExportProfileNumber.Visible = false;
        }

        private void btnImportProfileNumberCancel_Click(object sender, EventArgs e)
        {
            panImportProfileNumber.Visible = false;
        }

        private void menubtnImportProfile_Click(object sender, EventArgs e)
        {
            // Importing needs at least one stored profile; otherwise a warning is shown and no
            // panel opens.
            if (ProfilesNumber != 0)
            {
                panExportProfileNumber.Visible = false;
                panImportProfileNumber.Visible = true;
                panImportingAllProfiles.Visible = false;
            }
            else
            {
                MessageBox.Show(LanguagePack.MsgPkg[72], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void menubtnProfileManager_Click(object sender, EventArgs e)
        {
            if (ProfilesNumber > 0)
            {
                panImportingAllProfiles.Visible = true;
                panExportProfileNumber.Visible = false;
                panImportProfileNumber.Visible = false;
                DisableAll();
                // A fresh 50-entry array receives the profiles, and the progress text starts at 0
                // of ProfilesNumber.
                ProfilesArray = new ClassSpecial.Profile[50];
                lblImportingAllProfilesProgress.Text = "( 0/" + ProfilesNumber.ToString() + " " + strProfilesImported + " )";
                ImportingAllProfilesCancelFlag = 0;
                ImportingAllProfilesFlag = 1;
                mmTimerLive.Stop();
                mmTimerImportAllProfiles.Start();
            }
            else
            {
                MessageBox.Show(LanguagePack.MsgPkg[72], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnCancelImportingAllProfiles_Click(object sender, EventArgs e)
        {
            // This only raises the cancel flag and re-enables the buttons;
            // mmTimerImportAllProfiles is not stopped here.
            ImportingAllProfilesCancelFlag = 1;
            EnableAll();
        }

        private void profilesDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a browser process with a fixed profiles page address.
            System.Diagnostics.Process.Start("IExplore.exe", @"www.vendor.example/en/support/machine-profiles/machine-profiles-8500.html");
        }

        private void cboxManualAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // In both cases the alarm text is cleared; the box accepts typing only while the alarm
            // is ticked.
            if (cboxManualAlarm.Checked == true)
            {
                txtManualAlarmTempValue.Enabled = true;
                txtManualAlarmTempValue.Text = "";
            }
            else
            {
                txtManualAlarmTempValue.Enabled = false;
                txtManualAlarmTempValue.Text = "";
            }
        }

        private void btnCancelModeWarning_Click(object sender, EventArgs e)
        {
            // CancelWarningFlag records that the warning was dismissed, and the laser is switched
            // off only if LaserFlag shows it was on.
            panModeWarning.Visible = false;
            CancelWarningFlag = 1;
            if (LaserFlag == 1)
            {
                USBError = 0;
                LaserFlag = 0;
                ClassSpecial.USBLaser(ref USBError, LaserFlag);
                // USBError 1 takes the window offline, and 0 returns to the run panel with the
                // live timer running; any other value changes nothing more.
                if (USBError == 1)
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC007 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                if (USBError == 0)
                {
                    mmTimerLive.Start();
                    RunningFlag = 0;
                    panEditManualParameters.Visible = false;
                    panFan.Visible = false;
                    panProcessControls.Visible = false;
                    panProfileParameters.Visible = false;
                    panProfilePwHeaters.Visible = false;
                    panRunProcess.Visible = true;
                    ChartViewerProcess.Visible = false;
                }
            }
        }

        private void btnMassProd_Click(object sender, EventArgs e)
        {
            // Mass production starts by switching the laser on, and the mass layout is shown only
            // if that succeeds.
            USBError = 0;
            LaserFlag = 1;
            ClassSpecial.USBLaser(ref USBError, LaserFlag);
            if (USBError == 0)
            {
                panEditManualParameters.Visible = true;
                panProcessControls.Visible = true;
                panProfileParameters.Visible = false;
                panLicense.Visible = false;
                panRunProcess.Visible = false;
                panImportProfileNumber.Visible = false;
                panExportProfileNumber.Visible = false;
                panManualAlarm.Visible = false;
                panMass.Visible = true;

                txtManualAlarmTempValue.Enabled = true;

                // In this mode the start and stop buttons are laid out 130 pixels wide side by
                // side, and the edit-profile button is hidden.
                btnStopProcess.Size = new Size(130, 25);
                btnStopProcess.Location = new Point(140, 3);
                btnStopProcess.Text = strbtnStopProcess_Cancel;
                btnStopProcess.Enabled = true;

                btnHeatersState.Visible = false;

                btnStartProcess.Enabled = true;
                btnStartProcess.Size = new Size(130, 25);
                btnStartProcess.Location = new Point(2, 3);

                btnEditRunProfileParameters.Visible = false;

                txtEditUHValue.Enabled = true;
                txtEditLHValue.Enabled = true;
                sliderEditLHValue.Enabled = true;
                sliderEditUHValue.Enabled = true;
                txtManualAlarmTempValue.Enabled = true;
                txtMassPeak.Enabled = true;
                txtMassPeakTemp.Enabled = true;

                txtEditUHValue.Text = "0";
                txtEditLHValue.Text = "0";
                sliderEditLHValue.Value = 0;
                sliderEditUHValue.Value = 0;
                // Unticking the manual alarm leaves its text empty and disabled, overriding the
                // enables set just above; the peak fields start from the saved options.
                cboxManualAlarm.Checked = false;
                cboxManualAlarm.Enabled = true;
                txtManualAlarmTempValue.Text = "";
                txtManualAlarmTempValue.Enabled = false;
                txtMassPeak.Text = Options.OptMassPeak.ToString();
                txtMassPeakTemp.Text = Options.OptMassPeakTemp.ToString();

                // ProcessType 6 is the value that btnMassStartNewPeriod later sends with
                // USBStartProcess.
                ProcessType = 6;
                HeaterEditFlag = 0;
            }
            else
            {
                ControlsOfflineProperties();
                MessageBox.Show("Error 0xC013 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnMassStartNewPeriod_Click(object sender, EventArgs e)
        {
            panMassMessage.Visible = false;
            USBError = 0;
            // Each new period sends a start command with the current process type and alarm
            // temperature; nothing more happens on success.
            ClassSpecial.USBStartProcess(ref USBError, ProcessType, ProcessAlarmTempCel);
            if (USBError == 0)
            {
                return;
            }
            else
            {
                ControlsOfflineProperties();
                MessageBox.Show("Error 0xC02B :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        private void txtMassPeakTemp_Leave(object sender, EventArgs e)
        {
            if (txtMassPeakTemp.Text!="")
            {
                // Values under 60 are raised to 60 and the upper check is skipped; for example, 45
                // becomes 60.
                if (int.Parse(txtMassPeakTemp.Text) < 60)
                {
                    txtMassPeakTemp.Text = "60";
                    return;
                }

                // Above the limit, the value is clamped to SafetyTemp in unit 0, or in unit 1 to
                // SafetyTemp passed through TempConvert with argument 1, and a warning is shown.
                if ((int.Parse(txtMassPeakTemp.Text) > SafetyTemp) & Options.OptTempType == 0)
                {
                    txtMassPeakTemp.Text = SafetyTemp.ToString();
                    MessageBox.Show(LanguagePack.MsgPkg[59], LanguagePack.MsgPkg[37], MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else if ((int.Parse(txtMassPeakTemp.Text) > ClassSpecial.TempConvert(SafetyTemp, 1)) & Options.OptTempType == 1)
                {
                    txtMassPeakTemp.Text = ClassSpecial.TempConvert(SafetyTemp, 1).ToString();
                    MessageBox.Show(LanguagePack.MsgPkg[59], LanguagePack.MsgPkg[37], MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void txtMassPeak_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are let through; every other key
            // press is marked handled and dropped.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtMassPeakTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
