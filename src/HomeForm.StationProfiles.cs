/*
 * Manages profile transfers between the station and this form. A .jprof file is read into
 * ProfileToDownloadData, the user picks a slot number, and the transfer timers are started. When
 * mmTimerLoading finishes, it either records the exported slot or opens the profile editor on
 * imported data and applies the result to the run panel. LookupTable holds 50 entries, where 0 is
 * empty and any other value is a 1-based slot number. It is shared with the editor and turned into
 * the import and export combo boxes by ProfilesNumberCalculations. Start handlers call DisableAll
 * and stop mmTimerLive, and the loading tick later calls EnableAll and restarts mmTimerLive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using CDI.LineControl;
using MB.Controls;
using Multimedia;

namespace IxraTix
{
    public partial class HomeForm : Form
    {
        /// <summary>
        /// Animates the loading label and then finishes the operation chosen by TimerFlag. The dot
        /// count is LoadingCount % 5 + 1, so counts 0 to 4 show 1 to 5 dots and counts 5 to 9
        /// repeat that. The first nine ticks only advance the count. The tick that sees 9 runs the
        /// completion, where 1 means an export finished and 2 means an import finished. With any
        /// other TimerFlag the timer keeps running and the label stays at five dots.
        /// </summary>
        private void mmTimerLoading_Tick(object sender, EventArgs e)
        {
            if (LoadingCount >= 0 && LoadingCount <= 9)
            {
                lblLoading.Text = strLoading + new string('.', LoadingCount % 5 + 1);
            }

            if (LoadingCount < 9)
            {
                LoadingCount++;
                return;
            }

            if (TimerFlag == 1)
            {
                mmTimerLoading.Stop();
                mmTimerLive.Start();
                // Records the exported slot in the first empty (zero) entry. If all 50 entries are
                // non-zero, the slot is not recorded, and the recount that follows shows the table
                // unchanged.
                for (int slot = 0; slot < 50; slot++)
                {
                    if (LookupTable[slot] == 0)
                    {
                        LookupTable[slot] = ExportProfileNumber;
                        break;
                    }
                }
                MessageBox.Show(LanguagePack.MsgPkg[12], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                EnableAll();
                ProfilesNumberCalculations();
                lblLoading.Visible = false;
                return;
            }

            if (TimerFlag != 2)
            {
                return;
            }

            mmTimerLoading.Stop();
            mmTimerLive.Start();
            MessageBox.Show(LanguagePack.MsgPkg[11], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            lblLoading.Visible = false;

            ProfileEditorForm editor = new ProfileEditorForm();
            editor.LanguagePack = LanguagePack;
            editor.Options = Options;
            editor.LookupTable = LookupTable;
            editor.ConnectionFlag = ConnectionFlag;
            editor.EditProfName = ImportProfName;
            // Values arrive little-endian as a low byte plus the high byte times 256. For example,
            // bytes 44,1 give 44 + 256 = 300. A high byte of 128 or more gives a result above
            // 32767, which Convert.ToInt16 rejects with an OverflowException.
            editor.EditProfPreTemp = Convert.ToInt16(ProfileToImportData[1] + ProfileToImportData[2] * 256);
            editor.EditProfSoakTemp = Convert.ToInt16(ProfileToImportData[3] + ProfileToImportData[4] * 256);
            editor.EditProfPeakTemp = Convert.ToInt16(ProfileToImportData[5] + ProfileToImportData[6] * 256);
            editor.EditProfPeakTime = Convert.ToInt16(ProfileToImportData[7] + ProfileToImportData[8] * 256);
            // A high byte of 255 marks "no alarm" (the station sends 255,255) and becomes 0. This
            // is the reverse of the file-reading path, which writes a zero alarm as 255,255.
            if (ProfileToImportData[10] == 255)
                editor.EditProfAlarmTemp = 0;
            else
                editor.EditProfAlarmTemp = Convert.ToInt16(ProfileToImportData[9] + ProfileToImportData[10] * 256);
            // Index 11 is the profile type and 12 the temperature unit. Indexes 13 to 21 hold the
            // nine heater powers (preheat, soak, reflow; U, L, S each). The file buffer uses 14 to
            // 22 instead, because its index 13 carries the target slot.
            editor.EditProfType = ProfileToImportData[11];
            editor.EditProfTempType = ProfileToImportData[12];
            editor.EditPreheatUHPw = ProfileToImportData[13];
            editor.EditPreheatLHPw = ProfileToImportData[14];
            editor.EditPreheatSHPw = ProfileToImportData[15];
            editor.EditSoakUHPw = ProfileToImportData[16];
            editor.EditSoakLHPw = ProfileToImportData[17];
            editor.EditSoakSHPw = ProfileToImportData[18];
            editor.EditReflowUHPw = ProfileToImportData[19];
            editor.EditReflowLHPw = ProfileToImportData[20];
            editor.EditReflowSHPw = ProfileToImportData[21];
            editor.EditPreheatMsg = ImportPreheatMsg;
            editor.EditSoakMsg = ImportSoakMsg;
            editor.EditReflowMsg = ImportReflowMsg;
            editor.FormType = 1;
            // The buttons are re-enabled before the modal editor opens, because ShowDialog blocks
            // this handler until the editor closes.
            EnableAll();
            editor.ShowDialog();

            // Any OkFlag other than 1 is treated as a cancel. The editor may still have changed
            // the connection state and the slot table, so both are copied back and the combo boxes
            // rebuilt. Offline, the controls switch to their offline state; otherwise mmTimerLive
            // is started again.
            if (editor.OkFlag != 1)
            {
                ConnectionFlag = editor.ConnectionFlag;
                LookupTable = editor.LookupTable;
                ProfilesNumberCalculations();
                if (ConnectionFlag == 0)
                {
                    ControlsOfflineProperties();
                    return;
                }
                mmTimerLive.Start();
                return;
            }

            // On accept, the editor's Run* values become the profile about to run. The slot table
            // is refreshed first, since the editor may have saved into it.
            LookupTable = editor.LookupTable;
            ProfilesNumberCalculations();
            RunProfName = editor.RunProfName;
            RunProfPreTemp = editor.RunProfPreTemp;
            RunProfSoakTemp = editor.RunProfSoakTemp;
            RunProfPeakTemp = editor.RunProfPeakTemp;
            RunProfPeakTime = editor.RunProfPeakTime;
            RunProfAlarmTemp = editor.RunProfAlarmTemp;
            RunProfType = editor.RunProfType;
            RunProfTempType = editor.RunProfTempType;
            RunPreheatMsg = editor.RunPreheatMsg;
            RunSoakMsg = editor.RunSoakMsg;
            RunReflowMsg = editor.RunReflowMsg;
            // Heater powers are copied only for type 0, the only type whose power labels are
            // filled in below.
            if (RunProfType == 0)
            {
                RunPreheatUHPw = editor.RunPreheatUHPw;
                RunPreheatLHPw = editor.RunPreheatLHPw;
                RunPreheatSHPw = editor.RunPreheatSHPw;
                RunSoakUHPw = editor.RunSoakUHPw;
                RunSoakLHPw = editor.RunSoakLHPw;
                RunSoakSHPw = editor.RunSoakSHPw;
                RunReflowUHPw = editor.RunReflowUHPw;
                RunReflowLHPw = editor.RunReflowLHPw;
                RunReflowSHPw = editor.RunReflowSHPw;
            }

            lblProfileNameValue.Text = RunProfName;
            // When the display unit differs from the profile's unit, each temperature is converted
            // to Options.OptTempType before display. Peak time is in seconds and is never
            // converted.
            if (Options.OptTempType != RunProfTempType)
            {
                lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp, Options.OptTempType).ToString() + " " + TempChar;
                lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp, Options.OptTempType).ToString() + " " + TempChar;
                lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(RunProfPeakTemp, Options.OptTempType).ToString() + " " + TempChar;
                lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
                lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp, Options.OptTempType).ToString() + " " + TempChar;
            }
            else
            {
                lblProfilePreheatTempValue.Text = RunProfPreTemp.ToString() + " " + TempChar;
                lblProfileSoakingTempValue.Text = RunProfSoakTemp.ToString() + " " + TempChar;
                lblProfilePeakTempValue.Text = RunProfPeakTemp.ToString() + " " + TempChar;
                lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
                lblProfileAlarmTempValue.Text = RunProfAlarmTemp.ToString() + " " + TempChar;
            }

            if (RunProfType == 0)
            {
                lblProfileTypeValue.Text = strlblProfileTypeValueFreeMode;
                lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw.ToString() + "-L" + RunPreheatLHPw.ToString() + "-S" + RunPreheatSHPw.ToString();
                lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw.ToString() + "-L" + RunSoakLHPw.ToString() + "-S" + RunSoakSHPw.ToString();
                lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw.ToString() + "-L" + RunReflowLHPw.ToString() + "-S" + RunReflowSHPw.ToString();
            }
            else if (RunProfType == 1)
            {
                lblProfileTypeValue.Text = strlblProfileTypeValueLeaded;
            }
            else if (RunProfType == 2)
            {
                lblProfileTypeValue.Text = strlblProfileTypeValueLeadFree;
            }

            // Type 0 maps to process type 2 and types 1 and 2 map to process type 1. Any other
            // type leaves ProcessType at its previous value.
            if (RunProfType == 0)
                ProcessType = 2;
            else if (RunProfType == 1 || RunProfType == 2)
                ProcessType = 1;

            // The alarm threshold is stored in unit 0. A profile already in unit 0 is used as is.
            // A zero alarm means none and is also kept unconverted, so it stays 0 instead of
            // becoming a converted non-zero value.
            if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
                ProcessAlarmTempCel = RunProfAlarmTemp;
            else
                ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);

            // USBLaser is called with LaserFlag 1 and reports failure through USBError. A non-zero
            // result puts the controls offline and shows error 0xC025. It then returns before any
            // run panel is shown, so the form does not enter process mode.
            USBError = 0;
            LaserFlag = 1;
            ClassSpecial.USBLaser(ref USBError, LaserFlag);
            if (USBError != 0)
            {
                ControlsOfflineProperties();
                MessageBox.Show("Error 0xC025 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Switches the main area from the other panels to the process controls and profile
            // parameters.
            panEditManualParameters.Visible = false;
            panProcessControls.Visible = true;
            panProfileParameters.Visible = true;
            panLicense.Visible = false;
            panRunProcess.Visible = false;
            // Process type 1 hides the heater power panel and resets the guide-curve button to its
            // draw state with DrawGuideCurveFlag 0. Process type 2 shows the heater power panel
            // instead.
            if (ProcessType == 1)
            {
                panProfilePwHeaters.Visible = false;
                btnDrawGuideCurve.Text = strbtnDrawGuideCurve_Draw;
                DrawGuideCurveFlag = 0;
            }
            else if (ProcessType == 2)
            {
                panProfilePwHeaters.Visible = true;
            }
            // Clears the manual-mode heater sliders and text boxes so values from an earlier
            // manual run do not carry into this one. The manual alarm box is set to 250.
            sliderEditLHValue.Value = 0;
            sliderEditSHValue.Value = 0;
            sliderEditUHValue.Value = 0;
            txtEditLHValue.Text = "0";
            txtEditSHValue.Text = "0";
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
            // Only types 1 and 2 get a guide curve; a type 0 profile runs without one.
            if (RunProfType == 1 || RunProfType == 2)
            {
                BuildGuideCurve();
            }
        }

        /// <summary>
        /// Enables the same nine buttons that DisableAll disables. A button added to one method
        /// must be added to the other, or it will stay locked or stay active during transfers.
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
            btnDrawGuideCurve.Enabled = true;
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
            btnDrawGuideCurve.Enabled = false;
        }

        /// <summary>
        /// Rebuilds both slot combo boxes from LookupTable and recounts ProfilesNumber. Each
        /// non-zero entry is a slot number from 1 to 50 and marks usedSlots[value - 1]. A duplicate
        /// entry marks the same slot once, and a value above 50 would index past usedSlots. For
        /// example, entries {3, 1, 0, ...} give ProfilesNumber 2, with import items 1 and 3 and
        /// export items 2 and 4 to 50.
        /// </summary>
        private void ProfilesNumberCalculations()
        {
            ProfilesNumber = 0;
            int importIndex = 0;
            int exportIndex = 0;
            comboxImportProfileNum.Items.Clear();
            comboxExportProfileNum.Items.Clear();

            byte[] usedSlots = new byte[50];
            for (int k = 0; k < 50; k++)
            {
                if (LookupTable[k] > 0)
                    usedSlots[LookupTable[k] - 1] = 1;
            }

            for (int slot = 0; slot < 50; slot++)
            {
                if (usedSlots[slot] == 1)
                {
                    comboxImportProfileNum.Items.Insert(importIndex, slot + 1);
                    importIndex++;
                    ProfilesNumber++;
                }
                else
                {
                    comboxExportProfileNum.Items.Insert(exportIndex, slot + 1);
                    exportIndex++;
                }
            }

            // Between 1 and 49 profiles, both lists have items, so both select their first entry.
            // With none, the import list gets a disabled "Empty" placeholder. With all 50, the
            // export list gets a disabled "Full" placeholder. No selection is made in either
            // placeholder list.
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

        /// <summary>
        /// Sets strLoading, the prefix that mmTimerLoading_Tick adds dots to, and zeroes
        /// LoadingCount so the animation restarts. mmTimerLive is stopped before mmTimerImport
        /// starts.
        /// </summary>
        private void btnImportProfileNumberOk_Click(object sender, EventArgs e)
        {
            DisableAll();
            lblLoading.Text = strlblLoadingImport + " ";
            strLoading = strlblLoadingImport + " ";
            LoadingCount = 0;
            lblLoading.Visible = true;
            panImportProfileNumber.Visible = false;
            mmTimerLive.Stop();
            mmTimerImport.Start();
        }

        private void menubtnExportProfile_Click(object sender, EventArgs e)
        {
            // All 50 slots are taken, so there is nowhere to export to.
            if (ProfilesNumber >= 50)
            {
                MessageBox.Show(LanguagePack.MsgPkg[71], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = strOpenDialogRunFilter + "|*.jprof";
            dialog.Title = strOpenDialogRunTitle;
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            // Fields are read in a fixed order, which must match how .jprof files are written.
            // First comes the name string, then four Int16 values (preheat, soak, peak
            // temperature, peak time) split into bytes 1 to 8. Next is the alarm, then the type
            // and unit bytes, then three length-prefixed message strings, then nine power bytes
            // into 14 to 22. Any exception, such as a file ending early, sets readError. In that
            // case ProfileToDownloadData may already be partly overwritten.
            byte readError = 0;
            try
            {
                // FileShare.ReadWrite lets the file open even while another process holds it open
                // for writing.
                using (FileStream stream = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    short value = 0;
                    DownloadProfName = reader.ReadString();
                    value = reader.ReadInt16();
                    ProfileToDownloadData[1] = ClassSpecial.GetLowByte(value);
                    ProfileToDownloadData[2] = ClassSpecial.GetHighByte(value);
                    value = reader.ReadInt16();
                    ProfileToDownloadData[3] = ClassSpecial.GetLowByte(value);
                    ProfileToDownloadData[4] = ClassSpecial.GetHighByte(value);
                    value = reader.ReadInt16();
                    ProfileToDownloadData[5] = ClassSpecial.GetLowByte(value);
                    ProfileToDownloadData[6] = ClassSpecial.GetHighByte(value);
                    value = reader.ReadInt16();
                    ProfileToDownloadData[7] = ClassSpecial.GetLowByte(value);
                    ProfileToDownloadData[8] = ClassSpecial.GetHighByte(value);
                    value = reader.ReadInt16();
                    // A zero alarm is stored as 255,255, which the station treats as "no alarm".
                    // The import path turns it back into 0.
                    if (value == 0)
                    {
                        ProfileToDownloadData[9] = 255;
                        ProfileToDownloadData[10] = 255;
                    }
                    else
                    {
                        ProfileToDownloadData[9] = ClassSpecial.GetLowByte(value);
                        ProfileToDownloadData[10] = ClassSpecial.GetHighByte(value);
                    }
                    ProfileToDownloadData[11] = reader.ReadByte();
                    ProfileToDownloadData[12] = reader.ReadByte();
                    DownloadPreheatMsg = reader.ReadString();
                    DownloadSoakMsg = reader.ReadString();
                    DownloadReflowMsg = reader.ReadString();
                    for (int index = 14; index <= 22; index++)
                    {
                        ProfileToDownloadData[index] = reader.ReadByte();
                    }
                }
            }
            catch
            {
                readError = 1;
            }

            // Only a complete read opens the slot-number panel. The other transfer panels are
            // hidden so only one is visible at a time.
            if (readError == 0)
            {
                panExportProfileNumber.Visible = true;
                panImportProfileNumber.Visible = false;
                panImportingAllProfiles.Visible = false;
                return;
            }
            MessageBox.Show(LanguagePack.MsgPkg[9], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnExportProfileNumberOk_Click(object sender, EventArgs e)
        {
            // The chosen slot goes into byte 13 of the download buffer and into
            // ExportProfileNumber, which the loading tick later writes into LookupTable.
            // byte.Parse would throw on the "Full" placeholder, but the 50-profile check in
            // menubtnExportProfile_Click keeps this panel from opening then.
            ProfileToDownloadData[13] = byte.Parse(comboxExportProfileNum.Text);
            ExportProfileNumber = ProfileToDownloadData[13];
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

        /// <summary>
        /// Import needs at least one profile on the station. Otherwise message 72 is shown instead
        /// of the slot panel.
        /// </summary>
        private void menubtnImportProfile_Click(object sender, EventArgs e)
        {
            if (ProfilesNumber != 0)
            {
                panExportProfileNumber.Visible = false;
                panImportProfileNumber.Visible = true;
                panImportingAllProfiles.Visible = false;
                return;
            }
            MessageBox.Show(LanguagePack.MsgPkg[72], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Prepares a fresh array of 50 profiles and a "( 0/N … )" progress label, where N is
        /// ProfilesNumber. It clears the cancel flag, locks the buttons, and moves from mmTimerLive
        /// to mmTimerImportAllProfiles.
        /// </summary>
        private void menubtnProfileManager_Click(object sender, EventArgs e)
        {
            if (ProfilesNumber > 0)
            {
                panImportingAllProfiles.Visible = true;
                panExportProfileNumber.Visible = false;
                panImportProfileNumber.Visible = false;
                DisableAll();
                ProfilesArray = new ClassSpecial.Profile[50];
                lblImportingAllProfilesProgress.Text = "( 0/" + ProfilesNumber.ToString() + " " + strProfilesImported + " )";
                ImportingAllProfilesCancelFlag = 0;
                ImportingAllProfilesFlag = 1;
                mmTimerLive.Stop();
                mmTimerImportAllProfiles.Start();
                return;
            }
            MessageBox.Show(LanguagePack.MsgPkg[72], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Only raises ImportingAllProfilesCancelFlag; nothing in this handler stops
        /// mmTimerImportAllProfiles.
        /// </summary>
        private void btnCancelImportingAllProfiles_Click(object sender, EventArgs e)
        {
            ImportingAllProfilesCancelFlag = 1;
        }

        /// <summary>
        /// Starts IExplore.exe with a support page address. Process.Start throws if that executable
        /// cannot be started.
        /// </summary>
        private void profilesDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("IExplore.exe", "www.vendor.example/en/support/machine-profiles/machine-profiles-8500.html");
        }

        /// <summary>
        /// Unchecking disables and empties the alarm box. Checking enables it with a default of 300
        /// in unit 0, converted with TempConvert(300, 1) when the display unit is not 0.
        /// </summary>
        private void cboxManualAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (!cboxManualAlarm.Checked)
            {
                txtManualAlarmTempValue.Enabled = false;
                txtManualAlarmTempValue.Text = "";
                return;
            }

            txtManualAlarmTempValue.Enabled = true;
            if (Options.OptTempType == 0)
                txtManualAlarmTempValue.Text = "300";
            else
                txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(300, 1).ToString();
        }

        /// <summary>
        /// Standard form cleanup. The designer components container is disposed only when disposing
        /// is true and it exists, then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
