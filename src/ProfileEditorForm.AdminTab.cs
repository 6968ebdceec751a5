/*
 * Administers profiles stored on a USB device and manages the editor's control state: removing one
 * profile or all of them, hiding the form, enabling or disabling the Edit controls, and snapping
 * the Create sliders to steps of five. The two device handlers share one pattern: confirm with the
 * user, stop mmTimerLive, zero USBError, call ClassSpecial, then test USBError. On success they
 * update LookupTable, the 50-entry table of profile numbers, call ProfilesNumberCalculations and
 * restart the live timer. On failure they show an error code and call ControlsOfflineProperties
 * instead of restarting the timer.
 */
namespace IxraTix
{
    public partial class ProfileEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Deletes the profile whose number is typed or selected in comboxAdminDeleteProfileNumber,
        /// both on the device and in LookupTable.
        /// </summary>
        private void btnAdminDeleteProfile_Click(object sender, System.EventArgs e)
        {
            // Only a Yes answer goes on; No, or closing the box, leaves the device and the table
            // untouched.
            if (System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[40], this.LanguagePack.MsgPkg[41], System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Convert.ToByte throws on non-numeric text or on a value outside 0–255, and it
                // does so before the timer is stopped or the device is touched.
                byte Profile_Number = System.Convert.ToByte(this.comboxAdminDeleteProfileNumber.Text);
                // The live timer stays stopped during the USB call and is started again only on
                // the success path below.
                this.mmTimerLive.Stop();
                // USBDeleteProfile reports its result only through the ref argument, so the value
                // is zeroed first and a nonzero value left from an earlier call cannot be read as
                // this call's failure.
                this.USBError = 0;
                ClassSpecial.USBDeleteProfile(ref this.USBError, Profile_Number);
                if (this.USBError == 0)
                {
                    // Clears only the first slot holding this profile number. For example, with
                    // profile 7 at index 3, LookupTable[3] becomes 0 and the loop stops. If no
                    // slot matches, the table is left as it was.
                    for (int i = 0; i < 50; i = i + 1)
                    {
                        if (this.LookupTable[i] == Profile_Number)
                        {
                            this.LookupTable[i] = 0;
                            break;
                        }
                    }
                    // The count is recomputed from the updated table before the timer restarts and
                    // before the confirmation box appears.
                    this.ProfilesNumberCalculations();
                    this.mmTimerLive.Start();
                    System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[42], "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The fixed code prefix tells this failure apart from the format failure,
                    // which shares the same localized text.
                    System.Windows.Forms.MessageBox.Show("Error 0xC02C :" + this.LanguagePack.MsgPkg[6], "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    this.ControlsOfflineProperties();
                }
            }
        }

        /// <summary>
        /// Erases every profile on the device after confirmation, then empties the whole lookup
        /// table.
        /// </summary>
        private void btnAdminFormatMemory_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[40], this.LanguagePack.MsgPkg[46], System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Same order as the single delete: pause live polling, then reset the ref error
                // value before the device call.
                this.mmTimerLive.Stop();
                this.USBError = 0;
                ClassSpecial.USBDeleteAllProfiles(ref this.USBError);
                if (this.USBError == 0)
                {
                    // All 50 slots are set to 0, which is the value the single-delete path also
                    // uses for a freed slot.
                    for (int i = 0; i < 50; i = i + 1)
                    {
                        this.LookupTable[i] = 0;
                    }
                    this.mmTimerLive.Start();
                    // Blocks the UI thread for one second after the live timer restarts and before
                    // the message box opens.
                    System.Threading.Thread.Sleep(1000);
                    System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[45], "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    // Unlike the single delete, the count is recomputed only after the user
                    // dismisses the success box.
                    this.ProfilesNumberCalculations();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Error 0xC02F :" + this.LanguagePack.MsgPkg[6], "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    this.ControlsOfflineProperties();
                }
            }
        }

        /// <summary>
        /// Exit from the Admin tab. OkFlag is set to 0 and all four timers are stopped before the
        /// form hides. Hide keeps the form instance and its state, so it can be shown again.
        /// </summary>
        private void btnAdminExit_Click(object sender, System.EventArgs e)
        {
            this.OkFlag = 0;
            this.mmTimerImport.Stop();
            this.mmTimerExport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        /// <summary>
        /// Same as the Admin exit: OkFlag to 0, all four timers stopped, form hidden. Only the
        /// order of the Export and Import stops differs, which has no effect here.
        /// </summary>
        private void btnCreateExit_Click(object sender, System.EventArgs e)
        {
            this.OkFlag = 0;
            this.mmTimerExport.Stop();
            this.mmTimerImport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        /// <summary>
        /// Identical to the Create exit. Any change to the exit steps has to be made in all three
        /// exit handlers.
        /// </summary>
        private void btnEditExit_Click(object sender, System.EventArgs e)
        {
            this.OkFlag = 0;
            this.mmTimerExport.Stop();
            this.mmTimerImport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        /// <summary>
        /// Turns off every Edit-tab input, slider and action button, and blanks the profile-type
        /// label. EnableEditComponents does not write that label back.
        /// </summary>
        private void DisableEditComponents()
        {
            this.txtEditAlarmTemp.Enabled = false;
            this.txtEditLH1.Enabled = false;
            this.txtEditLH2.Enabled = false;
            this.txtEditLH3.Enabled = false;
            this.txtEditPeakTemp.Enabled = false;
            this.txtEditPeakTimeZone.Enabled = false;
            this.txtEditPreheatingMsg.Enabled = false;
            this.txtEditPreheatTemp.Enabled = false;
            this.txtEditProfileName.Enabled = false;
            this.txtEditReflowMsg.Enabled = false;
            this.txtEditSH1.Enabled = false;
            this.txtEditSH2.Enabled = false;
            this.txtEditSH3.Enabled = false;
            this.txtEditUH1.Enabled = false;
            this.txtEditUH2.Enabled = false;
            this.txtEditUH3.Enabled = false;
            this.txtEditSoakingMsg.Enabled = false;
            this.txtEditSoakEndTemp.Enabled = false;
            this.btnEditExportProfile.Enabled = false;
            this.btnEditRunProfile.Enabled = false;
            this.btnEditSaveProfile.Enabled = false;
            this.sliderEditLH1.Enabled = false;
            this.sliderEditLH2.Enabled = false;
            this.sliderEditLH3.Enabled = false;
            this.sliderEditSH1.Enabled = false;
            this.sliderEditSH2.Enabled = false;
            this.sliderEditSH3.Enabled = false;
            this.sliderEditUH1.Enabled = false;
            this.sliderEditUH2.Enabled = false;
            this.sliderEditUH3.Enabled = false;
            this.lblEditProfileTypeValue.Text = "";
            this.comboxEditExportProfileNum.Enabled = false;
        }

        /// <summary>
        /// Turns the Edit-tab inputs and sliders back on, sets the two device-dependent buttons
        /// from the connection state, and then refreshes the profile-number data.
        /// </summary>
        private void EnableEditComponents()
        {
            this.txtEditAlarmTemp.Enabled = true;
            this.txtEditLH1.Enabled = true;
            this.txtEditLH2.Enabled = true;
            this.txtEditLH3.Enabled = true;
            this.txtEditPeakTemp.Enabled = true;
            this.txtEditPeakTimeZone.Enabled = true;
            this.txtEditPreheatingMsg.Enabled = true;
            this.txtEditPreheatTemp.Enabled = true;
            this.txtEditProfileName.Enabled = true;
            this.txtEditReflowMsg.Enabled = true;
            this.txtEditSH1.Enabled = true;
            this.txtEditSH2.Enabled = true;
            this.txtEditSH3.Enabled = true;
            this.txtEditUH1.Enabled = true;
            this.txtEditUH2.Enabled = true;
            this.txtEditUH3.Enabled = true;
            this.txtEditSoakingMsg.Enabled = true;
            this.txtEditSoakEndTemp.Enabled = true;
            // Export and Run go to the device, so they are enabled only when ConnectionFlag is
            // exactly 1. Any other value leaves them off, while Save stays available offline.
            if (this.ConnectionFlag == 1)
            {
                this.btnEditExportProfile.Enabled = true;
                this.btnEditRunProfile.Enabled = true;
            }
            else
            {
                this.btnEditExportProfile.Enabled = false;
                this.btnEditRunProfile.Enabled = false;
            }
            this.btnEditSaveProfile.Enabled = true;
            this.sliderEditLH1.Enabled = true;
            this.sliderEditLH2.Enabled = true;
            this.sliderEditLH3.Enabled = true;
            this.sliderEditSH1.Enabled = true;
            this.sliderEditSH2.Enabled = true;
            this.sliderEditSH3.Enabled = true;
            this.sliderEditUH1.Enabled = true;
            this.sliderEditUH2.Enabled = true;
            this.sliderEditUH3.Enabled = true;
            this.comboxEditExportProfileNum.Enabled = true;
            // Runs last, so the profile-number data is recomputed after the export combo box has
            // been enabled.
            this.ProfilesNumberCalculations();
        }

        /// <summary>
        /// Rounds the slider position to the nearest multiple of 5, with halves going up, then
        /// writes it back to the slider and mirrors it into the text box. For example, 12 gives a
        /// remainder of 2, which is below 2.5, so it becomes 10. A value of 13 gives 3, so it
        /// becomes 15, and an exact multiple such as 20 stays 20.
        /// </summary>
        private void sliderCreateUH1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateUH1.Value;
            // The remainder is sliderValue minus its integer-divided multiple of 5. Because it is
            // always a whole number, comparing it with 2.5 is the same as checking for a remainder
            // of 3 or more.
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            // Writing Value back moves the thumb to the rounded step, so the slider and the text
            // box show the same number.
            this.sliderCreateUH1.Value = sliderValue;
            this.txtCreateUH1.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding as sliderCreateUH1_Scroll, applied to the LH1 slider and its
        /// text box.
        /// </summary>
        private void sliderCreateLH1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateLH1.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateLH1.Value = sliderValue;
            this.txtCreateLH1.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding as sliderCreateUH1_Scroll, applied to the SH1 slider and its
        /// text box.
        /// </summary>
        private void sliderCreateSH1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateSH1.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateSH1.Value = sliderValue;
            this.txtCreateSH1.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding, for the UH2 slider and txtCreateUH2.
        /// </summary>
        private void sliderCreateUH2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateUH2.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateUH2.Value = sliderValue;
            this.txtCreateUH2.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding, for the LH2 slider and txtCreateLH2.
        /// </summary>
        private void sliderCreateLH2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateLH2.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateLH2.Value = sliderValue;
            this.txtCreateLH2.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding, for the SH2 slider and txtCreateSH2.
        /// </summary>
        private void sliderCreateSH2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateSH2.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateSH2.Value = sliderValue;
            this.txtCreateSH2.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding, for the UH3 slider and txtCreateUH3.
        /// </summary>
        private void sliderCreateUH3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateUH3.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateUH3.Value = sliderValue;
            this.txtCreateUH3.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding, for the LH3 slider and txtCreateLH3.
        /// </summary>
        private void sliderCreateLH3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateLH3.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateLH3.Value = sliderValue;
            this.txtCreateLH3.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Same five-step rounding, for the SH3 slider and txtCreateSH3. Changing the step size
        /// means editing all nine Create slider handlers.
        /// </summary>
        private void sliderCreateSH3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int sliderValue = this.sliderCreateSH3.Value;
            if (((System.Double)sliderValue) - ((System.Double)(System.Math.Abs((int)(sliderValue / 5)) * 5)) >= 2.5)
            {
                sliderValue = (System.Math.Abs((int)(sliderValue / 5)) * 5) + 5;
            }
            else
            {
                sliderValue = System.Math.Abs((int)(sliderValue / 5)) * 5;
            }
            this.sliderCreateSH3.Value = sliderValue;
            this.txtCreateSH3.Text = sliderValue.ToString();
        }

        /// <summary>
        /// Stops all four timers when the form is closing, so none of them fires while it closes.
        /// e.Cancel is not set, so the close itself still goes ahead. Unlike the exit buttons, this
        /// handler leaves OkFlag unchanged.
        /// </summary>
        private void ProfileEditorForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.mmTimerExport.Stop();
            this.mmTimerImport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }
    }
}
