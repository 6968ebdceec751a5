/*
 * Handles the Create and Edit profile controls of the editor form, plus the transfers that move a
 * profile between those controls, the device, a file and the caller. The power boxes are checked
 * as they are typed and rounded when left, and kept in step with their sliders. Export and import
 * run in two steps: a click or setup step fills shared fields and starts a one-shot timer, and
 * that timer's tick makes the USB call and then either starts mmTimerLoading with TimerFlag set or
 * shows an error and turns the controls back on. DisableAll must run before EnableAll, because
 * editenableflag is set in the first and read in the second. Running a profile copies the values
 * into the Run fields, sets OkFlag and closes the form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace IxraTix
{
	public partial class ProfileEditorForm7550 : Form
	{
		/// <summary>
		/// Clamps LH3 to 0–100 on each key release. Pasted text that is not a number is left for
		/// Leave.
		/// </summary>
		private void txtCreateLH3_KeyUp(object sender, KeyEventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateLH3.Text, out power))
			{
				// Typing 150 sets the box to "100" and typing -5 sets it to "0", so the box never
				// shows a number outside 0–100 while the user types.
				if (power < 0)
				{
					txtCreateLH3.Text = "0";
				}
				else if (power > 100)
				{
					txtCreateLH3.Text = "100";
				}
			}
		}

		/// <summary>
		/// On leave, the value is rounded to the nearest multiple of 10, and the slider is kept in
		/// step. For example, 47 gives tens = 40 and a remainder of 7, which rounds up to 50; 44
		/// rounds down to 40. A pasted value is held within 0–100 first. An empty box, or text that
		/// is not a number, becomes 0.
		/// </summary>
		private void txtCreateUH1_Leave(object sender, EventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateUH1.Text, out power))
			{
				power = Math.Min(Math.Max(power, 0), 100);
				// After the clamp, power is 0–100, so Math.Abs changes nothing and the integer
				// division drops the units digit. For example, 95 gives tens = 90 and a remainder
				// of 5, so the result is 100; 100 gives tens = 100 and a remainder of 0, so it
				// stays 100.
				int tens = Math.Abs(power / 10) * 10;
				power = (power - tens >= 5) ? tens + 10 : tens;
				txtCreateUH1.Text = power.ToString();
				// The slider gets the same rounded value as the box, and after the clamp that
				// value is always from 0 to 100.
				sliderCreateUH1.Value = power;
			}
			else
			{
				txtCreateUH1.Text = "0";
				sliderCreateUH1.Value = 0;
			}
		}

		/// <summary>
		/// The same clamp, round-to-ten and slider update as the UH1 box, applied to LH1 and its
		/// slider.
		/// </summary>
		private void txtCreateLH1_Leave(object sender, EventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateLH1.Text, out power))
			{
				power = Math.Min(Math.Max(power, 0), 100);
				int tens = Math.Abs(power / 10) * 10;
				power = (power - tens >= 5) ? tens + 10 : tens;
				txtCreateLH1.Text = power.ToString();
				sliderCreateLH1.Value = power;
			}
			else
			{
				txtCreateLH1.Text = "0";
				sliderCreateLH1.Value = 0;
			}
		}

		/// <summary>
		/// The same clamp, round-to-ten and slider update as the UH1 box, applied to UH2 and its
		/// slider.
		/// </summary>
		private void txtCreateUH2_Leave(object sender, EventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateUH2.Text, out power))
			{
				power = Math.Min(Math.Max(power, 0), 100);
				int tens = Math.Abs(power / 10) * 10;
				power = (power - tens >= 5) ? tens + 10 : tens;
				txtCreateUH2.Text = power.ToString();
				sliderCreateUH2.Value = power;
			}
			else
			{
				txtCreateUH2.Text = "0";
				sliderCreateUH2.Value = 0;
			}
		}

		/// <summary>
		/// The same clamp, round-to-ten and slider update as the UH1 box, applied to LH2 and its
		/// slider.
		/// </summary>
		private void txtCreateLH2_Leave(object sender, EventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateLH2.Text, out power))
			{
				power = Math.Min(Math.Max(power, 0), 100);
				int tens = Math.Abs(power / 10) * 10;
				power = (power - tens >= 5) ? tens + 10 : tens;
				txtCreateLH2.Text = power.ToString();
				sliderCreateLH2.Value = power;
			}
			else
			{
				txtCreateLH2.Text = "0";
				sliderCreateLH2.Value = 0;
			}
		}

		/// <summary>
		/// The same clamp, round-to-ten and slider update as the UH1 box, applied to UH3 and its
		/// slider.
		/// </summary>
		private void txtCreateUH3_Leave(object sender, EventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateUH3.Text, out power))
			{
				power = Math.Min(Math.Max(power, 0), 100);
				int tens = Math.Abs(power / 10) * 10;
				power = (power - tens >= 5) ? tens + 10 : tens;
				txtCreateUH3.Text = power.ToString();
				sliderCreateUH3.Value = power;
			}
			else
			{
				txtCreateUH3.Text = "0";
				sliderCreateUH3.Value = 0;
			}
		}

		/// <summary>
		/// The same clamp, round-to-ten and slider update as the UH1 box, applied to LH3 and its
		/// slider.
		/// </summary>
		private void txtCreateLH3_Leave(object sender, EventArgs e)
		{
			int power;
			if (int.TryParse(txtCreateLH3.Text, out power))
			{
				power = Math.Min(Math.Max(power, 0), 100);
				int tens = Math.Abs(power / 10) * 10;
				power = (power - tens >= 5) ? tens + 10 : tens;
				txtCreateLH3.Text = power.ToString();
				sliderCreateLH3.Value = power;
			}
			else
			{
				txtCreateLH3.Text = "0";
				sliderCreateLH3.Value = 0;
			}
		}

		/// <summary>
		/// Turns off every Create and Edit input and button, and every import, export, delete and
		/// format control, so nothing else can start while a transfer runs.
		/// </summary>
		private void DisableAll()
		{
			// The Edit alarm box stands for the whole Edit group. The flag is recorded before the
			// box is turned off, because EnableAll turns the Edit group back on only when the flag
			// is 1.
			if (txtEditAlarmTemp.Enabled)
			{
				editenableflag = 1;
			}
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
			txtCreateSoakEndTemp.Enabled = false;
			txtCreateSoakingMsg.Enabled = false;
			txtCreateUH1.Enabled = false;
			txtCreateUH2.Enabled = false;
			txtCreateUH3.Enabled = false;
			txtEditAlarmTemp.Enabled = false;
			txtEditLH2.Enabled = false;
			txtEditLH1.Enabled = false;
			txtEditLH3.Enabled = false;
			txtEditPeakTemp.Enabled = false;
			txtEditPeakTimeZone.Enabled = false;
			txtEditPreheatingMsg.Enabled = false;
			txtEditPreheatTemp.Enabled = false;
			txtEditProfileName.Enabled = false;
			txtEditSoakEndTemp.Enabled = false;
			txtEditSoakingMsg.Enabled = false;
			txtEditUH1.Enabled = false;
			txtEditUH2.Enabled = false;
			txtEditUH3.Enabled = false;
			txtEditReflowMsg.Enabled = false;
			comboxAdminDeleteProfileNumber.Enabled = false;
			comboxCreateExportProfileNum.Enabled = false;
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
		/// Turns the controls back on after a transfer. The Create, import and admin controls
		/// always come back, but the Edit group comes back only if DisableAll found it on.
		/// </summary>
		private void EnableAll()
		{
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
			txtCreateSoakEndTemp.Enabled = true;
			txtCreateSoakingMsg.Enabled = true;
			txtCreateUH1.Enabled = true;
			txtCreateUH2.Enabled = true;
			txtCreateUH3.Enabled = true;
			// The flag is reset to 0 here, so a later EnableAll with no DisableAll before it
			// leaves the Edit group off.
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
			// Import controls come back no matter what the flag holds, so a profile can always be
			// imported to fill the Edit group.
			comboxEditImportProfileNumber.Enabled = true;
			btnEditImportProfileFromRE.Enabled = true;
			btnEditImportProfileFromPC.Enabled = true;
			comboxAdminDeleteProfileNumber.Enabled = true;
			comboxCreateExportProfileNum.Enabled = true;
			btnAdminDeleteProfile.Enabled = true;
			btnAdminFormatMemory.Enabled = true;
			btnCreateExportProfile.Enabled = true;
			btnCreateRunProfile.Enabled = true;
			btnCreateSaveProfile.Enabled = true;
			// ProfilesNumberCalculations runs last, after every control has been turned back on.
			ProfilesNumberCalculations();
		}

		private void btnCreateExportProfile_Click(object sender, EventArgs e)
		{
			int error = 0;
			GetCreateProfileVar(ref error);
			// GetCreateProfileVar reports failure through error, so nothing is sent and no prompt
			// is shown unless every Create field passed its checks.
			if (error == 0 && MessageBox.Show(LanguagePack.MsgPkg[51] + " " + comboxCreateExportProfileNum.Text + " )", LanguagePack.MsgPkg[67], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// Convert.ToByte throws if the combo text is empty or is not a number from 0 to
				// 255.
				ExportProfileNumber = Convert.ToByte(comboxCreateExportProfileNum.Text);
				unchecked
				{
					// A new array starts zeroed, so the bytes this code never sets (0, 16, 19 and
					// 22) are sent as 0.
					ProfileToDownloadData = new byte[23];
					// Each 16-bit value is stored low byte first, then high byte. For example, 270
					// is stored as 14 at byte 1 and 1 at byte 2, since 14 + 1 × 256 = 270.
					ProfileToDownloadData[1] = ClassSpecial.GetLowByte(CreateProfPreTemp);
					ProfileToDownloadData[2] = ClassSpecial.GetHighByte(CreateProfPreTemp);
					ProfileToDownloadData[3] = ClassSpecial.GetLowByte(CreateProfSoakTemp);
					ProfileToDownloadData[4] = ClassSpecial.GetHighByte(CreateProfSoakTemp);
					ProfileToDownloadData[5] = ClassSpecial.GetLowByte(CreateProfPeakTemp);
					ProfileToDownloadData[6] = ClassSpecial.GetHighByte(CreateProfPeakTemp);
					ProfileToDownloadData[7] = ClassSpecial.GetLowByte(CreateProfPeakTime);
					ProfileToDownloadData[8] = ClassSpecial.GetHighByte(CreateProfPeakTime);
					// An alarm temperature of 0 means no alarm and is sent as 255 in both bytes.
					// The import tick turns a high byte of 255 back into 0.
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
					// Byte 13 holds the device slot that was picked, so the same array carries the
					// destination with the profile.
					ProfileToDownloadData[13] = ExportProfileNumber;
					ProfileToDownloadData[14] = CreatePreheatUHPw;
					ProfileToDownloadData[15] = CreatePreheatLHPw;
					// The three pairs of power bytes, at 14–15, 17–18 and 20–21, are one byte
					// apart, with bytes 16 and 19 left at 0 between them.
					ProfileToDownloadData[17] = CreateSoakUHPw;
					ProfileToDownloadData[18] = CreateSoakLHPw;
					ProfileToDownloadData[20] = CreateReflowUHPw;
					ProfileToDownloadData[21] = CreateReflowLHPw;
					// The name and messages go into the Download fields, because
					// mmTimerExport_Tick sends those fields and not the Create or Edit ones.
					DownloadProfName = CreateProfName;
					DownloadPreheatMsg = CreatePreheatMsg;
					DownloadSoakMsg = CreateSoakMsg;
					DownloadReflowMsg = CreateReflowMsg;
					// The controls are turned off before the timer starts, so the values packed
					// above cannot be changed while the download is waiting.
					DisableAll();
					lblCreateLoading.Text = strlblCreateLoadingExport + " ...";
					strLoading = strlblCreateLoadingExport + " ";
					LoadingCount = 0;
					lblCreateLoading.Visible = true;
					// The live timer is stopped before the export timer starts, and nothing in
					// these handlers starts it again.
					mmTimerLive.Stop();
					mmTimerExport.Start();
				}
			}
		}

		/// <summary>
		/// Runs the download on a timer tick, so the click handler has already returned and the
		/// turned-off controls and loading label can be drawn before the USB call.
		/// </summary>
		private void mmTimerExport_Tick(object sender, EventArgs e)
		{
			// The timer stops itself first, so the download runs once for each Start.
			mmTimerExport.Stop();
			// USBError is set to 0 before the call, because the call reports failure by setting it
			// through ref.
			USBError = 0;
			ClassSpecial.USBDownloadProfile(ref USBError, ProfileToDownloadData, DownloadProfName, DownloadPreheatMsg, DownloadSoakMsg, DownloadReflowMsg);
            if (USBError == 0)
            {
                // TimerFlag is 1 after an export and 2 after an import, and it is set before
                // mmTimerLoading starts.
                TimerFlag = 1;
                mmTimerLoading.Start();
            }
            else
            {
                // On failure, the controls come back through EnableAll and
                // ControlsOfflineProperties is applied. No loading timer is started.
                MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                EnableAll();
                ControlsOfflineProperties();
            }
		}

		/// <summary>
		/// Reads a profile from the device slot chosen in the import combo, on a one-shot tick like
		/// the export.
		/// </summary>
		private void mmTimerImport_Tick(object sender, EventArgs e)
		{
			mmTimerImport.Stop();
			USBError = 0;
			ProfileToImportData = new byte[22];
			ImportProfName = "";
			ImportPreheatMsg = "";
			ImportSoakMsg = "";
			ImportReflowMsg = "";
			// The slot comes from the combo text, and Convert.ToByte throws if that text is empty
			// or is not a number from 0 to 255.
			ImportProfileNumber = Convert.ToByte(comboxEditImportProfileNumber.Text);
			ProfileToImportData = new byte[22];
			ClassSpecial.USBImportProfile(ref USBError, ref ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ImportProfileNumber);
            if (USBError == 0)
            {
                EditProfName = ImportProfName;
                // Each value is rebuilt as low + high × 256. For example, 14 and 1 give 270.
                // Convert.ToInt16 throws if the sum is above 32767.
                EditProfPreTemp = Convert.ToInt16(ProfileToImportData[1] + ProfileToImportData[2] * 256);
                EditProfSoakTemp = Convert.ToInt16(ProfileToImportData[3] + ProfileToImportData[4] * 256);
                EditProfPeakTemp = Convert.ToInt16(ProfileToImportData[5] + ProfileToImportData[6] * 256);
                EditProfPeakTime = Convert.ToInt16(ProfileToImportData[7] + ProfileToImportData[8] * 256);
                // The high byte 255 is the no-alarm marker.
                if (ProfileToImportData[10] == 255)
                {
                    EditProfAlarmTemp = 0;
                }
                else
                {
                    EditProfAlarmTemp = Convert.ToInt16(ProfileToImportData[9] + ProfileToImportData[10] * 256);
                }
                // The import layout reads the type and unit from bytes 11 and 12, and the powers
                // from bytes 13–14, 16–17 and 19–20.
                EditProfType = ProfileToImportData[11];
                EditProfTempType = ProfileToImportData[12];
                EditPreheatUHPw = ProfileToImportData[13];
                EditPreheatLHPw = ProfileToImportData[14];
                EditSoakUHPw = ProfileToImportData[16];
                EditSoakLHPw = ProfileToImportData[17];
                EditReflowUHPw = ProfileToImportData[19];
                EditReflowLHPw = ProfileToImportData[20];
                EditPreheatMsg = ImportPreheatMsg;
                EditSoakMsg = ImportSoakMsg;
                EditReflowMsg = ImportReflowMsg;
                // The Edit fields are filled only on success. On failure they keep the values they
                // had.
                TimerFlag = 2;
                mmTimerLoading.Start();
            }
            else
            {
                // The same error handling as a failed export.
                MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                EnableAll();
                ControlsOfflineProperties();
            }
		}

		/// <summary>
		/// Copies the Edit fields into the Edit controls. Temperatures are shown in the unit set in
		/// Options, and the power controls are filled only for profile type 0.
		/// </summary>
		private void SetEditProfileVar()
		{
			// When the profile's stored unit differs from the unit in Options, each temperature is
			// converted with TempConvert. The peak time is never converted.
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
			// The test uses the stored alarm value, so no alarm shows as an empty box even when a
			// conversion would have given another number.
			if (EditProfAlarmTemp == 0)
			{
				txtEditAlarmTemp.Text = "";
			}
			txtEditPreheatingMsg.Text = EditPreheatMsg;
			txtEditSoakingMsg.Text = EditSoakMsg;
			txtEditReflowMsg.Text = EditReflowMsg;
			// For other profile types, the power sliders and boxes keep whatever they showed
			// before.
			if (EditProfType == 0)
			{
				sliderEditUH1.Value = EditPreheatUHPw;
				sliderEditLH1.Value = EditPreheatLHPw;
				sliderEditUH2.Value = EditSoakUHPw;
				sliderEditLH2.Value = EditSoakLHPw;
				sliderEditUH3.Value = EditReflowUHPw;
				sliderEditLH3.Value = EditReflowLHPw;
				txtEditUH1.Text = EditPreheatUHPw.ToString();
				txtEditLH1.Text = EditPreheatLHPw.ToString();
				txtEditUH2.Text = EditSoakUHPw.ToString();
				txtEditLH2.Text = EditSoakLHPw.ToString();
				txtEditUH3.Text = EditReflowUHPw.ToString();
				txtEditLH3.Text = EditReflowLHPw.ToString();
			}
		}

		/// <summary>
		/// Reports only an exception thrown by the worker. A run that finishes without error does
		/// nothing here.
		/// </summary>
		private void backgndImportProfile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            if (e.Error != null)
            {
                MessageBox.Show("Error 0xC02D :" + e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
		}

		private void btnCreateRunProfile_Click(object sender, EventArgs e)
		{
			int error = 0;
			GetCreateProfileVar(ref error);
			if (error == 0 && MessageBox.Show(LanguagePack.MsgPkg[50], LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// Every value is copied into the Run fields before the form closes, since the code
				// that shows this form reads them after OkFlag is set to 1.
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
				RunSoakUHPw = CreateSoakUHPw;
				RunSoakLHPw = CreateSoakLHPw;
				RunReflowUHPw = CreateReflowUHPw;
				RunReflowLHPw = CreateReflowLHPw;
				// The live timer is stopped before the form closes.
				mmTimerLive.Stop();
				OkFlag = 1;
				Close();
			}
		}

		/// <summary>
		/// Resets the Edit controls to look like an empty profile. Power boxes and sliders go to 0,
		/// and the other boxes, the alarm included, go empty, just as SetEditProfileVar shows no
		/// alarm.
		/// </summary>
		private void ClearEditProfileVar()
		{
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
			txtEditSoakEndTemp.Text = "";
			txtEditSoakingMsg.Text = "";
			txtEditUH1.Text = "0";
			txtEditUH2.Text = "0";
			txtEditUH3.Text = "0";
			sliderEditLH1.Value = 0;
			sliderEditLH2.Value = 0;
			sliderEditLH3.Value = 0;
			sliderEditUH1.Value = 0;
			sliderEditUH2.Value = 0;
			sliderEditUH3.Value = 0;
		}

		/// <summary>
		/// Builds the same 23-byte layout as the Create export, but from the Edit fields and the
		/// Edit export combo, and then starts the same export timer.
		/// </summary>
		private void btnEditExportProfile_Click(object sender, EventArgs e)
		{
			int error = 0;
			GetEditProfileVar(ref error);
			if (error == 0 && MessageBox.Show(LanguagePack.MsgPkg[51] + " " + comboxEditExportProfileNum.Text + " )", LanguagePack.MsgPkg[67], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				ExportProfileNumber = Convert.ToByte(comboxEditExportProfileNum.Text);
				unchecked
				{
					ProfileToDownloadData = new byte[23];
					ProfileToDownloadData[1] = ClassSpecial.GetLowByte(EditProfPreTemp);
					ProfileToDownloadData[2] = ClassSpecial.GetHighByte(EditProfPreTemp);
					ProfileToDownloadData[3] = ClassSpecial.GetLowByte(EditProfSoakTemp);
					ProfileToDownloadData[4] = ClassSpecial.GetHighByte(EditProfSoakTemp);
					ProfileToDownloadData[5] = ClassSpecial.GetLowByte(EditProfPeakTemp);
					ProfileToDownloadData[6] = ClassSpecial.GetHighByte(EditProfPeakTemp);
					ProfileToDownloadData[7] = ClassSpecial.GetLowByte(EditProfPeakTime);
					ProfileToDownloadData[8] = ClassSpecial.GetHighByte(EditProfPeakTime);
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
					ProfileToDownloadData[17] = EditSoakUHPw;
					ProfileToDownloadData[18] = EditSoakLHPw;
					ProfileToDownloadData[20] = EditReflowUHPw;
					ProfileToDownloadData[21] = EditReflowLHPw;
					DownloadProfName = EditProfName;
					DownloadPreheatMsg = EditPreheatMsg;
					DownloadSoakMsg = EditSoakMsg;
					DownloadReflowMsg = EditReflowMsg;
					DisableAll();
					// The label gets a trailing space here rather than " ...", and strLoading is
					// set to the same text.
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
		/// Writes the Edit profile to a .jvy file with BinaryWriter, but only after
		/// GetEditProfileVar has passed every field.
		/// </summary>
		private void btnEditSaveProfile_Click(object sender, EventArgs e)
		{
			int error = 0;
			GetEditProfileVar(ref error);
			if (error != 0)
			{
				return;
			}
			unchecked
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.DefaultExt = "jvy";
				saveFileDialog.Filter = strDialogSaveFilter + " (*.jvy)|*.jvy";
				saveFileDialog.AddExtension = true;
				saveFileDialog.RestoreDirectory = true;
				saveFileDialog.Title = strDialogSaveTitle;
				// The dialog opens at C:/, and RestoreDirectory puts the working directory back
				// after it closes.
				saveFileDialog.InitialDirectory = "C:/";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// FileMode.Create replaces a file that already exists at the chosen path.
					FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
					BinaryWriter binaryWriter = new BinaryWriter(fileStream);
					// The fields are written in a fixed order, and each string gets a length
					// prefix. Code that reads this file must read the same types in the same
					// order.
					binaryWriter.Write(EditProfName);
					binaryWriter.Write(EditProfPreTemp);
					binaryWriter.Write(EditProfSoakTemp);
					binaryWriter.Write(EditProfPeakTemp);
					binaryWriter.Write(EditProfPeakTime);
					binaryWriter.Write(EditProfAlarmTemp);
					// A constant 0 byte is written between the alarm temperature and the
					// temperature unit.
					binaryWriter.Write((byte)0);
					binaryWriter.Write(EditProfTempType);
					binaryWriter.Write(EditPreheatMsg);
					binaryWriter.Write(EditSoakMsg);
					binaryWriter.Write(EditReflowMsg);
					binaryWriter.Write(EditPreheatUHPw);
					binaryWriter.Write(EditPreheatLHPw);
					binaryWriter.Write(EditSoakUHPw);
					binaryWriter.Write(EditSoakLHPw);
					binaryWriter.Write(EditReflowUHPw);
					binaryWriter.Write(EditReflowLHPw);
					// The writer is closed before the stream, and the success message is shown
					// only after both are closed.
					binaryWriter.Close();
					fileStream.Close();
					MessageBox.Show(LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}
		}

		private void btnEditRunProfile_Click(object sender, EventArgs e)
		{
			int error = 0;
			GetEditProfileVar(ref error);
			if (error == 0 && MessageBox.Show(LanguagePack.MsgPkg[50], LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// Same hand-off as the Create run: every value is copied, then OkFlag and Close
				// pass control back to the caller.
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
				RunSoakUHPw = EditSoakUHPw;
				RunSoakLHPw = EditSoakLHPw;
				RunReflowUHPw = EditReflowUHPw;
				RunReflowLHPw = EditReflowLHPw;
				// The same live-timer stop as the Create run, done before OkFlag is set and the
				// form closes.
				mmTimerLive.Stop();
				OkFlag = 1;
				Close();
			}
		}

		/// <summary>
		/// Once the name is 20 characters long, every printable key is blocked, even when some text
		/// is selected. Control keys such as Backspace still work, and pasted text is not checked
		/// here.
		/// </summary>
		private void txtEditProfileName_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (txtEditProfileName.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Only digits and control keys get through, so a minus sign or a decimal point cannot be
		/// typed. The same filter is used for the soak, peak, peak-time and alarm boxes.
		/// </summary>
		private void txtEditPreheatTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSoakEndTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditPeakTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditPeakTimeZone_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditAlarmTemp_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The same 20-character limit as the profile name, applied to the preheat message. The
		/// soak and reflow messages follow.
		/// </summary>
		private void txtEditPreheatingMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (txtEditPreheatingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditSoakingMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (txtEditSoakingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditReflowMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (txtEditReflowMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Checks the preheat temperature when the box is left. Each failure shows a message,
		/// clears the box and puts the focus back.
		/// </summary>
		private void txtEditPreheatTemp_Leave(object sender, EventArgs e)
		{
			// An empty box is allowed to stay empty and is not checked.
			if (!(txtEditPreheatTemp.Text != ""))
			{
				return;
			}
			int minTemp = 0;
			int maxTemp = short.MaxValue;
			// Limits come in the unit chosen in Options: the stored FrMinTemp and FrMaxTemp are
			// used as they are for unit 0, and converted with TempConvert for the other unit. They
			// are set only for profile type 0; otherwise the lower one stays 0 and there is no
			// upper one.
			if (Options.OptTempType == 0)
			{
				if (EditProfType == 0)
				{
					minTemp = FrMinTemp;
					maxTemp = FrMaxTemp;
				}
			}
			else if (EditProfType == 0)
			{
				minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
				maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
			}
			unchecked
			{
				// Text that does not fit from -32768 to 32767 is treated as above the maximum.
				short value;
				bool parsed = short.TryParse(txtEditPreheatTemp.Text, out value);
				// The low limit is checked before the high one. A value that does not parse skips
				// this check and fails the next one.
				if (parsed && value < minTemp)
				{
					MessageBox.Show(LanguagePack.MsgPkg[35] + " " + minTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					txtEditPreheatTemp.Clear();
					txtEditPreheatTemp.Focus();
				}
				else if (!parsed || value > maxTemp)
				{
					MessageBox.Show(LanguagePack.MsgPkg[34] + " " + maxTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					txtEditPreheatTemp.Clear();
					txtEditPreheatTemp.Focus();
				}
				else if (EditProfType == 0)
				{
					// For type 0, preheat must not be above peak. For example, preheat 200 with
					// peak 180 shows message 19 and clears the box.
					if (txtEditPeakTemp.Text != "" && Convert.ToInt16(txtEditPreheatTemp.Text) > Convert.ToInt16(txtEditPeakTemp.Text))
					{
						MessageBox.Show(LanguagePack.MsgPkg[19], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						txtEditPreheatTemp.Clear();
						txtEditPreheatTemp.Focus();
					}
					// The box is tested for empty again because the peak check may have just
					// cleared it. That stops a second message and stops Convert.ToInt16 from
					// running on an empty string.
					if (txtEditPreheatTemp.Text != "" && txtEditSoakEndTemp.Text != "" && Convert.ToInt16(txtEditPreheatTemp.Text) > Convert.ToInt16(txtEditSoakEndTemp.Text))
					{
						MessageBox.Show(LanguagePack.MsgPkg[8], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						txtEditPreheatTemp.Clear();
						txtEditPreheatTemp.Focus();
					}
				}
			}
		}
	}
}
