/*
 * Localizes and lays out the main form, then starts a process run. The run is either manual,
 * driven by a stored profile, or a mass run driven by a single peak temperature and time. Starting
 * a run follows a fixed chain. btnStartProcess_Click checks the machine mode, and btnStartFunction
 * validates mass-run input, saves the settings file and shows ProcessSettingForm. It then re-reads
 * the machine mode over USB. btnStartFunction2 sends the laser, profile and start commands, sizes
 * the reading and drawing arrays and starts the 250 ms reading timer. DrawChart rebuilds the
 * ChartDirector image from shared form state (RunningFlag, ProcessType, alarm and axis values) and
 * is called both at run start and from elsewhere.
 */
using System;
using ChartDirector;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Timers;
using Microsoft.Win32;

namespace IxraTix
{
    public partial class HomeForm7550 : Form
    {
        /// <summary>
        /// Fills every form string and control text from LanguagePack.LanPkg. The running index i
        /// walks consecutive entries from HomeForm7550Index, so the order of the i-based
        /// assignments below must match the package order exactly. Inserting, removing or moving
        /// one shifts every later string.
        /// </summary>
        private void SetLanguagePkg()
        {
            //Language Package
            int i = 0;
            // The title takes entry HomeForm7550Index + 0. Each i++ moves on to the next
            // form-specific entry.
            this.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i]+" v5.01";
            i++;
            StrbtnApplyHeaterChanges_Apply = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strbtnApplyHeaterChanges_Change = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strbtnConnectRE_Connect = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strbtnConnectRE_Disconnect = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strbtnHeatersState_Run = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strbtnHeatersState_Stop = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strlblFanSpeedPercentage = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strlblSoftwareMode_Online = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strlblSoftwareMode_Offline = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            // These fixed indexes read shared entries outside the form's block and do not advance
            // i, so they can sit anywhere in the sequence.
            strlblProfileTypeValueLeaded = LanguagePack.LanPkg[21];
            strlblProfileTypeValueLeadFree = LanguagePack.LanPkg[22];
            strlblProfileTypeValueFreeMode = LanguagePack.LanPkg[23];
            strChartTemp = LanguagePack.LanPkg[19];
            strChartTime = LanguagePack.LanPkg[20];
            strOpenDialogRunFilter = LanguagePack.LanPkg[25];
            strOpenDialogRunTitle = LanguagePack.LanPkg[26];
            strbtnStopProcess_Cancel = LanguagePack.LanPkg[1];
            // The i-based sequence resumes here. The stop text is the next form entry after the
            // software mode strings, while the cancel text comes from shared entry 1.
            strbtnStopProcess_Stop = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strChartCooling = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strmenubtnFan_Run = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strmenubtnFan_Stop = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strDialogSaveGraphFilter = LanguagePack.LanPkg[27];
            strDialogSaveGraphTitle = LanguagePack.LanPkg[28];
            strDialogSaveDataFilter = LanguagePack.LanPkg[29];
            strDialogSaveDataTitle = LanguagePack.LanPkg[30];
            strDialogSaveLoadDataFilter = LanguagePack.LanPkg[29];
            strDialogSaveLoadDataTitle = LanguagePack.LanPkg[47];
            strlblLoadingExport = LanguagePack.LanPkg[63];
            strlblLoadingImport = LanguagePack.LanPkg[64];
            strProfilesImported = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strNormal = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strPark = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strMachineMode = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strSetToNormal = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            strSetToPark = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;

