#region Using directives

using System;
using System.Windows.Forms;
using ChartDirector;
using System.Drawing;
#endregion

namespace IxraTix
{
    /// <summary>
    /// Class for the WinForm form "ProfileEditorForm". This form is the SMT oven firmware editor
    /// main window from where all functions operations can be done.
    /// </summary>
    public partial class ProfileEditorForm : Form
    {
        /// <summary>
        /// Function used to calculate the actual profiles numbers store in the SMT oven memory
        /// then initialize and store the numbers in array and combobox the different case numbers
        /// </summary>
        private void ProfilesNumberCalculations()
        {
            // Initialize counter and variables
            ProfilesNumber = 0;
            int idxImport = 0;
            int idxExport = 0;

            // Reset comboboxes
            comboxEditImportProfileNumber.Items.Clear();
            comboxEditExportProfileNum.Items.Clear();
            comboxAdminDeleteProfileNumber.Items.Clear();
            comboxCreateExportProfileNum.Items.Clear();

            // Create an array used to browse all profile number current present in the SMT oven memory
            Byte[] OrderedTable = new Byte[50];
            for (int idx = 0; idx < 50; ++idx)
            {
                // Duplicate numbers in LookupTable only set the same flag again, so each profile
                // number is counted once in ProfilesNumber.
                if (LookupTable[idx] > 0)
                {
                    // LookupTable holds 1-based profile numbers with 0 meaning an unused slot, so
                    // number N marks OrderedTable[N-1]; a value above 50 would fall outside
                    // OrderedTable and throw.
                    OrderedTable[LookupTable[idx] - 1] = 1;
                }
            }

            // Store the different profile number available in the comboxes and calcul the profile number
            for (int idx = 0; idx < 50; ++idx)
            {
                // Each number from 1 to 50 goes into exactly one group: used numbers feed the
                // import and delete lists, free numbers feed the two export lists.
                if (OrderedTable[idx] == 1)
                {
                    // Items are inserted at a running index rather than by number, so every list
                    // stays in ascending profile number order.
                    comboxEditImportProfileNumber.Items.Insert(idxImport, idx + 1);
                    comboxAdminDeleteProfileNumber.Items.Insert(idxImport, idx + 1);
                    idxImport++;
                    ProfilesNumber++;
                }
                else
                {
                    comboxCreateExportProfileNum.Items.Insert(idxExport, idx + 1);
                    comboxEditExportProfileNum.Items.Insert(idxExport, idx + 1);
                    idxExport++;
                }
            }

            // Check the profile number to initialize the comboxes
            if ((ProfilesNumber > 0) && (ProfilesNumber < 50))
            {
                comboxEditImportProfileNumber.SelectedIndex = 0;
                comboxEditImportProfileNumber.Enabled = true;
                comboxAdminDeleteProfileNumber.SelectedIndex = 0;
                comboxAdminDeleteProfileNumber.Enabled = true;
                comboxCreateExportProfileNum.SelectedIndex = 0;
                comboxCreateExportProfileNum.Enabled = true;
                comboxEditExportProfileNum.SelectedIndex = 0;
                // The edit export controls are only enabled while the edit form fields are active,
                // using the alarm temperature textbox as the marker for that state.
                if (txtEditAlarmTemp.Enabled == true)
                {
                    comboxEditExportProfileNum.Enabled = true;
                    btnEditExportProfile.Enabled = true;
                }
                btnEditImportProfileFromRE.Enabled = true;
                btnCreateExportProfile.Enabled = true;
                btnAdminFormatMemory.Enabled = true;
                btnAdminDeleteProfile.Enabled = true;
            }
            else if (ProfilesNumber == 0)
            {
                // With no profiles every number is free, so the create export list holds all 50
                // numbers and index 0 is valid.
                comboxCreateExportProfileNum.SelectedIndex = 0;
                comboxCreateExportProfileNum.Enabled = true;
                // The "Empty" placeholder keeps SelectedIndex = 0 valid on lists that would
                // otherwise have no items, and the combobox is disabled so it cannot be picked as
                // a profile.
                comboxEditImportProfileNumber.Items.Insert(0, "Empty");
                comboxEditImportProfileNumber.Enabled = false;
                comboxEditImportProfileNumber.SelectedIndex = 0;
                comboxAdminDeleteProfileNumber.Items.Insert(0, "Empty");
                comboxAdminDeleteProfileNumber.SelectedIndex = 0;
                comboxAdminDeleteProfileNumber.Enabled = false;
                comboxEditExportProfileNum.SelectedIndex = 0;
                if (txtEditAlarmTemp.Enabled == true)
                {
                    comboxEditExportProfileNum.Enabled = true;
                    btnEditExportProfile.Enabled = true;
                }
                btnCreateExportProfile.Enabled = true;
                btnEditImportProfileFromRE.Enabled = false;
                btnAdminFormatMemory.Enabled = false;
                btnAdminDeleteProfile.Enabled = false;
            }
            else
            {
                comboxEditImportProfileNumber.SelectedIndex = 0;
                comboxEditImportProfileNumber.Enabled = true;
                comboxAdminDeleteProfileNumber.SelectedIndex = 0;
                comboxAdminDeleteProfileNumber.Enabled = true;
                // The placeholder is inserted before SelectedIndex is set, because setting index 0
                // on an empty list would throw.
                comboxCreateExportProfileNum.Items.Insert(0, "Full");
                comboxCreateExportProfileNum.Enabled = false;
                comboxCreateExportProfileNum.SelectedIndex = 0;
                comboxEditExportProfileNum.Items.Insert(0, "Full");
                comboxEditExportProfileNum.Enabled = false;
                comboxEditExportProfileNum.SelectedIndex = 0;
                btnEditExportProfile.Enabled = false;
                btnCreateExportProfile.Enabled = false;
                btnEditImportProfileFromRE.Enabled = true;
                btnAdminFormatMemory.Enabled = true;
                btnAdminDeleteProfile.Enabled = true;
            }
            // Modify the administrator label to display the current number of profiles in memory
            lblAdminProfileNumberInfo.Text = strlblAdminProfileNumberInfo + " : " + ProfilesNumber.ToString();
        }

