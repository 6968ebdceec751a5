/*
 * Loads language packs, opens the profile and parameter editors, builds analysis views from saved
 * files or the live run, keeps the manual heater power inputs in step, and runs the USB profile
 * export and import steps. Language packs and saved runs are read with BinaryReader in a fixed
 * field order, so the order of the reads is the file format. The run profile fields (RunProf*,
 * Run*Pw, Run*Msg) are state shared across the form: the profile editor and the parameter editor
 * write them, and the label refresh code reads them. Each manual power box pairs a slider, a text
 * box and OldUHValue or OldLHValue, with KeyPress, KeyUp and Leave each doing one step of
 * validation. The export and import timers each do one USB transfer per tick and then pass control
 * to mmTimerLoading through TimerFlag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Windows.Forms;
using ChartDirector;
using CDI;
using MB.Controls;

namespace IxraTix
{
	public partial class HomeForm7550 : Form
	{
		/// <summary>
		/// Loads the .jlan file for the requested language into LanguagePack. If that fails, it
		/// reloads the current language and writes that flag back through the ref parameter, so the
		/// caller ends up with the language that is actually loaded.
		/// </summary>
		private void GetLanguagePkg(ref byte NewLanguageFlag)
		{
			string path = "";
			// Flags 0, 1 and 2 select a file next to the executable. Any other value leaves path
			// empty, so opening the stream throws and control goes to the fallback in the catch
			// block.
			if (NewLanguageFlag == 0)
			{
				path = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
			}
			else if (NewLanguageFlag == 1)
			{
				path = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
			}
			else if (NewLanguageFlag == 2)
			{
				path = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
			}
			try
			{
				// The file layout is two Int32 counts, then seventeen Int16 form indices in this
				// exact order, then PkgSize strings followed by MsgSize strings.
				FileStream input = new FileStream(path, FileMode.Open);
				BinaryReader binaryReader = new BinaryReader(input);
				LanguagePack.PkgSize = binaryReader.ReadInt32();
				LanguagePack.MsgSize = binaryReader.ReadInt32();
				// The arrays are sized from the header counts before any string is read. A read
				// that fails partway leaves them holding new, partly filled arrays.
				LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
				LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
				LanguagePack.HomeFormIndex = binaryReader.ReadInt16();
				LanguagePack.ProcessSettingFormIndex = binaryReader.ReadInt16();
				LanguagePack.SettingFormIndex = binaryReader.ReadInt16();
				LanguagePack.StartFormIndex = binaryReader.ReadInt16();
				LanguagePack.PasswordFormIndex = binaryReader.ReadInt16();
				LanguagePack.BootloaderFormIndex = binaryReader.ReadInt16();
				LanguagePack.ProfileEditorFormIndex = binaryReader.ReadInt16();
				LanguagePack.AnalysisFormIndex = binaryReader.ReadInt16();
				LanguagePack.ColorsFormIndex = binaryReader.ReadInt16();
				LanguagePack.EditParametersFormIndex = binaryReader.ReadInt16();
				LanguagePack.ProfileManagerFormIndex = binaryReader.ReadInt16();
				LanguagePack.HomeForm7550Index = binaryReader.ReadInt16();
				LanguagePack.AnalysisForm7550Index = binaryReader.ReadInt16();
				LanguagePack.ProfileEditorForm7550Index = binaryReader.ReadInt16();
				LanguagePack.OfflineModeFormIndex = binaryReader.ReadInt16();
				LanguagePack.HomeFormBenchIndex = binaryReader.ReadInt16();
				LanguagePack.HomeFormSolderIndex = binaryReader.ReadInt16();
				// ReadString reads length-prefixed strings, so the interface strings must all come
				// before the message strings, just as they were written.
				for (int i = 0; i < LanguagePack.PkgSize; i++)
				{
					LanguagePack.LanPkg[i] = binaryReader.ReadString();
				}
				for (int j = 0; j < LanguagePack.MsgSize; j++)
				{
					LanguagePack.MsgPkg[j] = binaryReader.ReadString();
				}
				binaryReader.Close();
				input.Close();
				// The option changes only after the whole pack has been read, so the catch block
				// still sees the previous language flag.
				Options.LanguageFlag = NewLanguageFlag;
			}
			catch
			{
				// This fallback rereads the language that was active before the call, using the
				// same field order as above.
				if (Options.LanguageFlag == 0)
				{
					path = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
				}
				else if (Options.LanguageFlag == 1)
				{
					path = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
				}
				else if (Options.LanguageFlag == 2)
				{
					path = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
				}
				try
				{
					FileStream input2 = new FileStream(path, FileMode.Open);
					BinaryReader binaryReader2 = new BinaryReader(input2);
					LanguagePack.PkgSize = binaryReader2.ReadInt32();
					LanguagePack.MsgSize = binaryReader2.ReadInt32();
					LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
					LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
					LanguagePack.HomeFormIndex = binaryReader2.ReadInt16();
					LanguagePack.ProcessSettingFormIndex = binaryReader2.ReadInt16();
					LanguagePack.SettingFormIndex = binaryReader2.ReadInt16();
					LanguagePack.StartFormIndex = binaryReader2.ReadInt16();
					LanguagePack.PasswordFormIndex = binaryReader2.ReadInt16();
					LanguagePack.BootloaderFormIndex = binaryReader2.ReadInt16();
					LanguagePack.ProfileEditorFormIndex = binaryReader2.ReadInt16();
					LanguagePack.AnalysisFormIndex = binaryReader2.ReadInt16();
					LanguagePack.ColorsFormIndex = binaryReader2.ReadInt16();
					LanguagePack.EditParametersFormIndex = binaryReader2.ReadInt16();
					LanguagePack.ProfileManagerFormIndex = binaryReader2.ReadInt16();
					LanguagePack.HomeForm7550Index = binaryReader2.ReadInt16();
					LanguagePack.AnalysisForm7550Index = binaryReader2.ReadInt16();
					LanguagePack.ProfileEditorForm7550Index = binaryReader2.ReadInt16();
					LanguagePack.OfflineModeFormIndex = binaryReader2.ReadInt16();
					LanguagePack.HomeFormBenchIndex = binaryReader2.ReadInt16();
					LanguagePack.HomeFormSolderIndex = binaryReader2.ReadInt16();
					for (int k = 0; k < LanguagePack.PkgSize; k++)
					{
						LanguagePack.LanPkg[k] = binaryReader2.ReadString();
					}
					for (int l = 0; l < LanguagePack.MsgSize; l++)
					{
						LanguagePack.MsgPkg[l] = binaryReader2.ReadString();
					}
					binaryReader2.Close();
					input2.Close();
					// The ref parameter is reset to the active flag so the caller does not record
					// a language that failed to load.
					NewLanguageFlag = Options.LanguageFlag;
					// MsgPkg[18] comes from the pack that was just reloaded, so the error text is
					// in the language still in use.
					MessageBox.Show("Error 0xC00E" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
				catch
				{
					// On a second failure, MsgPkg holds whatever the last read left in it.
					MessageBox.Show("Error 0xC00F" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// Opens the profile editor. When the device is connected and no process is running, the
		/// editor is modal: its result is copied into the run profile, the laser is switched on and
		/// the form is set up to start a run.
		/// </summary>
		private void menubtnProfileEditor_Click(object sender, EventArgs e)
		{
			panImportingAllProfiles.Visible = false;
			panExportProfileNumber.Visible = false;
			panImportProfileNumber.Visible = false;
			ProfileEditorForm7550 profileEditorForm = new ProfileEditorForm7550();
			profileEditorForm.Options = Options;
			profileEditorForm.LanguagePack = LanguagePack;
			profileEditorForm.ConnectionFlag = ConnectionFlag;
			// While a process runs, the editor gets ConnectionFlag 0. That sends it to the
			// modeless Show at the end, whose results are never read back.
			if (RunningFlag == 1)
			{
				profileEditorForm.ConnectionFlag = 0;
			}
			profileEditorForm.LookupTable = LookupTable;
			if (profileEditorForm.ConnectionFlag == 1)
			{
				// The live timer stays stopped while the modal editor owns the device, and it
				// restarts only on the success paths below.
				mmTimerLive.Stop();
				profileEditorForm.ShowDialog();
				if (profileEditorForm.OkFlag == 1)
				{
					LookupTable = profileEditorForm.LookupTable;
					ProfilesNumberCalculations();
					RunProfName = profileEditorForm.RunProfName;
					RunProfPreTemp = profileEditorForm.RunProfPreTemp;
					RunProfSoakTemp = profileEditorForm.RunProfSoakTemp;
					RunProfPeakTemp = profileEditorForm.RunProfPeakTemp;
					RunProfPeakTime = profileEditorForm.RunProfPeakTime;
					RunProfAlarmTemp = profileEditorForm.RunProfAlarmTemp;
					RunProfType = profileEditorForm.RunProfType;
					RunProfTempType = profileEditorForm.RunProfTempType;
					RunPreheatMsg = profileEditorForm.RunPreheatMsg;
					RunSoakMsg = profileEditorForm.RunSoakMsg;
					RunReflowMsg = profileEditorForm.RunReflowMsg;
					// Heater powers are copied only for profile type 0. Other types keep the
					// earlier Run*Pw values, and the power labels below still show them.
					if (RunProfType == 0)
					{
						RunPreheatUHPw = profileEditorForm.RunPreheatUHPw;
						RunPreheatLHPw = profileEditorForm.RunPreheatLHPw;
						RunSoakUHPw = profileEditorForm.RunSoakUHPw;
						RunSoakLHPw = profileEditorForm.RunSoakLHPw;
						RunReflowUHPw = profileEditorForm.RunReflowUHPw;
						RunReflowLHPw = profileEditorForm.RunReflowLHPw;
					}
					// Temperatures are converted only when the profile unit differs from the
					// display unit. Otherwise the stored numbers are shown unchanged.
					if (Options.OptTempType != RunProfTempType)
					{
						lblProfileNameValue.Text = RunProfName;
						lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp, Options.OptTempType).ToString() + " " + TempChar;
						lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp, Options.OptTempType).ToString() + " " + TempChar;
						lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(RunProfPeakTemp, Options.OptTempType).ToString() + " " + TempChar;
						lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
						// An alarm temperature of 0 means the alarm is off, so the label shows OFF
						// instead of a converted value.
						if (RunProfAlarmTemp == 0)
						{
							lblProfileAlarmTempValue.Text = "OFF";
						}
						else
						{
							lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp, Options.OptTempType).ToString() + " " + TempChar;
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
					// Shows upper and lower heater power together. For example, upper 40 and lower
					// 60 give "U40-L60".
					lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw.ToString() + "-L" + RunPreheatLHPw.ToString();
					lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw.ToString() + "-L" + RunSoakLHPw.ToString();
					lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw.ToString() + "-L" + RunReflowLHPw.ToString();
					ProcessType = 2;
					// ProcessAlarmTempCel is kept in unit 0. A profile in unit 1 is converted with
					// TempConvert(x, 0), while 0 stays 0 so that "off" is not turned into a real
					// temperature.
					if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
					{
						ProcessAlarmTempCel = RunProfAlarmTemp;
					}
					else
					{
						ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);
					}
					// USBError is reset before the call so that only this laser command's result
					// decides the branch.
					USBError = 0;
					LaserFlag = 1;
					ClassSpecial.USBLaser(ref USBError, LaserFlag);
					// On success, the manual power controls are reset to 0 and the alarm box to
					// 250, and the start and stop buttons are resized and placed for a profile
					// run.
					if (USBError == 0)
					{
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
						mmTimerLive.Start();
						return;
					}
					// A failed laser command switches the form to offline mode, even though the
					// profile was already accepted above.
					ControlsOfflineProperties();
					MessageBox.Show("Error 0xC029 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					return;
				}
				else
				{
					// If the editor is cancelled, the editor may have lost or changed the
					// connection, so its flag and lookup table are taken back before the live
					// timer restarts.
					ConnectionFlag = profileEditorForm.ConnectionFlag;
					LookupTable = profileEditorForm.LookupTable;
					ProfilesNumberCalculations();
					if (ConnectionFlag == 0)
					{
						ControlsOfflineProperties();
						return;
					}
					mmTimerLive.Start();
					return;
				}
			}
			profileEditorForm.Show();
		}

		/// <summary>
		/// Opens a saved .jvd run and shows it in an analysis form. The third header field tells a
		/// single-thermocouple layout (value 1) from a five-thermocouple layout (value equal to the
		/// sample count).
		/// </summary>
		private void menubtnSavedProcess_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = strDialogSaveLoadDataFilter + "|*.jvd";
				openFileDialog.Title = strDialogSaveLoadDataTitle;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// FileShare.ReadWrite lets the file open even while another handle still has
					// it open for writing.
					FileStream input = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					BinaryReader binaryReader = new BinaryReader(input);
					int processTime = 0;
					byte processType = 0;
					// Header: sample count, process type, layout marker and maximum temperature,
					// each stored as Int32.
					processTime = binaryReader.ReadInt32();
					// Convert.ToByte throws OverflowException for values above 255, and the catch
					// below reports it as an unreadable file.
					processType = Convert.ToByte(binaryReader.ReadInt32());
					int layout = binaryReader.ReadInt32();
					int maxTemp = binaryReader.ReadInt32();
					// For example, processTime 300 with layout 1 means 300 doubles, then 900 bytes
					// when processType is 0. A file with exactly one sample also matches this
					// branch, because then layout 1 equals processTime.
					if (layout == 1)
					{
						double[] tc1 = new double[processTime];
						byte[] uhPower = new byte[processTime];
						byte[] lhPower = new byte[processTime];
						byte[] machineMode = new byte[processTime];
						for (int i = 0; i < processTime; i++)
						{
							tc1[i] = binaryReader.ReadDouble();
						}
						// The power and mode bytes are present only for process type 0. Other
						// types leave these arrays all zero.
						if (processType == 0)
						{
							for (int j = 0; j < processTime; j++)
							{
								uhPower[j] = binaryReader.ReadByte();
								lhPower[j] = binaryReader.ReadByte();
								machineMode[j] = binaryReader.ReadByte();
							}
						}
						MessageBox.Show(LanguagePack.MsgPkg[1], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						AnalysisForm7550 analysisForm = new AnalysisForm7550();
						analysisForm.Options = Options;
						analysisForm.ProcessTime = processTime;
						// ProcessTime is set before IntializeArraies, and the loaded arrays are
						// assigned after that call.
						analysisForm.IntializeArraies();
						analysisForm.LanguagePack = LanguagePack;
						analysisForm.TC1ReadingCel = tc1;
						analysisForm.UHPower = uhPower;
						analysisForm.LHPower = lhPower;
						analysisForm.MachineModeArray = machineMode;
						// maxTemp is used as stored in unit 0 and converted with TempConvert(...,
						// 1) only when the display uses unit 1.
						if (Options.OptTempType == 0)
						{
							analysisForm.DefaultMaxTemp = maxTemp;
						}
						else
						{
							analysisForm.DefaultMaxTemp = ClassSpecial.TempConvert(Convert.ToInt16(maxTemp), 1);
						}
						analysisForm.ProcessType = processType;
						analysisForm.FileName = Path.GetFileName(openFileDialog.FileName);
						analysisForm.AnalysisType = 0;
						analysisForm.Show();
						binaryReader.Close();
						input.Close();
					}
					else if (layout == processTime)
					{
						double[] tc1 = new double[processTime];
						double[] tc2 = new double[processTime];
						double[] tc3 = new double[processTime];
						double[] tc4 = new double[processTime];
						double[] tc5 = new double[processTime];
						byte[] uhPower = new byte[processTime];
						byte[] lhPower = new byte[processTime];
						byte[] shPower = new byte[processTime];
						// In this layout the five channels are interleaved for each sample, not
						// stored one block per channel.
						for (int k = 0; k < processTime; k++)
						{
							tc1[k] = binaryReader.ReadDouble();
							tc2[k] = binaryReader.ReadDouble();
							tc3[k] = binaryReader.ReadDouble();
							tc4[k] = binaryReader.ReadDouble();
							tc5[k] = binaryReader.ReadDouble();
						}
						if (processType == 0)
						{
							for (int l = 0; l < processTime; l++)
							{
								uhPower[l] = binaryReader.ReadByte();
								lhPower[l] = binaryReader.ReadByte();
								shPower[l] = binaryReader.ReadByte();
							}
						}
						MessageBox.Show(LanguagePack.MsgPkg[1], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						AnalysisForm analysisForm2 = new AnalysisForm();
						analysisForm2.Options = Options;
						analysisForm2.ProcessTime = processTime;
						analysisForm2.IntializeArraies();
						analysisForm2.LanguagePack = LanguagePack;
						analysisForm2.TC1ReadingCel = tc1;
						analysisForm2.TC2ReadingCel = tc2;
						analysisForm2.TC3ReadingCel = tc3;
						analysisForm2.TC4ReadingCel = tc4;
						analysisForm2.TC5ReadingCel = tc5;
						analysisForm2.UHPower = uhPower;
						analysisForm2.LHPower = lhPower;
						analysisForm2.SHPower = shPower;
						// ThreeThermo is the last byte of the file, read after the power block, so
						// the earlier reads must have consumed exactly the right number of bytes.
						analysisForm2.ThreeThermo = binaryReader.ReadByte();
						if (Options.OptTempType == 0)
						{
							analysisForm2.DefaultMaxTemp = maxTemp;
						}
						else
						{
							analysisForm2.DefaultMaxTemp = ClassSpecial.TempConvert(Convert.ToInt16(maxTemp), 1);
						}
						analysisForm2.ProcessType = processType;
						analysisForm2.FileName = Path.GetFileName(openFileDialog.FileName);
						analysisForm2.AnalysisType = 0;
						analysisForm2.Show();
						binaryReader.Close();
						input.Close();
					}
					else
					{
						// Any other layout value is rejected with the same message that read
						// errors get.
						MessageBox.Show(LanguagePack.MsgPkg[21], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				openFileDialog.Dispose();
				openFileDialog = null;
			}
			catch
			{
				MessageBox.Show(LanguagePack.MsgPkg[21], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Opens an analysis view of the run in progress. It copies the samples recorded so far
		/// into new arrays sized to that count.
		/// </summary>
		private void menubtnRunningProcess_Click(object sender, EventArgs e)
		{
			AnalysisForm7550 analysisForm = new AnalysisForm7550();
			analysisForm.Options = Options;
			// The cap keeps the copy inside the buffers. For example, TimeIndex 120 with 100
			// stored readings gives 100 samples.
			analysisForm.ProcessTime = Math.Min(TimeIndex, TC1ReadingCel.Length);
			analysisForm.IntializeArraies();
			analysisForm.LanguagePack = LanguagePack;
			double[] tc1 = new double[analysisForm.ProcessTime];
			byte[] uhPower = new byte[analysisForm.ProcessTime];
			byte[] lhPower = new byte[analysisForm.ProcessTime];
			byte[] machineMode = new byte[analysisForm.ProcessTime];
			// Each element is copied with a type conversion, so the analysis form gets its own
			// arrays instead of the live buffers.
			for (int i = 0; i < analysisForm.ProcessTime; i++)
			{
				tc1[i] = Convert.ToDouble(TC1ReadingCel[i]);
				uhPower[i] = Convert.ToByte(UHPower[i]);
				lhPower[i] = Convert.ToByte(LHPower[i]);
				machineMode[i] = MachineModeArray[i];
			}
			analysisForm.TC1ReadingCel = tc1;
			analysisForm.UHPower = uhPower;
			analysisForm.LHPower = lhPower;
			analysisForm.MachineModeArray = machineMode;
			if (Options.OptTempType == 0)
			{
				analysisForm.DefaultMaxTemp = ProcessMaxTempCel;
			}
			else
			{
				analysisForm.DefaultMaxTemp = ClassSpecial.TempConvert(Convert.ToInt16(ProcessMaxTempCel), 1);
			}
			analysisForm.ProcessType = ProcessType;
			analysisForm.FileName = "";
			// AnalysisType 1 marks live data with no file name, while the saved-file path uses 0.
			analysisForm.AnalysisType = 1;
			analysisForm.Show();
		}

		/// <summary>
		/// Drops the profiles menu just below the button. While a process runs, the manager, export
		/// and import items are disabled.
		/// </summary>
		private void btnEvnetraProfiles_Click(object sender, EventArgs e)
		{
			menuProfiles.Show(btnEvnetraProfiles, new Point(0, btnEvnetraProfiles.Height));
			if (RunningFlag == 1)
			{
				menubtnProfileManager.Enabled = false;
				menubtnExportProfile.Enabled = false;
				menubtnImportProfile.Enabled = false;
			}
		}

		/// <summary>
		/// Edits the current run profile in a modal dialog. On OK, it copies every field back and
		/// refreshes the profile labels and the alarm threshold.
		/// </summary>
		private void btnEditRunProfileParameters_Click(object sender, EventArgs e)
		{
			EditParametersForm7550 editParametersForm = new EditParametersForm7550();
			editParametersForm.LanguagePack = LanguagePack;
			editParametersForm.Options = Options;
			editParametersForm.EditPreheatLHPw = RunPreheatLHPw;
			editParametersForm.EditPreheatMsg = RunPreheatMsg;
			editParametersForm.EditPreheatUHPw = RunPreheatUHPw;
			editParametersForm.EditProfAlarmTemp = RunProfAlarmTemp;
			editParametersForm.EditProfName = RunProfName;
			editParametersForm.EditProfPeakTemp = RunProfPeakTemp;
			editParametersForm.EditProfPeakTime = RunProfPeakTime;
			editParametersForm.EditProfPreTemp = RunProfPreTemp;
			editParametersForm.EditProfSoakTemp = RunProfSoakTemp;
			editParametersForm.EditProfTempType = RunProfTempType;
			editParametersForm.EditProfType = RunProfType;
			editParametersForm.EditReflowLHPw = RunReflowLHPw;
			editParametersForm.EditReflowMsg = RunReflowMsg;
			editParametersForm.EditReflowUHPw = RunReflowUHPw;
			editParametersForm.EditSoakLHPw = RunSoakLHPw;
			editParametersForm.EditSoakMsg = RunSoakMsg;
			editParametersForm.EditSoakUHPw = RunSoakUHPw;
			editParametersForm.ShowDialog();
			if (editParametersForm.OkFlag == 1)
			{
				RunPreheatLHPw = editParametersForm.EditPreheatLHPw;
				RunPreheatMsg = editParametersForm.EditPreheatMsg;
				RunPreheatUHPw = editParametersForm.EditPreheatUHPw;
				RunProfAlarmTemp = editParametersForm.EditProfAlarmTemp;
				RunProfName = editParametersForm.EditProfName;
				RunProfPeakTemp = editParametersForm.EditProfPeakTemp;
				RunProfPeakTime = editParametersForm.EditProfPeakTime;
				RunProfPreTemp = editParametersForm.EditProfPreTemp;
				RunProfSoakTemp = editParametersForm.EditProfSoakTemp;
				RunProfTempType = editParametersForm.EditProfTempType;
				RunProfType = editParametersForm.EditProfType;
				RunReflowLHPw = editParametersForm.EditReflowLHPw;
				RunReflowMsg = editParametersForm.EditReflowMsg;
				RunReflowUHPw = editParametersForm.EditReflowUHPw;
				RunSoakLHPw = editParametersForm.EditSoakLHPw;
				RunSoakMsg = editParametersForm.EditSoakMsg;
				RunSoakUHPw = editParametersForm.EditSoakUHPw;
				// Same display rules as after the profile editor, except that an alarm of 0 is
				// shown as a number here, not as OFF.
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
				// Recomputes the alarm threshold in unit 0 so the running check uses the edited
				// value.
				if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
				{
					ProcessAlarmTempCel = RunProfAlarmTemp;
				}
				else
				{
					ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp, 0);
				}
			}
		}

		/// <summary>
		/// Snaps the slider to tens, with halves rounding up. 63 gives 63/5*5 = 60 and 65 gives 70.
		/// When the remainder is under 5, the multiple of 5 below equals the ten below.
		/// </summary>
		private void sliderEditUHValue_Scroll(object sender, ScrollEventArgs e)
		{
			int power = sliderEditUHValue.Value;
			if (power - Math.Abs(power / 10) * 10 >= 5)
			{
				power = Math.Abs(power / 10) * 10 + 10;
			}
			else
			{
				power = Math.Abs(power / 5) * 5;
			}
			sliderEditUHValue.Value = power;
			txtEditUHValue.Text = power.ToString();
			OldUHValue = power;
		}

		/// <summary>
		/// Same snapping as the upper slider, written directly with tens. For example, 44 gives 40
		/// and 45 gives 50.
		/// </summary>
		private void sliderEditLHValue_Scroll(object sender, ScrollEventArgs e)
		{
			int power = sliderEditLHValue.Value;
			if (power - Math.Abs(power / 10) * 10 >= 5)
			{
				power = Math.Abs(power / 10) * 10 + 10;
			}
			else
			{
				power = Math.Abs(power / 10) * 10;
			}
			sliderEditLHValue.Value = power;
			txtEditLHValue.Text = power.ToString();
			OldLHValue = power;
		}

		/// <summary>
		/// Blocks any key that is neither a digit nor a control key such as Backspace, so typing
		/// alone cannot produce a sign or a decimal point.
		/// </summary>
		private void txtEditUHValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtEditLHValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same digit-only filter for the SH power box.
		/// </summary>
		private void txtEditSHValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Clamps typed text to 100 as the user types, so 150 becomes 100. Empty or unparsable
		/// text, such as an overflowing digit string, is left for the Leave handler.
		/// </summary>
		private void txtEditUHValue_KeyUp(object sender, KeyEventArgs e)
		{
			int power;
			if (!(txtEditUHValue.Text != "") || !int.TryParse(txtEditUHValue.Text, out power))
			{
				return;
			}
			if (power < 0)
			{
				txtEditUHValue.Text = "0";
				power = 0;
			}
			else if (power > 100)
			{
				txtEditUHValue.Text = "100";
				power = 100;
			}
		}

		/// <summary>
		/// Lower heater counterpart of the upper box's clamp to 0..100.
		/// </summary>
		private void txtEditLHValue_KeyUp(object sender, KeyEventArgs e)
		{
			int power;
			if (!(txtEditLHValue.Text != "") || !int.TryParse(txtEditLHValue.Text, out power))
			{
				return;
			}
			if (power < 0)
			{
				txtEditLHValue.Text = "0";
				power = 0;
			}
			else if (power > 100)
			{
				txtEditLHValue.Text = "100";
				power = 100;
			}
		}

		/// <summary>
		/// On leave, rounds to the nearest 10 with halves going up, for example 65 to 70, and syncs
		/// the slider. An empty box, or pasted text that is not a number, restores the last
		/// accepted value.
		/// </summary>
		private void txtEditUHValue_Leave(object sender, EventArgs e)
		{
			int power;
			if (txtEditUHValue.Text != "" && int.TryParse(txtEditUHValue.Text, out power))
			{
				if (power - Math.Abs(power / 10) * 10 >= 5)
				{
					power = Math.Abs(power / 10) * 10 + 10;
				}
				else
				{
					power = Math.Abs(power / 10) * 10;
				}
				txtEditUHValue.Text = power.ToString();
				sliderEditUHValue.Value = power;
				OldUHValue = power;
			}
			else
			{
				txtEditUHValue.Text = OldUHValue.ToString();
				sliderEditUHValue.Value = OldUHValue;
			}
		}

		/// <summary>
		/// Lower heater counterpart of the upper box's Leave handler. 44 gives 40, and an empty box
		/// restores OldLHValue.
		/// </summary>
		private void txtEditLHValue_Leave(object sender, EventArgs e)
		{
			int power;
			if (txtEditLHValue.Text != "" && int.TryParse(txtEditLHValue.Text, out power))
			{
				if (power - Math.Abs(power / 10) * 10 >= 5)
				{
					power = Math.Abs(power / 10) * 10 + 10;
				}
				else
				{
					power = Math.Abs(power / 10) * 10;
				}
				txtEditLHValue.Text = power.ToString();
				sliderEditLHValue.Value = power;
				OldLHValue = power;
			}
			else
			{
				txtEditLHValue.Text = OldLHValue.ToString();
				sliderEditLHValue.Value = OldLHValue;
			}
		}

		private void txtManualAlarmTempValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// An empty box or 0 turns the manual alarm off and clears the box. A value above the
		/// safety limit is lowered to that limit, and the user is warned.
		/// </summary>
		private void txtManualAlarmTempValue_Leave(object sender, EventArgs e)
		{
			if (txtManualAlarmTempValue.Text == "" || txtManualAlarmTempValue.Text == "0")
			{
				cboxManualAlarm.Checked = false;
				txtManualAlarmTempValue.Text = "";
			}
			else if (int.Parse(txtManualAlarmTempValue.Text) > SafetyTemp && Options.OptTempType == 0)
			{
				txtManualAlarmTempValue.Text = SafetyTemp.ToString();
				MessageBox.Show(LanguagePack.MsgPkg[25], LanguagePack.MsgPkg[37], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			else if (int.Parse(txtManualAlarmTempValue.Text) > ClassSpecial.TempConvert(SafetyTemp, 1) && Options.OptTempType == 1)
			{
				txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(SafetyTemp, 1).ToString();
				MessageBox.Show(LanguagePack.MsgPkg[25], LanguagePack.MsgPkg[37], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// A one-shot step: stopping the timer first keeps the next tick from starting a second
		/// download while this one runs.
		/// </summary>
		private void mmTimerExport_Tick(object sender, EventArgs e)
		{
			mmTimerExport.Stop();
			USBError = 0;
			ClassSpecial.USBDownloadProfile(ref USBError, ProfileToDownloadData, DownloadProfName, DownloadPreheatMsg, DownloadSoakMsg, DownloadReflowMsg);
			if (USBError == 0)
			{
				// TimerFlag 1 tells the loading timer that an export finished, and 2 marks an
				// import.
				TimerFlag = 1;
				mmTimerLoading.Start();
				return;
			}
			MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			EnableAll();
			ControlsOfflineProperties();
		}

		private void mmTimerImport_Tick(object sender, EventArgs e)
		{
			mmTimerImport.Stop();
			USBError = 0;
			// A fresh 22-byte buffer is passed by ref for USBImportProfile to fill, together with
			// the name and message strings.
			ProfileToImportData = new byte[22];
			ImportProfName = "";
			ImportPreheatMsg = "";
			ImportSoakMsg = "";
			ImportReflowMsg = "";
			// The profile number comes from the combo box text. Text that is not a number from 0
			// to 255 makes Convert.ToByte throw.
			ImportProfileNumber = Convert.ToByte(comboxImportProfileNum.Text);
			ProfileToImportData = new byte[22];
			ClassSpecial.USBImportProfile(ref USBError, ref ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ImportProfileNumber);
			if (USBError == 0)
			{
				TimerFlag = 2;
				mmTimerLoading.Start();
				return;
			}
			MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			EnableAll();
			ControlsOfflineProperties();
		}
	}
}