            btnCancelModeWarning.Text = LanguagePack.LanPkg[1];
            // The fan menu item starts in its Run state. btnStartFunction2 sets the same text
            // again when a run begins.
            menubtnFan.Text = strmenubtnFan_Run;
            menubtnProcessAnalysis.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            menubtnRunningProcess.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnSavedProcess.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnSaveGraph.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnSetting.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            menubtnSaveProcessDataFile.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnProfileEditor.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnProfileManager.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnExportProfile.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnImportProfile.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            menubtnProfilesDatabase.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " ...";
            i++;
            btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
            btnCancelEditHeaters.Text = LanguagePack.LanPkg[1];
            btnCancelRunFan.Text = LanguagePack.LanPkg[1];
            btnExportProfileNumberCancel.Text = LanguagePack.LanPkg[1];
            btnImportProfileNumberCancel.Text = LanguagePack.LanPkg[1];
            btnExportProfileNumberOk.Text = LanguagePack.LanPkg[0];
            btnImportProfileNumberOk.Text = LanguagePack.LanPkg[0];
            // Only a ConnectionFlag of 0 shows the Connect caption. Any other value shows
            // Disconnect.
            if (ConnectionFlag == 0)
            {
                btnConnectRE.Text = strbtnConnectRE_Connect;
            }
            else
            {
                btnConnectRE.Text = strbtnConnectRE_Disconnect;
            }
            btnEditRunProfileParameters.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnExitHome.Text = LanguagePack.LanPkg[2];
            btnHeatersState.Text = strbtnHeatersState_Stop;
            btnEvnetraProfiles.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnRunFan.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnRunManualProcess.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnRunProfile.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnStartProcess.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnStopProcess.Text = strbtnStopProcess_Cancel;
            btnTC1Status.Text = "TC " + LanguagePack.LanPkg[15];
            btnTools.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnCancelImportingAllProfiles.Text = LanguagePack.LanPkg[1];
            lblTCReading.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " :";
            i++;
            lblElepsedTime.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " :";
            i++;
            lblElepsedTimeValue.Text = "0 : 00 : 00";
            // The fan label starts at a fixed 100 % until a speed is set.
            lblFanSpeedPercentage.Text = strlblFanSpeedPercentage + " : 100 %";
            lblEvnetraSystems.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblLicense1stLine.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblLicense2ndLine.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblLicense3rdLine.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblLowerHeater.Text = LanguagePack.LanPkg[16] + " :";
            lblManualAlarmTemp.Text = LanguagePack.LanPkg[8] + " :";
            lblModeInfo.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblPercentChar1.Text = "%";
            lblPercentChar2.Text = "%";
            lblProfileAlarmTemp.Text = LanguagePack.LanPkg[8] + " :";
            lblProfileAlarmTempValue.Text = "";
            lblProfileMsg.Text = "";
            lblProfileName.Text = LanguagePack.LanPkg[9] + " :";
            lblProfileNameValue.Text = "";
            lblProfilePeakTemp.Text = LanguagePack.LanPkg[10] + " :";
            lblProfilePeakTempValue.Text = "";
            lblProfilePeakZone.Text = LanguagePack.LanPkg[11] + " :";
            lblProfilePeakZoneValue.Text = "";
            lblProfilePreheatPws.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " :";
            i++;
            lblProfilePreheatPwsValue.Text = "";
            lblProfilePreheatTemp.Text = LanguagePack.LanPkg[12] + " :";
            lblProfilePreheatTempValue.Text = "";
            lblProfileReflowPws.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " :";
            i++;
            lblProfileReflowPwsValue.Text = "";
            lblProfileSoakingTemp.Text = LanguagePack.LanPkg[13] + " :";
            lblProfileSoakingTempValue.Text = "";
            lblProfileSoakPws.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " :";
            i++;
            lblProfileSoakPwsValue.Text = "";
            lblStartFan.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            // Before any reading arrives, the TC value shows MinScaleTemp with the temperature
            // unit suffix.
            lblTCReadingValue.Text = MinScaleTemp.ToString() + TempChar;
            lblTempChar1.Text = TempChar;
            lblTempChar2.Text = TempChar;
            lblTimeScale.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i] + " :";
            i++;
            lblUpperHeater.Text = LanguagePack.LanPkg[17] + " :";
            lblProfileNumber1.Text = LanguagePack.LanPkg[50] + " :";
            lblProfileNumber2.Text = LanguagePack.LanPkg[50] + " :";
            lblImportingAllProfilesNote.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblImportingAllProfiles.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            // The import progress starts at 0 of a fixed 50 profiles.
            lblImportingAllProfilesProgress.Text = "( 0/50 " + strProfilesImported + " )";
            lblMassMessage.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            lblMassPeakTemp.Text = LanguagePack.LanPkg[10] + " :";
            lblMassPeakTime.Text = LanguagePack.LanPkg[20] + " :";
            btnMassProd.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;
            btnMassStartNewPeriod.Text = LanguagePack.LanPkg[LanguagePack.HomeForm7550Index + i];
            i++;