        /// <summary>
        /// Put the different control in the firmware editor in online status state, that means the SMT
        /// oven controller was detected
        /// </summary>
        private void ControlsOnlineProperties()
        {
            // Start the live mode control timer for checking the connection status
            mmTimerLive.Start();
            // ConnectionFlag is set to 1 here and set back to 0 when the controls go offline.
            ConnectionFlag = 1;
            // Control in the profile creation form
            btnCreateExportProfile.Enabled = true;
            btnCreateRunProfile.Enabled = true;
            comboxCreateExportProfileNum.Enabled = true;
            lblCreateLoading.Visible = false;
            // Control in the profile edition form
            btnEditExportProfile.Enabled = true;
            btnEditRunProfile.Enabled = true;
            comboxEditImportProfileNumber.Enabled = true;
            comboxEditExportProfileNum.Enabled = true;
            lblEditLoading.Visible = false;
            // Control in the administration form
            btnAdminDeleteProfile.Enabled = true;
            btnAdminFormatMemory.Enabled = true;
            lblAdminProfileNumberInfo.Visible = true;
            comboxAdminDeleteProfileNumber.Enabled = true;
        }

        /// <summary>
        /// Put the different control in the firmware editor in offline status state, that means the SMT
        /// oven controller was vanished
        /// </summary>
        private void ControlsOfflineProperties()
        {
            // Stop the different multimedia timers
            mmTimerLive.Stop();
            // All timers are stopped so that a pending loading, export or import tick cannot act
            // on the oven after it is gone.
            mmTimerLoading.Stop();
            mmTimerExport.Stop();
            mmTimerImport.Stop();
            ConnectionFlag = 0;
            // Control in the profile creation form
            btnCreateExportProfile.Enabled = false;
            btnCreateRunProfile.Enabled = false;
            comboxCreateExportProfileNum.Enabled = false;
            lblCreateLoading.Visible = false;
            // The profile number lists are cleared because they describe the oven's memory, and
            // they are rebuilt by ProfilesNumberCalculations once the oven is connected again.
            comboxCreateExportProfileNum.Items.Clear();
            lblCreateLoading.Visible = false;
            // Control in the profile edition form
            btnEditExportProfile.Enabled = false;
            btnEditRunProfile.Enabled = false;
            comboxEditImportProfileNumber.Enabled = false;
            comboxEditExportProfileNum.Enabled = false;
            // Importing from a file on the PC stays possible while offline; only the oven based
            // actions are disabled.
            btnEditImportProfileFromPC.Enabled = true;
            btnEditImportProfileFromRE.Enabled = false;
            lblEditLoading.Visible = false;
            comboxEditImportProfileNumber.Items.Clear();
            comboxEditExportProfileNum.Items.Clear();
            lblEditLoading.Visible = false;
            // Control in the administration form
            btnAdminDeleteProfile.Enabled = false;
            btnAdminFormatMemory.Enabled = false;
            lblAdminProfileNumberInfo.Visible = false;
            comboxAdminDeleteProfileNumber.Enabled = false;
            comboxAdminDeleteProfileNumber.Items.Clear();
        }

