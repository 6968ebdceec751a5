/*
 * Localizes the home screen, lets the user toggle thermocouple traces, starts and stops a heating
 * process over USB, and redraws the temperature chart with ChartDirector. SetLanguagePkg fills
 * captions and cached strings from the language pack, then calls SetAlignment to centre labels.
 * btnStartProcess_Click takes settings from a dialog and sends the laser, profile and start
 * commands in turn, stopping at the first failure. It then sizes the reading and drawing arrays,
 * resets the run flags and starts the 250 ms reading timer. DrawChart rebuilds the whole chart on
 * each call from the shared draw arrays, Labels, the TCn draw flags and RunningFlag. The
 * time-scale combo and the stop button change that shared state and then redraw, rebuild labels or
 * return the form to its idle panels.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ChartDirector;

namespace IxraTix
{
    public partial class HomeForm : Form
    {
        /// <summary>
        /// Assigns every caption and cached string on the form from LanguagePack.LanPkg. Entries
        /// read as HomeFormIndex + i++ are taken strictly in statement order, so the order of this
        /// block is the order of the language file. Inserting, removing or moving one such line
        /// shifts every later caption by one slot. Entries read by a fixed index such as 0, 1, 19
        /// or 29 are shared with other screens and do not advance i.
        /// </summary>
        private void SetLanguagePkg()  //---------------------------------------------- SetLanguagePkg
        {
            // Running offset into this form's section of the pack, incremented after each
            // sequential read.
            int i = 0;

            // The window title takes the first sequential entry and appends the version text.
            this.Text                      = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " v5.01"; // Home Screen
            
            // The str* fields cache pairs of captions such as Apply/Change, Connect/Disconnect and
            // Run/Stop, so a button's text can be swapped later without reading the pack again.
            StrbtnApplyHeaterChanges_Apply = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Apply           
            strbtnApplyHeaterChanges_Change= LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Change
            strbtnConnectRE_Connect   = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Connect
            strbtnConnectRE_Disconnect= LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Disconnect
            strbtnDrawGuideCurve_Draw = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Draw
            strbtnDrawGuideCurve_Hide = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Hide
            strbtnHeatersState_Run    = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Run
            strbtnHeatersState_Stop   = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Stop
            strlblFanSpeedPercentage  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Fan Speed Percentage
            strlblSoftwareMode_Online = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Online
            strlblSoftwareMode_Offline= LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Offline
            // Fixed indices from here do not use up a sequential slot; sequential reads resume at
            // the Stop caption below with the next value of i.
            strlblProfileTypeValueLeaded   = LanguagePack.LanPkg[21];// PROFILE_EDITOR_40_LeadedProfiles   = 21;  Leaded Profiles
            strlblProfileTypeValueLeadFree = LanguagePack.LanPkg[22];// PROFILE_EDITOR_41_LeadFreeProfiles = 22;  Lead-Free Profiles
            strlblProfileTypeValueFreeMode = LanguagePack.LanPkg[23];// PROFILE_EDITOR_3_Custom            = 23;  Free Mode
            strChartTemp     = LanguagePack.LanPkg[19]; // HOME_68_ChartTemp = 19;      Temperature
            strChartTime     = LanguagePack.LanPkg[20]; // HOME_69_ChartTime = 20;      Time
            strOpenDialogRunFilter  = LanguagePack.LanPkg[25];//HOME_74_OpenDialogRunFilter   = 25;  IxraTix Profiles (*.jpc)
            strOpenDialogRunTitle   = LanguagePack.LanPkg[26];//HOME_75_OpenDialogRunTitle    = 26;  Select Profile
            strChartGuideCurve      = LanguagePack.LanPkg[49];// HOME_99_GuideCurve            = 49;  Guide Curve
            // Cancel is the shared entry 1, while its Stop counterpart on the next line is a
            // sequential entry.
            strbtnStopProcess_Cancel= LanguagePack.LanPkg[1];//  Cancel
            strbtnStopProcess_Stop  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++];//  Stop
            strChartCooling = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Cooling
            strmenubtnFan_Run  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Fan Run
            strmenubtnFan_Stop = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Fan Stop
            strmenubtnPump_Run = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Pump Run
            strmenubtnPump_Stop= LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; // Pump Stop
            strDialogSaveGraphFilter  = LanguagePack.LanPkg[27];//HOME_76_DialogSaveGraphFilter = 27;  Bitmap (*.bmp)|*.bmp
            strDialogSaveGraphTitle   = LanguagePack.LanPkg[28];//HOME_77_DialogSaveGraphTitle  = 28;  Save Graph
            strDialogSaveDataFilter   = LanguagePack.LanPkg[29];//HOME_78_DialogSaveDataFilter  = 29;  Comma Separated Values ( *.csv)|*.csv
            strDialogSaveDataTitle    = LanguagePack.LanPkg[30];//HOME_79_DialogSaveDataTitle   = 30;  Save Process Data
            // Loading saved process data reuses the CSV filter string used for saving, with its
            // own title from entry 68.
            strDialogSaveLoadDataFilter=LanguagePack.LanPkg[29];//HOME_78_DialogSaveDataFilter  = 29;  Comma Separated Values ( *.csv)|*.csv
            strDialogSaveLoadDataTitle =LanguagePack.LanPkg[68];//HOME_97_DialogSaveLoadDataTitle  =  68;  Select Process Data
            strlblLoadingExport = LanguagePack.LanPkg[38]; //HOME_89_ChartLoadingExport    = 38;  Loading
            strlblLoadingImport = LanguagePack.LanPkg[39]; //HOME_90_ChartLoadingImport    = 39;  Loading
            strProfilesImported = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++];  // profile(s) imported

            // Menu items start in their idle state with the Run captions cached just above, so
            // those fields must be filled before these lines run.
            menubtnFan.Text                   = strmenubtnFan_Run; //  Run
            menubtnPump.Text                  = strmenubtnPump_Run; //  Run
            menubtnProcessAnalysis.Text       = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Process Analysis
            menubtnRunningProcess.Text        = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ..."; //  Running Process
            menubtnSavedProcess.Text          = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ..."; //  Saved Process
            menubtnSaveGraph.Text             = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ..."; //  Save Graph
            menubtnSetting.Text               = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Setting
            menubtnSaveProcessDataFile.Text   = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ..."; //  Save Process Data
            menubtnProfileEditor.Text         = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ..."; //  Profile Editor
            menubtnProfileManager.Text        = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ..."; //  Profile Manager
            menubtnExportProfile.Text         = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ...";  // Export Profile
            menubtnImportProfile.Text         = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ...";  // Import Profile
            menubtnProfilesDatabase.Text      = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " ...";  // Evnetra Profiles

            btnApplyHeaterChanges.Text        = strbtnApplyHeaterChanges_Change; //  Change
            btnCancelEditHeaters.Text         = LanguagePack.LanPkg[1];  // Cancel
            btnCancelRunFan.Text              = LanguagePack.LanPkg[1];  // Cancel
            btnExportProfileNumberCancel.Text = LanguagePack.LanPkg[1];  // Cancel
            btnImportProfileNumberCancel.Text = LanguagePack.LanPkg[1];  // Cancel
            btnExportProfileNumberOk.Text     = LanguagePack.LanPkg[0];  // OK
            btnImportProfileNumberOk.Text     = LanguagePack.LanPkg[0];  // OK
            // The connect button shows the action that is available: Connect while ConnectionFlag
            // is 0, otherwise Disconnect.
            if (ConnectionFlag == 0)
                btnConnectRE.Text             = strbtnConnectRE_Connect;//  Connect
            else
                btnConnectRE.Text             = strbtnConnectRE_Disconnect;//  Disconnect
            btnDrawGuideCurve.Text            = strbtnDrawGuideCurve_Draw;//  Draw
            btnEditRunProfileParameters.Text  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Edit
            btnExitHome.Text                  = LanguagePack.LanPkg[2];  //  Exit
            // The heater toggle starts on its Stop caption, matching the HeatersState = 1 that
            // btnStartProcess_Click sets when a process begins.
            btnHeatersState.Text              = strbtnHeatersState_Stop; //  Stop
            btnEvnetraProfiles.Text              = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Evnetra Profiles
            btnRunFan.Text                    = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Run
            btnRunManualProcess.Text          = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++];  //  Run Manual
            btnRunProfile.Text                = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Run Profile
            btnStartProcess.Text              = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Start
            // The stop button starts as Cancel; btnStartProcess_Click switches it to the cached
            // Stop caption once the device accepts a start.
            btnStopProcess.Text               = strbtnStopProcess_Cancel;//  Cancel
            btnTC1Draw.Text                   = LanguagePack.LanPkg[3] ; //  TC1
            // Each status caption joins the thermocouple name and the shared entry 15 with a
            // space.
            btnTC1Status.Text                 = LanguagePack.LanPkg[3] + " " + LanguagePack.LanPkg[15]; //  TC1 - OK
            btnTC2Draw.Text                   = LanguagePack.LanPkg[4] ; //  TC2
            btnTC2Status.Text                 = LanguagePack.LanPkg[4] + " " + LanguagePack.LanPkg[15]; //  TC2 - OK
            btnTC3Draw.Text                   = LanguagePack.LanPkg[5] ; //  TC3
            btnTC3Status.Text                 = LanguagePack.LanPkg[5] + " " + LanguagePack.LanPkg[15]; //  TC3 - OK
            btnTC4Draw.Text                   = LanguagePack.LanPkg[6] ; //  TC4
            btnTC4Status.Text                 = LanguagePack.LanPkg[6] + " " + LanguagePack.LanPkg[15]; //  TC4 - OK
            btnTC5Draw.Text                   = LanguagePack.LanPkg[7] ; //  TC5
            btnTC5Status.Text                 = LanguagePack.LanPkg[7] + " " + LanguagePack.LanPkg[15]; //  TC5 - OK
            btnTools.Text                     = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Utilities
            btnCancelImportingAllProfiles.Text= LanguagePack.LanPkg[1];  // Cancel

            lblElepsedTime.Text               = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " :"; //  Elepsed Time
            // Elapsed time starts at a zeroed display, and the fan label is built from the cached
            // caption plus a starting value of 100 %.
            lblElepsedTimeValue.Text          = "0 : 00 : 00";   // 0 : 00 : 00
            lblFanSpeedPercentage.Text        = strlblFanSpeedPercentage +" : 100 %"; // Fan Speed Percentage : 100 %
            lblEvnetraSystems.Text               = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++];  // company name
            lblLicense1stLine.Text            = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  This software is licensed to
            lblLicense2ndLine.Text            = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  END USER LICENSE
            lblLicense3rdLine.Text            = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  (Not Registered)
            lblLowerHeater.Text               = LanguagePack.LanPkg[16] + " :"; //  Lower Heater
            lblManualAlarmTemp.Text           = LanguagePack.LanPkg[8]  + " :"; //  Alarm Temp
            lblModeInfo.Text                  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  F20 : Download
            lblPercentChar1.Text              = "%";
            lblPercentChar2.Text              = "%";
            lblPercentChar3.Text              = "%";
            lblProfileAlarmTemp.Text          = LanguagePack.LanPkg[8]  + " :"; //  Alarm Temp
            lblProfileAlarmTempValue.Text     = "";
            lblProfileMsg.Text                = "";
            lblProfileName.Text               = LanguagePack.LanPkg[9]  + " :"; //  Profile Name
            lblProfileNameValue.Text          = "";
            lblProfilePeakTemp.Text           = LanguagePack.LanPkg[10] + " :"; //  Peak Temp
            lblProfilePeakTempValue.Text      = "";
            lblProfilePeakZone.Text           = LanguagePack.LanPkg[11] + " :"; //  Peak Zone
            lblProfilePeakZoneValue.Text      = "";
            // Power labels for the three profile phases are sequential entries, while the
            // temperature labels beside them use shared fixed indices.
            lblProfilePreheatPws.Text         = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " :"; //  Preheat Pws
            lblProfilePreheatPwsValue.Text    = "";
            lblProfilePreheatTemp.Text        = LanguagePack.LanPkg[12] + " :"; //  Preheat Temp
            lblProfilePreheatTempValue.Text   = "";
            lblProfileReflowPws.Text          = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " :"; //  Reflow Pws
            lblProfileReflowPwsValue.Text     = "";
            lblProfileSoakingTemp.Text        = LanguagePack.LanPkg[13] + " :"; //  Soaking Temp
            lblProfileSoakingTempValue.Text   = "";
            lblProfileSoakPws.Text            = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " :"; //  Soak Pws
            lblProfileSoakPwsValue.Text       = "";
            lblProfileType.Text               = LanguagePack.LanPkg[24] + " :"; //  Profile Type
            lblProfileTypeValue.Text          = "";
            lblSideHeaters.Text               = LanguagePack.LanPkg[18] + " :"; //  Side Heaters
            lblStartFan.Text                  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Start
            lblTC1.Text                       = LanguagePack.LanPkg[3]; //  TC1
            // Each thermocouple reading shows MinScaleTemp as its starting value.
            lblTC1Reading.Text                = MinScaleTemp.ToString();
            lblTC2.Text                       = LanguagePack.LanPkg[4]; //  TC2
            lblTC2Reading.Text                = MinScaleTemp.ToString();
            lblTC3.Text                       = LanguagePack.LanPkg[5]; //  TC3
            lblTC3Reading.Text                = MinScaleTemp.ToString();
            lblTC4.Text                       = LanguagePack.LanPkg[6]; //  TC4
            lblTC4Reading.Text                = MinScaleTemp.ToString();
            lblTC5.Text                       = LanguagePack.LanPkg[7]; //  TC5
            lblTC5Reading.Text                = MinScaleTemp.ToString();
            lblTempChar1.Text                 = TempChar;
            lblTimeScale.Text                 = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++] + " :"; //  Time Scale
            lblUpperHeater.Text               = LanguagePack.LanPkg[17] + " :"; //  Upper Heater
            lblProfileNumber1.Text            = LanguagePack.LanPkg[50] + " :"; //  Number
            lblProfileNumber2.Text            = LanguagePack.LanPkg[50] + " :"; //  Number
            lblImportingAllProfilesNote.Text  = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Please, do not disconnect or power off the device.
            lblImportingAllProfiles.Text      = LanguagePack.LanPkg[LanguagePack.HomeFormIndex + i++]; //  Loading All Profiles ...
            // Progress text starts at 0 of 50 and reuses the profile(s) imported string read
            // earlier, so strProfilesImported must be set before this line.
            lblImportingAllProfilesProgress.Text = "( 0/50 " + strProfilesImported + " )";

            // LanguageFlag 2 gets its own left positions for the time-scale combo and the manual
            // alarm label; lblElepsedTime stays at 730 either way.
            if (Options.LanguageFlag == 2)
            {
                comboxTimeScale.Left = 685;
                lblElepsedTime.Left = 730;
                lblManualAlarmTemp.Left = 55 - 5;
            }
            else
            {
                comboxTimeScale.Left = 665;
                lblElepsedTime.Left = 730;
                lblManualAlarmTemp.Left = 55 + 9;
            }

            // Centring runs last because it uses each label's width after its new text is in
            // place.
            SetAlignment();
        }
        /// <summary>
        /// Centres each label horizontally in its parent panel as (panel width − label width) / 2.
        /// For example, a 120-pixel label in a 300-pixel panel gets Left = 90. Integer division
        /// drops an odd leftover pixel, and a label wider than its panel gets a negative Left.
        /// </summary>
        private void SetAlignment()
        {
            lblLicense1stLine.Left = (panLicense.Width - lblLicense1stLine.Width) / 2;
            lblLicense2ndLine.Left = (panLicense.Width - lblLicense2ndLine.Width) / 2;
            lblLicense3rdLine.Left = (panLicense.Width - lblLicense3rdLine.Width) / 2;

            lblFanSpeedPercentage.Left = (panFan2.Width - lblFanSpeedPercentage.Width) / 2;
            lblStartFan.Left = (panFan2.Width - lblStartFan.Width) / 2;

            lblImportingAllProfiles.Left = (panImportingAllProfiles2.Width - lblImportingAllProfiles.Width) / 2;
            lblImportingAllProfilesNote.Left = (panImportingAllProfiles2.Width - lblImportingAllProfilesNote.Width) / 2;
            lblImportingAllProfilesProgress.Left = (panImportingAllProfiles2.Width - lblImportingAllProfilesProgress.Width) / 2;
        }

        //------------------------------------------------------------ btnTC1Draw_Click
        private void btnTC1Draw_Click(object sender, EventArgs e)
        {
            // Toggles whether TC1 is plotted: flag 1 with a white button means the trace is drawn,
            // and flag 0 with a silver button means it is hidden. DrawChart reads the flag, so the
            // change shows on the next redraw, not at once.
            if (TC1DrawFlag == 0)
            {
                TC1DrawFlag = 1;
                btnTC1Draw.BackColor = Color.White;
            }
            else
            {
                TC1DrawFlag = 0;
                btnTC1Draw.BackColor = Color.Silver;
            }
        }
        //-------------------------------------------------------- btnTC2Draw_Click
        private void btnTC2Draw_Click(object sender, EventArgs e)
        {
            // Same toggle as TC1, for the TC2 trace.
            if (TC2DrawFlag == 0)
            {
                TC2DrawFlag = 1;
                btnTC2Draw.BackColor = Color.White;
            }
            else
            {
                TC2DrawFlag = 0;
                btnTC2Draw.BackColor = Color.Silver;
            }
        }
        //------------------------------------------------------------- btnTC3Draw_Click
        private void btnTC3Draw_Click(object sender, EventArgs e)
        {
            // Same toggle as TC1, for the TC3 trace.
            if (TC3DrawFlag == 0)
            {
                TC3DrawFlag = 1;
                btnTC3Draw.BackColor = Color.White;
            }
            else
            {
                TC3DrawFlag = 0;
                btnTC3Draw.BackColor = Color.Silver;
            }
        }
        //------------------------------------------------------- btnTC4Draw_Click
        private void btnTC4Draw_Click(object sender, EventArgs e)
        {
            // Same toggle as TC1, for the TC4 trace; DrawChart still skips TC4 when ThreeThermo is
            // 1.
            if (TC4DrawFlag == 0)
            {
                TC4DrawFlag = 1;
                btnTC4Draw.BackColor = Color.White;
            }
            else
            {
                TC4DrawFlag = 0;
                btnTC4Draw.BackColor = Color.Silver;
            }
        }
        //---------------------------------------------------------- btnTC5Draw_Click
        private void btnTC5Draw_Click(object sender, EventArgs e)
        {
            // Same toggle as TC1, for the TC5 trace; DrawChart still skips TC5 when ThreeThermo is
            // 1.
            if (TC5DrawFlag == 0)
            {
                TC5DrawFlag = 1;
                btnTC5Draw.BackColor = Color.White;
            }
            else
            {
                TC5DrawFlag = 0;
                btnTC5Draw.BackColor = Color.Silver;
            }
        }
        //--------------------------------------------------------- btnStartProcess_Click
        private void btnStartProcess_Click(object sender, EventArgs e)
        {
            // Opens the process settings dialog modally, passing the current language pack, safety
            // temperature, options and process type. Nothing on this form changes unless the
            // dialog returns with OkFlag 1.
            ProcessSettingForm formProcessSetting = new ProcessSettingForm(); //Process Settings
            formProcessSetting.LanguagePack = LanguagePack;
            formProcessSetting.SafetyTemp   = SafetyTemp;
            formProcessSetting.Options = Options;
            formProcessSetting.ProcessType = ProcessType;
            formProcessSetting.ShowDialog();
            if (formProcessSetting.OkFlag == 1)
            {
                // Accepted values replace the form's time scale type, maximum temperature,
                // duration and options; ProcessTime sizes every array below.
                TimeScaleTypeFlag = formProcessSetting.TimeScaleTypeFlag;
                ProcessMaxTempCel = formProcessSetting.ProcessMaxTempCel;
                ProcessTime = formProcessSetting.ProcessTime;
                Options = formProcessSetting.Options;

                // The live timer stops here; in this method only the cancel branch at the end
                // restarts it.
                mmTimerLive.Stop();
                // Raw readings and heater powers get one slot per time step from 0 to ProcessTime
                // inclusive, hence ProcessTime + 1; a ProcessTime of 1440 gives 1441 entries each.
                TC1ReadingCel = new short[ProcessTime + 1];
                TC2ReadingCel = new short[ProcessTime + 1];
                TC3ReadingCel = new short[ProcessTime + 1];
                TC4ReadingCel = new short[ProcessTime + 1];
                TC5ReadingCel = new short[ProcessTime + 1];
                UHPower = new short[ProcessTime + 1];
                LHPower = new short[ProcessTime + 1];
                SHPower = new short[ProcessTime + 1];
                for (int i = 0; i < ProcessTime + 1; i++)
                {
                    TC1ReadingCel[i] = 0;
                    TC2ReadingCel[i] = 0;
                    TC3ReadingCel[i] = 0;
                    TC4ReadingCel[i] = 0;
                    TC5ReadingCel[i] = 0;
                    UHPower[i] = 0;
                    LHPower[i] = 0;
                    SHPower[i] = 0;
                }

                // USBError is a shared out-parameter where 0 means the last USB call succeeded. It
                // is reset before each call so an earlier failure does not carry over.
                USBError = 0;

                // The laser is switched off, with LaserFlag 0, before any process starts.
                LaserFlag = 0;
                ClassSpecial.USBLaser(ref USBError, LaserFlag);

                if (USBError == 0)
                {
                    // Only profile runs, where ProcessType is not 0, download the profile
                    // temperatures, phase powers and types to the device; a manual run skips this
                    // call.
                    if (ProcessType != 0)
                    {
                        USBError = 0;
                        ClassSpecial.USBRunProfile(ref USBError,
                            RunProfPreTemp, RunProfSoakTemp, RunProfPeakTemp, RunProfPeakTime, RunProfAlarmTemp,
                            RunPreheatUHPw, RunPreheatLHPw, RunPreheatSHPw, RunSoakUHPw, RunSoakLHPw, RunSoakSHPw, RunReflowUHPw, RunReflowLHPw, RunReflowSHPw,
                            RunProfTempType, RunProfType);
                    }
                    // A failed profile download leaves USBError at 1, which also blocks the start
                    // command below.
                    if (USBError == 1)
                    {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC011 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // This branch is reached when the laser command fails, and the form goes
                    // offline.
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC018 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }

                // Chooses the alarm temperature sent with the start command. Manual runs use
                // ManualAlarmTempCel. Profile runs pass RunProfAlarmTemp unchanged when the
                // profile's temperature type is 0 or the alarm is 0, which keeps a zero alarm at
                // zero so DrawChart draws no alarm line. Otherwise the alarm is converted with
                // TempConvert mode 0, the reverse of the mode 1 that DrawChart uses for display.
                if (USBError == 0)
                {
                    if (ProcessType == 0)
                        ProcessAlarmTempCel = ManualAlarmTempCel;
                    else if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
                        ProcessAlarmTempCel = RunProfAlarmTemp;
                    else
                        ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);

                    USBError = 0;
                    ClassSpecial.USBStartProcess(ref USBError, ProcessType, ProcessAlarmTempCel);

                    if (USBError == 0)
                    {
                        // Once the device accepts the start, the start and edit controls lock, the
                        // cancel button becomes Stop, and both profile number panels close.
                        btnStartProcess.Enabled = false;
                        btnStopProcess.Enabled = true;
                        btnStopProcess.Text     = strbtnStopProcess_Stop;  // Stop
                        btnEditRunProfileParameters.Enabled = false;
                        panImportProfileNumber.Visible = false;
                        panExportProfileNumber.Visible = false;

                        // ReadingStep is the number of time steps folded into one chart point,
                        // aiming for about 520 points. It starts at ProcessTime / 520, at least 1,
                        // and is lowered until it divides ProcessTime exactly, so the last point
                        // lands on the last step. For 1440, 1440 / 520 = 2 divides evenly, giving
                        // 721 points. For 1561, 3 fails (3 × 520 = 1560) and so does 2, so the
                        // step drops to 1 and 1562 points are drawn.
                        ReadingStep = ProcessTime / 520;
                        if (ReadingStep == 0)
                            ReadingStep = 1;
                        while (ReadingStep * (ProcessTime / ReadingStep) != ProcessTime)
                            ReadingStep--;
                        // One extra point holds step 0. XAxisScale puts an axis label every 240 /
                        // ReadingStep points, which is every 240 time steps; with ReadingStep 2
                        // that is every 120 points.
                        DrawArraySize = ProcessTime / ReadingStep + 1;
                        XAxisScale = 240 / ReadingStep;

                        TC1ReadingDraw = new double[DrawArraySize];
                        TC2ReadingDraw = new double[DrawArraySize];
                        TC3ReadingDraw = new double[DrawArraySize];
                        TC4ReadingDraw = new double[DrawArraySize];
                        TC5ReadingDraw = new double[DrawArraySize];
                        Labels = new double[DrawArraySize];

                        // Every draw point starts as Chart.NoValue, so ChartDirector leaves a gap
                        // until a reading fills it. Labels hold each point's time: Index ×
                        // ReadingStep divided by 4 for seconds, or by 240 when TimeScaleFlag is 1
                        // for minutes. With ReadingStep 2, point 10 is 20 / 4 = 5 seconds, or 20 /
                        // 240 ≈ 0.083 minutes.
                        for (int Index = 0; Index < DrawArraySize; Index++)
                        {
                            TC1ReadingDraw[Index] = Chart.NoValue;
                            TC2ReadingDraw[Index] = Chart.NoValue;
                            TC3ReadingDraw[Index] = Chart.NoValue;
                            TC4ReadingDraw[Index] = Chart.NoValue;
                            TC5ReadingDraw[Index] = Chart.NoValue;
                            Labels[Index] = Convert.ToDouble(Index*ReadingStep)/Convert.ToDouble(4*(1 + 59*TimeScaleFlag));
                        }
                        
                        ChartViewerProcess.Visible = true;

                        // RunningFlag is raised here, ahead of the general reset below, so
                        // BuildGuideCurve and the DrawChart call that follows both see a running
                        // process.
                        if (DrawGuideCurveFlag == 1)
                        {
                            RunningFlag = 1;
                            BuildGuideCurve();
                        }

                        DrawChart();

                        // The TC4 and TC5 status buttons appear only when ThreeThermo is 0.
                        btnTC1Status.Visible = true;
                        btnTC2Status.Visible = true;
                        btnTC3Status.Visible = true;
                        if (ThreeThermo == 0)
                        {
                            btnTC4Status.Visible = true;
                            btnTC5Status.Visible = true;
                        }

                        // Heaters start on, so the toggle button offers Stop.
                        HeatersState = 1;
                        btnHeatersState.Text = strbtnHeatersState_Stop;  // Stop

                        // Manual runs allow heater power changes at once; fan and pump change
                        // requests are cleared for every run type.
                        if (ProcessType == 0)
                            ChangeHeatersPwsFlag = 1;
                        ChangeFanStateFlag = 0;
                        ChangePumpStateFlag = 0;

                        // Resets the run counters, draw and reading indexes, and the safety, stop
                        // and cooling flags to their start values before the reading timer is
                        // started below.
                        RunningFlag = 1;
                        DrawArrayIndex = 0;
                        ReadingStepIndex = 0;
                        SafetyMsgFlag = 0;
                        SafetyFlag = 0;
                        StopProcessMsgFlag = 0;
                        CoolingFlag = 0;
                        TimeIndex = 0;

                        FirstFlag = 1;

                        // Manual runs show the heater toggle between narrow start and stop buttons
                        // and take the initial heater powers from the three edit sliders. Profile
                        // runs widen both buttons, hide the heater toggle and show the profile
                        // message label.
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
                            SHPowerValue = sliderEditSHValue.Value;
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
                        // The reading timer starts last, once every array and flag above is ready.
                        // Its 250 ms period gives four ticks per second, the same 4 used as the
                        // seconds divisor for Labels (240 for minutes).
                        mmTimerReading.Period = 250;
                        mmTimerReading.Start();
                    }
                    else
                    {
                        // This branch is reached when the start command fails; the form goes
                        // offline and this method does not restart the live timer.
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC02B :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                // Cancelling the dialog only restarts the live timer; arrays and flags keep their
                // previous values.
                mmTimerLive.Start();
            }
        }
        //----------------------------------------------------------- DrawChart
        private void DrawChart()
        {
            // Builds a new 600 × 350 chart from scratch on every call, from the shared draw
            // arrays, Labels, XAxisScale and flags, and hands the image to the viewer. The plot
            // area starts at (50, 30), is 525 × 270 pixels, and has light grey grid lines.
            XYChartObj = new XYChart(600, 350, 0xffdddd, 0x000000, 1);
            XYChartObj.setRoundedFrame(0xaa0000);
            XYChartObj.setPlotArea(50, 30, 525, 270, 0xffffff, -1, -1, 0xcccccc, 0xcccccc);

            // The legend sits across the top of the plot on a transparent background.
            LegendBox lb = XYChartObj.addLegend(55, 5, false, "Arial Bold", 9);
            lb.setBackground(Chart.Transparent);

            XYChartObj.yAxis().setTitle(strChartTemp + " (" + TempChar + ")");

            XYChartObj.xAxis().setWidth(2);
            // The x axis uses the Labels array as its values and shows only every XAxisScale-th
            // one; the title's unit follows TimeScaleFlag.
            XYChartObj.xAxis().setLabels(Labels);
            XYChartObj.xAxis().setLabelStep(XAxisScale);
            if (TimeScaleFlag == 0)
                XYChartObj.xAxis().setTitle(strChartTime + " (sec)");
            else
                XYChartObj.xAxis().setTitle(strChartTime + " (Min)");

            XYChartObj.yAxis().setWidth(2);
            
            // While running with OptTempType 0, the y axis spans 0 to ProcessMaxTempCel with a
            // tick of 50 up to 400 and 100 above it, so a 350 maximum gives ticks 0, 50 … 350.
            // With any other OptTempType it runs from 32 to the converted maximum with a tick of
            // 75. When idle, the span is fixed at 0–300, or 32 to the converted 300.
            if (RunningFlag == 1)
            {
                if (Options.OptTempType == 0)
                {
                    if (ProcessMaxTempCel <= 400)
                        YAxisScale = 50;
                    else if (ProcessMaxTempCel > 400)
                        YAxisScale = 100;
                }
                else
                {
                    YAxisScale = 75;
                }
                if (Options.OptTempType == 0)
                    XYChartObj.yAxis().setLinearScale(0, ProcessMaxTempCel, YAxisScale);
                else
                    XYChartObj.yAxis().setLinearScale(32,
                                        ClassSpecial.TempConvert(ProcessMaxTempCel, 1), YAxisScale);
            }
            else
            {
                if (Options.OptTempType == 0)
                    XYChartObj.yAxis().setLinearScale(0, 300, 50);
                else
                    XYChartObj.yAxis().setLinearScale(32,
                                        ClassSpecial.TempConvert(300, 1), 75);
            }

            // TC1 gets its own layer because the alarm fill below is drawn against lay1's line.
            // TC2 to TC5 share lay2, and layGC carries the guide curve.
            LineLayer lay1 = XYChartObj.addSplineLayer();
            LineLayer lay2 = XYChartObj.addSplineLayer();
            LineLayer layGC = XYChartObj.addSplineLayer();

            lay1.setLineWidth(2);
            lay2.setLineWidth(2);
            layGC.setLineWidth(2);

            if (RunningFlag == 1)
            {
                // Each enabled trace is smoothed with ChartDirector's LOWESS at a 0.05 fraction
                // before plotting.
                if (TC1DrawFlag == 1)
                    lay1.addDataSet(new ArrayMath(TC1ReadingDraw).lowess(0.05).result(), 0x0000c0, LanguagePack.LanPkg[3]);// TC1

                if (TC2DrawFlag == 1)
                    lay2.addDataSet(new ArrayMath(TC2ReadingDraw).lowess(0.05).result(), 0xf040f0, LanguagePack.LanPkg[4]);  // TC2

                if (TC3DrawFlag == 1)
                    lay2.addDataSet(new ArrayMath(TC3ReadingDraw).lowess(0.05).result(), 0xff9912, LanguagePack.LanPkg[5]);  // TC3

                // TC4 and TC5 are left out whenever ThreeThermo is 1, whatever their draw flags
                // are.
                if (ThreeThermo != 1)
                {
                    if (TC4DrawFlag == 1)
                        lay2.addDataSet(new ArrayMath(TC4ReadingDraw).lowess(0.05).result(), 0x228b22, LanguagePack.LanPkg[6]);  // TC4

                    if (TC5DrawFlag == 1)
                        lay2.addDataSet(new ArrayMath(TC5ReadingDraw).lowess(0.05).result(), 0xff0000, LanguagePack.LanPkg[7]);  // TC5
                }
            }
            
            // Manual runs take the alarm from ManualAlarmTempCel, and profile runs from the
            // ProcessAlarmTempCel chosen at start; a value of 0 means no alarm mark is drawn.
            short AlarmTempCel = 0;
            if (ProcessType == 0)
                AlarmTempCel = ManualAlarmTempCel;
            else
                AlarmTempCel = ProcessAlarmTempCel;

            if (AlarmTempCel != 0)
            {
                // With OptTempType 0 the mark sits at the stored value; otherwise both its
                // position and its label use TempConvert mode 1. While running, the area between
                // the TC1 line and the alarm line is filled with 0x80ff3333, a red whose 0x80
                // alpha byte makes it half transparent in ChartDirector.
                if (Options.OptTempType == 0)
                {
                    Mark mark2 = XYChartObj.yAxis().addMark(AlarmTempCel, 0xcc0000, LanguagePack.LanPkg[8] + " = " + AlarmTempCel.ToString() + " " + TempChar);
                    mark2.setLineWidth(1);
                    mark2.setAlignment(Chart.TopRight);
                    if (RunningFlag == 1)
                        XYChartObj.addInterLineLayer(lay1.getLine(), mark2.getLine(), unchecked((int)0x80ff3333), Chart.Transparent);
                }
                else
                {
                    Mark mark2 = XYChartObj.yAxis().addMark(ClassSpecial.TempConvert(AlarmTempCel, 1), 0xcc0000, "Alarm. = "
                        + ClassSpecial.TempConvert(AlarmTempCel, 1) + " " + TempChar);
                    mark2.setLineWidth(1);
                    mark2.setAlignment(Chart.TopRight);
                    if (RunningFlag == 1)
                        XYChartObj.addInterLineLayer(lay1.getLine(), mark2.getLine(), unchecked((int)0x80ff3333), Chart.Transparent);
                }
            }
            // The guide curve is drawn only for ProcessType 1 with the guide turned on, from
            // GuideCurveArray as filled by BuildGuideCurve.
            if ((ProcessType == 1) && (DrawGuideCurveFlag == 1))
            {
                layGC.addDataSet(new ArrayMath(GuideCurveArray).lowess(0.05).result(), 0x808080, strChartGuideCurve);// Guide Curve
            }

            // Places the logo image near the plot's top-right corner using ChartDirector markup.
            XYChartObj.addText(531, 36, "<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");

            // Setting the viewer's image and tooltip map goes through Invoke, so DrawChart can be
            // called from a thread other than the one that created the viewer. The image map gives
            // each point a tooltip with its x label and value.
            ChartViewerProcess.Invoke((MethodInvoker)delegate()
            {
                ChartViewerProcess.Image = XYChartObj.makeImage();
                ChartViewerProcess.ImageMap = XYChartObj.getHTMLImageMap("clickable", "",
                    "title='Time = {xLabel}\nTemp = {value}'");
            });
        }
        //------------------------------------------------------------ comboxTimeScale_TextChanged
        private void comboxTimeScale_TextChanged(object sender, EventArgs e)
        {
            // The selection is the time scale: seconds (0) or minutes (1).
            TimeScaleFlag = Convert.ToByte(comboxTimeScale.SelectedIndex == 1);
            // The choice is stored in Options and written to the settings file at once.
            Options.OptTimeScale = TimeScaleFlag;

            try
            {
                // FileMode.Create replaces the whole file, so every setting is rewritten, not only
                // the time scale. The order and types of these writes are the file's layout, and a
                // reader has to take the fields in this same order. Any exception here is caught
                // and ignored, leaving only the in-memory change.
                System.IO.FileStream SettingFileStream = new System.IO.FileStream(Options.OptSettingPath, System.IO.FileMode.Create);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(SettingFileStream);

                bw.Write(Options.OptTempType);
                bw.Write(Options.OptProcessTime);
                bw.Write(Options.OptMaxTemp);
                bw.Write(Options.OptTempScale);
                // TimeScaleFlag fills the OptTimeScale position and equals it after the assignment
                // above.
                bw.Write(TimeScaleFlag);
                bw.Write(Options.LanguageFlag);
                bw.Write(Options.OptManualAlarmTemp);
                bw.Write(Options.OptAutoRunFlag);
                bw.Write(Options.OptOfflineDevice);
                bw.Write(Options.OptMassPeakTemp);
                bw.Write(Options.OptMassPeak);
                bw.Close();
                SettingFileStream.Close();
            }
            catch
            {}

            // During a run only the Labels values are recomputed with the new divisor, 4 for
            // seconds or 240 for minutes, and the guide curve is rebuilt if shown; the chart picks
            // these up on its next DrawChart call.
            if (RunningFlag == 1)
            {
                for (int Index = 0; Index < DrawArraySize; Index++)
                {
                    Labels[Index] = Convert.ToDouble(Index * ReadingStep) / Convert.ToDouble(4 * (1 + 59 * TimeScaleFlag));
                }
                if (DrawGuideCurveFlag == 1)
                    BuildGuideCurve();
            }
            else
            {
                // When idle with the guide curve on, preview values are set (ProcessTime 1440,
                // maximum 300, a label every 240 points) and the chart is redrawn at once so the
                // curve shows in the new unit.
                if ((DrawGuideCurveFlag == 1) && (RunningFlag == 0))
                {
                    XAxisScale = 240;
                    ProcessMaxTempCel = 300;
                    ProcessTime = 1440;
                    BuildGuideCurve();
                    ChartViewerProcess.Visible = true;
                    DrawChart();
                }
            }
        }
        //---------------------------------------------------------------- btnStopProcess_Click
        private void btnStopProcess_Click(object sender, EventArgs e)
        {
            // During a run the button stops it through StopProcess. Otherwise it acts only when
            // LaserFlag is 1: it sends the laser-off command and, if that succeeds, restarts the
            // live timer and returns to the Run Process panel with the chart and status buttons
            // hidden. With LaserFlag 0 and no run, a click does nothing.
            if (RunningFlag == 1)
            {
                StopProcess();
            }
            else
            {
                if (LaserFlag == 1)
                {
                    USBError = 0;
                    LaserFlag = 0;
                    ClassSpecial.USBLaser(ref USBError, LaserFlag);
                    // A failed laser command takes the form offline; LaserFlag is already 0 by
                    // then, so a second click does nothing.
                    if (USBError == 1)
                    {
                        ControlsOfflineProperties();
                        MessageBox.Show("Error 0xC007 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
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
                        btnTC1Status.Visible = false;
                        btnTC2Status.Visible = false;
                        btnTC3Status.Visible = false;
                        btnTC4Status.Visible = false;
                        btnTC5Status.Visible = false;
                    }
                }
            }
        }
    }
}