            // LanguageFlag 2 moves four controls further right, by 25, 30, 3 and 3 pixels,
            // presumably to fit longer captions. Every other language uses the second set of
            // positions.
            if (Options.LanguageFlag == 2)
            {
                comboxTimeScale.Left = 687;
                lblElepsedTime.Left = 760;
                txtManualAlarmTempValue.Left = 97;
                txtMassPeakTemp.Left = 97;

            }
            else
            {
                comboxTimeScale.Left = 662;
                lblElepsedTime.Left = 730;
                txtManualAlarmTempValue.Left = 94;
                txtMassPeakTemp.Left = 94;

            }
            // The software mode label reads Online only when ConnectionFlag is exactly 1.
            if (ConnectionFlag == 1)
            {
                lblSoftwareMode.Text = strlblSoftwareMode_Online;
            }
            else
            {
                lblSoftwareMode.Text = strlblSoftwareMode_Offline;
            }
        }

        /// <summary>
        /// Horizontally centres labels inside their panels as (panel width − label width) / 2,
        /// using integer division. For example, a 300-pixel panel and a 101-pixel label give Left =
        /// 99. It uses each label's current Width, so it gives correct positions only after the
        /// labels have their final widths. It also pins the mode warning panel at (10, 190).
        /// </summary>
        private void SetAlignment()
        {
            //alignment
            lblLicense1stLine.Left = (panLicense.Width - lblLicense1stLine.Width) / 2;
            lblLicense2ndLine.Left = (panLicense.Width - lblLicense2ndLine.Width) / 2;
            lblLicense3rdLine.Left = (panLicense.Width - lblLicense3rdLine.Width) / 2;
            lblFanSpeedPercentage.Left = (panFan2.Width - lblFanSpeedPercentage.Width) / 2;
            lblStartFan.Left = (panFan2.Width - lblStartFan.Width) / 2;
            lblImportingAllProfiles.Left = (panImportingAllProfiles2.Width - lblImportingAllProfiles.Width) / 2;
            lblImportingAllProfilesNote.Left = (panImportingAllProfiles2.Width - lblImportingAllProfilesNote.Width) / 2;
            lblImportingAllProfilesProgress.Left = (panImportingAllProfiles2.Width - lblImportingAllProfilesProgress.Width) / 2;
            // The TC caption and its value are centred as one pair, with the value placed directly
            // after the caption. The pair is then shifted 5 pixels left of true centre.
            lblTCReading.Left = (panTC1Reading.Width - lblTCReading.Width - lblTCReadingValue.Width) / 2 - 5;
            lblTCReadingValue.Left = lblTCReading.Left + lblTCReading.Width;
            lblModeWarning.Left = (panModeWarning.Width - lblModeWarning.Width) / 2;
            panModeWarning.Location = new System.Drawing.Point(10, 190);
        }

        /// <summary>
        /// A profile run (ProcessType 2) while MachineMode is 0 does not start. The warning panel
        /// is shown with the set-to-normal text, and WarningFlag 1 records that the warning came
        /// from this first check. Every other combination goes straight to btnStartFunction.
        /// </summary>
        private void btnStartProcess_Click(object sender, EventArgs e)
        {
            //State Check
            if (MachineMode == 0 && ProcessType == 2)
            {
                panModeWarning.Visible = true;
                lblModeWarning.Text = strSetToNormal;
                panModeWarning.Location = new System.Drawing.Point(10, 190);
                WarningFlag = 1;
            }
            else
            {
                btnStartFunction();
            }
        }

        /// <summary>
        /// Validates mass-run input, persists the settings and asks for process settings through a
        /// modal dialog. After the user confirms, it re-reads the machine mode from the device,
        /// because the mode may have changed while the dialog was open. ErrorFlag stays 0 unless
        /// validation fails, and each later step runs only when it is 0.
        /// </summary>
        private void btnStartFunction()
        {
            int ErrorFlag = 0;
            if (ProcessType == 6)
            {
                // A mass run needs a peak time and a peak temperature, plus an alarm value when
                // the alarm box is ticked. Any empty field stops the start with a warning.
                if ((txtManualAlarmTempValue.Text == "" && cboxManualAlarm.Checked) || txtMassPeak.Text == "" || txtMassPeakTemp.Text == "")
                {
                    MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    ErrorFlag = 1;
                }
                else
                {
                    // The texts are converted with Convert.ToInt16, so they must be whole numbers
                    // in the short range. These values stay in the display unit and are sent with
                    // Options.OptTempType in btnStartFunction2.
                    MassPeakTemp = Convert.ToInt16(txtMassPeakTemp.Text);
                    MassPeakTime = Convert.ToInt16(txtMassPeak.Text);
                    if (cboxManualAlarm.Checked == false)
                    {
                        // An alarm of 0 means no alarm. btnStartFunction2 and DrawChart both test
                        // for 0 and skip conversion and marking.
                        MassPeakAlarmTemp = 0;
                    }
                    else
                    {
                        MassPeakAlarmTemp = Convert.ToInt16(txtManualAlarmTempValue.Text);
                        // The alarm may not exceed the peak temperature. For example, peak 240
                        // with alarm 250 is rejected, while an alarm of 240 is accepted.
                        if (MassPeakTemp < MassPeakAlarmTemp)
                        {
                            MessageBox.Show(LanguagePack.MsgPkg[33] + txtMassPeakTemp.Text + " " + TempChar, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            ErrorFlag = 1;
                        }
                    }
                    // The heater powers are read from the edit boxes even when the alarm check
                    // above has just failed. They are only used if ErrorFlag stays 0.
                    MassPeakLHPw = Convert.ToInt16(txtEditLHValue.Text);
                    MassPeakUHPw = Convert.ToInt16(txtEditUHValue.Text);
                }
            }
            if (ErrorFlag == 0)
            {
                // The entries of a mass run are stored in the settings, for the next mass run.
                if (ProcessType == 6)
                {
                    Options.OptMassPeakTemp = Convert.ToInt16(MassPeakTemp);
                    Options.OptMassPeak = Convert.ToInt16(MassPeakTime);
                }
                // FileMode.Create replaces the whole settings file on every start. The write order
                // below is the file layout, so any reader must read the same fields, with the same
                // types, in the same order. The file is written before the dialog, so it is saved
                // even when the dialog is cancelled.
                FileStream fsSettingWrite = new FileStream(Options.OptSettingPath, FileMode.Create);
                BinaryWriter bwSettingWrite = new BinaryWriter(fsSettingWrite);
                bwSettingWrite.Write(Options.OptTempType);
                bwSettingWrite.Write(Options.OptProcessTime);
                bwSettingWrite.Write(Options.OptMaxTemp);
                bwSettingWrite.Write(Options.OptTempScale);
                bwSettingWrite.Write(TimeScaleFlag);
                bwSettingWrite.Write(Options.LanguageFlag);
                bwSettingWrite.Write(Options.OptManualAlarmTemp);
                bwSettingWrite.Write(Options.OptAutoRunFlag);
                bwSettingWrite.Write(Options.OptOfflineDevice);
                bwSettingWrite.Write(Options.OptMassPeakTemp);
                bwSettingWrite.Write(Options.OptMassPeak);
                bwSettingWrite.Close();
                fsSettingWrite.Close();
            }
            if (ErrorFlag == 0)
            {
                // The dialog receives the language pack, SafetyTemp, Options and ProcessType. Its
                // results are copied back only when OkFlag is 1, and any other value abandons the
                // start with nothing sent to the device.
                ProcessSettingForm frmProcessSetting = new ProcessSettingForm();
                frmProcessSetting.LanguagePack = LanguagePack;
                frmProcessSetting.SafetyTemp = SafetyTemp;
                frmProcessSetting.Options = Options;
                frmProcessSetting.ProcessType = ProcessType;
                frmProcessSetting.ShowDialog();
                if (frmProcessSetting.OkFlag == 1)
                {
                    // The live timer is stopped here. It is restarted only on the mode-warning
                    // path, and on success the reading timer takes over in btnStartFunction2.
                    mmTimerLive.Stop();

                    TimeScaleTypeFlag = frmProcessSetting.TimeScaleTypeFlag;
                    ProcessMaxTempCel = frmProcessSetting.ProcessMaxTempCel;
                    ProcessTime = frmProcessSetting.ProcessTime;
                    Options = frmProcessSetting.Options;
                    //State Check
                    byte[] liveData = new byte[34];
                    USBError = 0;
                    // A failed live-data read is retried once. Byte 15 is taken from the buffer
                    // after the second attempt whether or not that attempt succeeded.
                    ClassSpecial.USBLiveData(ref USBError, ref liveData);
                    if (USBError == 1)
                    {
                        USBError = 0;
                        ClassSpecial.USBLiveData(ref USBError, ref liveData);
                    }
                    MachineMode = liveData[15];
                    // The same mode check as in btnStartProcess_Click, now with the freshly read
                    // mode. WarningFlag 2 marks that the warning came after the dialog.
                    if (MachineMode == 0 && ProcessType == 2)
                    {
                        mmTimerLive.Start();
                        panModeWarning.Visible = true;
                        lblModeWarning.Text = strSetToNormal;
                        panModeWarning.Location = new System.Drawing.Point(10, 190);
                        WarningFlag = 2;
                    }
                    else
                    {
                        btnStartFunction2();
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the device and the form for a run. In order, it switches the laser off
        /// (LaserFlag 0), sends the run profile for profile and mass runs, and converts the alarm
        /// to Celsius. It then sends the start command, sizes the drawing arrays and starts the
        /// reading timer. Any USB error puts the controls in offline state and stops the sequence.
        /// </summary>
        private void btnStartFunction2()
        {
            mmTimerLive.Stop();
            //Clear Array/
            TC1ReadingCel = new short[ProcessTime + 1];
            UHPower = new short[ProcessTime + 1];
            LHPower = new short[ProcessTime + 1];
            MachineModeArray = new byte[ProcessTime + 1];
            for (int i = 0; i < ProcessTime + 1; i++)
            {
                TC1ReadingCel[i] = 0;
                UHPower[i] = 0;
                LHPower[i] = 0;
                MachineModeArray[i] = 0;
            }
            USBError = 0;
            LaserFlag = 0;
            ClassSpecial.USBLaser(ref USBError, LaserFlag);
            if (USBError == 0)
            {
                if (ProcessType != 0)
                {
                    USBError = 0;
                    // A profile alarm above the safety limit (Celsius) is clamped to the limit, kept
                    // in the profile's unit. Mass runs keep their own alarm. The label is refreshed
                    // so the shown value matches what is sent, in the display unit.
                    if (ProcessType != 6 && (RunProfTempType == 0 ? RunProfAlarmTemp : ClassSpecial.TempConvert(RunProfAlarmTemp, 0)) > SafetyTemp)
                    {
                        // For example, with SafetyTemp 300 and a Celsius profile alarm of 320, the
                        // alarm becomes 300. A non-Celsius profile instead gets the limit
                        // converted back into its own unit.
                        RunProfAlarmTemp = RunProfTempType == 0 ? SafetyTemp : ClassSpecial.TempConvert(SafetyTemp, 1);
                        if (Options.OptTempType == 0)
                        {
                            lblProfileAlarmTempValue.Text = SafetyTemp.ToString();
                        }
                        else
                        {
                            lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(SafetyTemp, 1).ToString();
                        }
                    }
                    if (ProcessType == 6)
                    {
                        // A mass run is sent as a profile whose three stage temperatures all equal
                        // the peak temperature. All three stages use the same upper and lower
                        // powers, with the display unit as the temperature type and a final type
                        // argument of 2. The inputs are then locked so the shown values match what
                        // the device is running.
                        ClassSpecial.USBRunProfile(ref USBError, MassPeakTemp, MassPeakTemp, MassPeakTemp, MassPeakTime, MassPeakAlarmTemp, MassPeakUHPw, MassPeakLHPw, 0, MassPeakUHPw, MassPeakLHPw, 0,MassPeakUHPw, MassPeakLHPw, 0, Options.OptTempType, 2);
                        txtEditUHValue.Enabled = false;
                        txtEditLHValue.Enabled = false;
                        sliderEditLHValue.Enabled = false;
                        sliderEditUHValue.Enabled = false;
                        txtManualAlarmTempValue.Enabled = false;
                        txtMassPeak.Enabled = false;
                        txtMassPeakTemp.Enabled = false;
                    }
                    else if (ProcessType == 2)
                    {
                        // A profile run sends the loaded profile's stage temperatures, peak time,
                        // clamped alarm and per-stage powers in the profile's own unit. Any other
                        // non-zero ProcessType sends no profile.
                        ClassSpecial.USBRunProfile(ref USBError, RunProfPreTemp, RunProfSoakTemp, RunProfPeakTemp,
                                        RunProfPeakTime, RunProfAlarmTemp, RunPreheatUHPw, RunPreheatLHPw, 0, RunSoakUHPw, RunSoakLHPw, 0,
                                        RunReflowUHPw, RunReflowLHPw, 0, RunProfTempType, RunProfType);
                    }
                }
                // A failed profile send skips the start command, because every later step is gated
                // on USBError being 0.
                if (USBError == 1)
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC011 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                ControlsOfflineProperties();
                MessageBox.Show("Error 0xC018 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            if (USBError == 0)
            {
                // The device takes the alarm in Celsius. The manual alarm is already stored in
                // Celsius. Mass and profile alarms are converted only when they are in another
                // unit and non-zero, so 0 keeps meaning no alarm rather than becoming a converted
                // value.
                if (ProcessType == 0)
                {
                    ProcessAlarmTempCel = ManualAlarmTempCel;
                }
                else if (ProcessType == 6)
                {
                    if (Options.OptTempType == 0 || MassPeakAlarmTemp == 0)
                    {
                        ProcessAlarmTempCel = MassPeakAlarmTemp;
                    }
                    else
                    {
                        ProcessAlarmTempCel = ClassSpecial.TempConvert(MassPeakAlarmTemp, 0);
                    }
                }
                else
                {
                    if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
                    {
                        ProcessAlarmTempCel = RunProfAlarmTemp;
                    }
                    else
                    {
                        ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);
                    }
                }
                USBError = 0;
                // Starts the run on the device with its type and Celsius alarm. The form switches
                // into running state only if this succeeds.
                ClassSpecial.USBStartProcess(ref USBError, ProcessType, ProcessAlarmTempCel);
                if (USBError == 0)
                {
                    btnStartProcess.Enabled = false;
                    btnStopProcess.Enabled = true;
                    btnStopProcess.Text = strbtnStopProcess_Stop;
                    btnEditRunProfileParameters.Enabled = false;
                    panImportProfileNumber.Visible = false;
                    panExportProfileNumber.Visible = false;

                    // Picks a drawing step that keeps the plotted points at about 520 or fewer and
                    // divides ProcessTime exactly. For example, ProcessTime 1200 gives 1200 / 520
                    // = 2, which divides 1200, so the step is 2. ProcessTime 1561 gives 3, but 3 ×
                    // 520 = 1560, so the step falls to 2 (2 × 780 = 1560) and then to 1.
                    ReadingStep = ProcessTime / 520;
                    if (ReadingStep == 0)
                    {
                        ReadingStep = 1;
                    }
                    // The loop always ends, at 1 at the latest, since 1 divides every ProcessTime.
                    while (ReadingStep * (ProcessTime / ReadingStep) != ProcessTime)
                    {
                        ReadingStep--;
                    }
                    // One point is plotted per ReadingStep samples, plus the starting point. For
                    // example, ProcessTime 1200 with step 2 gives 601 points, and a label every
                    // 240 / 2 = 120 points.
                    DrawArraySize = (ProcessTime / ReadingStep) + 1;
                    XAxisScale = 240 / ReadingStep;
                    TC1ReadingDraw = new double[DrawArraySize];
                    Labels = new double[DrawArraySize];
                    for (int i = 0; i < DrawArraySize; i++)
                    {
                        // Chart.NoValue leaves points not yet read as gaps instead of drawing them
                        // at zero.
                        TC1ReadingDraw[i] = Chart.NoValue;
                        // Each sample is a quarter second, matching the 250 ms reading timer.
                        // Point i is labelled i × step / 4 seconds, or i × step / 240 minutes when
                        // TimeScaleFlag is 1. For example, point 120 with step 2 shows 60 s or 1
                        // min.
                        Labels[i] = Convert.ToDouble(i * ReadingStep) / Convert.ToDouble(4 * (1 + 59 * TimeScaleFlag));
                    }
                    ChartViewerProcess.Visible = true;
                    // This draw happens before RunningFlag is set to 1 below, so it uses whatever
                    // RunningFlag value the form already holds.
                    DrawChart();

                    HeatersState = 1;
                    btnHeatersState.Text = strbtnHeatersState_Stop;
                    if (ProcessType == 0)
                    {
                        // Only manual runs set ChangeHeatersPwsFlag, so the current slider powers
                        // are applied to the running process.
                        ChangeHeatersPwsFlag = 1;
                    }
                    ChangeFanStateFlag = 0;
                    // These counters and flags are shared with the reading timer's handler. They
                    // are reset before the timer starts so a new run never continues the previous
                    // run's indexes or messages.
                    RunningFlag = 1;
                    DrawArrayIndex = 0;
                    ReadingStepIndex = 0;
                    SafetyMsgFlag = 0;
                    SafetyFlag = 0;
                    StopProcessMsgFlag = 0;
                    menubtnFan.Text = strmenubtnFan_Run;
                    CoolingFlag = 0;
                    FanFlag = 0;
                    TimeIndex = 0;
                    FirstFlag = 1;
                    CancelWarningFlag = 0;
                    // Manual runs show the heater run/stop button between narrower start and stop
                    // buttons and take the slider powers as the starting heater values. Profile
                    // and mass runs use wide buttons and show the profile message label.
                    if (ProcessType == 0)
                    {
                        btnStopProcess.Size = new Size(70, 25);
                        btnStopProcess.Location = new Point(200, 3);
                        btnStartProcess.Size = new Size(70, 25);
                        btnStartProcess.Location = new Point(2, 3);
                        btnHeatersState.Visible = true;
                        btnEditRunProfileParameters.Visible = false;
                        LHPowerValue = sliderEditLHValue.Value;
                        UHPowerValue = sliderEditUHValue.Value;
                    }
                    else
                    {
                        btnStopProcess.Size = new Size(130, 25);
                        btnStopProcess.Location = new Point(140, 3);
                        btnStartProcess.Size = new Size(130, 25);
                        btnStartProcess.Location = new Point(2, 3);
                        btnHeatersState.Visible = false;
                        btnEditRunProfileParameters.Visible = false;
                        lblProfileMsg.Visible = true;
                    }
                    USBError = 0;
                    // Readings are taken every 250 ms. This period is the quarter-second sample
                    // unit assumed by the label calculation above.
                    mmTimerReading.Period = 250;
                    mmTimerReading.Start();
                }
                else
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC02B :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole chart from current state on every call. The Y range comes from
        /// ProcessMaxTempCel while running, or a fixed 0–300 °C when idle. It then adds the
        /// smoothed TC curve, an alarm or peak marker with shading between the curve and the
        /// marker, and the logo. The finished image is set on the viewer's own thread.
        /// </summary>
        private void DrawChart()
        {
            //Chart
            XYChartObj = new XYChart(600, 350, 0xffdddd, 0, 1);
            XYChartObj.setRoundedFrame(0xaa0000);
            XYChartObj.setPlotArea(50, 30, 525, 270, 0xffffff, -1, -1, 0xcccccc, 0xcccccc);
            XYChartObj.addLegend(55, 5, false, "Arial Bold", 9).setBackground(Chart.Transparent);
            XYChartObj.yAxis().setTitle(strChartTemp + " (" + TempChar + ")");
            XYChartObj.xAxis().setWidth(2);
            XYChartObj.xAxis().setLabels(Labels);
            XYChartObj.xAxis().setLabelStep(XAxisScale);
            if (TimeScaleFlag == 0)
            {
                XYChartObj.xAxis().setTitle(strChartTime + " (sec)");
            }
            else
            {
                XYChartObj.xAxis().setTitle(strChartTime + " (Min)");
            }
            XYChartObj.yAxis().setWidth(2);
            if (RunningFlag == 1)
            {
                // In Celsius, a maximum of up to 400 gets 50-degree ticks and anything higher gets
                // 100-degree ticks. The other unit always uses 75-degree ticks from 32.
                if (Options.OptTempType == 0)
                {
                    if (ProcessMaxTempCel <= 400)
                    {
                        YAxisScale = 50;
                    }
                    else if (ProcessMaxTempCel > 400)
                    {
                        YAxisScale = 100;
                    }
                }
                else
                {
                    YAxisScale = 75;
                }
                if (Options.OptTempType == 0)
                {
                    XYChartObj.yAxis().setLinearScale(0, ProcessMaxTempCel, YAxisScale);
                }
                else
                {
                    XYChartObj.yAxis().setLinearScale(32, ClassSpecial.TempConvert(ProcessMaxTempCel, 1), YAxisScale);
                }
            }
            else
            {
                // When no run is active, the axis shows a fixed 0–300 °C range, or its converted
                // equivalent starting at 32.
                if (Options.OptTempType == 0)
                {
                    XYChartObj.yAxis().setLinearScale(0, 300, 50);
                }
                else
                {
                    XYChartObj.yAxis().setLinearScale(32, ClassSpecial.TempConvert(300, 1), 75);
                }
            }
            // Only layer1 carries data, and the interline shading below is drawn against its line.
            SplineLayer layer1 = XYChartObj.addSplineLayer();
            SplineLayer layer2 = XYChartObj.addSplineLayer();
            XYChartObj.addSplineLayer();
            layer1.setLineWidth(2);
            layer2.setLineWidth(2);
            if (RunningFlag == 1)
            {
                if (TC1DrawFlag == 1)
                {
                    // The raw drawing array is smoothed with LOWESS over 5 % of the points before
                    // plotting. Gaps left as NoValue keep the curve limited to the points read so
                    // far.
                    layer1.addDataSet(new ArrayMath(TC1ReadingDraw).lowess(0.05).result(), 0x0000c0, "TC");
                }
            }
            // The alarm is held in Celsius, from the manual alarm for manual runs and from
            // ProcessAlarmTempCel otherwise. It is converted to the display unit only when it is
            // marked.
            short AlarmTemp = 0;
            if (ProcessType == 0)
            {
                AlarmTemp = ManualAlarmTempCel;
            }
            else
            {
                AlarmTemp = ProcessAlarmTempCel;
            }
            // A zero alarm draws no mark. Mass runs never draw an alarm mark here and get a
            // peak-temperature mark instead.
            if (AlarmTemp != 0 && ProcessType != 6)
            {
                if (Options.OptTempType == 0)
                {
                    Mark markAlarm1 = XYChartObj.yAxis().addMark(AlarmTemp, 0xff8000, LanguagePack.LanPkg[8] + " = " + AlarmTemp.ToString() + " " + TempChar);
                    markAlarm1.setLineWidth(1);
                    markAlarm1.setAlignment(Chart.TopRight);
                    if (RunningFlag == 1)
                    {
                        // While running, the area between the TC curve and the alarm line is
                        // shaded in translucent red.
                        XYChartObj.addInterLineLayer(layer1.getLine(), markAlarm1.getLine(), unchecked((int)0x80ff3333), Chart.Transparent);
                    }
                }
                else
                {
                    Mark markAlarm1 = XYChartObj.yAxis().addMark(ClassSpecial.TempConvert(AlarmTemp, 1), 0xff8000, LanguagePack.LanPkg[8] + " = " + ClassSpecial.TempConvert(AlarmTemp, 1) + " " + TempChar);
                    markAlarm1.setLineWidth(1);
                    markAlarm1.setAlignment(Chart.TopRight);
                    if (RunningFlag == 1)
                    {
                        XYChartObj.addInterLineLayer(layer1.getLine(), markAlarm1.getLine(), unchecked((int)0x80ff3333), Chart.Transparent);
                    }
                }
            }
            // MassPeakTemp is entered in the display unit, so both branches mark it unconverted.
            if (ProcessType == 6)
            {
                if (Options.OptTempType == 0)
                {
                    Mark markAlarm2 = XYChartObj.yAxis().addMark(MassPeakTemp, 0xff8000, LanguagePack.LanPkg[10] + " = " + MassPeakTemp.ToString() + " " + TempChar);
                    markAlarm2.setLineWidth(1);
                    markAlarm2.setAlignment(Chart.TopRight);
                    if (RunningFlag == 1)
                    {
                        XYChartObj.addInterLineLayer(layer1.getLine(), markAlarm2.getLine(), unchecked((int)0x80ff3333), Chart.Transparent);
                    }
                }
                else
                {
                    Mark markAlarm2 = XYChartObj.yAxis().addMark(MassPeakTemp, 0xff8000, LanguagePack.LanPkg[10] + " = " + MassPeakTemp + " " + TempChar);
                    markAlarm2.setLineWidth(1);
                    markAlarm2.setAlignment(Chart.TopRight);
                    if (RunningFlag == 1)
                    {
                        XYChartObj.addInterLineLayer(layer1.getLine(), markAlarm2.getLine(), unchecked((int)0x80ff3333), Chart.Transparent);
                    }
                }

            }
            // Adds the logo image in the top-right corner of the plot area.
            XYChartObj.addText(531, 36, "<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");
            // Invoke runs the image update on the thread that owns ChartViewerProcess and waits
            // for it to finish, so DrawChart can also be called from a non-UI thread.
            ChartViewerProcess.Invoke((MethodInvoker)delegate
            {
                ChartViewerProcess.Image = XYChartObj.makeImage();
                // The image map gives each plotted point a tooltip showing its time label and
                // temperature value.
                ChartViewerProcess.ImageMap = XYChartObj.getHTMLImageMap("clickable", "", "title='Time = {xLabel}\nTemp = {value}'");
            });
        }
    }
}