        /// <summary>
        /// Multimedia live timer use to check the connection status with the SMT oven
        /// - used for Live mode (connection status valid)
        /// </summary>
        private void mmTimerLive_Tick(object sender, EventArgs e)
        {
            // Check the status of the USB connection
            ClassSpecial.USBUpdateConnection(ref USBError);

            // If error detected, the different controls of the firmware editor are disabled
            if (USBError == 1)
            {
                // USBUpdateConnection reports the connection state through USBError, and a value
                // of 1 takes the whole editor offline, which also stops this timer.
                mmTimerLive.Stop();
                MessageBox.Show("Error 0xC004 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ControlsOfflineProperties();
            }
        }

        /// <summary>
        /// Multimedia loading timer use to display an animated loading "..."
        /// </summary>
        private void mmTimerLoading_Tick(object sender, EventArgs e)
        {
            // loading label animation
            if ((LoadingCount == 0) || (LoadingCount == 5))
            {
                lblCreateLoading.Text = strLoading + ".";
                lblEditLoading.Text = strLoading + ".";
            }
            else if ((LoadingCount == 1) || (LoadingCount == 6))
            {
                lblCreateLoading.Text = strLoading + "..";
                lblEditLoading.Text = strLoading + "..";
            }
            else if ((LoadingCount == 2) || (LoadingCount == 7))
            {
                lblCreateLoading.Text = strLoading + "...";
                lblEditLoading.Text = strLoading + "...";
            }
            else if ((LoadingCount == 3) || (LoadingCount == 8))
            {
                lblCreateLoading.Text = strLoading + "....";
                lblEditLoading.Text = strLoading + "....";
            }
            else if ((LoadingCount == 4) || (LoadingCount == 9))
            {
                lblCreateLoading.Text = strLoading + ".....";
                lblEditLoading.Text = strLoading + ".....";
            }
            // The completion step below runs only on the tick where LoadingCount is already 9.
            // LoadingCount is not reset here, so it has to be reset before the timer is started
            // again, or every later tick will finish straight away.
            if (LoadingCount < 9)
            {
                LoadingCount++;
            }
            else
            {
                // If export timer, display the default completed loading message
                if (TimerFlag == 1)
                {
                    // The loading timer is stopped before the message box is shown, so further
                    // ticks cannot run this block a second time while the dialog is open.
                    mmTimerLoading.Stop();
                    mmTimerLive.Start();
                    // The exported number goes into the first free slot of LookupTable. If all 50
                    // slots are used, the number is not recorded.
                    for (int idx = 0; idx < 50; idx++)
                    {
                        if (LookupTable[idx] == 0)
                        {
                            LookupTable[idx] = ExportProfileNumber;
                            break;
                        }
                    }
                    MessageBox.Show(LanguagePack.MsgPkg[12], "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    EnableAll();
                    // The lists are rebuilt after LookupTable is updated, so the new number moves
                    // from the export lists into the import and delete lists.
                    ProfilesNumberCalculations();
                    lblCreateLoading.Visible = false;
                    lblEditLoading.Visible = false;
                }
                // If import timer, refresh data in the edition form
                else if (TimerFlag == 2)
                {
                    mmTimerLoading.Stop();
                    // The edit variables are cleared and then filled again from the imported data
                    // before the form is enabled.
                    ClearEditProfileVar();
                    SetEditProfileVar();
                    mmTimerLive.Start();
                    MessageBox.Show(LanguagePack.MsgPkg[11], "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblCreateLoading.Visible = false;
                    lblEditLoading.Visible = false;
                    EnableAll();
                    EnableEditComponents();
                }
            }
        }

        /// <summary>
        /// Reset the different variables profile create from value used for the calculation of
        /// the temperature chart
        /// </summary>
        private void comboxCreateStandardType_TextChanged(object sender, EventArgs e)
        {
            // Check first if the standard profile checkbox in the creation form is check and
            // modify the profile type and then reset the different variables used
            if (cboxCreateStandardProfile.Checked == true)
            {
                // ClearCreateProfileVar sets CreateProfType back to 0, so the type has to be
                // assigned after the clear.
                ClearCreateProfileVar();
                if (comboxCreateStandardType.SelectedIndex == 0)
                {
                    // Standard type index 0 maps to profile type 1 and any other index maps to 2.
                    // Type 0 is kept for free mode profiles.
                    CreateProfType = 1;
                }
                else
                {
                    CreateProfType = 2;
                }
                ChartViewerCreate.Visible = true;
                panCreateHeatersPower.Visible = false;
            }
        }

        /// <summary>
        /// Reset the different variables used for the profile creation
        /// </summary>
        private void ClearCreateProfileVar()
        {
            // Reset local variables
            CreateProfName = "";
            CreateProfPreTemp = 0;
            CreateProfSoakTemp = 0;
            CreateProfPeakTemp = 0;
            CreateProfPeakTime = 0;
            CreateProfAlarmTemp = 0;
            CreateProfType = 0;
            CreateProfTempType = 0;

            CreatePreheatMsg = "";
            CreateSoakMsg = "";
            CreateReflowMsg = "";

            CreatePreheatUHPw = 0;
            CreatePreheatLHPw = 0;
            CreatePreheatSHPw = 0;
            CreateSoakUHPw = 0;
            CreateSoakLHPw = 0;
            CreateSoakSHPw = 0;
            CreateReflowUHPw = 0;
            CreateReflowLHPw = 0;
            CreateReflowSHPw = 0;

            // Clear the different textboxes and sliders of the profile creation form
            txtCreateAlarmTemp.Text = "";
            // The heater power boxes reset to "0" rather than empty, because empty power fields
            // are treated as missing input for free mode profiles.
            txtCreateLH1.Text = "0";
            txtCreateLH2.Text = "0";
            txtCreateLH3.Text = "0";
            txtCreatePeakTemp.Text = "";
            txtCreatePeakTimeZone.Text = "";
            txtCreatePreheatingMsg.Text = "";
            txtCreatePreheatTemp.Text = "";
            txtCreateProfileName.Text = "";
            txtCreateReflowMsg.Text = "";
            txtCreateSH1.Text = "0";
            txtCreateSH2.Text = "0";
            txtCreateSH3.Text = "0";
            txtCreateSoakEndTemp.Text = "";
            txtCreateSoakingMsg.Text = "";
            txtCreateUH1.Text = "0";
            txtCreateUH2.Text = "0";
            txtCreateUH3.Text = "0";
            sliderCreateLH1.Value = 0;
            sliderCreateLH2.Value = 0;
            sliderCreateLH3.Value = 0;
            sliderCreateSH1.Value = 0;
            sliderCreateSH2.Value = 0;
            sliderCreateSH3.Value = 0;
            sliderCreateUH1.Value = 0;
            sliderCreateUH2.Value = 0;
            sliderCreateUH3.Value = 0;
        }

        /// <summary>
        /// Reset the different variables for the profile create form and check the Error value
        /// to see if there is data missing
        /// </summary>
        /// <param name="Error">Value that maintain the existence of error detected</param>
        private void GetCreateProfileVar(ref int Error)
        {
            // Check if all the variable are fill in, if not report the error
            if ((txtCreateProfileName.Text == "") || (txtCreatePreheatTemp.Text == "") ||
                (txtCreateSoakEndTemp.Text == "") || (txtCreatePeakTemp.Text == "") ||
                (txtCreatePeakTimeZone.Text == ""))
            {
                MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Error = 1;
            }
            // The heater power fields are required only for free mode profiles (type 0); standard
            // profiles do not read them.
            if ((CreateProfType == 0) && (Error == 0))
            {
                if ((txtCreateUH1.Text == "") || (txtCreateLH1.Text == "") ||
                    (txtCreateSH1.Text == "") || (txtCreateUH2.Text == "") ||
                    (txtCreateLH2.Text == "") || (txtCreateSH2.Text == "") ||
                    (txtCreateUH3.Text == "") || (txtCreateLH3.Text == "") ||
                    (txtCreateSH3.Text == ""))
                {
                    MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Error = 1;
                }
            }

            // Check if the different message fields of the firmware editor profile creation form are
            // filled, if not fill them with the default message from language pack
            if (Error == 0)
            {
                if ((txtCreatePreheatingMsg.Text == "") || (txtCreateSoakingMsg.Text == "")
                    || (txtCreateReflowMsg.Text == ""))
                {
                    // If any message is empty, the user can accept defaults for the empty ones.
                    // Answering No is treated as an error, and the profile is not read.
                    if (MessageBox.Show(LanguagePack.MsgPkg[49], LanguagePack.MsgPkg[48],
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        if (txtCreatePreheatingMsg.Text != "")
                        {
                            CreatePreheatMsg = txtCreatePreheatingMsg.Text;
                        }
                        else
                        {
                            CreatePreheatMsg = strPreheatDefaultMsg;
                            // The default text is also written into the textbox, so the form shows
                            // what will be stored.
                            txtCreatePreheatingMsg.Text = strPreheatDefaultMsg;
                        }
                        if (txtCreateSoakingMsg.Text != "")
                        {
                            CreateSoakMsg = txtCreateSoakingMsg.Text;
                        }
                        else
                        {
                            CreateSoakMsg = strSoakDefaultMsg;
                            txtCreateSoakingMsg.Text = strSoakDefaultMsg;
                        }
                        if (txtCreateReflowMsg.Text != "")
                        {
                            CreateReflowMsg = txtCreateReflowMsg.Text;
                        }
                        else
                        {
                            CreateReflowMsg = strReflowDefaultMsg;
                            txtCreateReflowMsg.Text = strReflowDefaultMsg;
                        }
                    }
                    else
                    {
                        Error = 1;
                    }
                }
                else
                {
                    CreatePreheatMsg = txtCreatePreheatingMsg.Text;
                    CreateSoakMsg = txtCreateSoakingMsg.Text;
                    CreateReflowMsg = txtCreateReflowMsg.Text;
                }
            }

            // If no error detected copy the different texboxes data in the local variables
            // The temperature variables value in the textboxes are stored in PC temperature format so
            // we store the PC temperature format value type instead the Options.OptTempType
            if (Error == 0)
            {
                if (txtCreateAlarmTemp.Text == "")
                {
                    // An empty alarm temperature is stored as 0.
                    CreateProfAlarmTemp = (byte)0;
                }
                else
                {
                    // Convert.ToInt16 throws FormatException on text that is not a number, and
                    // OverflowException on values outside -32768 to 32767. Nothing here catches
                    // these.
                    CreateProfAlarmTemp = (short)Convert.ToInt16(txtCreateAlarmTemp.Text);
                }
                // The temperatures are taken as typed, so the unit stored is the current display
                // unit from Options.OptTempType.
                CreateProfTempType = Options.OptTempType;
                CreateProfName = txtCreateProfileName.Text;
                CreateProfPreTemp = (short)Convert.ToInt16(txtCreatePreheatTemp.Text);
                CreateProfSoakTemp = (short)Convert.ToInt16(txtCreateSoakEndTemp.Text);
                CreateProfPeakTemp = (short)Convert.ToInt16(txtCreatePeakTemp.Text);
                CreateProfPeakTime = (short)Convert.ToInt16(txtCreatePeakTimeZone.Text);
                // If it is a free mode profile, retrieve the different power option percent from the
                // the different sliders (variables in %)
                if (CreateProfType == 0)
                {
                    // Convert.ToByte accepts only 0 to 255 and throws for anything outside that
                    // range or not numeric.
                    CreatePreheatUHPw = Convert.ToByte(txtCreateUH1.Text);
                    CreatePreheatLHPw = Convert.ToByte(txtCreateLH1.Text);
                    CreatePreheatSHPw = Convert.ToByte(txtCreateSH1.Text);
                    CreateSoakUHPw = Convert.ToByte(txtCreateUH2.Text);
                    CreateSoakLHPw = Convert.ToByte(txtCreateLH2.Text);
                    CreateSoakSHPw = Convert.ToByte(txtCreateSH2.Text);
                    CreateReflowUHPw = Convert.ToByte(txtCreateUH3.Text);
                    CreateReflowLHPw = Convert.ToByte(txtCreateLH3.Text);
                    CreateReflowSHPw = Convert.ToByte(txtCreateSH3.Text);
                }
            }
        }

        /// <summary>
        /// Reset the different variables for the profile edition form and check the Error value
        /// to see if there is data missing or malformed
        /// </summary>
        /// <param name="Error">Value that maintain the existence of error detected</param>
        private void GetEditProfileVar(ref int Error)
        {
            // Check if all the variable are fill in, if not report the error
            if ((txtEditProfileName.Text == "") || (txtEditPreheatTemp.Text == "") ||
                (txtEditSoakEndTemp.Text == "") || (txtEditPeakTemp.Text == "") ||
                (txtEditPeakTimeZone.Text == ""))
            {
                MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Error = 1;
            }
            // The same checks as the create form apply, but to the edit fields and EditProfType.
            if ((EditProfType == 0) && (Error == 0))
            {
                if ((txtEditUH1.Text == "") || (txtEditLH1.Text == "") ||
                    (txtEditSH1.Text == "") || (txtEditUH2.Text == "") ||
                    (txtEditLH2.Text == "") || (txtEditSH2.Text == "") ||
                    (txtEditUH3.Text == "") || (txtEditLH3.Text == "") ||
                    (txtEditSH3.Text == ""))
                {
                    MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Error = 1;
                }
            }

            // Check if the different message fields of the firmware editor profile edition form are
            // filled, if not fill them with the default message from language pack
            if (Error == 0)
            {
                if ((txtEditPreheatingMsg.Text == "") || (txtEditSoakingMsg.Text == "")
                    || (txtEditReflowMsg.Text == ""))
                {
                    if (MessageBox.Show(LanguagePack.MsgPkg[49], LanguagePack.MsgPkg[48],
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        if (txtEditPreheatingMsg.Text != "")
                        {
                            EditPreheatMsg = txtEditPreheatingMsg.Text;
                        }
                        else
                        {
                            EditPreheatMsg = strPreheatDefaultMsg;
                            txtEditPreheatingMsg.Text = strPreheatDefaultMsg;
                        }
                        if (txtEditSoakingMsg.Text != "")
                        {
                            EditSoakMsg = txtEditSoakingMsg.Text;
                        }
                        else
                        {
                            EditSoakMsg = strSoakDefaultMsg;
                            txtEditSoakingMsg.Text = strSoakDefaultMsg;
                        }
                        if (txtEditReflowMsg.Text != "")
                        {
                            EditReflowMsg = txtEditReflowMsg.Text;
                        }
                        else
                        {
                            EditReflowMsg = strReflowDefaultMsg;
                            txtEditReflowMsg.Text = strReflowDefaultMsg;
                        }
                    }
                    else
                    {
                        Error = 1;
                    }
                }
                else
                {
                    EditPreheatMsg = txtEditPreheatingMsg.Text;
                    EditSoakMsg = txtEditSoakingMsg.Text;
                    EditReflowMsg = txtEditReflowMsg.Text;
                }
            }

            // If no error detected copy the different edition textboxes data in the local variables
            // The temperature variables value in the textboxes are stored in PC temperature format
            // so we store the PC temperature format value type instead the Options.OptTempType
            if (Error == 0)
            {
                if (txtEditAlarmTemp.Text == "")
                {
                    EditProfAlarmTemp = (byte)0;
                }
                else
                {
                    EditProfAlarmTemp = (short)Convert.ToInt16(txtEditAlarmTemp.Text);
                }
                EditProfTempType = Options.OptTempType;
                EditProfName = txtEditProfileName.Text;
                EditProfPreTemp = (short)Convert.ToInt16(txtEditPreheatTemp.Text);
                EditProfSoakTemp = (short)Convert.ToInt16(txtEditSoakEndTemp.Text);
                EditProfPeakTemp = (short)Convert.ToInt16(txtEditPeakTemp.Text);
                EditProfPeakTime = (short)Convert.ToInt16(txtEditPeakTimeZone.Text);
                // If it is a free mode profile, retrieve the different power option percent from the
                // the different sliders (variables in %)
                if (EditProfType == 0)
                {
                    EditPreheatUHPw = Convert.ToByte(txtEditUH1.Text);
                    EditPreheatLHPw = Convert.ToByte(txtEditLH1.Text);
                    EditPreheatSHPw = Convert.ToByte(txtEditSH1.Text);
                    EditSoakUHPw = Convert.ToByte(txtEditUH2.Text);
                    EditSoakLHPw = Convert.ToByte(txtEditLH2.Text);
                    EditSoakSHPw = Convert.ToByte(txtEditSH2.Text);
                    EditReflowUHPw = Convert.ToByte(txtEditUH3.Text);
                    EditReflowLHPw = Convert.ToByte(txtEditLH3.Text);
                    EditReflowSHPw = Convert.ToByte(txtEditSH3.Text);
                }
            }
        }

        /// <summary>
        /// Reset the different variables profile create form, activate the free mode profile and
        /// deactivate standard profile
        /// </summary>
        private void cboxCreateFreeModeProfile_CheckedChanged(object sender, EventArgs e)
        {
            // Check if the free mode profile form is checked
            if (cboxCreateFreeModeProfile.Checked == true)
            {
                // Unchecking the other box makes the two checkboxes act like a radio pair, since
                // each handler only acts when its own box becomes checked.
                cboxCreateStandardProfile.Checked = false;
                comboxCreateStandardType.Enabled = false;
                ChartViewerCreate.Visible = false;
                panCreateHeatersPower.Visible = true;
                // The clear sets the type to 0, which is the free mode type, so the assignment
                // after it only restates that value.
                ClearCreateProfileVar();
                CreateProfType = 0;
            }
        }

        /// <summary>
        /// Reset the different variables profile create form, activate the standard profile and
        /// deactivate free mode profile
        /// </summary>
        private void cboxCreateStandardProfile_CheckedChanged(object sender, EventArgs e)
        {
            // Check if the standard profile form is checked
            if (cboxCreateStandardProfile.Checked == true)
            {
                cboxCreateFreeModeProfile.Checked = false;
                comboxCreateStandardType.Enabled = true;
                ChartViewerCreate.Visible = true;
                panCreateHeatersPower.Visible = false;
                ClearCreateProfileVar();
                // The chart is drawn right after the clear, so it shows with no curve until
                // temperatures are entered.
                DrawCreateChart();
                // Store the current standard profile type from comboxes
                CreateProfType = Convert.ToByte(comboxCreateStandardType.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// This function calculate and store the different data into two double arrays
        /// draw the chart based on the arrays and the different profile parameter
        /// (temperature / time) then finally draw the chart
        /// </summary>
        private void DrawCreateChart()
        {
            // Variables used for the sloping calculation
            int Temp = 0;
            double X1 = 0;
            double X2 = 0;
            double X3 = 0;
            double IntX4 = 0;

            // Variables used for browsing data array and transition knowledge
            int IntX1 = 0;
            int IntX2 = 0;
            int IntX3 = 0;
            Byte PreSoakTrans = 0;
            Byte SoakReflowTrans = 0;
            int PeakInterval = 0;

            // Declare data for temp and time
            double[] data = new double[1441];
            double[] labels = new double[1441];
            int i;

            // Generate the data
            for (i = 0; i < 1441; i++)
            {
                // Chart.NoValue leaves the samples that the curve below does not fill as gaps.
                data[i] = Chart.NoValue;
                labels[i] = ((i + 1) / 239);
            }

            // Select the slopes according to the temperature unit
            if (Options.OptTempType == 0)
            {
                // Celsius ramps per sample are 0.7 × 0.25 = 0.175 °C for preheat, 0.275 for soak,
                // 0.175 for reflow and 0.375 for cooling. The Fahrenheit values are these times
                // 1.8, starting from 60 converted.
                Temp = 60;
                X1 = 0.7;
                X2 = 1.1;
                X3 = 0.7;
                IntX4 = 1.5;
            }
            else
            {
                Temp = ClassSpecial.TempConvert(60, Options.OptTempType);
                X1 = 1.26;
                X2 = 1.98;
                X3 = 1.26;
                IntX4 = 2.7;
            }

            // Calcul the different arrays browse indexer
            if (txtCreatePreheatTemp.Text != "")
            {
                // The sample count of each segment is the temperature rise divided by the step per
                // sample. For example, in Celsius a preheat to 150 gives (150 − 60) / 0.175 ≈ 514
                // samples.
                IntX1 = Convert.ToInt32((int.Parse(txtCreatePreheatTemp.Text) - Temp) / (X1 * 0.25));

                if (txtCreateSoakEndTemp.Text != "")
                {
                    IntX2 = Convert.ToInt32((int.Parse(txtCreateSoakEndTemp.Text) -
                        int.Parse(txtCreatePreheatTemp.Text)) / (X2 * 0.25)) + IntX1;

                    if (txtCreatePeakTemp.Text != "")
                    {
                        IntX3 = Convert.ToInt32((int.Parse(txtCreatePeakTemp.Text) - 
                            int.Parse(txtCreateSoakEndTemp.Text)) / (X3 * 0.25))+IntX2;
                    }
                }
            }

            // Calculate the data based on the output of the slope calculation
            if (txtCreatePreheatTemp.Text != "")
            {
                data[0] = Temp;

                for (int intcount = 1; intcount < IntX1; intcount++)
                {
                    data[intcount] = (X1 * 0.25) + data[intcount - 1];
                }
                // The segment end is set exactly to the target, so rounding in the step count does
                // not leave the curve a fraction off.
                data[IntX1] = int.Parse(txtCreatePreheatTemp.Text);

                if (txtCreateSoakEndTemp.Text != "")
                {
                    PreSoakTrans = 1;
                    for (int intcount = IntX1 + 1; intcount < IntX2; intcount++)
                    {
                        data[intcount] = (X2 * 0.25) + data[intcount - 1];
                    }
                    data[IntX2] = int.Parse(txtCreateSoakEndTemp.Text);

                    if (txtCreatePeakTemp.Text != "")
                    {
                        SoakReflowTrans = 1;
                        for (int intcount = IntX2 + 1; intcount < IntX3; intcount++)
                        {
                            data[intcount] = (X3 * 0.25) + data[intcount - 1];
                        }

                        if (txtCreatePeakTimeZone.Text != "")
                        {
                            PeakInterval = int.Parse(txtCreatePeakTimeZone.Text);
                            // The plateau holds the peak temperature for PeakInterval + 1 samples,
                            // from IntX3 to IntX3 + PeakInterval.
                            for (int intcount = IntX3; intcount <= IntX3 + PeakInterval; intcount++)
                            {
                                data[intcount] = int.Parse(txtCreatePeakTemp.Text);
                            }
                        }
                        // Cooling starts on the last plateau sample and stops once the curve falls
                        // below 25 degrees or reaches the end of the array.
                        for (int intcount = IntX3 + PeakInterval; intcount < 1441; intcount++)
                        {
                            data[intcount] = data[intcount - 1] -
                                (IntX4 * 0.25);
                            // Stop when reach minimum temperature
                            if (data[intcount] < 25)
                                break;
                        }
                    }
                }
            }

            // Create a XYChart object of size 415 x 280 pixels. Set background color to light pink
            // 0xffdddd, with 1 pixel 3D border effect
            XYChart c = new XYChart(415, 280, 0xffdddd, 0x000000, 1);

            // Use rounded frame
            c.setRoundedFrame(0xAA0000);

            // Set the plotarea at (50, 35) and of size 340 x 205 pixels, with white background and
            // light grey (0xcccccc) horizontal and vertical grid lines
            int height = 205;
            int topY = 35;
            c.setPlotArea(50, topY, 340, height, 0xffffff, -1, -1, 0xcccccc, 0xcccccc);

            // Add a legend box at (50, 5) using horizontal layout. Use 9 pts Arial as font,
            // with transparent background
            LegendBox b = c.addLegend(50, 5, false, "Arial", 9);
            b.setBackground(Chart.Transparent);

            // Add a title to the y-axis to indicate temperature.
            if (Options.OptTempType == 1)
            {
                c.yAxis().setTitle(LanguagePack.LanPkg[19] + " (° F)");
            }
            else
            {
                c.yAxis().setTitle(LanguagePack.LanPkg[19] + " (° C)");
            }

            // Add a title to the x-axis to indicate minute.
            c.xAxis().setTitle(LanguagePack.LanPkg[20] + " (Min)");
            c.xAxis().setWidth(2);
            c.yAxis().setWidth(2);

            // Set the y-axis scale depending on the temperature unit
            if (Options.OptTempType == 1)
            {
                c.yAxis().setLinearScale(32, 632, 75);
            }
            else
            {
                c.yAxis().setLinearScale(0, 300, 50);
            }
            // Add a spline layer to the chart
            SplineLayer layer = c.addSplineLayer();
            // Set layer to have line width of 2 pixels
            layer.setLineWidth(2);

            // Add the data
            layer.addDataSet(new ArrayMath(data).lowess(0.1).result(), 0x0000C0, strChartGuideCurve);
            // Set the labels on the x axis.
            c.xAxis().setLabels(labels);
            // Show one label every 239 points
            c.xAxis().setLabelStep(239);

            // Add the logo to the chart
            c.addText(380, 20, "<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");

            // Draw line for the alarm temperature
            if (txtCreateAlarmTemp.Text != "")
            {
                Mark m = c.yAxis().addMark((int.Parse(txtCreateAlarmTemp.Text)),
                    unchecked((int)0xdc143c), LanguagePack.LanPkg[8] + " = " + txtCreateAlarmTemp.Text.ToString()
                    + " " + TempChar);
                m.setLineWidth(1);
                // Above 280 °C or 550 °F the alarm label alignment is changed so the text stays
                // inside the plot near the top of the scale.
                if ((int.Parse(txtCreateAlarmTemp.Text) > 280) && (Options.OptTempType == 0))
                {
                    m.setAlignment(3);
                }
                else if ((int.Parse(txtCreateAlarmTemp.Text) > 550) && (Options.OptTempType == 1))
                {
                    m.setAlignment(3);
                }
                else
                {
                    m.setAlignment(9);
                }
            }
            // Draw zone between the different heaters transitions
            if (PreSoakTrans == 1)
            {
                // The shaded zones are added only for segments that were filled in: the soak span
                // from IntX1 to IntX2, and the peak plateau.
                c.xAxis().addZone(IntX1, IntX2, 0xb0e2ff);
            }
            if (SoakReflowTrans == 1)
            {
                c.xAxis().addZone(IntX3, IntX3 + PeakInterval, 0xb0e2ff);
            }
            // Output the chart
            ChartViewerCreate.Image = c.makeImage();
            ChartViewerCreate.Visible = true;
        }
    } // class ProfileEditorForm
} //IxraTix
