/*
 * Drives a USB-attached heater unit from the main form: it selects the chart time scale, prepares
 * a profile-file run or a manual run, stops a run, edits heater power and the manual alarm, polls
 * live device data and imports every profile stored on the device. Every ClassSpecial USB call is
 * preceded by resetting USBError to 0, and the code treats a 1 afterwards as failure, which leads
 * to ControlsOfflineProperties and an error box. mmTimerLive stops itself on each tick and is
 * restarted only by code paths that have succeeded, so a failed USB step leaves live polling
 * halted. RunningFlag, LaserFlag, FanFlag, ProcessType and HeaterEditFlag are form state shared
 * across these handlers. Three handlers persist options by rewriting the whole settings file with
 * the same eleven values in the same order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace IxraTix
{
    public partial class HomeForm7550 : Form
    {
        /// <summary>
        /// The time-scale box sets TimeScaleFlag and the saved setting.
        /// </summary>
        private void comboxTimeScale_TextChanged(object sender, EventArgs e)
        {
            // The selection is the time scale: seconds (0) or minutes (1).
            TimeScaleFlag = Convert.ToByte(comboxTimeScale.SelectedIndex == 1);
            Options.OptTimeScale = TimeScaleFlag;
            // FileMode.Create truncates the settings file, so the whole set of eleven values is
            // rewritten each time. The field order here matches the other two saves in this class,
            // so any layout change must be made in all three. An I/O failure is caught and
            // ignored, leaving only the in-memory option updated.
            try
            {
                FileStream OptSave = new FileStream(Options.OptSettingPath, FileMode.Create);
                BinaryWriter SaveOpt = new BinaryWriter(OptSave);
                SaveOpt.Write(Options.OptTempType);
                SaveOpt.Write(Options.OptProcessTime);
                SaveOpt.Write(Options.OptMaxTemp);
                SaveOpt.Write(Options.OptTempScale);
                SaveOpt.Write(TimeScaleFlag);
                SaveOpt.Write(Options.LanguageFlag);
                SaveOpt.Write(Options.OptManualAlarmTemp);
                SaveOpt.Write(Options.OptAutoRunFlag);
                SaveOpt.Write(Options.OptOfflineDevice);
                SaveOpt.Write(Options.OptMassPeakTemp);
                SaveOpt.Write(Options.OptMassPeak);

                SaveOpt.Close();
                OptSave.Close();
            }
            catch
            {

            }
            // Labels are recomputed only while a run is in progress, so the values already plotted
            // switch to the new unit at once.
            if (RunningFlag == 1)
            {
                for (int i = 0; i < DrawArraySize; i++)
                {
                    // The divisor is 4 when TimeScaleFlag is 0 and 4 * 60 = 240 when it is 1, so
                    // minute labels are 60 times smaller. Example: i = 20 and ReadingStep = 3 give
                    // 60 / 4 = 15 in seconds, or 60 / 240 = 0.25 in minutes.
                    Labels[i] = Convert.ToDouble(i * ReadingStep) / Convert.ToDouble(4 * (1 + (59 * TimeScaleFlag)));
                }

            }

        }
        /// <summary>
        /// The stop button has two roles. During a run it calls StopProcess. Otherwise, if a run
        /// setup has switched the laser on (both run-setup handlers set LaserFlag to 1), it
        /// switches the laser off and returns to the run-selection panel. With neither condition
        /// true, the click does nothing.
        /// </summary>
        private void btnStopProcess_Click(object sender, EventArgs e)
        {
            if (RunningFlag == 1)
            {

                StopProcess();

            }
            else
            {
                if (LaserFlag == 1)
                {

                    // LaserFlag is cleared before the call because USBLaser takes the state to
                    // send from it.
                    USBError = 0;
                    LaserFlag = 0;
                    ClassSpecial.USBLaser(ref USBError, LaserFlag);
                    if (USBError == 1)
                    {
                        // On failure the panels are left unchanged and live polling is not
                        // restarted here.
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

        }
        /// <summary>
        /// Ends a running process in a fixed order: stop the reading timer, request cancellation of
        /// the chart worker, switch the fan off, send the stop command, and then restore the idle
        /// layout. Each USB step runs only while USBError is still 0. So if the fan command fails,
        /// the stop command is skipped, RunningFlag keeps its value and the layout is not reset.
        /// </summary>
        private void StopProcess()
        {
            mmTimerReading.Stop();
            if (backgndChartRefresh.IsBusy)
            {
                // CancelAsync only requests cancellation. The worker must notice
                // CancellationPending itself, so it may still be finishing after this method moves
                // on.
                backgndChartRefresh.CancelAsync();
            }
            if (FanFlag == 1)
            {
                USBError = 0;
                FanFlag = 0;
                // FanSpeed is zeroed together with FanFlag so that the fan command carries an off
                // state with no speed.
                FanSpeed = 0;
                ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
                if (USBError == 1)
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC032 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
            // A nonzero StopProcessMsgFlag suppresses the device stop command for this call only.
            // The flag is cleared just below, whatever happened.
            if (StopProcessMsgFlag == 0 && USBError == 0)
            {
                USBError = 0;
                ClassSpecial.USBStopProcess(ref USBError);
                if (USBError == 1)
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC002A :", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            StopProcessMsgFlag = 0;
            // Only a fully successful sequence resumes live polling and clears RunningFlag. After
            // a failure the form has already been switched offline.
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
                lblProfileMsg.Visible = false;
                menubtnProfileManager.Enabled = true;
                menubtnExportProfile.Enabled = true;
                menubtnImportProfile.Enabled = true;
                panMassMessage.Visible = false;

            }



        }

        /// <summary>
        /// Loads a .jvy profile file and sets up a profile run without starting it. It reads the
        /// fields, shows them in the current temperature type, stores the alarm in type 0, switches
        /// the laser on and lays out the process controls with btnStartProcess enabled.
        /// </summary>
        private void btnRunProfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog myOpenFile = new OpenFileDialog();
            myOpenFile.Filter = strOpenDialogRunFilter + "|*.jvy";
            myOpenFile.Title = strOpenDialogRunTitle;
            if (myOpenFile.ShowDialog() == DialogResult.OK)
            {
                byte ErrorRun = 0;
                try
                {
                    // FileShare.ReadWrite lets the file be opened even while another program has
                    // it open for writing. The fields must be read in exactly this order: name,
                    // five Int16 values, two type bytes, three length-prefixed strings, then six
                    // power bytes. A short or malformed file throws inside the try and ends in the
                    // catch.
                    FileStream ReadProfileFile1 = new FileStream(myOpenFile.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader ReadProfile1 = new BinaryReader(ReadProfileFile1);


                    RunProfName = ReadProfile1.ReadString();
                    RunProfPreTemp = ReadProfile1.ReadInt16();
                    RunProfSoakTemp = ReadProfile1.ReadInt16();
                    RunProfPeakTemp = ReadProfile1.ReadInt16();
                    RunProfPeakTime = ReadProfile1.ReadInt16();
                    RunProfAlarmTemp = ReadProfile1.ReadInt16();
                    RunProfType = ReadProfile1.ReadByte();
                    RunProfTempType = ReadProfile1.ReadByte();
                    RunPreheatMsg = ReadProfile1.ReadString();
                    RunSoakMsg = ReadProfile1.ReadString();
                    RunReflowMsg = ReadProfile1.ReadString();
                    RunPreheatUHPw = ReadProfile1.ReadByte();
                    RunPreheatLHPw = ReadProfile1.ReadByte();
                    RunSoakUHPw = ReadProfile1.ReadByte();
                    RunSoakLHPw = ReadProfile1.ReadByte();
                    RunReflowUHPw = ReadProfile1.ReadByte();
                    RunReflowLHPw = ReadProfile1.ReadByte();
                    ReadProfile1.Close();
                    ReadProfileFile1.Close();
                }
                catch
                {
                    // On failure, any Run* fields read before the error keep their new values.
                    // Only the error box follows, and the display and laser are not touched.
                    ErrorRun = 1;
                }
                if (ErrorRun == 0)
                {
                    // When the profile was saved in a different temperature type from the current
                    // option, each temperature goes through TempConvert into the option's type for
                    // display only. The Run* fields keep the file's values.
                    if (Options.OptTempType != RunProfTempType)
                    {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = (ClassSpecial.TempConvert(RunProfPreTemp, Options.OptTempType)).ToString() + " " + TempChar;
                        lblProfileSoakingTempValue.Text = (ClassSpecial.TempConvert(RunProfSoakTemp, Options.OptTempType)).ToString() + " " + TempChar;
                        lblProfilePeakTempValue.Text = (ClassSpecial.TempConvert(RunProfPeakTemp, Options.OptTempType)).ToString() + " " + TempChar;
                        // The peak zone time is always shown in seconds, whatever the time-scale
                        // setting.
                        lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
                        // An alarm temperature of 0 means no alarm, so it is shown as OFF and
                        // never converted.
                        if (RunProfAlarmTemp == 0)
                        {
                            lblProfileAlarmTempValue.Text = "OFF";
                        }
                        else
                        {
                            lblProfileAlarmTempValue.Text = (ClassSpecial.TempConvert(RunProfAlarmTemp, Options.OptTempType)).ToString() + " " + TempChar;
                        }

                    }
                    else
                    {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = RunProfPreTemp.ToString() + " " + TempChar;
                        lblProfileSoakingTempValue.Text = RunProfSoakTemp.ToString() + " " + TempChar;
                        lblProfilePeakTempValue.Text = RunProfPeakTemp.ToString() + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
                        if (RunProfAlarmTemp == 0)
                        {
                            lblProfileAlarmTempValue.Text = "OFF";
                        }
                        else
                        {
                            lblProfileAlarmTempValue.Text = RunProfAlarmTemp.ToString() + " " + TempChar;
                        }
                    }
                    // Each phase shows its UH and LH power as "U<UH>-L<LH>". For example, 80 and
                    // 40 give "U80-L40".
                    lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw.ToString() + "-L" + RunPreheatLHPw.ToString();
                    lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw.ToString() + "-L" + RunSoakLHPw.ToString();
                    lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw.ToString() + "-L" + RunReflowLHPw.ToString();
                    // ProcessType is 2 for a profile run; the manual-run handler sets 0.
                    ProcessType = 2;
                    // ProcessAlarmTempCel is kept in temperature type 0. It is copied unchanged
                    // when the profile is already type 0, or when the alarm is 0 so that off stays
                    // 0. Otherwise it goes through TempConvert(..., 0).
                    if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
                    {
                        ProcessAlarmTempCel = RunProfAlarmTemp;
                    }
                    else
                    {
                        ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);
                    }

                    // Live polling is paused so that no live-data tick issues a USB request while
                    // the laser command runs. It is restarted only if that command succeeds.
                    mmTimerLive.Stop();
                    USBError = 0;
                    LaserFlag = 1;
                    ClassSpecial.USBLaser(ref USBError, LaserFlag);
                    if (USBError == 0)
                    {
                        mmTimerLive.Start();
                        panEditManualParameters.Visible = false;
                        panProcessControls.Visible = true;
                        panProfileParameters.Visible = true;
                        panLicense.Visible = false;
                        panRunProcess.Visible = false;
                        panImportProfileNumber.Visible = false;
                        panExportProfileNumber.Visible = false;
                        panProfilePwHeaters.Visible = true;
                        // The manual heater inputs are zeroed and the alarm text set to "250", so
                        // the edit panel never shows values left over from a manual session.
                        sliderEditLHValue.Value = 0;
                        sliderEditUHValue.Value = 0;
                        txtEditLHValue.Text = "0";
                        txtEditUHValue.Text = "0";
                        txtManualAlarmTempValue.Text = "250";
                        // In this layout the start and stop buttons are 70 px wide, against 130 px
                        // in the manual layout, which leaves room for btnEditRunProfileParameters.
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
                    }
                    else
                    {
                        // The laser failed to switch on, so the form goes offline and mmTimerLive
                        // stays stopped.
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC012 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Error 0xC00A :" + LanguagePack.MsgPkg[9], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Sets up a manual run. It switches the laser on, then shows the manual edit panel with
        /// both heater inputs locked at 0 and the alarm checkbox set from the saved manual alarm.
        /// Unlike the profile path, mmTimerLive is not paused around the laser command.
        /// </summary>
        private void btnRunManualProcess_Click(object sender, EventArgs e)
        {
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
                panManualAlarm.Visible = true;
                panMass.Visible = false;
                btnApplyHeaterChanges.Size = new Size(133, 22);
                btnApplyHeaterChanges.Location = new Point(62, 6);
                btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
                btnCancelEditHeaters.Visible = false;
                cboxManualAlarm.Visible = true;
                btnStopProcess.Size = new Size(130, 25);
                btnStopProcess.Location = new Point(140, 3);
                btnStopProcess.Text = strbtnStopProcess_Cancel;
                btnStopProcess.Enabled = true;
                btnHeatersState.Visible = false;
                btnStartProcess.Enabled = true;
                btnStartProcess.Size = new Size(130, 25);
                btnStartProcess.Location = new Point(2, 3);
                btnEditRunProfileParameters.Visible = false;
                txtEditUHValue.Enabled = false;
                txtEditLHValue.Enabled = false;
                sliderEditLHValue.Enabled = false;
                sliderEditUHValue.Enabled = false;
                txtEditUHValue.Text = "0";
                txtEditLHValue.Text = "0";
                sliderEditLHValue.Value = 0;
                sliderEditUHValue.Value = 0;
                // A ManualAlarmTempCel of 0 means the alarm is off. Any other value is capped at
                // SafetyTemp, the latest value from live-data bytes 13–14, and a capped value is
                // written back to the settings file. Example: a saved 320 with SafetyTemp 280
                // becomes 280.
                if (ManualAlarmTempCel != 0)
                {
                    cboxManualAlarm.Checked = true;
                    if (ManualAlarmTempCel > SafetyTemp)
                    {
                        ManualAlarmTempCel = (short)SafetyTemp;
                        Options.OptManualAlarmTemp = ManualAlarmTempCel;
                        FileStream OptSave = new FileStream(Options.OptSettingPath, FileMode.Create);
                        BinaryWriter SaveOpt = new BinaryWriter(OptSave);
                        SaveOpt.Write(Options.OptTempType);
                        SaveOpt.Write(Options.OptProcessTime);
                        SaveOpt.Write(Options.OptMaxTemp);
                        SaveOpt.Write(Options.OptTempScale);
                        SaveOpt.Write(TimeScaleFlag);
                        SaveOpt.Write(Options.LanguageFlag);
                        SaveOpt.Write(Options.OptManualAlarmTemp);
                        SaveOpt.Write(Options.OptAutoRunFlag);
                        SaveOpt.Write(Options.OptOfflineDevice);
                        SaveOpt.Write(Options.OptMassPeakTemp);
                        SaveOpt.Write(Options.OptMassPeak);

                        SaveOpt.Close();
                        OptSave.Close();
                    }
                    // The stored alarm is in type 0, so it is shown as is when the option type is
                    // 0 and through TempConvert(..., 1) otherwise.
                    if (Options.OptTempType == 0)
                    {
                        txtManualAlarmTempValue.Text = Options.OptManualAlarmTemp.ToString();
                    }
                    else
                    {
                        txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(Options.OptManualAlarmTemp, 1).ToString();
                    }
                }
                else
                {
                    cboxManualAlarm.Checked = false;
                    txtManualAlarmTempValue.Text = "";
                }
                // The alarm checkbox is enabled but its text stays locked until an edit is started
                // with btnApplyHeaterChanges.
                cboxManualAlarm.Enabled = true;
                txtManualAlarmTempValue.Enabled = false;
                // HeaterEditFlag 0 makes the next click on btnApplyHeaterChanges open edit mode
                // rather than apply.
                ProcessType = 0;
                HeaterEditFlag = 0;
            }
            else
            {
                ControlsOfflineProperties();
                MessageBox.Show("Error 0xC013 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Clicking the name label, the logo, the license warning picture or any of the three
        /// license text lines starts IExplore.exe with the same fixed web address.
        /// </summary>
        private void lblEvnetraSystems_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "www.vendor.example");
        }

        private void picEvnetraLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "www.vendor.example");
        }

        private void picLicenseWarning_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "www.vendor.example");
        }

        private void lblLicense1stLine_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "www.vendor.example");
        }

        private void lblLicense2ndLine_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "www.vendor.example");
        }

        private void lblLicense3rdLine_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "www.vendor.example");
        }

        /// <summary>
        /// Leaves heater edit mode without applying anything. The heater inputs are restored from
        /// LastUHValue/LastLHValue, and the alarm checkbox and text from
        /// Oldcbox/OldManualAlarmTempValue; btnApplyHeaterChanges captured all of these when the
        /// edit began. UHPowerValue, LHPowerValue and ManualAlarmTempCel are left untouched, since
        /// they change only on apply.
        /// </summary>
        private void btnCancelEditHeaters_Click(object sender, EventArgs e)
        {
            HeaterEditFlag = 0;
            btnApplyHeaterChanges.Size = new Size(133, 22);
            btnApplyHeaterChanges.Location = new Point(62, 6);
            btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
            btnCancelEditHeaters.Visible = false;
            txtEditUHValue.Enabled = false;
            txtEditLHValue.Enabled = false;
            sliderEditUHValue.Enabled = false;
            sliderEditLHValue.Enabled = false;
            txtManualAlarmTempValue.Enabled = false;
            txtEditUHValue.Text = LastUHValue.ToString();
            txtEditLHValue.Text = LastLHValue.ToString();
            sliderEditLHValue.Value = LastLHValue;
            sliderEditUHValue.Value = LastUHValue;
            if (Oldcbox == 1)
            {
                cboxManualAlarm.Checked = true;
            }
            else
            {
                cboxManualAlarm.Checked = false;
            }
            // The restored alarm is in type 0, so it is converted for display only when the option
            // type is not 0. An unchecked alarm shows empty text.
            if (cboxManualAlarm.Checked == true)
            {
                if (Options.OptTempType == 0)
                {
                    txtManualAlarmTempValue.Text = OldManualAlarmTempValue.ToString();
                }
                else
                {
                    txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(OldManualAlarmTempValue, 1).ToString();
                }

            }
            else
            {
                txtManualAlarmTempValue.Text = "";
            }
        }

        /// <summary>
        /// A two-step button switched by HeaterEditFlag. The first click (flag 0) takes a snapshot
        /// of the current values and unlocks the inputs. The second click (flag 1) checks the alarm
        /// entry, commits the slider values, locks the inputs and saves the alarm to the settings
        /// file. btnCancelEditHeaters between the two clicks restores the snapshot.
        /// </summary>
        private void btnApplyHeaterChanges_Click(object sender, EventArgs e)
        {
            if (HeaterEditFlag == 0)
            {
                if (cboxManualAlarm.Checked == true)
                {
                    Oldcbox = 1;
                }
                else
                {
                    Oldcbox = 0;
                }
                // Both the Old* and Last* power fields take the current powers. Cancel restores
                // the inputs from Last*, and the alarm from OldManualAlarmTempValue and Oldcbox.
                OldManualAlarmTempValue = ManualAlarmTempCel;
                OldUHValue = UHPowerValue;
                OldLHValue = LHPowerValue;
                LastUHValue = UHPowerValue;
                LastLHValue = LHPowerValue;
                btnApplyHeaterChanges.Size = new Size(65, 22);
                btnApplyHeaterChanges.Location = new Point(62, 6);
                btnApplyHeaterChanges.Text = StrbtnApplyHeaterChanges_Apply;
                btnCancelEditHeaters.Visible = true;
                txtEditUHValue.Enabled = true;
                txtEditLHValue.Enabled = true;
                sliderEditUHValue.Enabled = true;
                sliderEditLHValue.Enabled = true;
                cboxManualAlarm.Enabled = true;
                // The alarm text can be edited only if the checkbox was already checked when the
                // edit began.
                if (cboxManualAlarm.Checked == true)
                {
                    txtManualAlarmTempValue.Enabled = true;
                }
                else
                {
                    txtManualAlarmTempValue.Enabled = false;
                }
                HeaterEditFlag = 1;
            }
            else
            {
                // An unchecked alarm is stored as 0, meaning off.
                if (cboxManualAlarm.Checked == false)
                {
                    ManualAlarmTempCel = 0;
                }
                else
                {
                    short EnteredAlarmTemp;
                    // The text must parse as a short (−32768 to 32767). If it does not, for
                    // example "abc" or "40000", the method returns while still in edit mode, with
                    // every value unchanged, so the entry can be corrected.
                    if (!short.TryParse(txtManualAlarmTempValue.Text, out EnteredAlarmTemp))
                    {
                        return;
                    }
                    // The entry is in the option's temperature type and is converted to type 0
                    // before storing, matching how ManualAlarmTempCel is read elsewhere in this
                    // class.
                    if (Options.OptTempType == 0)
                    {
                        ManualAlarmTempCel = EnteredAlarmTemp;
                    }
                    else
                    {
                        ManualAlarmTempCel = ClassSpecial.TempConvert(EnteredAlarmTemp, 0);
                    }

                }
                btnApplyHeaterChanges.Size = new Size(133, 22);
                btnApplyHeaterChanges.Location = new Point(62, 6);
                btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
                btnCancelEditHeaters.Visible = false;
                txtEditUHValue.Enabled = false;
                txtEditLHValue.Enabled = false;
                sliderEditUHValue.Enabled = false;
                sliderEditLHValue.Enabled = false;
                txtManualAlarmTempValue.Enabled = false;
                // The committed powers come from the sliders, not from the text boxes.
                UHPowerValue = sliderEditUHValue.Value;
                LHPowerValue = sliderEditLHValue.Value;
                cboxManualAlarm.Enabled = false;
                HeaterEditFlag = 0;
                // While RunningFlag is 1 the button is disabled after applying, so a new edit
                // cannot be started from it during the run.
                if (RunningFlag == 1)
                {
                    btnApplyHeaterChanges.Enabled = false;

                }
                else
                {
                    btnApplyHeaterChanges.Enabled = true;
                }
                // ChangeHeatersPwsFlag is raised only after UHPowerValue and LHPowerValue hold the
                // new values.
                ChangeHeatersPwsFlag = 1;
                // The manual alarm is persisted through the same eleven-value rewrite used by the
                // other saves.
                Options.OptManualAlarmTemp = ManualAlarmTempCel;
                FileStream OptSave = new FileStream(Options.OptSettingPath, FileMode.Create);
                BinaryWriter SaveOpt = new BinaryWriter(OptSave);
                SaveOpt.Write(Options.OptTempType);
                SaveOpt.Write(Options.OptProcessTime);
                SaveOpt.Write(Options.OptMaxTemp);
                SaveOpt.Write(Options.OptTempScale);
                SaveOpt.Write(TimeScaleFlag);
                SaveOpt.Write(Options.LanguageFlag);
                SaveOpt.Write(Options.OptManualAlarmTemp);
                SaveOpt.Write(Options.OptAutoRunFlag);
                SaveOpt.Write(Options.OptOfflineDevice);
                SaveOpt.Write(Options.OptMassPeakTemp);
                SaveOpt.Write(Options.OptMassPeak);

                SaveOpt.Close();
                OptSave.Close();
            }
        }

        /// <summary>
        /// Polls the device for live status. The timer stops itself first so that a slow USB read
        /// cannot overlap the next tick. The handler reads a 34-byte block, retries once, updates
        /// the fan, temperature and machine-mode controls, and restarts the timer only on the paths
        /// that keep polling.
        /// </summary>
        private void mmTimerLive_Tick(object sender, EventArgs e)
        {
            mmTimerLive.Stop();


            byte[] LiveData = new byte[34];
            USBError = 0;

            ClassSpecial.USBLiveData(ref USBError, ref LiveData);

            // One failed read is tolerated; only a second failure in the same tick counts as an
            // error.
            if (USBError == 1)
            {
                USBError = 0;
                ClassSpecial.USBLiveData(ref USBError, ref LiveData);
            }
            if (USBError == 0)
            {
                FanFlag = LiveData[1];
                // Two-byte values are little-endian, with the low byte at the lower index.
                // Example: LiveData[3] = 44 and LiveData[4] = 1 give 256 + 44 = 300. SafetyTemp is
                // read from bytes 13–14 in the same way.
                int TCReading = (LiveData[4] * 256) + LiveData[3];
                SafetyTemp = Convert.ToInt16((LiveData[14] * 256) + LiveData[13]);
                MachineMode = LiveData[15];
                if (FanFlag == 1)
                {
                    menubtnFan.Text = strmenubtnFan_Stop;

                }
                else
                {
                    menubtnFan.Text = strmenubtnFan_Run;
                }
                // A reading of 1023 or more is not shown as a temperature. The TC status turns
                // gray and MinScaleTemp is displayed instead.
                if (TCReading >= 1023)
                {
                    TCReading = 0;
                    btnTC1Status.Text = "TC " + LanguagePack.LanPkg[15];
                    btnTC1Status.BackColor = Color.Gray;
                    lblTCReadingValue.Text = MinScaleTemp.ToString() + TempChar;

                }
                else
                {
                    btnTC1Status.Text = "TC " + LanguagePack.LanPkg[14];
                    btnTC1Status.BackColor = Color.White;
                    if (Options.OptTempType == 0)
                    {
                        lblTCReadingValue.Text = TCReading.ToString() + TempChar;
                    }
                    else
                    {
                        // Readings below 1023 always fit Int16, so the conversion for display
                        // cannot overflow.
                        lblTCReadingValue.Text = ClassSpecial.TempConvert(Convert.ToInt16(TCReading), 1).ToString() + TempChar;
                    }

                }

                if (MachineMode == 0)
                {
                    btnMachineMode.BackColor = Color.Gray;
                    btnMachineMode.Text = strMachineMode + " : " + strPark;
                }
                else
                {
                    btnMachineMode.BackColor = Color.White;
                    btnMachineMode.Text = strMachineMode + " : " + strNormal;
                }
                // While the mode warning panel is visible, each tick waits for MachineMode 1. Then
                // the panel is hidden and btnStartFunction (WarningFlag 1) or btnStartFunction2
                // (WarningFlag 2) is called, without restarting the timer here. If WarningFlag is
                // neither value, polling simply stops. Any other mode keeps polling.
                if (panModeWarning.Visible == true)
                {
                    if (MachineMode == 1)
                    {
                        panModeWarning.Visible = false;
                        if (WarningFlag == 1)
                        {
                            btnStartFunction();
                        }
                        else
                        {
                            if (WarningFlag == 2)
                            {
                                btnStartFunction2();
                            }
                        }
                    }
                    else
                    {
                        mmTimerLive.Start();
                    }
                }
                else
                {
                    mmTimerLive.Start();
                }

            }
            else
            {
                // After the retry has also failed, the warning is shown and the form goes offline,
                // with mmTimerLive left stopped.
                MessageBox.Show("Error 0xC019 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                ControlsOfflineProperties();
            }

        }

        private void mmTimerConnection_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Imports the device's profiles one per tick. ImportingAllProfilesFlag is the 1-based
        /// position of the next profile, and each successful tick restarts the timer, so the import
        /// runs as a chain of ticks. The cancel flag is checked at the start of every tick. Once
        /// the count passes ProfilesNumber, the profiles are sorted and the profile manager dialog
        /// opens.
        /// </summary>
        private void mmTimerImportAllProfiles_Tick(object sender, EventArgs e)
        {
            mmTimerImportAllProfiles.Stop();
            if (ImportingAllProfilesCancelFlag == 0)
            {
                if (ImportingAllProfilesFlag <= ProfilesNumber)
                {
                    USBError = 0;
                    ProfileToImportData = new byte[22];
                    ImportProfName = "";
                    ImportPreheatMsg = "";
                    ImportSoakMsg = "";
                    ImportReflowMsg = "";
                    // Finds the ImportingAllProfilesFlag-th nonzero entry of the 50-slot
                    // LookupTable. Its value is the profile number to request, and its slot index
                    // becomes REArrange. Example: a table starting 0, 5, 0, 9 with flag 2 reaches
                    // j = 2 at i = 3, giving profile 9 and REArrange 3.
                    int j = 0;
                    for (int i = 0; i < 50; i++)
                    {
                        if (LookupTable[i] > 0)
                        {
                            j++;
                        }
                        if (j == ImportingAllProfilesFlag)
                        {
                            ImportProfileNumber = LookupTable[i];
                            ProfilesArray[ImportingAllProfilesFlag - 1].REArrange = Convert.ToByte(i);
                            break;
                        }
                    }
                    ProfileToImportData = new byte[22];
                    // The call fills ProfileToImportData with 22 bytes and returns the name and
                    // the three message strings through the ref parameters.
                    ClassSpecial.USBImportProfile(ref USBError, ref ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ImportProfileNumber);
                    if (USBError == 0)
                    {

                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfNumber = ImportProfileNumber;
                        ProfilesArray[ImportingAllProfilesFlag - 1].RENumber = ImportProfileNumber;
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfName = ImportProfName;
                        ProfilesArray[ImportingAllProfilesFlag - 1].PreheatMsg = ImportPreheatMsg;
                        ProfilesArray[ImportingAllProfilesFlag - 1].SoakMsg = ImportSoakMsg;
                        ProfilesArray[ImportingAllProfilesFlag - 1].ReflowMsg = ImportReflowMsg;
                        // Each 16-bit field is little-endian, with the low byte at the odd index.
                        // Example: bytes 9 and 10 holding 244 and 0 give 244. A high byte of 128
                        // or more makes the sum exceed 32767, and Convert.ToInt16 throws.
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfPreTemp = Convert.ToInt16(ProfileToImportData[1] + (ProfileToImportData[2] * 256));
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfSoakTemp = Convert.ToInt16(ProfileToImportData[3] + (ProfileToImportData[4] * 256));
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfPeakTemp = Convert.ToInt16(ProfileToImportData[5] + (ProfileToImportData[6] * 256));
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfPeakTime = Convert.ToInt16(ProfileToImportData[7] + (ProfileToImportData[8] * 256));
                        // A high alarm byte of 255 means no alarm and is stored as 0; byte 9 is
                        // then ignored.
                        if (ProfileToImportData[10] == 255)
                        {
                            ProfilesArray[ImportingAllProfilesFlag - 1].ProfAlarmTemp = 0;
                        }
                        else
                        {
                            ProfilesArray[ImportingAllProfilesFlag - 1].ProfAlarmTemp = Convert.ToInt16(ProfileToImportData[9] + (ProfileToImportData[10] * 256));
                        }
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfType = ProfileToImportData[11];
                        ProfilesArray[ImportingAllProfilesFlag - 1].ProfTempType = ProfileToImportData[12];
                        ProfilesArray[ImportingAllProfilesFlag - 1].PreheatUHPw = ProfileToImportData[13];
                        ProfilesArray[ImportingAllProfilesFlag - 1].PreheatLHPw = ProfileToImportData[14];
                        ProfilesArray[ImportingAllProfilesFlag - 1].PreheatSHPw = ProfileToImportData[15];
                        ProfilesArray[ImportingAllProfilesFlag - 1].SoakUHPw = ProfileToImportData[16];
                        ProfilesArray[ImportingAllProfilesFlag - 1].SoakLHPw = ProfileToImportData[17];
                        ProfilesArray[ImportingAllProfilesFlag - 1].SoakSHPw = ProfileToImportData[18];
                        ProfilesArray[ImportingAllProfilesFlag - 1].ReflowUHPw = ProfileToImportData[19];
                        ProfilesArray[ImportingAllProfilesFlag - 1].ReflowLHPw = ProfileToImportData[20];
                        ProfilesArray[ImportingAllProfilesFlag - 1].ReflowSHPw = ProfileToImportData[21];

                        // The progress label reads, for example, "( 3/12 … )" after the third of
                        // twelve profiles.
                        lblImportingAllProfilesProgress.Text = "( " + ImportingAllProfilesFlag.ToString() + "/" + ProfilesNumber.ToString() + " " + strProfilesImported + " )";
                        ImportingAllProfilesFlag++;
                        mmTimerImportAllProfiles.Start();
                        return;
                    }
                    else
                    {
                        // A failed import ends the chain. Controls are re-enabled and the form
                        // goes offline with no timer restarted, so the remaining profiles are not
                        // imported.
                        MessageBox.Show("Error 0xC01B :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        EnableAll();
                        ControlsOfflineProperties();
                        return;
                    }
                }
                // This branch runs once the counter has passed the last profile. It also runs on
                // the first tick when ProfilesNumber is 0.
                if (ImportingAllProfilesFlag > ProfilesNumber)
                {

                    // The profiles are sorted by profile number. Each entry is placed at slot
                    // ProfNumber − 1, so ProfNumber must be between 1 and 50, and a duplicate
                    // number overwrites the earlier entry. The filled slots are then packed in
                    // ascending order into a fresh ProfilesArray. Example: numbers 7, 2 and 12
                    // land in slots 6, 1 and 11 and come out as 2, 7, 12.
                    ClassSpecial.Profile[] ProfilesArray22 = new ClassSpecial.Profile[50];
                    for (int j = 0; j < 50; j++)
                    {
                        if (ProfilesArray[j].ProfNumber > 0)
                        {
                            ProfilesArray22[ProfilesArray[j].ProfNumber - 1] = ProfilesArray[j];
                        }
                    }


                    ProfilesArray = new ClassSpecial.Profile[50];

                    int z = 0;
                    for (int h = 0; h < 50; h++)
                    {
                        if (ProfilesArray22[h].ProfNumber > 0)
                        {
                            ProfilesArray[z] = ProfilesArray22[h];


                            z++;
                        }
                    }

                    panImportingAllProfiles.Visible = false;

                    // The dialog is given the form's shared state. Arrays are passed as
                    // references, so the dialog works on the same LookupTable and ProfilesArray
                    // objects.
                    ProfileManagerForm7550 PKG2 = new ProfileManagerForm7550();
                    PKG2.LookupTable = LookupTable;
                    PKG2.LanguagePack = LanguagePack;
                    PKG2.Options = Options;
                    PKG2.ConnectionFlag = ConnectionFlag;
                    PKG2.ProfilesNumber = ProfilesNumber;
                    PKG2.ProfilesArray = ProfilesArray;


                    // Controls are re-enabled before ShowDialog, which blocks until the dialog
                    // closes.
                    EnableAll();
                    PKG2.ShowDialog();

                    // ConnectionFlag and LookupTable are read back from the dialog because the
                    // form's next step depends on them.
                    ConnectionFlag = PKG2.ConnectionFlag;
                    LookupTable = PKG2.LookupTable;
                    // While still connected, profile counts are recalculated and live polling
                    // resumes. Otherwise the form goes offline and mmTimerConnection is started
                    // instead.
                    if (ConnectionFlag == 1)
                    {

                        ProfilesNumberCalculations();
                        mmTimerLive.Start();
                    }
                    else
                    {
                        ControlsOfflineProperties();
                        mmTimerConnection.Start();
                    }

                }
            }
            else
            {
                // On cancel, the profiles imported so far are left in ProfilesArray, the progress
                // panel is hidden and live polling resumes.
                mmTimerLive.Start();
                panImportingAllProfiles.Visible = false;
            }


        }
    }
}
