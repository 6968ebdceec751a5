/*
 * Drives the connected device from the home form through timer ticks and a few button handlers.
 * One timer imports the device's stored profiles one per tick, then sorts them and opens the
 * profile manager. The other timer polls the device each tick: it sends pending fan, pump and
 * heater commands and reads thermocouple and stage data. It then updates the labels and bars,
 * stores per-tick history and, every ReadingStep ticks, adds a chart point redrawn by a background
 * worker. Each tick stops its own timer first and restarts it only when work should go on, so
 * ticks never overlap. Button handlers only set flags that the next reading tick acts on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxraTix
{
	public partial class HomeForm : Form
	{
		private void mmTimerImportAllProfiles_Tick(object sender, EventArgs e)
		{
			// The timer is stopped while the import call runs and restarted only after a profile
			// succeeds, so a failure or the final pass ends the chain.
			mmTimerImportAllProfiles.Stop();
			if (ImportingAllProfilesCancelFlag == 0)
			{
				int i;
				int j;
				ClassSpecial.Profile[] profiles = new ClassSpecial.Profile[50];
				int k;
				int count;
				// ImportingAllProfilesFlag is the 1-based position of the profile to import on
				// this tick; it runs from 1 to ProfilesNumber, then one extra tick does the
				// sorting below.
				if (ImportingAllProfilesFlag <= ProfilesNumber)
				{
					USBError = 0;
					ProfileToImportData = new byte[22];
					ImportProfName = "";
					ImportPreheatMsg = "";
					ImportSoakMsg = "";
					ImportReflowMsg = "";
					// Finds the k-th nonzero LookupTable entry. For example, with LookupTable {3,
					// 0, 5, ...} and a flag of 2, k reaches 2 at i = 2, so profile number 5 is
					// imported and REArrange records slot 2.
					k = 0;
					for (i = 0; i < 50; i++)
					{
						if (LookupTable[i] > 0)
						{
							k++;
						}
						if (k == ImportingAllProfilesFlag)
						{
							ImportProfileNumber = LookupTable[i];
							ProfilesArray[ImportingAllProfilesFlag - 1].REArrange = Convert.ToByte(i);
							break;
						}
					}
					ProfileToImportData = new byte[22];
					// Fills the 22-byte data block plus the name and the three stage messages for
					// the chosen profile number; USBError is left at 0 on success.
					ClassSpecial.USBImportProfile(ref USBError, ref ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ImportProfileNumber);
					if (USBError == 0)
					{
						ProfilesArray[ImportingAllProfilesFlag - 1].ProfNumber = ImportProfileNumber;
						ProfilesArray[ImportingAllProfilesFlag - 1].RENumber = ImportProfileNumber;
						ProfilesArray[ImportingAllProfilesFlag - 1].ProfName = ImportProfName;
						ProfilesArray[ImportingAllProfilesFlag - 1].PreheatMsg = ImportPreheatMsg;
						ProfilesArray[ImportingAllProfilesFlag - 1].SoakMsg = ImportSoakMsg;
						ProfilesArray[ImportingAllProfilesFlag - 1].ReflowMsg = ImportReflowMsg;
						// Two-byte values are read low byte first: bytes 1 = 200 and 2 = 1 give
						// 200 + 1 * 256 = 456.
						ProfilesArray[ImportingAllProfilesFlag - 1].ProfPreTemp = Convert.ToInt16(ProfileToImportData[1] + ProfileToImportData[2] * 256);
						ProfilesArray[ImportingAllProfilesFlag - 1].ProfSoakTemp = Convert.ToInt16(ProfileToImportData[3] + ProfileToImportData[4] * 256);
						ProfilesArray[ImportingAllProfilesFlag - 1].ProfPeakTemp = Convert.ToInt16(ProfileToImportData[5] + ProfileToImportData[6] * 256);
						ProfilesArray[ImportingAllProfilesFlag - 1].ProfPeakTime = Convert.ToInt16(ProfileToImportData[7] + ProfileToImportData[8] * 256);
						// A high byte of 255 in the alarm field is stored as an alarm temperature
						// of 0 instead of being combined with the low byte.
						if (ProfileToImportData[10] == 255)
						{
							ProfilesArray[ImportingAllProfilesFlag - 1].ProfAlarmTemp = 0;
						}
						else
						{
							ProfilesArray[ImportingAllProfilesFlag - 1].ProfAlarmTemp = Convert.ToInt16(ProfileToImportData[9] + ProfileToImportData[10] * 256);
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
						lblImportingAllProfilesProgress.Text = "( " + ImportingAllProfilesFlag + "/" + ProfilesNumber + " " + strProfilesImported + " )";
						ImportingAllProfilesFlag++;
						mmTimerImportAllProfiles.Start();
						return;
					}
					else
					{
						// On failure the import stops here with the timer left stopped, and the
						// controls switch to their offline state.
						MessageBox.Show("Error 0xC01B :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						EnableAll();
						ControlsOfflineProperties();
						return;
					}
				}
				// Reorders the imported profiles by ProfNumber. Each one is first put at index
				// ProfNumber - 1 of a scratch array, then the filled slots are packed from the
				// front, so profiles numbered 5 and 3 end up as 3, 5. Two profiles with the same
				// number would leave only the later one.
				if (ImportingAllProfilesFlag > ProfilesNumber)
				{
					for (i = 0; i < 50; i++)
					{
						if (ProfilesArray[i].ProfNumber > 0)
						{
							profiles[ProfilesArray[i].ProfNumber - 1] = ProfilesArray[i];
						}
					}
					ProfilesArray = new ClassSpecial.Profile[50];
					count = 0;
					for (j = 0; j < 50; j++)
					{
						if (profiles[j].ProfNumber > 0)
						{
							ProfilesArray[count] = profiles[j];
							count++;
						}
					}
					panImportingAllProfiles.Visible = false;
					// The manager form gets the shared lookup table and profile array and runs
					// modally. Its ConnectionFlag and LookupTable are read back afterwards,
					// because the user may have changed profiles or lost the connection inside it.
					ProfileManagerForm profileManagerForm = new ProfileManagerForm();
					profileManagerForm.LookupTable = LookupTable;
					profileManagerForm.LanguagePack = LanguagePack;
					profileManagerForm.Options = Options;
					profileManagerForm.ConnectionFlag = ConnectionFlag;
					profileManagerForm.ProfilesNumber = ProfilesNumber;
					profileManagerForm.ProfilesArray = ProfilesArray;
					EnableAll();
					profileManagerForm.ShowDialog();
					ConnectionFlag = profileManagerForm.ConnectionFlag;
					LookupTable = profileManagerForm.LookupTable;
					// Still connected: recount the profiles and resume live polling. Otherwise go
					// offline and start the connection timer.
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
				// A cancel request ends the import without the sort or the manager form, and live
				// polling resumes.
				mmTimerLive.Start();
				panImportingAllProfiles.Visible = false;
				EnableAll();
			}
		}

		private void mmTimerReading_Tick(object sender, EventArgs e)
		{
			// Stopped at once and restarted only at the very end when the process is still running
			// and no USB error was recorded, so a long tick or a modal message cannot let ticks
			// pile up.
			mmTimerReading.Stop();
			int i;
			// After a unit change, every chart point drawn so far is converted to the new unit.
			// Points from this tick onward are converted as they are added.
			if (ChangeTempTypeFlag == 1)
			{
				for (i = 0; i < DrawArrayIndex; i++)
				{
					TC1ReadingDraw[i] = ClassSpecial.TempConvert(Convert.ToInt16(TC1ReadingDraw[i]), Options.OptTempType);
					TC2ReadingDraw[i] = ClassSpecial.TempConvert(Convert.ToInt16(TC2ReadingDraw[i]), Options.OptTempType);
					TC3ReadingDraw[i] = ClassSpecial.TempConvert(Convert.ToInt16(TC3ReadingDraw[i]), Options.OptTempType);
					TC4ReadingDraw[i] = ClassSpecial.TempConvert(Convert.ToInt16(TC4ReadingDraw[i]), Options.OptTempType);
					TC5ReadingDraw[i] = ClassSpecial.TempConvert(Convert.ToInt16(TC5ReadingDraw[i]), Options.OptTempType);
				}
				ChangeTempTypeFlag = 0;
			}
			// Pending fan and pump commands are sent only when no earlier USB error is recorded.
			// Each flag is cleared only on success, so a command that fails is still pending when
			// the error message is chosen below.
			if (ChangeFanStateFlag == 1 && USBError == 0)
			{
				USBError = 0;
				ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
				if (USBError == 0)
				{
					if (FanFlag == 0)
					{
						menubtnFan.Text = strmenubtnFan_Run;
					}
					else
					{
						menubtnFan.Text = strmenubtnFan_Stop;
					}
					menubtnFan.Enabled = true;
					ChangeFanStateFlag = 0;
				}
			}
			if (ChangePumpStateFlag == 1 && USBError == 0)
			{
				USBError = 0;
				ClassSpecial.USBPump(ref USBError, PumpFlag);
				if (USBError == 0)
				{
					if (PumpFlag == 0)
					{
						menubtnPump.Text = strmenubtnPump_Run;
					}
					else
					{
						menubtnPump.Text = strmenubtnPump_Stop;
					}
					menubtnPump.Enabled = true;
					ChangePumpStateFlag = 0;
				}
			}
			// The heater command resets USBError itself, so it is tried even after a failed fan or
			// pump command; its own result then decides the error handling.
			if (ChangeHeatersPwsFlag == 1)
			{
				USBError = 0;
				ClassSpecial.USBHeaterPws(ref USBError, UHPowerValue, LHPowerValue, SHPowerValue, ManualAlarmTempCel, HeatersState);
				if (USBError == 0)
				{
					ChangeHeatersPwsFlag = 0;
					if (HeatersState == 0)
					{
						btnHeatersState.Text = strbtnHeatersState_Run;
					}
					else
					{
						btnHeatersState.Text = strbtnHeatersState_Stop;
					}
					btnHeatersState.Enabled = true;
					btnApplyHeaterChanges.Enabled = true;
				}
			}
			short tc1Value = 0;
			short tc2Value = 0;
			short tc3Value = 0;
			short tc4Value = 0;
			short tc5Value = 0;
			byte processStage = 0;
			if (USBError == 0)
			{
				// Once TimeIndex passes ProcessTime, the process is stopped and live polling
				// resumes instead of taking another reading.
				if (TimeIndex > ProcessTime)
				{
					mmTimerReading.Stop();
					mmTimerLive.Start();
					StopProcess();
					MessageBox.Show(LanguagePack.MsgPkg[7], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
				else
				{
					USBError = 0;
					byte[] data = new byte[34];
					// The 34-byte reply holds five two-byte thermocouple values, low byte first,
					// in bytes 1-10. The bytes after that hold stage, power, state and alarm
					// fields, read below.
					ClassSpecial.USBTCReading(ref USBError, ref data);
					if (USBError == 0)
					{
						tc1Value = Convert.ToInt16(data[2] * 256 + data[1]);
						tc2Value = Convert.ToInt16(data[4] * 256 + data[3]);
						tc3Value = Convert.ToInt16(data[6] * 256 + data[5]);
						tc4Value = Convert.ToInt16(data[8] * 256 + data[7]);
						tc5Value = Convert.ToInt16(data[10] * 256 + data[9]);
						// For process types 1 and 2, byte 11 is the stage (0 to 3), which picks
						// the message for the current stage.
						if (ProcessType == 1 || ProcessType == 2)
						{
							processStage = data[11];
							if (processStage == 0)
							{
								lblProfileMsg.Text = RunPreheatMsg;
							}
							else if (processStage == 1)
							{
								lblProfileMsg.Text = RunSoakMsg;
							}
							else if (processStage == 2)
							{
								lblProfileMsg.Text = RunReflowMsg;
							}
							else if (processStage == 3 && CoolingFlag == 0)
							{
								// With auto-run on, the fan is set to 100 % and flagged, so the
								// next tick sends the command. Otherwise the fan panel is shown
								// preset to 100 % and the user starts it with btnRunFan.
								if (Options.OptAutoRunFlag == 1)
								{
									FanSpeed = 100;
									ChangeFanStateFlag = 1;
									FanFlag = 1;
									CoolingFlag = 1;
									lblProfileMsg.Text = strChartCooling;
								}
								else
								{
									CoolingFlag = 1;
									lblProfileMsg.Text = strChartCooling;
									panFan.Visible = true;
									lblFanSpeedPercentage.Text = strlblFanSpeedPercentage + " : 100 %";
									sliderFanSpeed.Value = 100;
									FanSpeed = 100;
								}
							}
						}
						else if (ProcessType == 0)
						{
							if (data[18] == 255)
							{
								ManualAlarmTempCel = 0;
							}
							else
							{
								ManualAlarmTempCel = Convert.ToInt16(data[18] * 256 + data[17]);
							}
							if (data[16] != HeatersState)
							{
								HeatersState = data[16];
								if (HeatersState == 0)
								{
									btnHeatersState.Text = strbtnHeatersState_Run;
								}
								else
								{
									btnHeatersState.Text = strbtnHeatersState_Stop;
								}
							}
							if (FanFlag != data[19])
							{
								FanFlag = data[19];
								if (FanFlag == 0)
								{
									menubtnFan.Text = strmenubtnFan_Run;
								}
								else
								{
									menubtnFan.Text = strmenubtnFan_Stop;
								}
							}
						}
						// Manual mode records the heater powers the device reports. Type 2 records
						// the profile's power for the current stage, and 0 while cooling. Type 1
						// records nothing here.
						if (ProcessType == 0)
						{
							UHPower[TimeIndex] = data[12];
							LHPower[TimeIndex] = data[13];
							SHPower[TimeIndex] = data[14];
							// HeaterEditFlag of 0 means the user is not editing, so the edit boxes
							// and sliders follow the device. While editing they keep the user's
							// values.
							if (HeaterEditFlag == 0)
							{
								txtEditUHValue.Text = UHPower[TimeIndex].ToString();
								txtEditLHValue.Text = LHPower[TimeIndex].ToString();
								txtEditSHValue.Text = SHPower[TimeIndex].ToString();
								sliderEditUHValue.Value = UHPower[TimeIndex];
								sliderEditLHValue.Value = LHPower[TimeIndex];
								sliderEditSHValue.Value = SHPower[TimeIndex];
								UHPowerValue = UHPower[TimeIndex];
								LHPowerValue = LHPower[TimeIndex];
								SHPowerValue = SHPower[TimeIndex];
								// ManualAlarmTempCel is held in Celsius and converted only for
								// display when the option selects the other unit; 0 means no alarm
								// is set.
								if (ManualAlarmTempCel != 0)
								{
									cboxManualAlarm.Checked = true;
									if (Options.OptTempType == 0)
									{
										txtManualAlarmTempValue.Text = ManualAlarmTempCel.ToString();
									}
									else
									{
										txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(Convert.ToInt16(ManualAlarmTempCel), 1).ToString();
									}
								}
								else
								{
									cboxManualAlarm.Checked = false;
								}
							}
						}
						else if (ProcessType == 2)
						{
							if (processStage == 0)
							{
								UHPower[TimeIndex] = RunPreheatUHPw;
								LHPower[TimeIndex] = RunPreheatLHPw;
								SHPower[TimeIndex] = RunPreheatSHPw;
							}
							else if (processStage == 1)
							{
								UHPower[TimeIndex] = RunSoakUHPw;
								LHPower[TimeIndex] = RunSoakLHPw;
								SHPower[TimeIndex] = RunSoakSHPw;
							}
							else if (processStage == 2)
							{
								UHPower[TimeIndex] = RunReflowUHPw;
								LHPower[TimeIndex] = RunReflowLHPw;
								SHPower[TimeIndex] = RunReflowSHPw;
							}
							else if (processStage == 3)
							{
								UHPower[TimeIndex] = 0;
								LHPower[TimeIndex] = 0;
								SHPower[TimeIndex] = 0;
							}
						}
						if (PumpFlag != data[20])
						{
							PumpFlag = data[20];
							if (PumpFlag == 0)
							{
								menubtnPump.Text = strmenubtnPump_Run;
							}
							else
							{
								menubtnPump.Text = strmenubtnPump_Stop;
							}
						}
						// A raw value of 1023 or more is treated as a failed probe. Its status
						// button turns red, the display shows MinScaleTemp, and 0 is stored in the
						// history.
						if (tc1Value >= 1023)
						{
							tc1Value = 0;
							btnTC1Status.Text = LanguagePack.LanPkg[3] + " " + LanguagePack.LanPkg[15];
							btnTC1Status.BackColor = Color.LightCoral;
							lblTC1Reading.Text = MinScaleTemp.ToString();
							probarTC1.Value = (int)MinScaleTemp;
						}
						else
						{
							btnTC1Status.Text = LanguagePack.LanPkg[3] + " " + LanguagePack.LanPkg[14];
							btnTC1Status.BackColor = Color.LightGreen;
							if (Options.OptTempType == 0)
							{
								lblTC1Reading.Text = tc1Value.ToString();
								probarTC1.Value = tc1Value;
							}
							else
							{
								lblTC1Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(tc1Value), 1).ToString();
								probarTC1.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(tc1Value), 1);
							}
						}
						if (tc2Value >= 1023)
						{
							tc2Value = 0;
							btnTC2Status.Text = LanguagePack.LanPkg[4] + " " + LanguagePack.LanPkg[15];
							btnTC2Status.BackColor = Color.LightCoral;
							lblTC2Reading.Text = MinScaleTemp.ToString();
							probarTC2.Value = (int)MinScaleTemp;
						}
						else
						{
							btnTC2Status.Text = LanguagePack.LanPkg[4] + " " + LanguagePack.LanPkg[14];
							btnTC2Status.BackColor = Color.LightGreen;
							if (Options.OptTempType == 0)
							{
								lblTC2Reading.Text = tc2Value.ToString();
								probarTC2.Value = tc2Value;
							}
							else
							{
								lblTC2Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(tc2Value), 1).ToString();
								probarTC2.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(tc2Value), 1);
							}
						}
						if (tc3Value >= 1023)
						{
							tc3Value = 0;
							btnTC3Status.Text = LanguagePack.LanPkg[5] + " " + LanguagePack.LanPkg[15];
							btnTC3Status.BackColor = Color.LightCoral;
							lblTC3Reading.Text = MinScaleTemp.ToString();
							probarTC3.Value = (int)MinScaleTemp;
						}
						else
						{
							btnTC3Status.Text = LanguagePack.LanPkg[5] + " " + LanguagePack.LanPkg[14];
							btnTC3Status.BackColor = Color.LightGreen;
							if (Options.OptTempType == 0)
							{
								lblTC3Reading.Text = tc3Value.ToString();
								probarTC3.Value = tc3Value;
							}
							else
							{
								lblTC3Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(tc3Value), 1).ToString();
								probarTC3.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(tc3Value), 1);
							}
						}
						if (tc4Value >= 1023)
						{
							tc4Value = 0;
							btnTC4Status.Text = LanguagePack.LanPkg[6] + " " + LanguagePack.LanPkg[15];
							btnTC4Status.BackColor = Color.LightCoral;
							lblTC4Reading.Text = MinScaleTemp.ToString();
							probarTC4.Value = (int)MinScaleTemp;
						}
						else
						{
							btnTC4Status.Text = LanguagePack.LanPkg[6] + " " + LanguagePack.LanPkg[14];
							btnTC4Status.BackColor = Color.LightGreen;
							if (Options.OptTempType == 0)
							{
								lblTC4Reading.Text = tc4Value.ToString();
								probarTC4.Value = tc4Value;
							}
							else
							{
								lblTC4Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(tc4Value), 1).ToString();
								probarTC4.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(tc4Value), 1);
							}
						}
						if (tc5Value >= 1023)
						{
							tc5Value = 0;
							btnTC5Status.Text = LanguagePack.LanPkg[7] + " " + LanguagePack.LanPkg[15];
							btnTC5Status.BackColor = Color.LightCoral;
							lblTC5Reading.Text = MinScaleTemp.ToString();
							probarTC5.Value = (int)MinScaleTemp;
						}
						else
						{
							btnTC5Status.Text = LanguagePack.LanPkg[7] + " " + LanguagePack.LanPkg[14];
							btnTC5Status.BackColor = Color.LightGreen;
							if (Options.OptTempType == 0)
							{
								lblTC5Reading.Text = tc5Value.ToString();
								probarTC5.Value = tc5Value;
							}
							else
							{
								lblTC5Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(tc5Value), 1).ToString();
								probarTC5.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(tc5Value), 1);
							}
						}
						// The Celsius history keeps one entry per tick, indexed by TimeIndex,
						// independent of the chart's thinning.
						TC1ReadingCel[TimeIndex] = tc1Value;
						TC2ReadingCel[TimeIndex] = tc2Value;
						TC3ReadingCel[TimeIndex] = tc3Value;
						TC4ReadingCel[TimeIndex] = tc4Value;
						TC5ReadingCel[TimeIndex] = tc5Value;
						// A chart point is added on the first tick and then once every ReadingStep
						// ticks. With ReadingStep 4, ReadingStepIndex counts 0, 1, 2, 3 and draws
						// when it is 3, giving points at TimeIndex 0, 4, 8 and so on.
						if (ReadingStepIndex == ReadingStep - 1 || TimeIndex == 0)
						{
							// Scale type 0 keeps a fixed top and clamps each drawn value to
							// ProcessMaxTempCel. The other scale type raises the top in steps of
							// 25 until every probe fits: a top of 250 and a reading of 290 becomes
							// 275, then 300.
							if (TimeScaleTypeFlag == 0)
							{
								if (TC1ReadingCel[TimeIndex] > ProcessMaxTempCel)
								{
									TC1ReadingDraw[DrawArrayIndex] = ProcessMaxTempCel;
								}
								else
								{
									TC1ReadingDraw[DrawArrayIndex] = TC1ReadingCel[TimeIndex];
								}
								if (TC2ReadingCel[TimeIndex] > ProcessMaxTempCel)
								{
									TC2ReadingDraw[DrawArrayIndex] = ProcessMaxTempCel;
								}
								else
								{
									TC2ReadingDraw[DrawArrayIndex] = TC2ReadingCel[TimeIndex];
								}
								if (TC3ReadingCel[TimeIndex] > ProcessMaxTempCel)
								{
									TC3ReadingDraw[DrawArrayIndex] = ProcessMaxTempCel;
								}
								else
								{
									TC3ReadingDraw[DrawArrayIndex] = TC3ReadingCel[TimeIndex];
								}
								if (TC4ReadingCel[TimeIndex] > ProcessMaxTempCel)
								{
									TC4ReadingDraw[DrawArrayIndex] = ProcessMaxTempCel;
								}
								else
								{
									TC4ReadingDraw[DrawArrayIndex] = TC4ReadingCel[TimeIndex];
								}
								if (TC5ReadingCel[TimeIndex] > ProcessMaxTempCel)
								{
									TC5ReadingDraw[DrawArrayIndex] = ProcessMaxTempCel;
								}
								else
								{
									TC5ReadingDraw[DrawArrayIndex] = TC5ReadingCel[TimeIndex];
								}
							}
							else
							{
								while (TC1ReadingCel[TimeIndex] > ProcessMaxTempCel || (TC2ReadingCel[TimeIndex] > ProcessMaxTempCel || (TC3ReadingCel[TimeIndex] > ProcessMaxTempCel || (TC4ReadingCel[TimeIndex] > ProcessMaxTempCel || TC5ReadingCel[TimeIndex] > ProcessMaxTempCel))))
								{
									ProcessMaxTempCel = Convert.ToInt16(ProcessMaxTempCel + 25);
								}
								TC1ReadingDraw[DrawArrayIndex] = TC1ReadingCel[TimeIndex];
								TC2ReadingDraw[DrawArrayIndex] = TC2ReadingCel[TimeIndex];
								TC3ReadingDraw[DrawArrayIndex] = TC3ReadingCel[TimeIndex];
								TC4ReadingDraw[DrawArrayIndex] = TC4ReadingCel[TimeIndex];
								TC5ReadingDraw[DrawArrayIndex] = TC5ReadingCel[TimeIndex];
							}
							// Clamping and scaling use Celsius; the unit conversion is applied
							// last, only to the stored chart point.
							if (Options.OptTempType == 1)
							{
								TC1ReadingDraw[DrawArrayIndex] = ClassSpecial.TempConvert(Convert.ToInt16(TC1ReadingDraw[DrawArrayIndex]), 1);
								TC2ReadingDraw[DrawArrayIndex] = ClassSpecial.TempConvert(Convert.ToInt16(TC2ReadingDraw[DrawArrayIndex]), 1);
								TC3ReadingDraw[DrawArrayIndex] = ClassSpecial.TempConvert(Convert.ToInt16(TC3ReadingDraw[DrawArrayIndex]), 1);
								TC4ReadingDraw[DrawArrayIndex] = ClassSpecial.TempConvert(Convert.ToInt16(TC4ReadingDraw[DrawArrayIndex]), 1);
								TC5ReadingDraw[DrawArrayIndex] = ClassSpecial.TempConvert(Convert.ToInt16(TC5ReadingDraw[DrawArrayIndex]), 1);
							}
							DrawArrayIndex++;
							ReadingStepIndex = 0;
							// A redraw starts only if the worker is idle. A skipped redraw is not
							// queued, but the next point's redraw draws every point stored so far.
							if (backgndChartRefresh.IsBusy != true)
							{
								backgndChartRefresh.RunWorkerAsync();
							}
						}
						else
						{
							ReadingStepIndex++;
						}
						// Byte 21 reports the safety condition. Only the change from 0 to 1 sets
						// FanFlag and shows the message, and SafetyMsgFlag keeps a second message
						// from opening while one is shown.
						if (data[21] == 1 && SafetyFlag == 0)
						{
							SafetyFlag = 1;
							FanFlag = 1;
							if (SafetyMsgFlag == 0)
							{
								SafetyMsgFlag = 1;
								if (MessageBox.Show(LanguagePack.MsgPkg[65], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
								{
									SafetyMsgFlag = 0;
								}
							}
						}
						else if (data[21] == 0 && SafetyFlag == 1)
						{
							SafetyFlag = 0;
						}
						if (ProcessType == 0)
						{
							// In manual mode, byte 15 set to 1 asks the application to stop the
							// process. StopProcessMsgFlag keeps this to one stop and one message
							// until it is acknowledged.
							byte stopCmd = data[15];
							if (stopCmd == 1 && StopProcessMsgFlag == 0)
							{
								StopProcessMsgFlag = 1;
								StopProcess();
								if (MessageBox.Show(LanguagePack.MsgPkg[60], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
								{
									StopProcessMsgFlag = 0;
								}
							}
						}
						int hours = 0;
						int minutes = 0;
						int seconds = 0;
						// Each tick counts as a quarter second: 14400 ticks per hour, 240 per
						// minute, 4 per second. TimeIndex 15000 gives 1 hour, (15000 - 14400) /
						// 240 = 2 minutes and (15000 - 480 - 14400) / 4 = 30 seconds, shown as "1
						// : 02 : 30".
						hours = TimeIndex / 14400;
						minutes = (TimeIndex - hours * 14400) / 240;
						seconds = (TimeIndex - minutes * 240 - hours * 14400) / 4;
						lblElepsedTimeValue.Text = hours.ToString("D1") + " : " + minutes.ToString("D2") + " : " + seconds.ToString("D2");
						TimeIndex++;
					}
				}
			}
			// On a USB error the timer is not restarted. The error code shown follows whichever
			// command flag is still pending, checked in the order heaters, fan, pump, and falls
			// back to the reading error.
			if (USBError == 1)
			{
				ControlsOfflineProperties();
				if (ChangeHeatersPwsFlag == 1)
				{
					MessageBox.Show("Error 0xC026 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				}
				else if (ChangeFanStateFlag == 1)
				{
					MessageBox.Show("Error 0xC027 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
				else if (ChangePumpStateFlag == 1)
				{
					MessageBox.Show("Error 0xC028 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
				else
				{
					MessageBox.Show("Error 0xC030 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
			}
			else if (RunningFlag == 1)
			{
				mmTimerReading.Start();
			}
		}

		/// <summary>
		/// Runs DrawChart on the worker thread unless cancellation was already requested before it
		/// started.
		/// </summary>
		private void bckgndChartRefresh_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker backgroundWorker = (BackgroundWorker)sender;
			if (backgroundWorker.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				DrawChart();
			}
		}

		/// <summary>
		/// Exceptions thrown inside DrawChart surface here as e.Error and are reported instead of
		/// being lost.
		/// </summary>
		private void bckgndChartRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show("Error 0xC009 :" + e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Only records the request. The next reading tick sends the speed and state to the device,
		/// and it re-enables menubtnFan after success.
		/// </summary>
		private void btnRunFan_Click(object sender, EventArgs e)
		{
			FanSpeed = sliderFanSpeed.Value;
			ChangeFanStateFlag = 1;
			FanFlag = 1;
			panFan.Visible = false;
			menubtnFan.Enabled = false;
		}

		private void btnTools_Click(object sender, EventArgs e)
		{
			// The running-process item is available only while a process runs, and the save items
			// only when FirstFlag is nonzero.
			if (RunningFlag == 0)
			{
				menubtnRunningProcess.Enabled = false;
			}
			else
			{
				menubtnRunningProcess.Enabled = true;
			}
			if (FirstFlag == 0)
			{
				menubtnSaveGraph.Enabled = false;
				menubtnSaveProcessDataFile.Enabled = false;
			}
			else
			{
				menubtnSaveGraph.Enabled = true;
				menubtnSaveProcessDataFile.Enabled = true;
			}
			// Opens the menu just below the button's bottom-left corner.
			menuTools.Show(btnTools, new Point(0, btnTools.Height));
		}

		private void btnCancelRunFan_Click(object sender, EventArgs e)
		{
			// Closes the cooling fan prompt and leaves the fan off. CoolingFlag stays set, so the
			// prompt is not offered again during this cooling stage.
			panFan.Visible = false;
			FanFlag = 0;
		}

		private void sliderFanSpeed_Scroll(object sender, ScrollEventArgs e)
		{
			// Snaps the slider to the nearest multiple of 5, rounding a remainder of 2.5 or more
			// up: 12 becomes 10 and 13 becomes 15.
			int value = sliderFanSpeed.Value;
			if ((double)(value - Math.Abs(value / 5) * 5) >= 2.5)
			{
				value = Math.Abs(value / 5) * 5 + 5;
			}
			else
			{
				value = Math.Abs(value / 5) * 5;
			}
			sliderFanSpeed.Value = value;
			lblFanSpeedPercentage.Text = strlblFanSpeedPercentage + " : " + sliderFanSpeed.Value + " %";
		}
	}
}
