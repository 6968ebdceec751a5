/*
 * Menu and button handlers for the home form, which drive a device through the ClassSpecial USB
 * calls and save, configure and load data for it. While a process runs (RunningFlag == 1), the
 * fan, pump and heater handlers only change state fields, raise a Change…Flag and disable their
 * button, leaving the device call to other code. When no process runs, they stop mmTimerLive, call
 * the USB routine directly and check USBError. On success they restart the timer; on failure they
 * switch to offline controls. ExitFunc is the single shutdown path, used by both the exit button
 * and FormClosing. The remaining handlers save the chart or the readings to disk, apply settings
 * (temperature scale, language), load .jlan language files with a fallback, and take back the run
 * profile from the profile editor.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms;
using ChartDirector;

namespace IxraTix
{
    public partial class HomeForm
    {
        private void menubtnFan_Click(System.Object sender, System.EventArgs e)
        {
            // During a run the fan is not switched here. Turning it off only records the request
            // in ChangeFanStateFlag, and the button stays disabled until something else re-enables
            // it. Turning it on instead opens panFan, and no flag is raised at this point.
            if (RunningFlag == 1) {
                if (FanFlag == 1) {
                    ChangeFanStateFlag = 1;
                    FanFlag = 0;
                    FanSpeed = 0;
                    menubtnFan.Enabled = false;
                } else {
                    panFan.Visible = true;
                }
            } else {
                // The live timer is stopped around the direct USB command. It is restarted only
                // when USBError comes back 0; on any nonzero error it stays stopped and the form
                // drops to offline controls.
                mmTimerLive.Stop();
                if (FanFlag == 0) {
                    FanFlag = 1;
                    // Switching on from the idle state always uses full speed 100, while switching
                    // off uses 0. The button text flips only after the device accepts the command.
                    FanSpeed = 100;
                    USBError = 0;
                    ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
                    if (USBError == 0) {
                        menubtnFan.Text = strmenubtnFan_Stop;
                        mmTimerLive.Start();
                    } else {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC016 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                } else {
                    FanFlag = 0;
                    FanSpeed = 0;
                    USBError = 0;
                    ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
                    if (USBError == 0) {
                        menubtnFan.Text = strmenubtnFan_Run;
                        mmTimerLive.Start();
                    } else {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC017 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                
            }
        }

        private void menubtnPump_Click(object sender, EventArgs e)
        {
            // While running, both directions go through ChangePumpStateFlag. PumpFlag already
            // holds the requested state when the flag is raised, and the button is disabled until
            // the request is handled elsewhere.
            if (RunningFlag == 1) {
                if (PumpFlag == 0) {
                    ChangePumpStateFlag = 1;
                    PumpFlag = 1;
                    menubtnPump.Enabled = false;
                } else {
                    ChangePumpStateFlag = 1;
                    PumpFlag = 0;
                    menubtnPump.Enabled = false;
                }
            } else {
                // Same pattern as the idle fan path. PumpFlag is set before the call, and the
                // button text changes only when USBError is 0.
                mmTimerLive.Stop();
                if (PumpFlag == 0) {
                    PumpFlag = 1;
                    USBError = 0;
                    ClassSpecial.USBPump(ref USBError, PumpFlag);
                    if (USBError == 0) {
                        menubtnPump.Text = strmenubtnPump_Stop;
                        mmTimerLive.Start();
                    } else {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC014 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                } else {
                    PumpFlag = 0;
                    USBError = 0;
                    ClassSpecial.USBPump(ref USBError, PumpFlag);
                    if (USBError == 0) {
                        menubtnPump.Text = strmenubtnPump_Run;
                        mmTimerLive.Start();
                    } else {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC015 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                

            }
        }

        private void btnExitHome_Click(object sender, EventArgs e)
        {
           
            // Shares ExitFunc with the window close path, so both ways of leaving run the same
            // device shutdown.
            ExitFunc();
        }
        private void ExitFunc()
        {
            // With a process running, the user must confirm; answering No returns without touching
            // the device, and the form stays open. Shutdown order is: stop the reading timer, stop
            // the process, switch off the fan and pump if they are on, close the connection, then
            // exit. Each USBError is reset before its call but never checked, so a failing step
            // does not stop the later ones or the exit.
            if (RunningFlag == 1) {
                if (MessageBox.Show(LanguagePack.MsgPkg[3], LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes) {
                    mmTimerReading.Stop();
                    USBError = 0;
                    ClassSpecial.USBStopProcess(ref USBError);

                    if (FanFlag == 1) {
                        FanFlag = 0;
                        FanSpeed = 0;
                        USBError = 0;
                        ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
                    }
                    if (PumpFlag == 1) {
                        PumpFlag = 0;
                        USBError = 0;
                        ClassSpecial.USBPump(ref USBError, PumpFlag);
                    }
                    USBError = 0;
                    ClassSpecial.USBStopConnection(ref USBError);
                    System.Windows.Forms.Application.Exit();
                }
            } else {
                // Connected but idle: no confirmation is asked. The fan and pump are switched off
                // only if their flags say they are on, then the connection is closed.
                if (ConnectionFlag == 1) {
                    mmTimerLive.Stop();
                    if (FanFlag == 1) {
                        FanFlag = 0;
                        FanSpeed = 0;
                        USBError = 0;
                        ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
                    }
                    if (PumpFlag == 1) {
                        PumpFlag = 0;
                        USBError = 0;
                        ClassSpecial.USBPump(ref USBError, PumpFlag);
                    }
                    USBError = 0;
                    ClassSpecial.USBStopConnection(ref USBError);
                    System.Windows.Forms.Application.Exit();
                } else {
                    // Not connected, so there is no device to shut down; only the connection timer
                    // is stopped before exiting.
                    mmTimerConnection.Stop();
                    System.Windows.Forms.Application.Exit();
                }
            }
        }

        private void HomeForm_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Every close request except one started by Application.Exit is cancelled and sent
            // through ExitFunc, which may ask the user and shut the device down. ExitFunc ends
            // with Application.Exit, which raises this event again with ApplicationExitCall, so
            // the second pass lets the close go ahead; calling Application.Exit again from
            // there would loop.
            if (e.CloseReason != CloseReason.ApplicationExitCall) {
                e.Cancel = true;
                ExitFunc();
            }
        }


        private void btnHeatersState_Click(object sender, EventArgs e)
        {
            // Switching heaters on also turns the fan off through the same ChangeFanStateFlag
            // request used during a run. Switching off leaves the fan as it is. In both directions
            // the button is disabled and ChangeHeatersPwsFlag is raised, so the heater change
            // itself is left to code that reads the flag.
            if (HeatersState == 0) {
                HeatersState = 1;
                if (FanFlag == 1) {
                    FanFlag = 0;
                    FanSpeed = 0;
                    ChangeFanStateFlag = 1;
                    
                }
            } else {
                HeatersState = 0;
            }
            
            btnHeatersState.Enabled = false;
            ChangeHeatersPwsFlag = 1;
        }

        private void menubtnSaveGraph_Click(object sender, EventArgs e)
        {
            // The filter offers only .jpg, and with AddExtension set a name typed without an
            // extension gets ".jpg" appended before makeChart writes the image. Cancelling the
            // dialog writes nothing. The dialog is disposed on both paths.
            SaveFileDialog dlgSaveGraph = new SaveFileDialog();
            //Set all the properties of the File Dialog
            dlgSaveGraph.DefaultExt = "jpg";
            dlgSaveGraph.Filter = strDialogSaveGraphFilter + " (*.jpg)|*.jpg";
            dlgSaveGraph.AddExtension = true;
            dlgSaveGraph.RestoreDirectory = true;
            dlgSaveGraph.Title = strDialogSaveGraphTitle;
            dlgSaveGraph.InitialDirectory = @"C:/";
            if (dlgSaveGraph.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                XYChartObj.makeChart(dlgSaveGraph.FileName);
                MessageBox.Show(LanguagePack.MsgPkg[13], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            dlgSaveGraph.Dispose();
            dlgSaveGraph = null;
        }

        private void menubtnSaveProcessDataFile_Click(object sender, EventArgs e)
        {
            // The number of saved samples is taken from TimeIndex once, before the dialog opens,
            // so samples added while the dialog is shown are not written.
            int Found = TimeIndex;
            SaveFileDialog dlgSaveData = new SaveFileDialog();
            //Set all the properties of the File Dialog
            dlgSaveData.DefaultExt = "jvd";
            dlgSaveData.Filter = strDialogSaveDataFilter + " (*.jvd)|*.jvd";
            dlgSaveData.AddExtension = true;
            dlgSaveData.RestoreDirectory = true;
            dlgSaveData.Title = strDialogSaveDataTitle;
            dlgSaveData.InitialDirectory = @"C:/";
            if (dlgSaveData.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // FileMode.Create overwrites an existing file. The layout, little-endian as
                // written by BinaryWriter, is: Int32 count, Int32 type flag (1 when ProcessType is
                // 1, else 0), Int32 count again, Int32 ProcessMaxTempCel. Then come count records
                // of five doubles (TC1–TC5 in °C). For any ProcessType other than 1, count records
                // of three bytes (upper, lower, S heater power) follow. A single byte for
                // ThreeThermo ends the file. Example: count 2 with ProcessType 2 gives 16 + 2·40 +
                // 2·3 + 1 = 103 bytes; with ProcessType 1 it gives 97.
                System.IO.FileStream fsDataFile = new System.IO.FileStream(dlgSaveData.FileName, System.IO.FileMode.Create);
                System.IO.BinaryWriter wData = new System.IO.BinaryWriter(fsDataFile);
                Int32 DataSize = Found;
                Int32 DataSizeData = Found;
                wData.Write(DataSize);
                if (ProcessType == 1) {
                    wData.Write(Convert.ToInt32(1));
                } else {
                    wData.Write(Convert.ToInt32(0));
                }
                wData.Write(DataSizeData);
                wData.Write(Convert.ToInt32(ProcessMaxTempCel));
                // Reads indices 0 to count−1 of each reading array, so every array must hold at
                // least TimeIndex entries. A count of 0 writes only the header and the trailing
                // byte.
                for (int i = 0; i <= DataSize - 1; i++) {
                    wData.Write(Convert.ToDouble(TC1ReadingCel[i]));
                    wData.Write(Convert.ToDouble(TC2ReadingCel[i]));
                    wData.Write(Convert.ToDouble(TC3ReadingCel[i]));
                    wData.Write(Convert.ToDouble(TC4ReadingCel[i]));
                    wData.Write(Convert.ToDouble(TC5ReadingCel[i]));
                }
                if (ProcessType != 1) {
                    for (int i = 0; i <= DataSize - 1; i++) {
                        // Convert.ToByte throws OverflowException for values outside 0–255, so the
                        // power arrays must stay within that range for the save to finish.
                        wData.Write(Convert.ToByte(UHPower[i]));
                        wData.Write(Convert.ToByte(LHPower[i]));
                        wData.Write(Convert.ToByte(SHPower[i]));
                    }
                }
                if (ThreeThermo == 1) {
                    wData.Write(Convert.ToByte(1));
                } else {
                    wData.Write(Convert.ToByte(0));
                }
                wData.Close();
                fsDataFile.Close();
                MessageBox.Show(LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            dlgSaveData.Dispose();
            dlgSaveData = null;
            
        }

        private void menubtnSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog receives the current options and device details and is shown
            // modally. Nothing is applied unless it returns OK.
            SettingForm SettingFrm = new SettingForm();
            SettingFrm.Options = Options;
            SettingFrm.LanguagePack = LanguagePack;
            SettingFrm.ConnectionFlag = ConnectionFlag;
            SettingFrm.FWVersion = FWVersion;
            SettingFrm.SerialNumber = SerialNumber;
            SettingFrm.SafetyTemp = SafetyTemp;
            SettingFrm.ShowDialog();
            if (SettingFrm.DialogResult == System.Windows.Forms.DialogResult.OK) {
                ClassSpecial.Option OldOptions = SettingFrm.Options;
                // A changed safety temperature is stored and sent to the device straight away.
                // USBError is not checked afterwards.
                if (SafetyTemp != SettingFrm.SafetyTemp) {
                    SafetyTemp = SettingFrm.SafetyTemp;
                    USBError = 0;
                    ClassSpecial.USBUpdateSafety(ref USBError, SettingFrm.SafetyTemp); // Update safety temp.
                }

                // A scale change re-expresses every displayed temperature. OptTempType 0 selects
                // the Celsius range and text; any other value selects Fahrenheit.
                if (Options.OptTempType != OldOptions.OptTempType) {
                    // Change temperatures scale
                    if (OldOptions.OptTempType == 0) {
                        // Celsius
                        MinScaleTemp = 0;
                        MaxScaleTemp = 1023;
                        TempChar = "° C";
                    } else {
                        // Fahrenheit
                        MinScaleTemp = 32;
                        MaxScaleTemp = 1873;
                        TempChar = "° F";
                    }
                    lblTempChar1.Text = TempChar;
                    // Change alarm temp
                    if (txtManualAlarmTempValue.Text != "") {
                        if (OldOptions.OptTempType == 0) {
                            // The alarm field is converted only when it is non-empty. Its text
                            // must parse as an Int16, otherwise Convert.ToInt16 throws.
                            txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(Convert.ToInt16(txtManualAlarmTempValue.Text), 0).ToString();
                        } else {
                            txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(Convert.ToInt16(txtManualAlarmTempValue.Text), 1).ToString();
                        }
                    }
                    // Change the progress bar limits
                    probarTC1.Maximum = (int)MaxScaleTemp;
                    probarTC2.Maximum = (int)MaxScaleTemp;
                    probarTC3.Maximum = (int)MaxScaleTemp;
                    probarTC4.Maximum = (int)MaxScaleTemp;
                    probarTC5.Maximum = (int)MaxScaleTemp;
                    probarTC1.Minimum = (int)MinScaleTemp;
                    probarTC2.Minimum = (int)MinScaleTemp;
                    probarTC3.Minimum = (int)MinScaleTemp;
                    probarTC4.Minimum = (int)MinScaleTemp;
                    probarTC5.Minimum = (int)MinScaleTemp;
                    // Convert the progress bars values
                    probarTC1.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(lblTC1Reading.Text), OldOptions.OptTempType);
                    probarTC2.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(lblTC2Reading.Text), OldOptions.OptTempType);
                    probarTC3.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(lblTC3Reading.Text), OldOptions.OptTempType);
                    probarTC4.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(lblTC4Reading.Text), OldOptions.OptTempType);
                    probarTC5.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(lblTC5Reading.Text), OldOptions.OptTempType);
                    // Convert the thermocouples reading labels
                    lblTC1Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(lblTC1Reading.Text), OldOptions.OptTempType).ToString();
                    lblTC2Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(lblTC2Reading.Text), OldOptions.OptTempType).ToString();
                    lblTC3Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(lblTC3Reading.Text), OldOptions.OptTempType).ToString();
                    lblTC4Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(lblTC4Reading.Text), OldOptions.OptTempType).ToString();
                    lblTC5Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(lblTC5Reading.Text), OldOptions.OptTempType).ToString();
                    // Update profile settings
                    if (OldOptions.OptTempType != RunProfTempType) {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp, OldOptions.OptTempType) + " " + TempChar;
                        lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp, OldOptions.OptTempType) + " " + TempChar;
                        lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(RunProfPeakTemp, OldOptions.OptTempType) + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime + " Sec";
                        lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp, OldOptions.OptTempType) + " " + TempChar;
                    } else {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = RunProfPreTemp + " " + TempChar;
                        lblProfileSoakingTempValue.Text = RunProfSoakTemp + " " + TempChar;
                        lblProfilePeakTempValue.Text = RunProfPeakTemp + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime + " Sec";
                        lblProfileAlarmTempValue.Text = RunProfAlarmTemp + " " + TempChar;
                    }
                    // Update temperature guide curve
                    if (DrawGuideCurveFlag == 1) {
                        // Options.OptTempType gets the new scale here, before the final Options
                        // assignment, so it is already current when the guide curve is rebuilt and
                        // redrawn.
                        Options.OptTempType = OldOptions.OptTempType;
                        BuildGuideCurve();
                        DrawChart();
                    }
                    ChangeTempTypeFlag = 1; // This for, live update
                }
                
                if (Options.LanguageFlag != OldOptions.LanguageFlag) {
                    byte LanguageFlag = 0;
                    LanguageFlag = OldOptions.LanguageFlag;
                    GetLanguagePkg(ref LanguageFlag); //If language file is exist it will use it, otherwise it will use the language file before the change
                    Options.LanguageFlag = LanguageFlag;
                    OldOptions.LanguageFlag = LanguageFlag;
                    SetLanguagePkg();
                    // SetLanguagePkg replaces the texts, so the online/offline label is set again
                    // from ConnectionFlag.
                    if (ConnectionFlag == 1) {
                        lblSoftwareMode.Text = strlblSoftwareMode_Online;
                    } else {
                        lblSoftwareMode.Text = strlblSoftwareMode_Offline;
                    }                    
                }
                Options = OldOptions;
            }
        }
        private void GetLanguagePkg(ref byte NewLanguageFlag)
        {
            string LanguagePath = "";
            // Flags 0–2 pick a .jlan file next to the executable. Any other value leaves the path
            // empty, which makes the FileStream constructor throw and sends control to the
            // fallback.
            if (NewLanguageFlag == 0) {
                // English
                LanguagePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
            } else if (NewLanguageFlag == 1) {
                // Chinese
                LanguagePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
            } else if (NewLanguageFlag == 2) {
                // Russian
                LanguagePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
            }
            try {
                
                // Read the selected language file
                System.IO.FileStream fs = new System.IO.FileStream(LanguagePath, System.IO.FileMode.Open);
                // File layout: Int32 string count, Int32 message count, then 17 Int16 form start
                // indexes (42 header bytes in all). After that come the interface strings and then
                // the message strings, each a BinaryReader length-prefixed string. The arrays are
                // reallocated before reading, so a read that fails partway leaves LanguagePack
                // partly overwritten until the fallback loads again.
                System.IO.BinaryReader r = new System.IO.BinaryReader(fs);
                LanguagePack.PkgSize = r.ReadInt32();
                LanguagePack.MsgSize = r.ReadInt32();
                LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
                LanguagePack.HomeFormIndex = r.ReadInt16();
                LanguagePack.ProcessSettingFormIndex = r.ReadInt16();
                LanguagePack.SettingFormIndex = r.ReadInt16();
                LanguagePack.StartFormIndex = r.ReadInt16();
                LanguagePack.PasswordFormIndex = r.ReadInt16();
                LanguagePack.BootloaderFormIndex = r.ReadInt16();
                LanguagePack.ProfileEditorFormIndex = r.ReadInt16();
                LanguagePack.AnalysisFormIndex = r.ReadInt16();
                LanguagePack.ColorsFormIndex = r.ReadInt16();
                LanguagePack.EditParametersFormIndex = r.ReadInt16();
                LanguagePack.ProfileManagerFormIndex = r.ReadInt16();
                LanguagePack.HomeForm7550Index = r.ReadInt16();
                LanguagePack.AnalysisForm7550Index = r.ReadInt16();
                LanguagePack.ProfileEditorForm7550Index = r.ReadInt16();
                LanguagePack.OfflineModeFormIndex = r.ReadInt16();
                LanguagePack.HomeFormBenchIndex = r.ReadInt16();
                LanguagePack.HomeFormSolderIndex = r.ReadInt16();
                for (int i = 0; i <= LanguagePack.PkgSize - 1; i++) {
                    LanguagePack.LanPkg[i] = r.ReadString();
                }
                for (int i = 0; i <= LanguagePack.MsgSize - 1; i++) {
                    LanguagePack.MsgPkg[i] = r.ReadString();
                }
                r.Close();
                fs.Close();
                // Options.LanguageFlag changes only after the whole file has been read. The catch
                // below therefore still sees the language that was in effect before.
                Options.LanguageFlag = NewLanguageFlag;
            }
            catch
            {
                // Get the language before change (old language from the options file)
                if (Options.LanguageFlag == 0) {
                    // English
                    LanguagePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
                } else if (Options.LanguageFlag == 1) {
                    // Chinese
                    LanguagePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
                } else if (Options.LanguageFlag == 2) {
                    // Russian
                    LanguagePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
                }
                // The fallback reloads the previous language's file. On success it hands that flag
                // back through NewLanguageFlag and reports 0xC00E; if this load fails too, 0xC00F
                // is shown instead.
                try {
                    
                    // Read the selected language file
                    System.IO.FileStream fs = new System.IO.FileStream(LanguagePath, System.IO.FileMode.Open);
                    System.IO.BinaryReader r = new System.IO.BinaryReader(fs);
                    LanguagePack.PkgSize = r.ReadInt32();
                    LanguagePack.MsgSize = r.ReadInt32();
                    LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                    LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
                    LanguagePack.HomeFormIndex = r.ReadInt16();
                    LanguagePack.ProcessSettingFormIndex = r.ReadInt16();
                    LanguagePack.SettingFormIndex = r.ReadInt16();
                    LanguagePack.StartFormIndex = r.ReadInt16();
                    LanguagePack.PasswordFormIndex = r.ReadInt16();
                    LanguagePack.BootloaderFormIndex = r.ReadInt16();
                    LanguagePack.ProfileEditorFormIndex = r.ReadInt16();
                    LanguagePack.AnalysisFormIndex = r.ReadInt16();
                    LanguagePack.ColorsFormIndex = r.ReadInt16();
                    LanguagePack.EditParametersFormIndex = r.ReadInt16();
                    LanguagePack.ProfileManagerFormIndex = r.ReadInt16();
                    LanguagePack.HomeForm7550Index = r.ReadInt16();
                    LanguagePack.AnalysisForm7550Index = r.ReadInt16();
                    LanguagePack.ProfileEditorForm7550Index = r.ReadInt16();
                    LanguagePack.OfflineModeFormIndex = r.ReadInt16();
                    LanguagePack.HomeFormBenchIndex = r.ReadInt16();
                    LanguagePack.HomeFormSolderIndex = r.ReadInt16();
                    for (int i = 0; i <= LanguagePack.PkgSize - 1; i++) {
                        LanguagePack.LanPkg[i] = r.ReadString();
                    }
                    for (int i = 0; i <= LanguagePack.MsgSize - 1; i++) {
                        LanguagePack.MsgPkg[i] = r.ReadString();
                    }
                    r.Close();
                    fs.Close();
                    NewLanguageFlag = Options.LanguageFlag;
                    MessageBox.Show("Error 0xC00E" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                catch
                {
                    MessageBox.Show("Error 0xC00F" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void menubtnProfileEditor_Click(object sender, EventArgs e)
        {
            // The three import/export panels are hidden before the editor opens.
            panImportingAllProfiles.Visible = false;
            panExportProfileNumber.Visible = false;
            panImportProfileNumber.Visible = false;
            ProfileEditorForm ProfileEditorFrm = new ProfileEditorForm();
            ProfileEditorFrm.Options = Options;
            ProfileEditorFrm.LanguagePack = LanguagePack;
            ProfileEditorFrm.ConnectionFlag = ConnectionFlag;
            // While a process runs, the editor is told it is offline, even when the device is
            // connected. That sends it down the modeless branch at the end of this method.
            if (RunningFlag == 1) {
                ProfileEditorFrm.ConnectionFlag = 0;
            }
            ProfileEditorFrm.LookupTable = LookupTable;
            // Only a connected, idle device opens the editor modally with the live timer stopped.
            // Otherwise it is shown modelessly and nothing is copied back from it.
            if (ProfileEditorFrm.ConnectionFlag == 1) {
                mmTimerLive.Stop();
                ProfileEditorFrm.ShowDialog();
                // Accepted edits replace the run profile. The nine heater power levels are copied
                // only for profile type 0 (free mode); the other types keep their previous values.
                if (ProfileEditorFrm.OkFlag == 1) {
                    LookupTable = ProfileEditorFrm.LookupTable;
                    ProfilesNumberCalculations();
                    RunProfName = ProfileEditorFrm.RunProfName;
                    RunProfPreTemp = ProfileEditorFrm.RunProfPreTemp;
                    RunProfSoakTemp = ProfileEditorFrm.RunProfSoakTemp;
                    RunProfPeakTemp = ProfileEditorFrm.RunProfPeakTemp;
                    RunProfPeakTime = ProfileEditorFrm.RunProfPeakTime;
                    RunProfAlarmTemp = ProfileEditorFrm.RunProfAlarmTemp;
                    RunProfType = ProfileEditorFrm.RunProfType;
                    RunProfTempType = ProfileEditorFrm.RunProfTempType;
                    RunPreheatMsg = ProfileEditorFrm.RunPreheatMsg;
                    RunSoakMsg = ProfileEditorFrm.RunSoakMsg;
                    RunReflowMsg = ProfileEditorFrm.RunReflowMsg;
                    if (RunProfType == 0) {
                        RunPreheatUHPw = ProfileEditorFrm.RunPreheatUHPw;
                        RunPreheatLHPw = ProfileEditorFrm.RunPreheatLHPw;
                        RunPreheatSHPw = ProfileEditorFrm.RunPreheatSHPw;
                        RunSoakUHPw = ProfileEditorFrm.RunSoakUHPw;
                        RunSoakLHPw = ProfileEditorFrm.RunSoakLHPw;
                        RunSoakSHPw = ProfileEditorFrm.RunSoakSHPw;
                        RunReflowUHPw = ProfileEditorFrm.RunReflowUHPw;
                        RunReflowLHPw = ProfileEditorFrm.RunReflowLHPw;
                        RunReflowSHPw = ProfileEditorFrm.RunReflowSHPw;
                    }
                    if (Options.OptTempType != RunProfTempType) {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp, Options.OptTempType) + " " + TempChar;
                        lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp, Options.OptTempType) + " " + TempChar;
                        lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(RunProfPeakTemp, Options.OptTempType) + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime + " Sec";
                        // An alarm temperature of 0 is shown as OFF and is never converted.
                        if (RunProfAlarmTemp == 0) {
                            lblProfileAlarmTempValue.Text = "OFF";
                        } else {
                            lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp, Options.OptTempType) + " " + TempChar;
                        }
                    } else {
                        lblProfileNameValue.Text = RunProfName;
                        lblProfilePreheatTempValue.Text = RunProfPreTemp + " " + TempChar;
                        lblProfileSoakingTempValue.Text = RunProfSoakTemp + " " + TempChar;
                        lblProfilePeakTempValue.Text = RunProfPeakTemp + " " + TempChar;
                        lblProfilePeakZoneValue.Text = RunProfPeakTime+ " Sec";
                        if (RunProfAlarmTemp == 0) {
                            lblProfileAlarmTempValue.Text = "OFF";
                        } else {
                            lblProfileAlarmTempValue.Text = RunProfAlarmTemp + " " + TempChar;
                        }
                    }
                    if (RunProfType == 0) {
                        //Free mode
                        lblProfileTypeValue.Text = strlblProfileTypeValueFreeMode;
                        lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw + "-L" + RunPreheatLHPw + "-S" + RunPreheatSHPw;
                        lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw + "-L" + RunSoakLHPw + "-S" + RunSoakSHPw;
                        lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw + "-L" + RunReflowLHPw + "-S" + RunReflowSHPw;
                    } else if (RunProfType == 1) {
                        //Leaded
                        lblProfileTypeValue.Text = strlblProfileTypeValueLeaded;
                    } else if (RunProfType == 2) {
                        //Leadfree
                        lblProfileTypeValue.Text = strlblProfileTypeValueLeadFree;
                    }
                    // Profile type 0 maps to ProcessType 2 and types 1 and 2 map to ProcessType 1.
                    // Any other type leaves ProcessType unchanged.
                    if (RunProfType == 0) {
                        //Free mode
                        ProcessType = 2;
                    } else if (RunProfType == 1 || RunProfType == 2) {
                        ProcessType = 1;
                    }
                    // Change profile temperature to celsius
                    if (RunProfTempType == 0 || RunProfAlarmTemp == 0) {
                        ProcessAlarmTempCel = RunProfAlarmTemp;
                    } else {
                        ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);
                    }
                    USBError = 0;
                    // Switching the laser on is the step that checks the device is still
                    // answering. The panels and controls are prepared for a run only when it
                    // succeeds.
                    LaserFlag = 1;
                    ClassSpecial.USBLaser(ref USBError, LaserFlag);
                    if (USBError == 0) {
                        panEditManualParameters.Visible = false;
                        panProcessControls.Visible = true;
                        panProfileParameters.Visible = true;
                        panLicense.Visible = false;
                        panRunProcess.Visible = false;
                        // ProcessType 1 hides the heater power panel and resets the guide-curve
                        // button and flag. ProcessType 2 shows the panel instead.
                        if (ProcessType == 1) {
                            panProfilePwHeaters.Visible = false;
                            btnDrawGuideCurve.Text = strbtnDrawGuideCurve_Draw;
                            DrawGuideCurveFlag = 0;
                        } else if (ProcessType == 2) {
                            panProfilePwHeaters.Visible = true;
                        }
                        sliderEditLHValue.Value = 0;
                        sliderEditSHValue.Value = 0;
                        sliderEditUHValue.Value = 0;
                        txtEditLHValue.Text = "0";
                        txtEditSHValue.Text = "0";
                        txtEditUHValue.Text = "0";
                        txtManualAlarmTempValue.Text = "250";

                        btnStopProcess.Size = new System.Drawing.Size(70, 25);
                        btnStopProcess.Location = new System.Drawing.Point(200, 3);
                        btnStopProcess.Text = strbtnStopProcess_Cancel;
                        btnStopProcess.Enabled = true;
                        btnStartProcess.Size = new System.Drawing.Size(70, 25);
                        btnStartProcess.Location = new System.Drawing.Point(2, 3);
                        btnStartProcess.Enabled = true;
                        btnHeatersState.Visible = false;
                        btnEditRunProfileParameters.Enabled = true;
                        btnEditRunProfileParameters.Visible = true;
                        // The guide curve is built only for leaded and lead-free profiles, type 1
                        // or 2.
                        if (RunProfType == 1 || RunProfType == 2) {
                            BuildGuideCurve();
                        }
                        mmTimerLive.Start();
                    } else {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC029 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                } else {
                    // When the editor closes without OK, its connection state and lookup table are
                    // still taken back, since the editor may have changed them. A lost connection
                    // switches the form to offline controls; otherwise the live timer is
                    // restarted.
                    ConnectionFlag = ProfileEditorFrm.ConnectionFlag;
                    LookupTable = ProfileEditorFrm.LookupTable;
                    ProfilesNumberCalculations();
                    if (ConnectionFlag == 0) {
                        ControlsOfflineProperties();
                    } else {
                        mmTimerLive.Start();
                    }
                }
            } else {
                ProfileEditorFrm.Show();
            }
        }
    }
}
