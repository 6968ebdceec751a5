/*
 * Moves heating profiles between this form, a device reached over USB through ClassSpecial, and
 * binary .jprof files, and keeps the heater power text boxes and sliders in step. For export and
 * run, the create and edit tabs share one path: a Get*ProfileVar call must leave its error at 0,
 * then the Create* or Edit* fields are either packed into a byte buffer plus four strings held in
 * Download* fields, or copied into Run* fields before OkFlag is set and the form closes. The USB
 * work runs in one-shot timer ticks rather than in the click handlers, and a successful transfer
 * hands over to mmTimerLoading with TimerFlag 1 for export or 2 for import. The import tick
 * decodes the device buffer into the Edit* fields, which SetEditProfileVar copies into the edit
 * controls. DisableAll locks controls before an export and records in editenableflag whether the
 * edit controls were on, which EnableAll reads when a failed transfer hands the controls back.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using ChartDirector;

namespace IxraTix
{
    public partial class ProfileEditorForm : Form
    {

        // UI events
        #region Control Events
        private void txtCreateLH2_Leave(object sender, EventArgs e)
        {
            // An empty box, or pasted text that is not a number, is treated as zero so that the
            // slider and the text stay in step after the field loses focus. A pasted value is
            // held within the slider's 0 to 100 first.
            int valueTemp;
            if (int.TryParse(txtCreateLH2.Text, out valueTemp))
            {
                valueTemp = Math.Min(Math.Max(valueTemp, 0), 100);
                // Rounds to the nearest multiple of 5, with halves going up. For 42, 42 / 5 is 8
                // in integer division, 8 * 5 is 40, and the remainder 2 is under 2.5, so the
                // result is 40. For 43 the remainder 3 gives 45. Because the remainder is a whole
                // number, only remainders 3 and 4 round up. After the clamp the largest possible
                // result is 100 (98 becomes 100), and Math.Abs has no effect on these non-negative
                // values.
                if ((double)(valueTemp - (Math.Abs((valueTemp / 5)) * 5)) >= 2.5)
                    valueTemp = Math.Abs((valueTemp / 5)) * 5 + 5;
                else
                    valueTemp = Math.Abs((valueTemp / 5)) * 5;

                txtCreateLH2.Text = valueTemp.ToString();
                sliderCreateLH2.Value = valueTemp;
            }
            else
            {
                txtCreateLH2.Text = "0";
                sliderCreateLH2.Value = 0;
            }
        }
        /// <summary>
        /// Same normalisation as the other heater power boxes: parse, clamp to 0..100, round to a
        /// step of 5, then write both the text and the slider so the two agree.
        /// </summary>
        private void txtCreateSH2_Leave(object sender, EventArgs e)
        {
            int valueTemp;
            // int.TryParse fails on empty text, on letters and on numbers too large for an int,
            // such as eleven digits. All of these take the else branch and reset both the box and
            // the slider to 0.
            if (int.TryParse(txtCreateSH2.Text, out valueTemp))
            {
                // A negative entry such as -7 parses and is raised to 0 here, and 250 is cut to
                // 100, before the rounding step.
                valueTemp = Math.Min(Math.Max(valueTemp, 0), 100);
                if ((double)(valueTemp - (Math.Abs((valueTemp / 5)) * 5)) >= 2.5)
                    valueTemp = Math.Abs((valueTemp / 5)) * 5 + 5;
                else
                    valueTemp = Math.Abs((valueTemp / 5)) * 5;


                // The text is written back even when it parsed, so an entry like "07" or " 43" is
                // shown in its normalised form, "5" or "45".
                txtCreateSH2.Text = valueTemp.ToString();
                sliderCreateSH2.Value = valueTemp;
            }
            else
            {
                txtCreateSH2.Text = "0";
                sliderCreateSH2.Value = 0;
            }
        }
        /// <summary>
        /// Normalises the UH3 power box exactly as the LH2 and SH2 handlers do.
        /// </summary>
        private void txtCreateUH3_Leave(object sender, EventArgs e)
        {
            int valueTemp;
            if (int.TryParse(txtCreateUH3.Text, out valueTemp))
            {
                valueTemp = Math.Min(Math.Max(valueTemp, 0), 100);
                // For 97, 97 / 5 is 19, 19 * 5 is 95, and the remainder 2 rounds down to 95. For
                // 100 the remainder is 0, so it stays 100.
                if ((double)(valueTemp - (Math.Abs((valueTemp / 5)) * 5)) >= 2.5)
                    valueTemp = Math.Abs((valueTemp / 5)) * 5 + 5;
                else
                    valueTemp = Math.Abs((valueTemp / 5)) * 5;

                txtCreateUH3.Text = valueTemp.ToString();
                sliderCreateUH3.Value = valueTemp;
            }
            else
            {
                txtCreateUH3.Text = "0";
                sliderCreateUH3.Value = 0;
            }
        }
        /// <summary>
        /// Normalises the LH3 power box with the same clamp, step-of-5 rounding and fallback to 0.
        /// </summary>
        private void txtCreateLH3_Leave(object sender, EventArgs e)
        {
            int valueTemp;
            if (int.TryParse(txtCreateLH3.Text, out valueTemp))
            {
                valueTemp = Math.Min(Math.Max(valueTemp, 0), 100);
                if ((double)(valueTemp - (Math.Abs((valueTemp / 5)) * 5)) >= 2.5)
                    valueTemp = Math.Abs((valueTemp / 5)) * 5 + 5;
                else
                    valueTemp = Math.Abs((valueTemp / 5)) * 5;


                // Text and slider get the same rounded value, so moving the slider later starts
                // from what the box shows.
                txtCreateLH3.Text = valueTemp.ToString();
                sliderCreateLH3.Value = valueTemp;
            }
            else
            {
                txtCreateLH3.Text = "0";
                sliderCreateLH3.Value = 0;
            }
        }
        /// <summary>
        /// Normalises the SH3 power box with the same clamp, step-of-5 rounding and fallback to 0.
        /// </summary>
        private void txtCreateSH3_Leave(object sender, EventArgs e)
        {
            int valueTemp;
            if (int.TryParse(txtCreateSH3.Text, out valueTemp))
            {
                valueTemp = Math.Min(Math.Max(valueTemp, 0), 100);
                if ((double)(valueTemp - (Math.Abs((valueTemp / 5)) * 5)) >= 2.5)
                    valueTemp = Math.Abs((valueTemp / 5)) * 5 + 5;
                else
                    valueTemp = Math.Abs((valueTemp / 5)) * 5;


                txtCreateSH3.Text = valueTemp.ToString();
                sliderCreateSH3.Value = valueTemp;
            }
            else
            {
                // Non-numeric input resets both controls, so no previous value survives a bad
                // entry.
                txtCreateSH3.Text = "0";
                sliderCreateSH3.Value = 0;
            }
        }
        #endregion

        // function
        #region Functions
        /// <summary>
        /// Disable all controls
        /// </summary>
        private void DisableAll()
        {
            // The edit-side state is sampled from txtEditAlarmTemp alone, before anything is
            // disabled. If that box was enabled, the flag tells EnableAll to switch the edit
            // controls back on. The flag is only set here and never cleared, so a second call
            // while everything is already off keeps an earlier 1.
            if (txtEditAlarmTemp.Enabled == true)
                editenableflag = 1;

            txtCreateAlarmTemp.Enabled = false;
            txtCreateLH1.Enabled = false;
            txtCreateLH2.Enabled = false;
            txtCreateLH3.Enabled = false;
            txtCreatePeakTemp.Enabled = false;
            txtCreatePeakTimeZone.Enabled = false;
            txtCreatePreheatingMsg.Enabled = false;
            txtCreatePreheatTemp.Enabled = false;
            txtCreateProfileName.Enabled = false;
            txtCreateReflowMsg.Enabled = false;
            txtCreateSH1.Enabled = false;
            txtCreateSH2.Enabled = false;
            txtCreateSH3.Enabled = false;
            txtCreateSoakEndTemp.Enabled = false;
            txtCreateSoakingMsg.Enabled = false;
            txtCreateUH1.Enabled = false;
            txtCreateUH2.Enabled = false;
            txtCreateUH3.Enabled = false;

            // Edit controls are switched off unconditionally. Whether they come back depends on
            // the flag recorded above.
            txtEditAlarmTemp.Enabled = false;
            txtEditLH2.Enabled = false;
            txtEditLH1.Enabled = false;
            txtEditLH3.Enabled = false;
            txtEditPeakTemp.Enabled = false;
            txtEditPeakTimeZone.Enabled = false;
            txtEditPreheatingMsg.Enabled = false;
            txtEditPreheatTemp.Enabled = false;
            txtEditProfileName.Enabled = false;
            txtEditSH1.Enabled = false;
            txtEditSH2.Enabled = false;
            txtEditSH3.Enabled = false;
            txtEditSoakEndTemp.Enabled = false;
            txtEditSoakingMsg.Enabled = false;
            txtEditUH1.Enabled = false;
            txtEditUH2.Enabled = false;
            txtEditUH3.Enabled = false;
            txtEditReflowMsg.Enabled = false;

            // The profile-number pickers and the action buttons listed here are locked as well, so
            // no export, import, run, save, delete or format can be started from them while a
            // transfer is pending.
            comboxAdminDeleteProfileNumber.Enabled = false;
            comboxCreateExportProfileNum.Enabled = false;
            comboxCreateStandardType.Enabled = false;
            comboxEditExportProfileNum.Enabled = false;
            comboxEditImportProfileNumber.Enabled = false;

            btnAdminDeleteProfile.Enabled = false;
            btnAdminFormatMemory.Enabled = false;
            btnCreateExportProfile.Enabled = false;
            btnCreateRunProfile.Enabled = false;
            btnCreateSaveProfile.Enabled = false;
            btnEditExportProfile.Enabled = false;
            btnEditRunProfile.Enabled = false;
            btnEditSaveProfile.Enabled = false;
            btnEditImportProfileFromRE.Enabled = false;
            btnEditImportProfileFromPC.Enabled = false;
        }
        /// <summary>
        /// Enable all controls
        /// </summary>
        private void EnableAll()
        {
            // Create-side text boxes always come back on, whatever the flag says.
            txtCreateAlarmTemp.Enabled = true;
            txtCreateLH1.Enabled = true;
            txtCreateLH2.Enabled = true;
            txtCreateLH3.Enabled = true;
            txtCreatePeakTemp.Enabled = true;
            txtCreatePeakTimeZone.Enabled = true;
            txtCreatePreheatingMsg.Enabled = true;
            txtCreatePreheatTemp.Enabled = true;
            txtCreateProfileName.Enabled = true;
            txtCreateReflowMsg.Enabled = true;
            txtCreateSH1.Enabled = true;
            txtCreateSH2.Enabled = true;
            txtCreateSH3.Enabled = true;
            txtCreateSoakEndTemp.Enabled = true;
            txtCreateSoakingMsg.Enabled = true;
            txtCreateUH1.Enabled = true;
            txtCreateUH2.Enabled = true;
            txtCreateUH3.Enabled = true;

            // The edit fields, the edit export picker and the edit export, run and save buttons
            // return only when DisableAll found them enabled; otherwise they stay off. Resetting
            // the flag to 0 makes the next DisableAll sample the state afresh.
            if (editenableflag == 1)
            {
                editenableflag = 0;
                txtEditAlarmTemp.Enabled = true;
                txtEditLH2.Enabled = true;
                txtEditLH1.Enabled = true;
                txtEditLH3.Enabled = true;
                txtEditPeakTemp.Enabled = true;
                txtEditPeakTimeZone.Enabled = true;
                txtEditPreheatingMsg.Enabled = true;
                txtEditPreheatTemp.Enabled = true;
                txtEditProfileName.Enabled = true;
                txtEditSH1.Enabled = true;
                txtEditSH2.Enabled = true;
                txtEditSH3.Enabled = true;
                txtEditSoakEndTemp.Enabled = true;
                txtEditSoakingMsg.Enabled = true;
                txtEditUH1.Enabled = true;
                txtEditUH2.Enabled = true;
                txtEditUH3.Enabled = true;
                txtEditReflowMsg.Enabled = true;
                comboxEditExportProfileNum.Enabled = true;
                btnEditExportProfile.Enabled = true;
                btnEditRunProfile.Enabled = true;
                btnEditSaveProfile.Enabled = true;
            }

            // Edit-side import controls are re-enabled regardless of the flag, so an import can
            // still be started even while the edit fields stay locked.
            comboxEditImportProfileNumber.Enabled = true;
            btnEditImportProfileFromRE.Enabled = true;
            btnEditImportProfileFromPC.Enabled = true;

            comboxAdminDeleteProfileNumber.Enabled = true;
            comboxCreateExportProfileNum.Enabled = true;
            comboxCreateStandardType.Enabled = true;

            btnAdminDeleteProfile.Enabled = true;
            btnAdminFormatMemory.Enabled = true;
            btnCreateExportProfile.Enabled = true;
            btnCreateRunProfile.Enabled = true;
            btnCreateSaveProfile.Enabled = true;

            // ProfilesNumberCalculations runs after every assignment above, so whatever it sets on
            // these controls is not overwritten by them.
            ProfilesNumberCalculations();
        }
        #endregion


        // jobs
        #region Jobs to be done
        private void btnCreateExportProfile_Click(object sender, EventArgs e)
        {
            // Any non-zero CreateError left by GetCreateProfileVar ends the export before the
            // confirmation dialog. The Create* fields packed below are the values this handler
            // sends.
            int CreateError = 0;
            GetCreateProfileVar(ref CreateError);
            if (CreateError == 0)
            {
                // Nothing is sent unless the user answers Yes. Answering No leaves every control
                // enabled and starts no timer.
                if (MessageBox.Show(LanguagePack.MsgPkg[51] + " " + comboxCreateExportProfileNum.Text + " )", LanguagePack.MsgPkg[67], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Convert.ToByte throws if the combo text is empty, is not a number or is
                    // outside 0 to 255, and this handler does not catch the exception.
                    ExportProfileNumber = Convert.ToByte(comboxCreateExportProfileNum.Text);
                    // The buffer layout is as follows. Index 0 is left at 0. Indexes 1 to 8 hold
                    // four 16-bit values, low byte first: preheat, soak and peak temperature, then
                    // peak time. Indexes 9 and 10 hold the alarm, 11 the profile type, 12 the
                    // temperature type and 13 the target slot. Indexes 14 to 22 hold nine power
                    // bytes in preheat, soak, reflow order, with UH, LH, SH within each stage.
                    ProfileToDownloadData = new byte[23];
                    // Split example: 260 is sent as low byte 4 and high byte 1, which the import
                    // tick rebuilds as 4 + 1 * 256 = 260.
                    ProfileToDownloadData[1] = ClassSpecial.GetLowByte(CreateProfPreTemp);
                    ProfileToDownloadData[2] = ClassSpecial.GetHighByte(CreateProfPreTemp);
                    ProfileToDownloadData[3] = ClassSpecial.GetLowByte(CreateProfSoakTemp);
                    ProfileToDownloadData[4] = ClassSpecial.GetHighByte(CreateProfSoakTemp);
                    ProfileToDownloadData[5] = ClassSpecial.GetLowByte(CreateProfPeakTemp);
                    ProfileToDownloadData[6] = ClassSpecial.GetHighByte(CreateProfPeakTemp);
                    ProfileToDownloadData[7] = ClassSpecial.GetLowByte(CreateProfPeakTime);
                    ProfileToDownloadData[8] = ClassSpecial.GetHighByte(CreateProfPeakTime);

                    // An alarm of 0 is sent as the pair 255, 255 rather than as two zero bytes.
                    // The import tick turns a high byte of 255 back into alarm 0.
                    if (CreateProfAlarmTemp == 0)
                    {
                        ProfileToDownloadData[9] = 255;
                        ProfileToDownloadData[10] = 255;
                    }
                    else
                    {
                        ProfileToDownloadData[9] = ClassSpecial.GetLowByte(CreateProfAlarmTemp);
                        ProfileToDownloadData[10] = ClassSpecial.GetHighByte(CreateProfAlarmTemp);
                    }

                    ProfileToDownloadData[11] = CreateProfType;
                    ProfileToDownloadData[12] = CreateProfTempType;
                    ProfileToDownloadData[13] = ExportProfileNumber;

                    ProfileToDownloadData[14] = CreatePreheatUHPw;
                    ProfileToDownloadData[15] = CreatePreheatLHPw;
                    ProfileToDownloadData[16] = CreatePreheatSHPw;
                    ProfileToDownloadData[17] = CreateSoakUHPw;
                    ProfileToDownloadData[18] = CreateSoakLHPw;
                    ProfileToDownloadData[19] = CreateSoakSHPw;
                    ProfileToDownloadData[20] = CreateReflowUHPw;
                    ProfileToDownloadData[21] = CreateReflowLHPw;
                    ProfileToDownloadData[22] = CreateReflowSHPw;

                    // The four strings travel apart from the byte buffer. The Download* fields
                    // hold them until the export tick passes all five values to
                    // ClassSpecial.USBDownloadProfile.
                    DownloadProfName = CreateProfName;
                    DownloadPreheatMsg = CreatePreheatMsg;
                    DownloadSoakMsg = CreateSoakMsg;
                    DownloadReflowMsg = CreateReflowMsg;

                    // DisableAll must run while the controls are still as the user left them,
                    // because it decides from txtEditAlarmTemp whether the edit controls return
                    // later.
                    DisableAll();
                    lblCreateLoading.Text = strlblCreateLoadingExport + " ...";
                    // strLoading keeps the base text of the progress label, and LoadingCount
                    // restarts at 0 for the new transfer.
                    strLoading = strlblCreateLoadingExport + " ";
                    LoadingCount = 0;
                    lblCreateLoading.Visible = true;

                    // The live timer is stopped during the transfer, and the USB work is left to
                    // the next export timer tick. This lets the click handler return so the
                    // disabled controls and the loading label can repaint first.
                    mmTimerLive.Stop();
                    mmTimerExport.Start();
                }

            }
        }
        private void mmTimerExport_Tick(object sender, EventArgs e)
        {
            // Stopping at once makes this a one-shot tick; the export buttons start it again.
            // USBError is reset so that only the download call below can report a failure.
            mmTimerExport.Stop();
            USBError = 0;

            ClassSpecial.USBDownloadProfile(ref USBError, ProfileToDownloadData, DownloadProfName, DownloadPreheatMsg, DownloadSoakMsg, DownloadReflowMsg);
                

            // On success the loading timer takes over with TimerFlag 1, the value used for an
            // export, while the import tick uses 2.
            if (USBError == 0)
            {
                TimerFlag = 1;
                mmTimerLoading.Start();
            }
            else
            {
                // On failure the controls are handed back at once. ControlsOfflineProperties runs
                // after EnableAll, so any control it sets keeps its setting rather than
                // EnableAll's.
                MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                EnableAll();
                ControlsOfflineProperties();
            }
        }
        private void mmTimerImport_Tick(object sender, EventArgs e)
        {
            // One-shot like the export tick. The import buffer and strings are reset so nothing
            // from an earlier import can leak into this one.
            mmTimerImport.Stop();
            USBError = 0;

            ProfileToImportData = new byte[22];
            ImportProfName = "";
            ImportPreheatMsg = "";
            ImportSoakMsg = "";
            ImportReflowMsg = "";

            // The slot number is read from the import combo when this tick runs. Convert.ToByte
            // throws on empty or non-numeric text.
            ImportProfileNumber = Convert.ToByte(comboxEditImportProfileNumber.Text);

            ProfileToImportData = new byte[22];
            // ProfileToImportData and the four strings are passed by ref, so the call may replace
            // them. They are read only after USBError comes back as 0.
            ClassSpecial.USBImportProfile(ref USBError, ref ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ImportProfileNumber);
           
            if (USBError == 0)
            {
                EditProfName = ImportProfName;
                // Each 16-bit value is rebuilt as low + high * 256, so bytes 150 and 0 give 150,
                // and bytes 4 and 1 give 260. Convert.ToInt16 throws OverflowException when the
                // sum passes 32767, which happens when the high byte is 128 or more.
                EditProfPreTemp = Convert.ToInt16(ProfileToImportData[1] + ProfileToImportData[2] * 256);
                EditProfSoakTemp = Convert.ToInt16(ProfileToImportData[3] + ProfileToImportData[4] * 256);
                EditProfPeakTemp = Convert.ToInt16(ProfileToImportData[5] + ProfileToImportData[6] * 256);
                EditProfPeakTime = Convert.ToInt16(ProfileToImportData[7] + ProfileToImportData[8] * 256);
                // 255 in the high byte marks "no alarm" (see export), so the alarm is stored as 0.
                if (ProfileToImportData[10] == 255)
                {
                    EditProfAlarmTemp = 0;
                }
                else
                {
                    EditProfAlarmTemp = Convert.ToInt16(ProfileToImportData[9] + ProfileToImportData[10] * 256);
                }

                // From here the import layout is one byte shorter than the export buffer. It has
                // no slot byte, so type and temperature type sit at 11 and 12, and the nine power
                // bytes at 13 to 21 instead of 14 to 22.
                EditProfType = ProfileToImportData[11];
                EditProfTempType = ProfileToImportData[12];

                EditPreheatUHPw = ProfileToImportData[13];
                EditPreheatLHPw = ProfileToImportData[14];
                EditPreheatSHPw = ProfileToImportData[15];
                EditSoakUHPw = ProfileToImportData[16];
                EditSoakLHPw = ProfileToImportData[17];
                EditSoakSHPw = ProfileToImportData[18];
                EditReflowUHPw = ProfileToImportData[19];
                EditReflowLHPw = ProfileToImportData[20];
                EditReflowSHPw = ProfileToImportData[21];

                EditPreheatMsg = ImportPreheatMsg;
                EditSoakMsg = ImportSoakMsg;
                EditReflowMsg = ImportReflowMsg;

                // The Edit* fields now hold the imported profile. TimerFlag 2 marks this as an
                // import for the loading timer, and SetEditProfileVar is the method that copies
                // such fields into the edit controls.
                TimerFlag = 2;
                mmTimerLoading.Start();
            }
            else
            {
                MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                EnableAll();
                ControlsOfflineProperties();
            }
        }
        /// <summary>
        /// Copies the Edit* fields into the edit tab. When the profile's temperature type differs
        /// from Options.OptTempType, the three temperatures and the alarm are passed through
        /// ClassSpecial.TempConvert into the option's type. Only the displayed text is converted;
        /// the Edit* fields keep the profile's own type. The peak time is copied unchanged in both
        /// branches.
        /// </summary>
        private void SetEditProfileVar()
        {
            if (Options.OptTempType != EditProfTempType)
            {
                txtEditProfileName.Text = EditProfName;
                txtEditPreheatTemp.Text = ClassSpecial.TempConvert(EditProfPreTemp, Options.OptTempType).ToString();
                txtEditSoakEndTemp.Text = ClassSpecial.TempConvert(EditProfSoakTemp, Options.OptTempType).ToString();
                txtEditPeakTemp.Text = ClassSpecial.TempConvert(EditProfPeakTemp, Options.OptTempType).ToString();
                txtEditPeakTimeZone.Text = EditProfPeakTime.ToString();
                txtEditAlarmTemp.Text = ClassSpecial.TempConvert(EditProfAlarmTemp, Options.OptTempType).ToString();
            }
            else
            {
                txtEditProfileName.Text = EditProfName;
                txtEditPreheatTemp.Text = EditProfPreTemp.ToString();
                txtEditSoakEndTemp.Text = EditProfSoakTemp.ToString();
                txtEditPeakTemp.Text = EditProfPeakTemp.ToString();
                txtEditPeakTimeZone.Text = EditProfPeakTime.ToString();
                txtEditAlarmTemp.Text = EditProfAlarmTemp.ToString();
            }
            // An alarm of 0 is shown as an empty box. This check runs after the conversion, so the
            // result does not depend on what TempConvert returns for 0.
            if (EditProfAlarmTemp == 0)
            {
                txtEditAlarmTemp.Text = "";
            }

            txtEditPreheatingMsg.Text = EditPreheatMsg;
            txtEditSoakingMsg.Text = EditSoakMsg;
            txtEditReflowMsg.Text = EditReflowMsg;

            // Type 0 shows the heater power panel and fills its sliders and boxes, while types 1
            // and 2 hide the panel and draw the chart instead. Any other value changes none of the
            // type label, chart or panel, so they keep whatever state they had before.
            if (EditProfType == 0)
            {
                lblEditProfileTypeValue.Text = LanguagePack.LanPkg[23];
                ChartViewerEdit.Visible = false;

                panEditHeatersPower.Visible = true;

                // Sliders and text boxes are filled from the same fields, so both show the same
                // numbers without waiting for a Leave event.
                sliderEditUH1.Value = (int)EditPreheatUHPw;
                sliderEditLH1.Value = (int)EditPreheatLHPw;
                sliderEditSH1.Value = (int)EditPreheatSHPw;
                sliderEditUH2.Value = (int)EditSoakUHPw;
                sliderEditLH2.Value = (int)EditSoakLHPw;
                sliderEditSH2.Value = (int)EditSoakSHPw;
                sliderEditUH3.Value = (int)EditReflowUHPw;
                sliderEditLH3.Value = (int)EditReflowLHPw;
                sliderEditSH3.Value = (int)EditReflowSHPw;

                txtEditUH1.Text = EditPreheatUHPw.ToString();
                txtEditLH1.Text = EditPreheatLHPw.ToString();
                txtEditSH1.Text = EditPreheatSHPw.ToString();
                txtEditUH2.Text = EditSoakUHPw.ToString();
                txtEditLH2.Text = EditSoakLHPw.ToString();
                txtEditSH2.Text = EditSoakSHPw.ToString();
                txtEditUH3.Text = EditReflowUHPw.ToString();
                txtEditLH3.Text = EditReflowLHPw.ToString();
                txtEditSH3.Text = EditReflowSHPw.ToString();
            }
            else
            {
                if (EditProfType == 1)
                {
                    lblEditProfileTypeValue.Text = LanguagePack.LanPkg[21];
                    ChartViewerEdit.Visible = true;

                    panEditHeatersPower.Visible = false;

                    // DrawEditChart is called only after the chart viewer has been made visible.
                    DrawEditChart();
                }
                else
                {
                    if (EditProfType == 2)
                    {
                        lblEditProfileTypeValue.Text = LanguagePack.LanPkg[22];
                        ChartViewerEdit.Visible = true;

                        panEditHeatersPower.Visible = false;

                        DrawEditChart();
                    }
                }
            }
        }
        /// <summary>
        /// Reports failures only. e.Error is set when the worker's DoWork threw, and a run that
        /// finishes normally shows nothing here.
        /// </summary>
        private void backgndImportProfile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error 0xC02D :" + e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Uses the same validation and confirmation as the create export, but the Create* values
        /// are copied into the Run* fields instead of being sent to the device.
        /// </summary>
        private void btnCreateRunProfile_Click(object sender, EventArgs e)
        {
            int CreateError = 0;
            GetCreateProfileVar(ref CreateError);
            if (CreateError == 0)
            {
                if (MessageBox.Show(LanguagePack.MsgPkg[50], LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The copy covers the same twenty values the export packs: name, four numbers,
                    // alarm, two type bytes, three messages and nine power levels. Here the alarm
                    // is kept as 0 rather than the 255, 255 marker used in the device buffer.
                    RunProfName = CreateProfName;
                    RunProfPreTemp = CreateProfPreTemp;
                    RunProfSoakTemp = CreateProfSoakTemp;
                    RunProfPeakTemp = CreateProfPeakTemp;
                    RunProfPeakTime = CreateProfPeakTime;
                    RunProfAlarmTemp = CreateProfAlarmTemp;
                    RunProfType = CreateProfType;
                    RunProfTempType = CreateProfTempType;
                    RunPreheatMsg = CreatePreheatMsg;
                    RunSoakMsg = CreateSoakMsg;
                    RunReflowMsg = CreateReflowMsg;

                    RunPreheatUHPw = CreatePreheatUHPw;
                    RunPreheatLHPw = CreatePreheatLHPw;
                    RunPreheatSHPw = CreatePreheatSHPw;
                    RunSoakUHPw = CreateSoakUHPw;
                    RunSoakLHPw = CreateSoakLHPw;
                    RunSoakSHPw = CreateSoakSHPw;
                    RunReflowUHPw = CreateReflowUHPw;
                    RunReflowLHPw = CreateReflowLHPw;
                    RunReflowSHPw = CreateReflowSHPw;

                    // Run profiles are handed back to the calling form through the Run* fields and
                    // OkFlag, then this form closes; the caller still reads them from the closed
                    // dialog.
                    mmTimerLive.Stop();
                    OkFlag = 1;
                    Close();

                }
            }
        }
        /// <summary>
        /// Resets the edit tab. Text fields go blank, while the nine power boxes go to "0" to match
        /// their sliders at 0, the same pairing the Leave handlers keep in step.
        /// </summary>
        private void ClearEditProfileVar()
        {
            lblEditProfileTypeValue.Text = "";
            txtEditAlarmTemp.Text = "";
            txtEditLH1.Text = "0";
            txtEditLH2.Text = "0";
            txtEditLH3.Text = "0";
            txtEditPeakTemp.Text = "";
            txtEditPeakTimeZone.Text = "";
            txtEditPreheatingMsg.Text = "";
            txtEditPreheatTemp.Text = "";
            txtEditProfileName.Text = "";
            txtEditReflowMsg.Text = "";
            txtEditSH1.Text = "0";
            txtEditSH2.Text = "0";
            txtEditSH3.Text = "0";
            txtEditSoakEndTemp.Text = "";
            txtEditSoakingMsg.Text = "";
            txtEditUH1.Text = "0";
            txtEditUH2.Text = "0";
            txtEditUH3.Text = "0";

            sliderEditLH1.Value = 0;
            sliderEditLH2.Value = 0;
            sliderEditLH3.Value = 0;
            sliderEditSH1.Value = 0;
            sliderEditSH2.Value = 0;
            sliderEditSH3.Value = 0;
            sliderEditUH1.Value = 0;
            sliderEditUH2.Value = 0;
            sliderEditUH3.Value = 0;
        }
        /// <summary>
        /// Edit-tab counterpart of the create export. EditError must stay 0, then the Edit* fields
        /// are packed into the same 23-byte layout and sent through the same export timer.
        /// </summary>
        private void btnEditExportProfile_Click(object sender, EventArgs e)
        {
            int EditError = 0;
            GetEditProfileVar(ref EditError);
            if (EditError == 0)
            {
                if (MessageBox.Show(LanguagePack.MsgPkg[51] + " " + comboxEditExportProfileNum.Text + " )", LanguagePack.MsgPkg[67], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Throws like the create side if the edit export combo does not hold a number
                    // from 0 to 255.
                    ExportProfileNumber = Convert.ToByte(comboxEditExportProfileNum.Text);
                    ProfileToDownloadData = new byte[23];
                    ProfileToDownloadData[1] = ClassSpecial.GetLowByte(EditProfPreTemp);
                    ProfileToDownloadData[2] = ClassSpecial.GetHighByte(EditProfPreTemp);
                    ProfileToDownloadData[3] = ClassSpecial.GetLowByte(EditProfSoakTemp);
                    ProfileToDownloadData[4] = ClassSpecial.GetHighByte(EditProfSoakTemp);
                    ProfileToDownloadData[5] = ClassSpecial.GetLowByte(EditProfPeakTemp);
                    ProfileToDownloadData[6] = ClassSpecial.GetHighByte(EditProfPeakTemp);
                    ProfileToDownloadData[7] = ClassSpecial.GetLowByte(EditProfPeakTime);
                    ProfileToDownloadData[8] = ClassSpecial.GetHighByte(EditProfPeakTime);
                    // An alarm of 0 again becomes the 255, 255 marker that the import tick
                    // recognises.
                    if (EditProfAlarmTemp == 0)
                    {
                        ProfileToDownloadData[9] = 255;
                        ProfileToDownloadData[10] = 255;
                    }
                    else
                    {
                        ProfileToDownloadData[9] = ClassSpecial.GetLowByte(EditProfAlarmTemp);
                        ProfileToDownloadData[10] = ClassSpecial.GetHighByte(EditProfAlarmTemp);
                    }
                    
                    ProfileToDownloadData[11] = EditProfType;
                    ProfileToDownloadData[12] = EditProfTempType;
                    ProfileToDownloadData[13] = ExportProfileNumber;

                    ProfileToDownloadData[14] = EditPreheatUHPw;
                    ProfileToDownloadData[15] = EditPreheatLHPw;
                    ProfileToDownloadData[16] = EditPreheatSHPw;
                    ProfileToDownloadData[17] = EditSoakUHPw;
                    ProfileToDownloadData[18] = EditSoakLHPw;
                    ProfileToDownloadData[19] = EditSoakSHPw;
                    ProfileToDownloadData[20] = EditReflowUHPw;
                    ProfileToDownloadData[21] = EditReflowLHPw;
                    ProfileToDownloadData[22] = EditReflowSHPw;

                    DownloadProfName = EditProfName;
                    DownloadPreheatMsg = EditPreheatMsg;
                    DownloadSoakMsg = EditSoakMsg;
                    DownloadReflowMsg = EditReflowMsg;

                    // Same order as the create export: controls are locked first, then the live
                    // timer stops and the export tick is scheduled.
                    DisableAll();
                    lblEditLoading.Text = strlblEditLoadingExport + " ";
                    strLoading = strlblEditLoadingExport + " ";
                    LoadingCount = 0;
                    lblEditLoading.Visible = true;

                    mmTimerLive.Stop();
                    mmTimerExport.Start();
                }
            }
        }
        /// <summary>
        /// The file gets the Edit* fields as they stand after GetEditProfileVar reports no error;
        /// nothing is read from the controls in this handler.
        /// </summary>
        private void btnEditSaveProfile_Click(object sender, EventArgs e)
        {
            int EditError = 0;
            GetEditProfileVar(ref EditError);
            if (EditError == 0)
            {
                SaveFileDialog SaveFilelDialog = new SaveFileDialog();
                SaveFilelDialog.DefaultExt = "jprof";
                SaveFilelDialog.Filter = strDialogSaveFilter + " (*.jprof)|*.jprof";
                SaveFilelDialog.AddExtension = true;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes. InitialDirectory only sets the folder the dialog opens in.
                SaveFilelDialog.RestoreDirectory = true;
                SaveFilelDialog.Title = strDialogSaveTitle;
                SaveFilelDialog.InitialDirectory = @"C:/";

                if (SaveFilelDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file of the same name.
                    FileStream OutStream = new FileStream(SaveFilelDialog.FileName, FileMode.Create);
                    BinaryWriter strWriter = new BinaryWriter(OutStream);

                    // This write order is the .jprof format. BinaryWriter writes each string with
                    // a length prefix and each number in the width of its field's declared type,
                    // with no header before the name. A reader must use the same order and types,
                    // and reordering or retyping any field changes the layout. Unlike the device
                    // buffer, the alarm is stored as it is, so 0 stays 0.
                    strWriter.Write(EditProfName);
                    strWriter.Write(EditProfPreTemp);
                    strWriter.Write(EditProfSoakTemp);
                    strWriter.Write(EditProfPeakTemp);
                    strWriter.Write(EditProfPeakTime);
                    strWriter.Write(EditProfAlarmTemp);
                    strWriter.Write(EditProfType);
                    strWriter.Write(EditProfTempType);
                    strWriter.Write(EditPreheatMsg);
                    strWriter.Write(EditSoakMsg);
                    strWriter.Write(EditReflowMsg);
                    strWriter.Write(EditPreheatUHPw);
                    strWriter.Write(EditPreheatLHPw);
                    strWriter.Write(EditPreheatSHPw);
                    strWriter.Write(EditSoakUHPw);
                    strWriter.Write(EditSoakLHPw);
                    strWriter.Write(EditSoakSHPw);
                    strWriter.Write(EditReflowUHPw);
                    strWriter.Write(EditReflowLHPw);
                    strWriter.Write(EditReflowSHPw);

                    // Closing the writer flushes its buffered bytes before the stream is closed.
                    strWriter.Close();
                    OutStream.Close();

                    MessageBox.Show(LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Edit-tab counterpart of the create run. The Edit* fields go into the Run* fields only
        /// when EditError is 0 and the user confirms.
        /// </summary>
        private void btnEditRunProfile_Click(object sender, EventArgs e)
        {
            int EditError = 0;
            GetEditProfileVar(ref EditError);
            if (EditError == 0)
            {
                if (MessageBox.Show(LanguagePack.MsgPkg[50], LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    RunProfName = EditProfName;
                    RunProfPreTemp = EditProfPreTemp;
                    RunProfSoakTemp = EditProfSoakTemp;
                    RunProfPeakTemp = EditProfPeakTemp;
                    RunProfPeakTime = EditProfPeakTime;
                    RunProfAlarmTemp = EditProfAlarmTemp;
                    RunProfType = EditProfType;
                    RunProfTempType = EditProfTempType;
                    RunPreheatMsg = EditPreheatMsg;
                    RunSoakMsg = EditSoakMsg;
                    RunReflowMsg = EditReflowMsg;
                    RunPreheatUHPw = EditPreheatUHPw;
                    RunPreheatLHPw = EditPreheatLHPw;
                    RunPreheatSHPw = EditPreheatSHPw;
                    RunSoakUHPw = EditSoakUHPw;
                    RunSoakLHPw = EditSoakLHPw;
                    RunSoakSHPw = EditSoakSHPw;
                    RunReflowUHPw = EditReflowUHPw;
                    RunReflowLHPw = EditReflowLHPw;
                    RunReflowSHPw = EditReflowSHPw;

                    // The live timer is stopped before OkFlag is set and the form closes, so no
                    // tick runs against a closing form.
                    mmTimerLive.Stop();
                    OkFlag = 1;
                    Close();
                }
            }
        }
        /// <summary>
        /// Once the name holds 20 characters, printable keys are dropped, while control keys such
        /// as Backspace still pass. Text pasted in is not limited by this handler.
        /// </summary>
        private void txtEditProfileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtEditProfileName.Text.Length == 20 && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Only digits and control keys get through, so a minus sign or decimal point cannot be
        /// typed, while Backspace still works.
        /// </summary>
        private void txtEditPreheatTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void txtEditSoakEndTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void txtEditPeakTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void txtEditPeakTimeZone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// An empty alarm box is allowed here; SetEditProfileVar also shows an alarm of 0 as empty.
        /// </summary>
        private void txtEditAlarmTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Same 20-character cap as the profile name, applied to this message box.
        /// </summary>
        private void txtEditPreheatingMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtEditPreheatingMsg.Text.Length == 20 && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void txtEditSoakingMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtEditSoakingMsg.Text.Length == 20 && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void txtEditReflowMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtEditReflowMsg.Text.Length == 20 && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        #endregion

    }
}
