/*
 * Runs the device side of the main form: loading a binary heating profile or choosing manual mode
 * switches the device laser on over USB and lays out the process panels, while StopProcess
 * switches off the fan and pump, sends the stop command and restores the idle layout.
 * BuildGuideCurve turns the loaded profile's temperatures into a 1441-sample target curve for the
 * chart, and the live timer polls the device for five readings, fan and pump state and a safety
 * limit. Shared form fields carry state between handlers: RunProf* values from the file feed the
 * curve, FanFlag and PumpFlag from each poll decide what StopProcess switches off, and SafetyTemp
 * caps the manual alarm. The heater Apply button is a two-click edit toggle that rewrites the
 * settings file on commit. A USB failure (after one retry in the live poll) calls
 * ControlsOfflineProperties and shows an error box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace IxraTix
{
	public partial class HomeForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Ends a run in a fixed order: stop the reading timer and request cancellation of the
		/// chart worker, switch off the fan and pump if the last live poll reported them on, then
		/// send the stop command. CancelAsync only requests cancellation, so the worker may still
		/// be finishing while the rest runs. USBError is reset before each device call, so each
		/// check sees only the call just made.
		/// </summary>
		private void StopProcess()
		{
			mmTimerReading.Stop();
			if (backgndChartRefresh.IsBusy == true)
			{
				backgndChartRefresh.CancelAsync();
			}

			if (FanFlag == 1)
			{
				USBError = 0;
				FanFlag = 0;
				FanSpeed = 0;
				// FanFlag and FanSpeed are zeroed before the call, so the command sent is the off
				// state with speed 0.
				ClassSpecial.USBFan(ref USBError, FanFlag, FanSpeed);
				if (USBError == 1)
				{
					ControlsOfflineProperties();
					MessageBox.Show("Error 0xC032 :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			}

			if (PumpFlag == 1)
			{
				USBError = 0;
				PumpFlag = 0;
				ClassSpecial.USBPump(ref USBError, PumpFlag);
				if (USBError == 1)
				{
					ControlsOfflineProperties();
					MessageBox.Show("Error 0xC033 :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			}

			// The stop command is skipped when StopProcessMsgFlag is nonzero or the most recent
			// fan or pump call failed; the flag is cleared on every path.
			if ((StopProcessMsgFlag == 0) && (USBError == 0))
			{
				USBError = 0;
				ClassSpecial.USBStopProcess(ref USBError);
				if (USBError == 1)
				{
					ControlsOfflineProperties();
					MessageBox.Show("Error 0xC002A :","",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			}
			StopProcessMsgFlag = 0;

			// The idle layout is applied only when the last device call succeeded: it restarts
			// live polling, clears RunningFlag, shows the run-selection panel and re-enables the
			// profile menu actions.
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
				lblProfileMsg.Visible = false;
				menubtnProfileManager.Enabled = true;
				menubtnExportProfile.Enabled = true;
				menubtnImportProfile.Enabled = true;
			}
		}


		/// <summary>
		/// Toggles the target-curve display through DrawGuideCurveFlag, rebuilding the curve each
		/// time it is switched on so it matches the loaded profile. During a run (RunningFlag 1)
		/// chart visibility and scale are left alone and only the flag and button text change.
		/// </summary>
		private void btnDrawGuideCurve_Click(object sender, System.EventArgs e)
		{
			if (DrawGuideCurveFlag == 0)
			{
				DrawGuideCurveFlag = 1;
				BuildGuideCurve();
				if (RunningFlag == 0)
				{
					XAxisScale = 240;
					ChartViewerProcess.Visible = true;
					DrawChart();					
				}
				btnDrawGuideCurve.Text = strbtnDrawGuideCurve_Hide;
			}
			else
			{
				if (RunningFlag == 0)
				{
					ChartViewerProcess.Visible = false;
				}
				DrawGuideCurveFlag = 0;
				btnDrawGuideCurve.Text = strbtnDrawGuideCurve_Draw;
			}
		}


		/// <summary>
		/// Loads a .jprof profile and prepares the form to run it. The file is read strictly in
		/// sequence: name, five Int16 values (preheat, soak and peak temperature, peak time,
		/// alarm), a type byte, a unit byte, three message strings, then nine heater-power bytes
		/// only for type 0. Any exception while reading, a short file included, ends with error
		/// 0xC00A and nothing is shown or sent.
		/// </summary>
		private void btnRunProfile_Click(object sender, System.EventArgs e)
		{
			System.IO.FileStream TmpFileStream;
			System.IO.BinaryReader TmpBinReader;

			OpenFileDialog	OpenDialog = new OpenFileDialog();
			OpenDialog.Filter = strOpenDialogRunFilter + "|*.jprof";
			OpenDialog.Title = strOpenDialogRunTitle;

			if(OpenDialog.ShowDialog() == DialogResult.OK)
			{
				byte FileReadError = 0;
				try
				{
					// FileShare.ReadWrite lets the profile open even while another process holds
					// it open for writing.
					TmpFileStream = new System.IO.FileStream(OpenDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
					TmpBinReader = new System.IO.BinaryReader(TmpFileStream);
					RunProfName = TmpBinReader.ReadString();
					RunProfPreTemp = TmpBinReader.ReadInt16();
					RunProfSoakTemp = TmpBinReader.ReadInt16();
					RunProfPeakTemp = TmpBinReader.ReadInt16();
					RunProfPeakTime = TmpBinReader.ReadInt16();
					RunProfAlarmTemp = TmpBinReader.ReadInt16();
					RunProfType = TmpBinReader.ReadByte();
					RunProfTempType = TmpBinReader.ReadByte();
					RunPreheatMsg = TmpBinReader.ReadString();
					RunSoakMsg = TmpBinReader.ReadString();
					RunReflowMsg = TmpBinReader.ReadString();

					if (RunProfType == 0)
					{
						RunPreheatUHPw = TmpBinReader.ReadByte();
						RunPreheatLHPw = TmpBinReader.ReadByte();
						RunPreheatSHPw = TmpBinReader.ReadByte();
						RunSoakUHPw = TmpBinReader.ReadByte();
						RunSoakLHPw = TmpBinReader.ReadByte();
						RunSoakSHPw = TmpBinReader.ReadByte();
						RunReflowUHPw = TmpBinReader.ReadByte();
						RunReflowLHPw = TmpBinReader.ReadByte();
						RunReflowSHPw = TmpBinReader.ReadByte();
					}
					TmpBinReader.Close();
					TmpFileStream.Close();
				}
				catch
				{
					FileReadError = 1;
				}

				if (FileReadError == 0)
				{
					// Temperatures stay in the profile's own unit in the RunProf* fields; when
					// that differs from the user's unit they are converted for display only. Peak
					// time is a duration and is never converted, and an alarm of 0 is shown as OFF
					// in both branches.
					if (Options.OptTempType != RunProfTempType)
					{
						lblProfileNameValue.Text = RunProfName;
						lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp,Options.OptTempType) + " " + TempChar;
						lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp,Options.OptTempType) + " " + TempChar;
						lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(RunProfPeakTemp,Options.OptTempType) + " " + TempChar;
						lblProfilePeakZoneValue.Text = RunProfPeakTime + " Sec";
						if (RunProfAlarmTemp == 0)
						{
							lblProfileAlarmTempValue.Text = "OFF";
						}
						else
						{
							lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp,Options.OptTempType) + " " + TempChar;
						}						
					}
					else
					{
						lblProfileNameValue.Text = RunProfName;
						lblProfilePreheatTempValue.Text = RunProfPreTemp + " " + TempChar;
						lblProfileSoakingTempValue.Text = RunProfSoakTemp + " " + TempChar;
						lblProfilePeakTempValue.Text = RunProfPeakTemp + " " + TempChar;
						lblProfilePeakZoneValue.Text = RunProfPeakTime + " Sec";
						if (RunProfAlarmTemp == 0)
						{
							lblProfileAlarmTempValue.Text = "OFF";
						}
						else
						{
							lblProfileAlarmTempValue.Text = RunProfAlarmTemp + " " + TempChar;
						}						
					}

					// Free-mode profiles show their nine powers as one triplet per stage, such as
					// U80-L60-S40.
					if (RunProfType == 0)
					{   
						lblProfileTypeValue.Text = strlblProfileTypeValueFreeMode;
						lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw + "-L" + RunPreheatLHPw + "-S" + RunPreheatSHPw;
						lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw + "-L" + RunSoakLHPw + "-S" + RunSoakSHPw;
						lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw + "-L" + RunReflowLHPw + "-S" + RunReflowSHPw;
					}
					else if (RunProfType == 1)
					{
						lblProfileTypeValue.Text = strlblProfileTypeValueLeaded;
					}
					else if (RunProfType == 2)
					{
						lblProfileTypeValue.Text = strlblProfileTypeValueLeadFree;
					}

					// ProcessType 2 marks free mode with fixed heater powers and 1 marks leaded or
					// lead-free profiles; a type byte outside 0..2 leaves ProcessType and the type
					// label as they were.
					if (RunProfType == 0)
					{
						ProcessType = 2;
					}
					else if ((RunProfType == 1) || (RunProfType == 2))
					{
						ProcessType = 1;
					}

					// The run alarm is kept in unit 0: a unit-0 profile or an alarm of 0 is
					// copied, otherwise it is converted, which keeps 0 meaning no alarm.
					if (RunProfTempType == 0 || RunProfAlarmTemp == 0)
					{
						ProcessAlarmTempCel = RunProfAlarmTemp;
					}
					else
					{
						ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp,0);
					}

					// Live polling is paused while the laser-on command is sent and resumed only
					// if it succeeds; on failure the form goes offline with polling left stopped.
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
						// Leaded and lead-free profiles hide the power panel and reset the
						// guide-curve toggle to off; free-mode profiles show the powers read from
						// the file.
						if (ProcessType == 1)
						{							
							panProfilePwHeaters.Visible = false;
							btnDrawGuideCurve.Text = strbtnDrawGuideCurve_Draw;
							DrawGuideCurveFlag = 0;
						}
						else if (ProcessType == 2)
						{
							panProfilePwHeaters.Visible = true;
						}
						sliderEditLHValue.Value = 0 ;
						sliderEditSHValue.Value = 0 ;
						sliderEditUHValue.Value = 0 ;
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
						// The curve is built only after every RunProf* field is set, since
						// BuildGuideCurve reads them.
						if ((RunProfType == 1) || (RunProfType == 2))
						{
							BuildGuideCurve();
						}
					}
					else
					{
						ControlsOfflineProperties();
						MessageBox.Show("Error 0xC012 :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);

					}
				}
				else
				{
					MessageBox.Show("Error 0xC00A :" + LanguagePack.MsgPkg[9],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				}
			}
		}


		/// <summary>
		/// Switches the laser on and lays out the manual-mode panel. Heater controls start locked
		/// at 0 and unlock only through the Apply button's edit toggle. ProcessType 0 marks manual
		/// mode and HeaterEditFlag 0 means not editing.
		/// </summary>
		private void btnRunManualProcess_Click(object sender, System.EventArgs e)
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
				btnApplyHeaterChanges.Size = new System.Drawing.Size(133, 22);
				btnApplyHeaterChanges.Location = new System.Drawing.Point(67, 106);
				btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
				btnCancelEditHeaters.Visible = false;
				btnStopProcess.Size = new System.Drawing.Size(130, 25);
				btnStopProcess.Location = new System.Drawing.Point(140, 3);
				btnStopProcess.Text = strbtnStopProcess_Cancel;
				btnStopProcess.Enabled = true;
				btnHeatersState.Visible = false;
				btnStartProcess.Enabled = true;
				btnStartProcess.Size = new System.Drawing.Size(130, 25);
				btnStartProcess.Location = new System.Drawing.Point(2, 3);
				btnEditRunProfileParameters.Visible = false;
				txtEditUHValue.Enabled = false;
				txtEditLHValue.Enabled = false;
				txtEditSHValue.Enabled = false;
				sliderEditLHValue.Enabled = false;
				sliderEditUHValue.Enabled = false;
				sliderEditSHValue.Enabled = false;
				txtEditUHValue.Text = "0";
				txtEditLHValue.Text = "0";
				txtEditSHValue.Text = "0";
				sliderEditLHValue.Value = 0;
				sliderEditSHValue.Value = 0;
				sliderEditUHValue.Value = 0;
				// A nonzero stored alarm, held in unit 0, shows with its box ticked; 0 means no
				// alarm and shows an unticked box with empty text.
				if (ManualAlarmTempCel != 0)
				{
					cboxManualAlarm.Checked = true;
					// SafetyTemp comes from the latest live poll; a stored alarm above it is
					// lowered to it and the settings file is rewritten at once. Example: alarm 300
					// with SafetyTemp 260 becomes 260.
					if (ManualAlarmTempCel > SafetyTemp)
					{
						ManualAlarmTempCel = SafetyTemp;
						Options.OptManualAlarmTemp = ManualAlarmTempCel;
						System.IO.FileStream TmpFileStream;
						System.IO.BinaryWriter TmpBinWriter;
						// FileMode.Create truncates or creates the file. The field order and types
						// written here form the file layout, and the heater-apply writer uses the
						// same sequence, so both writers and any reader must keep it in step.
						TmpFileStream = new System.IO.FileStream(Options.OptSettingPath, System.IO.FileMode.Create);
						TmpBinWriter = new System.IO.BinaryWriter(TmpFileStream);
						TmpBinWriter.Write(Options.OptTempType);
						TmpBinWriter.Write(Options.OptProcessTime);
						TmpBinWriter.Write(Options.OptMaxTemp);
						TmpBinWriter.Write(Options.OptTempScale);
						TmpBinWriter.Write(TimeScaleFlag);
						TmpBinWriter.Write(Options.LanguageFlag);
						TmpBinWriter.Write(Options.OptManualAlarmTemp);
						TmpBinWriter.Write(Options.OptAutoRunFlag);
						TmpBinWriter.Write(Options.OptOfflineDevice);
						TmpBinWriter.Write(Options.OptMassPeakTemp);
						TmpBinWriter.Write(Options.OptMassPeak);
						TmpBinWriter.Close();
						TmpFileStream.Close();
					}
					// The text shows the alarm in the user's unit, converted with
					// TempConvert(...,1) when that is not unit 0.
					if (Options.OptTempType == 0)
					{
						txtManualAlarmTempValue.Text = Options.OptManualAlarmTemp.ToString();
					}
					else
					{
						txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(Options.OptManualAlarmTemp,1).ToString();
					}
				}
				else
				{
					cboxManualAlarm.Checked = false;
					txtManualAlarmTempValue.Text = "";
				}
				cboxManualAlarm.Enabled = false;
				txtManualAlarmTempValue.Enabled = false;
				ProcessType = 0;
				HeaterEditFlag = 0;
			}
			else
			{
				ControlsOfflineProperties();
				MessageBox.Show("Error 0xC013 :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Builds the target curve in the profile's unit over 1441 samples, each a quarter of a
		/// time unit. Samples with no target hold 1.7e+308, a sentinel the unit-conversion step
		/// skips. The curve ramps from a reference temperature to the preheat, soak and peak
		/// targets at fixed per-stage rates, holds the peak, then cools until it falls below a
		/// floor. The result lands in GuideCurveArray, thinned by ReadingStep while a run is
		/// active.
		/// </summary>
		private void BuildGuideCurve()
		{
			int RefTemp = 0;
			double PreheatRate = 0;
			double SoakingRate = 0;
			double PeakRate = 0;
			double CoolingRate = 0;
			int PreheatTimeNeeded = 0;
			int SoakingTimeNeeded = 0;
			int ReflowTimeNeeded = 0;
			int PeakZoneTime = 0;
			double[] TmpGuideCurveArray = new double[1441];

			for (int i=0 ; i<1441 ; i++)
			{
				TmpGuideCurveArray[i] = 1.7e+308;
			}
			if (RunningFlag == 0)
			{
				// Labels are rebuilt only when idle: label i is i/4 with TimeScaleFlag 0 and i/240
				// with flag 1, so index 1440 reads 360 or 6.
				Labels = new double[1441];
				for (int i=0 ; i<1441 ; i++)
				{          
					Labels[i] = Convert.ToDouble(i) / Convert.ToDouble(4 * (1 + 59 * TimeScaleFlag));
				}
			}
			if (RunProfTempType == 0)
			{
				RefTemp = 25 ;
				PreheatRate = 0.7 ;
				SoakingRate = 1.1 ;
				PeakRate = 0.7 ;
				CoolingRate = 1.5 ;
			}
			else
			{
				// Unit-1 rates are 1.8 times the unit-0 rates (0.7 to 1.26, 1.1 to 1.98, 1.5 to
				// 2.7), giving the curve the same shape in either unit; each rate is applied as
				// rate*0.25 per sample.
				RefTemp = ClassSpecial.TempConvert(25,1) ;
				PreheatRate = 1.26 ;
				SoakingRate = 1.98 ;
				PeakRate = 1.26 ;
				CoolingRate = 2.7 ;
			}
			// Each stage end is the sample index where its ramp reaches the target, added to the
			// previous stage end; Convert.ToInt32 rounds to the nearest index. Example in unit 0
			// with 150/180/230: (150-25)/0.175 = 714.3 gives 714, 30/0.275 = 109.1 plus 714 gives
			// 823, 50/0.175 = 285.7 plus 823 gives 1109.
			PreheatTimeNeeded = Convert.ToInt32((RunProfPreTemp - RefTemp) / (PreheatRate * 0.25));
			SoakingTimeNeeded = Convert.ToInt32((RunProfSoakTemp - RunProfPreTemp) / (SoakingRate * 0.25) + PreheatTimeNeeded);
			// A long peak time can carry the plateau past the array end: it is cut there.
			ReflowTimeNeeded = Convert.ToInt32((RunProfPeakTemp - RunProfSoakTemp) / (PeakRate * 0.25) + SoakingTimeNeeded);

			// Each ramp adds rate*0.25 per sample to the previous value, then the stage's end
			// index is set to the exact target, so rounding drift does not carry into the next
			// stage.
			TmpGuideCurveArray[0] = RefTemp ;
			for (int i=1 ; i<PreheatTimeNeeded ; i++)
			{
				TmpGuideCurveArray[i] = PreheatRate * 0.25 + TmpGuideCurveArray[i-1] ;
			}
			TmpGuideCurveArray[PreheatTimeNeeded] = RunProfPreTemp ;
			for (int i=PreheatTimeNeeded + 1 ; i<SoakingTimeNeeded ; i++)
			{
				TmpGuideCurveArray[i] = SoakingRate * 0.25 + TmpGuideCurveArray[i-1] ;
			}
			TmpGuideCurveArray[SoakingTimeNeeded] = RunProfSoakTemp ;
			for (int i=(SoakingTimeNeeded + 1) ; i<ReflowTimeNeeded ; i++)
			{
				TmpGuideCurveArray[i] = PeakRate * 0.25 + TmpGuideCurveArray[i-1] ;
			}
			PeakZoneTime = RunProfPeakTime ;
			for (int i=ReflowTimeNeeded ; i<=(ReflowTimeNeeded + PeakZoneTime) && i<1441 ; i++)
			{
				TmpGuideCurveArray[i] = RunProfPeakTemp ;
			}
			// Cooling starts at the last plateau index, overwriting it, and subtracts rate*0.25
			// per sample. The first value below the floor (25 in unit 0, 77 in unit 1) is still
			// written before the loop stops, and later samples keep the sentinel. With reflow end
			// 1109 and peak time 60, cooling starts at 1169 and falls 0.375 per sample in unit 0.
			for (int i=(ReflowTimeNeeded + PeakZoneTime) ; i<1441 ; i++)
			{
				TmpGuideCurveArray[i] = TmpGuideCurveArray[i-1] - (CoolingRate * 0.25) ;
				if (RunProfTempType == 0)
				{
					if (TmpGuideCurveArray[i] < 25)
					{
						break;
					}
				}
				else
				{
					if (TmpGuideCurveArray[i] < 77)
					{
						break;
					}
				}
			}
			// When the user's unit differs, each real sample is rounded to Int16 and converted, so
			// the curve holds whole display-unit degrees; sentinel samples are left as they are.
			if (Options.OptTempType != RunProfTempType)
			{
				for (int i=0 ; i<1441 ; i++)
				{
					if (TmpGuideCurveArray[i] != 1.7e+308)
					{
						TmpGuideCurveArray[i] = Convert.ToDouble(ClassSpecial.TempConvert(Convert.ToInt16(TmpGuideCurveArray[i]),Options.OptTempType));
					}
				}
			}

			// During a run every ReadingStep-th sample is copied into an array of DrawArraySize;
			// ReadingStep 4 copies indices 0, 4, ... 1440, which is 361 values, so DrawArraySize
			// must be at least that count. When idle all 1441 samples are copied.
			if (RunningFlag == 1)
			{
				GuideCurveArray = new double[DrawArraySize];
				for (int i = 0 ; i<DrawArraySize ; i++)
				{
					GuideCurveArray[i] = 1.7e+308;
				}
				int j = 0;
				for (int i=0 ; i<1441 ; i+=ReadingStep)
				{
					GuideCurveArray[j]=TmpGuideCurveArray[i];
					j++;
				}
			}
			else
			{
				GuideCurveArray = new double[1441];
				for (int i = 0 ; i<1441 ; i++)
				{
					GuideCurveArray[i] = TmpGuideCurveArray[i];
				}
			}
		}


		/// <summary>
		/// Each of these six click handlers starts the same browser executable with the same web
		/// address; Process.Start returns without waiting for it.
		/// </summary>
		private void lblEvnetraSystems_Click(object sender, System.EventArgs e)
		{
			Process.Start("IExplore.exe", "www.vendor-site.example");
		}

		private void picEvnetraLogo_Click(object sender, System.EventArgs e)
		{
			Process.Start("IExplore.exe", "www.vendor-site.example");
		}

		private void picLicenseWarning_Click(object sender, System.EventArgs e)
		{
			Process.Start("IExplore.exe", "www.vendor-site.example");
		}

		private void lblLicense1stLine_Click(object sender, System.EventArgs e)
		{
			Process.Start("IExplore.exe", "www.vendor-site.example");
		}

		private void lblLicense2ndLine_Click(object sender, System.EventArgs e)
		{
			Process.Start("IExplore.exe", "www.vendor-site.example");
		}

		private void lblLicense3rdLine_Click(object sender, System.EventArgs e)
		{
			Process.Start("IExplore.exe", "www.vendor-site.example");
		}

		/// <summary>
		/// Leaves heater edit mode without committing: controls lock again and refill from the
		/// Last* values captured when editing began, and the alarm text is rebuilt from
		/// ManualAlarmTempCel in the user's unit. The power fields and the settings file are not
		/// touched.
		/// </summary>
		private void btnCancelEditHeaters_Click(object sender, System.EventArgs e)
		{
			HeaterEditFlag = 0;
			btnApplyHeaterChanges.Size = new System.Drawing.Size(133, 22);
			btnApplyHeaterChanges.Location = new System.Drawing.Point(67, 106);
			btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
			btnCancelEditHeaters.Visible = false;
			txtEditUHValue.Enabled = false;
			txtEditLHValue.Enabled = false;
			txtEditSHValue.Enabled = false;
			sliderEditUHValue.Enabled = false;
			sliderEditLHValue.Enabled = false;
			sliderEditSHValue.Enabled = false;
			txtManualAlarmTempValue.Enabled = false;
			txtEditUHValue.Text = LastUHValue.ToString();
			txtEditLHValue.Text = LastLHValue.ToString();
			txtEditSHValue.Text = LastSHValue.ToString();
			sliderEditLHValue.Value = LastLHValue;
			sliderEditSHValue.Value = LastSHValue;
			sliderEditUHValue.Value = LastUHValue;
			if (Options.OptTempType == 0)
			{
				txtManualAlarmTempValue.Text = ManualAlarmTempCel.ToString();
			}
			else
			{
				txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(ManualAlarmTempCel,1).ToString();
			}
		}

		/// <summary>
		/// Works as a two-click toggle on HeaterEditFlag. The first click snapshots the current
		/// powers and alarm, unlocks the controls and switches to the Apply text; the second
		/// validates the alarm, commits the slider values, stores the alarm in unit 0, raises
		/// ChangeHeatersPwsFlag and rewrites the settings file.
		/// </summary>
		private void btnApplyHeaterChanges_Click(object sender, System.EventArgs e)
		{
			if (HeaterEditFlag == 0)
			{
				if (Options.OptTempType == 0)
				{
					OldManualAlarmTempValue = ManualAlarmTempCel;
				}
				else
				{
					OldManualAlarmTempValue = ClassSpecial.TempConvert(ManualAlarmTempCel,1);
				}
				
				// The Last* values are what Cancel restores.
				OldUHValue = UHPowerValue;
				OldLHValue = LHPowerValue;
				OldSHValue = SHPowerValue;
				LastUHValue = UHPowerValue;
				LastLHValue = LHPowerValue;
				LastSHValue = SHPowerValue;
				btnApplyHeaterChanges.Size = new System.Drawing.Size(65, 22);
				btnApplyHeaterChanges.Location = new System.Drawing.Point(67, 106);
				btnApplyHeaterChanges.Text = StrbtnApplyHeaterChanges_Apply;
				btnCancelEditHeaters.Visible = true;
				txtEditUHValue.Enabled = true;
				txtEditLHValue.Enabled = true;
				txtEditSHValue.Enabled = true;
				sliderEditUHValue.Enabled = true;
				sliderEditLHValue.Enabled = true;
				sliderEditSHValue.Enabled = true;
				cboxManualAlarm.Enabled = true;
				// The alarm text is editable only while its checkbox is ticked.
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
				// An alarm that is not a number within Int16, such as 40000, leaves the form in
				// edit mode.
				short EnteredAlarmTemp = 0;
				if (cboxManualAlarm.Checked && !short.TryParse(txtManualAlarmTempValue.Text, out EnteredAlarmTemp))
				{
					return;
				}
				btnApplyHeaterChanges.Size = new System.Drawing.Size(133, 22);
				btnApplyHeaterChanges.Location = new System.Drawing.Point(67, 106);
				btnApplyHeaterChanges.Text = strbtnApplyHeaterChanges_Change;
				btnCancelEditHeaters.Visible = false;
				txtEditUHValue.Enabled = false;
				txtEditLHValue.Enabled = false;
				txtEditSHValue.Enabled = false;
				sliderEditUHValue.Enabled = false;
				sliderEditLHValue.Enabled = false;
				sliderEditSHValue.Enabled = false;
				txtManualAlarmTempValue.Enabled = false;

				// Committed powers come from the sliders, not from the text boxes.
				UHPowerValue = sliderEditUHValue.Value;
				LHPowerValue = sliderEditLHValue.Value;
				SHPowerValue = sliderEditSHValue.Value;
				cboxManualAlarm.Enabled = false;
				// Unchecked stores 0, which means no alarm; an entry in the other unit is
				// converted so ManualAlarmTempCel stays in unit 0.
				if (cboxManualAlarm.Checked == false)
				{
					ManualAlarmTempCel = 0;
				}
				else if (Options.OptTempType == 0)
				{
					ManualAlarmTempCel = EnteredAlarmTemp;
				}
				else
				{
					ManualAlarmTempCel = ClassSpecial.TempConvert(EnteredAlarmTemp,0);
				}

				HeaterEditFlag = 0;
				// During a run the Change button is disabled after one apply; when idle it stays
				// usable.
				if (RunningFlag == 1)
				{
					btnApplyHeaterChanges.Enabled = false;
				}
				else
				{
					btnApplyHeaterChanges.Enabled = true;
				}
				// Raised on every apply, even when no value changed.
				ChangeHeatersPwsFlag = 1;
				// Written with the same layout as the manual-mode clamp, so the new alarm persists
				// at once.
				Options.OptManualAlarmTemp = ManualAlarmTempCel;
				System.IO.FileStream TmpFileStream;
				System.IO.BinaryWriter TmpBinWriter;
				TmpFileStream = new System.IO.FileStream(Options.OptSettingPath, System.IO.FileMode.Create);
				TmpBinWriter = new System.IO.BinaryWriter(TmpFileStream);
				TmpBinWriter.Write(Options.OptTempType);
				TmpBinWriter.Write(Options.OptProcessTime);
				TmpBinWriter.Write(Options.OptMaxTemp);
				TmpBinWriter.Write(Options.OptTempScale);
				TmpBinWriter.Write(TimeScaleFlag);
				TmpBinWriter.Write(Options.LanguageFlag);
				TmpBinWriter.Write(Options.OptManualAlarmTemp);
				TmpBinWriter.Write(Options.OptAutoRunFlag);
				TmpBinWriter.Write(Options.OptOfflineDevice);
				TmpBinWriter.Write(Options.OptMassPeakTemp);
				TmpBinWriter.Write(Options.OptMassPeak);
				TmpBinWriter.Close();
				TmpFileStream.Close();
			}
		}

		/// <summary>
		/// Polls the device once per tick. The timer is stopped for the duration so ticks do not
		/// stack up during the read, and restarted only after a good read; a failed read is retried
		/// once, and a second failure shows an error and takes the form offline with polling
		/// stopped.
		/// </summary>
		private void mmTimerLive_Tick(object sender, System.EventArgs e)
		{
			mmTimerLive.Stop();
			byte[] TmpInBuffer = new byte[34];
			USBError = 0;
			ClassSpecial.USBLiveData(ref USBError, ref TmpInBuffer);
			if (USBError == 1)
			{
				USBError = 0;
				ClassSpecial.USBLiveData(ref USBError, ref TmpInBuffer);
			}
			if (USBError == 0)
			{ 
				// Buffer layout used here: byte 1 fan state, byte 2 pump state, five 16-bit
				// readings low byte first at 3-4 through 11-12, and the safety limit at 13-14.
				// Example: byte 3 = 0xE8 and byte 4 = 0x03 give 3*256+232 = 1000.
				FanFlag = TmpInBuffer[1];
				PumpFlag = TmpInBuffer[2];
				int Reading1 = TmpInBuffer[4] * 256 + TmpInBuffer[3] ;
				int Reading2 = TmpInBuffer[6] * 256 + TmpInBuffer[5] ;
				int Reading3 = TmpInBuffer[8] * 256 + TmpInBuffer[7] ;
				int Reading4 = TmpInBuffer[10] * 256 + TmpInBuffer[9] ;
				int Reading5 = TmpInBuffer[12] * 256 + TmpInBuffer[11] ;
				SafetyTemp = Convert.ToInt16( TmpInBuffer[14] * 256 + TmpInBuffer[13] );

				if (FanFlag == 1)
				{
					menubtnFan.Text = strmenubtnFan_Stop;
				}
				else
				{
					menubtnFan.Text = strmenubtnFan_Run;
				}
				if (PumpFlag == 1)
				{
					menubtnPump.Text = strmenubtnPump_Stop;
				}
				else
				{
					menubtnPump.Text = strmenubtnPump_Run;
				}

				// A raw reading of 1023 or more is shown as 0.
				if (Reading1 >= 1023)
				{
					Reading1 = 0;
				}
				if (Reading2 >= 1023)
				{
					Reading2 = 0;
				}
				if (Reading3 >= 1023)
				{
					Reading3 = 0;
				}
				if (Reading4 >= 1023)
				{
					Reading4 = 0;
				}
				if (Reading5 >= 1023)
				{
					Reading5 = 0;
				}

				// Readings are shown as they arrive in unit 0, or converted per channel for the
				// other unit. Setting a ProgressBar's Value outside its Minimum..Maximum throws,
				// so each bar's range must cover the largest value shown.
				if (Options.OptTempType == 0)
				{
					lblTC1Reading.Text = Reading1.ToString();
					probarTC1.Value = Reading1;
					lblTC2Reading.Text = Reading2.ToString();
					probarTC2.Value = Reading2;
					lblTC3Reading.Text = Reading3.ToString();
					probarTC3.Value = Reading3;
					lblTC4Reading.Text = Reading4.ToString();
					probarTC4.Value = Reading4;
					lblTC5Reading.Text = Reading5.ToString();
					probarTC5.Value = Reading5;
				}
				else
				{
					lblTC1Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(Reading1),Options.OptTempType).ToString();
					probarTC1.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(Reading1),Options.OptTempType);
					lblTC2Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(Reading2),Options.OptTempType).ToString();
					probarTC2.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(Reading2),Options.OptTempType);
					lblTC3Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(Reading3),Options.OptTempType).ToString();
					probarTC3.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(Reading3),Options.OptTempType);
					lblTC4Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(Reading4),Options.OptTempType).ToString();
					probarTC4.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(Reading4),Options.OptTempType);
					lblTC5Reading.Text = ClassSpecial.TempConvert(Convert.ToInt16(Reading5),Options.OptTempType).ToString();
					probarTC5.Value = (int)ClassSpecial.TempConvert(Convert.ToInt16(Reading5),Options.OptTempType);
				}
				mmTimerLive.Start();
			}
			else
			{
				MessageBox.Show("Error 0xC019 :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
				ControlsOfflineProperties();
			}
		}

		/// <summary>
		/// Its body is empty, so ticks of this timer have no effect.
		/// </summary>
		private void mmTimerConnection_Tick(object sender, System.EventArgs e)
		{
		}
	}
}
