/*
 * Polls the connected USB controller on each tick of the reading timer while a process runs.
 * Pending fan and heater changes are sent first. Then one 34-byte reading is decoded into
 * temperature, heater power and machine-mode logs indexed by TimeIndex, and a background worker
 * redraws the chart every ReadingStep samples. The heater button, and the fan handlers during a
 * run, only queue changes through Change…Flag fields, which the tick sends; when idle, the fan
 * menu calls the device directly around a paused live timer. A USB error in the tick takes the
 * controls offline and leaves polling stopped. ExitFunc is reached from the exit button and from
 * any form close, and shuts the device down before Application.Exit.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ChartDirector;
using IxraTix;
using CDI.LineControl;
using MB.Controls;


namespace IxraTix
{
	public partial class HomeForm7550 : Form
	{
		/// <summary>
		/// Handles one reading tick. The timer is stopped on entry and restarted at the end only
		/// while RunningFlag is 1 and no USB error occurred. Because of this, no further tick is
		/// started while this one runs, including while a message box waits, and ending a process
		/// or losing the device leaves polling off.
		/// </summary>
		private void mmTimerReading_Tick(object sender, System.EventArgs e)
		{
			mmTimerReading.Stop();

			//Change Properties

			int i = 0;

			// The settings dialog sets ChangeTempTypeFlag when the unit changes. The points
			// already drawn are re-expressed in the new unit taken from Options.OptTempType, while
			// TC1ReadingCel keeps Celsius. Only the first DrawArrayIndex entries hold points,
			// capped at the buffer length once a type 6 run has scrolled.
			if(this.ChangeTempTypeFlag == 1)
			{
				for(i = 0 ; i < Math.Min(this.DrawArrayIndex, this.TC1ReadingDraw.Length); i++)
				{
					this.TC1ReadingDraw[i] = ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC1ReadingDraw[i]), this.Options.OptTempType);
				}

				this.ChangeTempTypeFlag = 0;
			}			

			// A mode warning left up while cooling is taken down once the machine reports mode 0,
			// which this tick displays as Park.
			if(this.CoolingFlag == 1 && this.panModeWarning.Visible == true && this.MachineMode == 0)
			{
				this.panModeWarning.Visible = false;
			}


			// A fan change queued by the fan buttons or by automatic cooling is sent here. The
			// flag and the menu button's disabled state are cleared only after the device accepts
			// it; on failure the flag stays set, which selects the fan error message at the end.
			if((this.ChangeFanStateFlag == 1) && (this.USBError == 0))
			{
				this.USBError = 0;

				ClassSpecial.USBFan(ref this.USBError, this.FanFlag, this.FanSpeed);

				if(this.USBError == 0)
				{
					if(this.FanFlag == 0)
					{

						this.menubtnFan.Text = this.strmenubtnFan_Run;
					}
					else
					{
						this.menubtnFan.Text = this.strmenubtnFan_Stop;
					}

					this.menubtnFan.Enabled = true;

					this.CancelWarningFlag = 0;

					this.ChangeFanStateFlag = 0;
				}
			}

			// Heater power and on/off changes are sent together with the manual alarm temperature.
			// On success the button text follows HeatersState, and both heater buttons, disabled
			// while the change was pending, are enabled again.
			if((this.ChangeHeatersPwsFlag == 1))
			{
				this.USBError = 0;

				ClassSpecial.USBHeaterPws(ref this.USBError, this.UHPowerValue, this.LHPowerValue, 0, this.ManualAlarmTempCel, this.HeatersState);

				if(this.USBError == 0)
				{
					this.ChangeHeatersPwsFlag = 0;

					if(this.HeatersState == 0)
					{
						this.btnHeatersState.Text = strbtnHeatersState_Run;
					}
					else
					{
						this.btnHeatersState.Text = this.strbtnHeatersState_Stop;
					}

					this.btnHeatersState.Enabled = true;

					this.btnApplyHeaterChanges.Enabled = true;
				}
			}

			//Reading
			Int16 LedgeTemp = 0;

			// RunningType is read from the device only for ProcessType 2; for every other type it
			// stays 0 for the rest of the tick.
			byte RunningType = 0;

			if(this.USBError == 0)
			{			



				// In a type 6 run the sample logs have a fixed length. Once TimeIndex passes
				// ProcessTime, the Celsius log scrolls left by one each tick and drops its oldest
				// sample, so the new reading can go into the last slot further down.
				if(this.ProcessType == 6)
				{
		
			
					if(this.TimeIndex > this.ProcessTime)
					{
						for(int i1 = 0; i1 < this.TC1ReadingCel.Length -1; i1++)
						{
							this.TC1ReadingCel[i1] = this.TC1ReadingCel[i1+1];
						}					
					}

				
					// The drawn buffer scrolls in the same way once DrawArrayIndex has run past
					// its end, on the ticks that draw a point. The new point is then written into
					// the last slot.
					if((this.DrawArrayIndex > this.TC1ReadingDraw.Length-1) && (this.ReadingStepIndex == this.ReadingStep-1))
					{
						for(int i2 = 0; i2 < this.TC1ReadingDraw.Length-1; i2++)
						{
							this.TC1ReadingDraw[i2] = this.TC1ReadingDraw[i2+1];
						}
					}
				

				}
		

				// Any other process type ends when TimeIndex passes ProcessTime: polling switches
				// back to the live timer, the process is stopped and the user is told.
				if((this.TimeIndex > this.ProcessTime) && (this.ProcessType != 6))
				{
					this.mmTimerReading.Stop();

					this.mmTimerLive.Start();

					this.StopProcess();

					System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[7], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

				}
				else
				{
					this.USBError = 0;

					// One reading returns 34 bytes; every field used below is addressed by a fixed
					// offset into this array.
					byte[] Values = new byte[34];

					ClassSpecial.USBTCReading(ref this.USBError, ref Values);

					if(this.USBError == 0)
					{
						// LedgeTemp is built from byte 1 (low) and byte 2 (high). For example,
						// bytes 1 = 44 and 2 = 1 give 1*256 + 44 = 300.
						LedgeTemp = System.Convert.ToInt16(Values[2]*256+Values[1]);
						// Heater powers are logged per sample. In type 0, bytes 12 and 13 give the
						// applied powers. In type 2, byte 11 gives the profile stage, and that
						// stage's configured powers are logged, with 0 for stage 3.
						if(this.ProcessType == 0)
						{
							this.UHPower[this.TimeIndex] = Values[12];

							this.LHPower[this.TimeIndex] = Values[13];
						}
						else if(this.ProcessType == 2)
						{

							RunningType = Values[11];

							if(RunningType == 0)
							{
								this.UHPower[this.TimeIndex] = this.RunPreheatUHPw;

								this.LHPower[this.TimeIndex] = this.RunPreheatLHPw;
							}
							else if(RunningType == 1)
							{
								this.UHPower[this.TimeIndex] = this.RunSoakUHPw;

								this.LHPower[this.TimeIndex] = this.RunSoakLHPw;
							}
							else if(RunningType == 2)
							{
								this.UHPower[this.TimeIndex] = this.RunReflowUHPw;

								this.LHPower[this.TimeIndex] = this.RunReflowLHPw;
							}
							else if(RunningType == 3)
							{
								this.UHPower[this.TimeIndex] = 0;

								this.LHPower[this.TimeIndex] = 0;
							}

						}//end prog2

						else if(this.ProcessType == 6)
						{
					
							// In a type 6 run, byte 30 gates the clock: 0 stops TimeIndex from
							// advancing and shows the message panel, and any other value lets it
							// run.
							if(Values[30] == 0)
							{

								this.TimerOnFlag = 0;

								this.panMassMessage.Visible = true;
							}
							else
							{
								this.TimerOnFlag = 1;
							}


						}
				
						//Text
						if((this.ProcessType == 1) || (this.ProcessType == 2))
						{
							// The stage message follows RunningType, so with ProcessType 1 it
							// stays on the preheat text.
							if(RunningType == 0)
							{
								this.lblProfileMsg.Text = this.RunPreheatMsg;
							}
							else if(RunningType == 1)
							{
								this.lblProfileMsg.Text = this.RunSoakMsg;
							}
							else if(RunningType == 2)
							{
								lblProfileMsg.Text = RunReflowMsg;
							}
							else if(RunningType == 3)
							{
								// Stage 3 starts cooling once, guarded by CoolingFlag. With auto
								// run, the fan is queued at 100 % for the next tick to send, and
								// in mode 1 the panel asking for Park is shown. Without auto run,
								// the fan panel opens preset to 100 % so the user confirms it
								// through btnRunFan_Click.
								if((this.CoolingFlag == 0))
								{
									if(this.Options.OptAutoRunFlag == 1)
									{
										this.FanSpeed = 100;

										this.ChangeFanStateFlag = 1;

										this.FanFlag = 1;

										this.CoolingFlag = 1;
					
										this.lblProfileMsg.Text = this.strChartCooling;


										if(this.MachineMode == 1)
										{
											this.panModeWarning.Location = new Point(466, 113);

											this.lblModeWarning.Text = this.strSetToPark;

											this.lblModeWarning.Left = (this.panModeWarning.Width - this.lblModeWarning.Width)/2;

											this.panModeWarning.Visible = true;
										}
									}
									else
									{
										this.CoolingFlag = 1;

										this.lblProfileMsg.Text = this.strChartCooling;

										this.panFan.Visible = true;

										this.lblFanSpeedPercentage.Text = strlblFanSpeedPercentage + " : 100 %";

										this.sliderFanSpeed.Value = 100;

										this.FanSpeed = 100;
									}




								}//end if

							}//end if


						}//end Prog 1 2
						else if(this.ProcessType == 0)
						{

							// In type 0, byte 18 equal to 255 means no manual alarm, stored as 0.
							// Otherwise bytes 17 (low) and 18 (high) give the alarm temperature in
							// Celsius.
							if(Values[18] == 255)
							{
								this.ManualAlarmTempCel = 0;
							}
							else
							{
								this.ManualAlarmTempCel = System.Convert.ToInt16(Values[18]*256 + Values[17]);
							}

							// The edit controls mirror the device only while HeaterEditFlag is 0,
							// so values being typed are not overwritten on every tick. The alarm
							// box shows Celsius or, with OptTempType 1, the converted value.
							if(this.HeaterEditFlag == 0)
							{
								this.txtEditUHValue.Text = this.UHPower[this.TimeIndex].ToString();

								this.txtEditLHValue.Text = this.LHPower[this.TimeIndex].ToString();

								this.sliderEditUHValue.Value = (int) (this.UHPower[this.TimeIndex]);

								this.sliderEditLHValue.Value = (int) (this.LHPower[this.TimeIndex]);

								this.UHPowerValue = this.UHPower[this.TimeIndex];

								this.LHPowerValue = this.LHPower[this.TimeIndex];

								if(this.ManualAlarmTempCel != 0)
								{
									this.cboxManualAlarm.Checked = true;

									if(this.Options.OptTempType == 0)
									{
										this.txtManualAlarmTempValue.Text = this.ManualAlarmTempCel.ToString();
									}
									else
									{
										this.txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(this.ManualAlarmTempCel), 1).ToString();
									}
								}
								else
								{
									this.cboxManualAlarm.Checked = false;
								}
							}//end if

							// Heater state (byte 16) and fan state (byte 19) are taken from the
							// device, so changes made outside this form show up. Button texts are
							// rewritten only when the value differs.
							if(Values[16] != this.HeatersState)
							{
								this.HeatersState = Values[16];

								if(this.HeatersState == 0)
								{
									this.btnHeatersState.Text = this.strbtnHeatersState_Run;
								}
								else
								{
									this.btnHeatersState.Text = this.strbtnHeatersState_Stop;
								}
							}

							if(Values[19] != this.FanFlag)
							{
								this.FanFlag = Values[19];

								if(this.FanFlag == 0)
								{
									this.menubtnFan.Text = this.strmenubtnFan_Run;
								}
								else
								{
									this.menubtnFan.Text = this.strmenubtnFan_Stop;
								}
							}

						}//end if prog0

						// A raw reading of 1023 or more is not treated as a valid thermocouple
						// value. It is logged as 0, the status button turns gray with the other
						// status text, and the label shows the scale minimum: 0 in Celsius or 32
						// in Fahrenheit.
						if(LedgeTemp >= 1023)
						{
							LedgeTemp = 0;

							this.btnTC1Status.Text = "TC " + this.LanguagePack.LanPkg[15];

							this.btnTC1Status.BackColor = System.Drawing.Color.Gray;

							this.lblTCReadingValue.Text = this.MinScaleTemp.ToString() + this.TempChar;

						}
						else
						{

						    this.btnTC1Status.Text = "TC " + this.LanguagePack.LanPkg[14];

							this.btnTC1Status.BackColor = System.Drawing.Color.White;

							if(this.Options.OptTempType == 0)
							{
								this.lblTCReadingValue.Text = LedgeTemp.ToString() + this.TempChar;
							}
							else
							{
								this.lblTCReadingValue.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(LedgeTemp), 1).ToString() + this.TempChar;
							}
						}
						
						// The Celsius log is written at the last slot after a type 6 run has
						// scrolled, and at TimeIndex otherwise.
						if((this.ProcessType == 6) && (this.TimeIndex > this.ProcessTime))
						{
							this.TC1ReadingCel[this.TC1ReadingCel.Length-1] = LedgeTemp;
						}
						else
						{
							this.TC1ReadingCel[this.TimeIndex] = LedgeTemp;
						}


						// A point is drawn on the first sample and then once every ReadingStep
						// samples. ReadingStepIndex counts up from 0; at ReadingStep-1 the draw
						// happens and the counter resets. With ReadingStep 4, three ticks only log
						// and the fourth draws.
						if((this.ReadingStepIndex == this.ReadingStep-1) || (this.TimeIndex == 0))
						{

							int Index = this.TimeIndex;

							int DrawIndex = this.DrawArrayIndex;

							if((this.ProcessType == 6) && (this.TimeIndex > this.ProcessTime))
							{
								Index = this.TC1ReadingCel.Length-1;
							}

							if((this.ProcessType == 6) && (this.DrawArrayIndex > this.TC1ReadingDraw.Length-1))
							{
								DrawIndex = this.TC1ReadingDraw.Length-1;
							}


							// With TimeScaleTypeFlag 0, the drawn point is clamped to
							// ProcessMaxTempCel. Otherwise the scale grows in steps of 25 until it
							// covers the reading: for example, 250 with a reading of 290 becomes
							// 275, then 300.
							if(this.TimeScaleTypeFlag == 0)
							{
								if(this.TC1ReadingCel[Index] > this.ProcessMaxTempCel)
								{
									this.TC1ReadingDraw[DrawIndex] = this.ProcessMaxTempCel;
								}
								else
								{
									this.TC1ReadingDraw[DrawIndex] = this.TC1ReadingCel[Index];				
								}
							}
							else
							{
								while(this.TC1ReadingCel[Index] > this.ProcessMaxTempCel)
								{
									this.ProcessMaxTempCel = System.Convert.ToInt16(ProcessMaxTempCel + 25);
								}
				
								this.TC1ReadingDraw[DrawIndex] = this.TC1ReadingCel[Index];

							}							

							//Temperatur Type

							if(this.Options.OptTempType == 1)
							{
								// The drawn buffer holds display units, so with Fahrenheit
								// selected the point is converted after clamping;
								// ProcessMaxTempCel and TC1ReadingCel stay in Celsius.
								this.TC1ReadingDraw[DrawIndex] = ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC1ReadingDraw[DrawIndex]), 1);
							}
							
							this.DrawArrayIndex++;


							this.ReadingStepIndex = 0;

							// The chart is redrawn on a background worker. If a redraw is still
							// running, this one is skipped and the next drawn point starts
							// another.
							if(!this.backgndChartRefresh.IsBusy)
							{
								this.backgndChartRefresh.RunWorkerAsync();
							}
						}
						else
						{
							this.ReadingStepIndex ++;
						}

						//Warning

						if(Values[21] == 1 && this.SafetyFlag == 0)
                        {
							// The safety condition in byte 21 is acted on only when it first
							// appears, guarded by SafetyFlag. SafetyMsgFlag keeps a second message
							// box from opening while one is shown.
							this.SafetyFlag = 1;
							this.FanFlag = 1;
							if(this.SafetyMsgFlag == 0)
							{
								this.SafetyMsgFlag = 1;
								if(System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[65], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
								{
									this.SafetyMsgFlag = 0;
								}
							}
						}
						else if(Values[21] == 0 && this.SafetyFlag == 1)
						{
							this.SafetyFlag = 0;
						}
						
						// Byte 22 is the machine mode, where 0 is shown as Park and anything else
						// as Normal. It is logged at the same index as the temperature, so the
						// saved file keeps it per sample.
						this.MachineMode = Values[22];

						int MachineModeIndex = this.TimeIndex;

						
						if((this.ProcessType == 6) && (this.TimeIndex > this.ProcessTime))
						{
							MachineModeIndex = this.TC1ReadingCel.Length-1;
						}

						this.MachineModeArray[MachineModeIndex] = this.MachineMode;



						if(this.MachineMode == 0)
						{
							this.btnMachineMode.BackColor = System.Drawing.Color.Gray;

							this.btnMachineMode.Text = this.strMachineMode + " : " + this.strPark;
						}
						else
						{
							this.btnMachineMode.BackColor = System.Drawing.Color.White;

							this.btnMachineMode.Text = this.strMachineMode + " : " + this.strNormal;

						}


						if(this.ProcessType == 0)
						{

							// In type 0, a heater fault in byte 15 stops the process, with only
							// one message shown at a time. In type 2, a machine in Park without
							// the fan on stops the run.
							byte HeaterFault = Values[15];

							if((HeaterFault == 1) && (this.StopProcessMsgFlag == 0))
							{
								this.StopProcessMsgFlag = 1;

								this.StopProcess();

								if(System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[60], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
								{
									this.StopProcessMsgFlag = 0;
								}
							}

						}
						else if((this.ProcessType == 2) && (this.MachineMode == 0) && (this.FanFlag != 1))
						{
							this.StopProcess();

							System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[63], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						}

						//Warning
						if(this.FanFlag == 1 && this.MachineMode == 1 && this.CancelWarningFlag == 0)
						{						
							// The Park request is shown while the fan runs in mode 1 unless
							// CancelWarningFlag is set; a successful fan send clears that flag.
							// The label is centred in the panel.
							this.panModeWarning.Location = new Point(466, 113);

							this.lblModeWarning.Text = strSetToPark;

							this.lblModeWarning.Left = (this.panModeWarning.Width - this.lblModeWarning.Width)/2;

							this.panModeWarning.Visible = true;

						}
						else if(this.panModeWarning.Visible == true && this.MachineMode == 0)
						{
							this.panModeWarning.Visible = false;
						}

						//Graph Elepsed Time

						int h = 0;
						int m = 0;
						int s = 0;

						// The formula treats each TimeIndex step as a quarter second: 14400 steps
						// are an hour, 240 a minute and 4 a second. For 15000: h = 1, m = 600/240
						// = 2, s = 120/4 = 30, shown as 1 : 02 : 30.
						h = this.TimeIndex/3600/4;
						m = (this.TimeIndex - (h*3600*4))/240;
						s = (this.TimeIndex - (m*240) - (h*3600*4))/4;

						this.lblElepsedTimeValue.Text = h.ToString("D1") + " : " + m.ToString("D2") + " : " + s.ToString("D2");
				

						// TimeIndex advances only while TimerOnFlag is 1, so a paused type 6 run
						// keeps overwriting the same slot.
						if(this.TimerOnFlag == 1)
						{
							this.TimeIndex++;
						}
					}
				}
			}
				
			// On a USB failure the controls go offline, and the message names the pending change,
			// checking heaters before the fan. The return skips the restart, so polling stays
			// stopped.
			if(this.USBError == 1)
			{
				this.ControlsOfflineProperties();

				if(this.ChangeHeatersPwsFlag == 1)
				{
					System.Windows.Forms.MessageBox.Show("Error 0xC026 :" + this.LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

				}
				else if(this.ChangeFanStateFlag == 1)
				{
					System.Windows.Forms.MessageBox.Show("Error 0xC027 :" + this.LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
  				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Error 0xC030 :" + this.LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}

				return;
			}

			if(this.RunningFlag == 1)
			{
				this.mmTimerReading.Start();
			}

		}

		/// <summary>
		/// Runs DrawChart on the worker thread; a pending cancellation skips the redraw and marks
		/// the result as cancelled.
		/// </summary>
		private void bckgndChartRefresh_DoWork(object sender, DoWorkEventArgs e)	//Draw Chart
		{
			BackgroundWorker Wkr = sender as BackgroundWorker;

			if (Wkr.CancellationPending == true)
			{	
				//Cancelled
				e.Cancel = true;		
				return;
			}
			
			this.DrawChart();
		}

		/// <summary>
		/// Exceptions thrown by DrawChart arrive here when the worker completes and are shown; a
		/// cancelled or successful run shows nothing.
		/// </summary>
		private void bckgndChartRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{

			if (e.Error != null)
			{
				System.Windows.Forms.MessageBox.Show("Error 0xC009 :" + e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

			}
		}

		/// <summary>
		/// Confirms the fan panel. The slider speed is queued for the next reading tick to send,
		/// and the menu button stays disabled until that send succeeds. In mode 1 the panel asking
		/// for Park is shown.
		/// </summary>
		private void btnRunFan_Click(object sender, System.EventArgs e)
		{
			this.FanSpeed = this.sliderFanSpeed.Value;

			this.ChangeFanStateFlag = 1;

			this.FanFlag = 1;

			this.panFan.Visible = false;

			this.menubtnFan.Enabled = false;

			if(this.MachineMode == 1)
			{
				this.panModeWarning.Location = new Point(466, 113);

				this.lblModeWarning.Text = this.strSetToPark;

				this.lblModeWarning.Left = (this.panModeWarning.Width - this.lblModeWarning.Width)/2;

				this.panModeWarning.Visible = true;
			}

		}

		/// <summary>
		/// Opens the tools menu below the button after setting which items are enabled: the
		/// running-process item only during a run, and the two save items once FirstFlag is set.
		/// </summary>
		private void btnTools_Click(object sender, System.EventArgs e)
		{
			
			//Profile
			if(this.RunningFlag == 0)
			{
				this.menubtnRunningProcess.Enabled = false;
			}
			else
			{
				this.menubtnRunningProcess.Enabled = true;
			}

			if(this.FirstFlag == 0)
			{
				this.menubtnSaveGraph.Enabled = false;

				this.menubtnSaveProcessDataFile.Enabled = false;

			}
			else
			{
				this.menubtnSaveGraph.Enabled = true;
				this.menubtnSaveProcessDataFile.Enabled = true;
			}


			//checking
			this.menuTools.Show(this.btnTools, new Point(0, this.btnTools.Height));
		}

		/// <summary>
		/// Closes the fan panel without queuing any change and sets FanFlag back to 0.
		/// </summary>
		private void btnCancelRunFan_Click(object sender, System.EventArgs e)
		{
			this.panFan.Visible = false;

			this.FanFlag = 0;
		}

		private void sliderFanSpeed_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int Valu = this.sliderFanSpeed.Value;

			// Snaps the slider to the nearest multiple of 5: a remainder of 3 or 4 rounds up, and
			// 0 to 2 rounds down. For 38, 38 - 35 = 3 gives 40; for 37, the remainder of 2 gives
			// 35. The integer remainder can never equal 2.5.
			if(Valu - System.Math.Abs(Valu/5)*5 >= 2.5)
			{
				Valu = System.Math.Abs(Valu/5)*5 + 5;
			}
			else
			{
				Valu = System.Math.Abs(Valu/5)*5;
			}

			this.sliderFanSpeed.Value = Valu;

			this.lblFanSpeedPercentage.Text = this.strlblFanSpeedPercentage + " : " + this.sliderFanSpeed.Value.ToString() + " %";

		}

		/// <summary>
		/// During a run, a running fan is stopped by queuing a change for the reading tick, and a
		/// stopped fan opens the panel to choose a speed. When idle, the device is called directly
		/// at full speed or off, with the live timer paused around the call. The timer restarts
		/// only on success, so after an error it stays stopped.
		/// </summary>
		private void menubtnFan_Click(object sender, System.EventArgs e)
		{		
			//Profile
			if(this.RunningFlag == 1)
			{
				if(this.FanFlag == 1)
				{
					this.ChangeFanStateFlag = 1;

					this.FanFlag = 0;

					this.FanSpeed = 0;

					this.menubtnFan.Enabled = false;
				}
				else
				{
					this.panFan.Visible = true;
				}
			}
			else
			{
				this.mmTimerLive.Stop();

				if(this.FanFlag == 0)
				{
					this.FanFlag = 1;

					this.FanSpeed = 100;

					this.USBError = 0;

					ClassSpecial.USBFan(ref this.USBError, this.FanFlag, this.FanSpeed);

					if(this.USBError ==0)
					{
						this.menubtnFan.Text = this.strmenubtnFan_Stop;

						this.mmTimerLive.Start();
					}
					else
					{
						this.ControlsOfflineProperties();

						System.Windows.Forms.MessageBox.Show("Error 0xC016 :" + this.LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					this.FanFlag = 0;

					this.FanSpeed = 0;

					this.USBError = 0;

					ClassSpecial.USBFan(ref this.USBError, this.FanFlag, this.FanSpeed);

					if(this.USBError ==0)
					{
						this.menubtnFan.Text = this.strmenubtnFan_Run;

						this.mmTimerLive.Start();
					}
					else
					{
						this.ControlsOfflineProperties();

						System.Windows.Forms.MessageBox.Show("Error 0xC017 :" + this.LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					}
				}
			}
		}

		private void btnExitHome_Click(object sender, System.EventArgs e)
		{
			this.ExitFunc();
		}

		/// <summary>
		/// Shuts the device down before exiting. During a run the user must confirm; then the
		/// process is stopped, a running fan is switched off and the connection is closed. USBError
		/// is reset before each call and never checked, so a failure does not block exit. Answering
		/// No leaves everything as it was. Without a connection, only the connection timer is
		/// stopped.
		/// </summary>
		private void ExitFunc()
		{
			DialogResult RetVar;
			if(this.RunningFlag == 1)
			{
				RetVar = System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[3], this.LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

				if(RetVar == DialogResult.Yes)
				{
					this.mmTimerReading.Stop();

					this.USBError = 0;
					ClassSpecial.USBStopProcess(ref this.USBError);

					if(this.FanFlag == 1)
					{
						this.FanFlag = 0;

						this.FanSpeed = 0;

						this.USBError = 0;
						ClassSpecial.USBFan(ref this.USBError, this.FanFlag, this.FanSpeed);
					}

					this.USBError = 0;
					ClassSpecial.USBStopConnection(ref this.USBError);

					Application.Exit();
				}
			}
			else
			{
				if(this.ConnectionFlag == 1)
				{
					this.mmTimerLive.Stop();

					if(this.FanFlag == 1)
					{
						this.FanFlag = 0;

						this.FanSpeed = 0;

						this.USBError = 0;
						ClassSpecial.USBFan(ref this.USBError, this.FanFlag, this.FanSpeed);
					}

					this.USBError = 0;
					ClassSpecial.USBStopConnection(ref this.USBError);

					Application.Exit();
				}
				else
				{
					this.mmTimerConnection.Stop();

					Application.Exit();
				}
			}

			
		}

		/// <summary>
		/// Every close not caused by Application.Exit is cancelled and routed through ExitFunc,
		/// which then calls Application.Exit; that second close passes through. If the user
		/// declines in ExitFunc, the form stays open.
		/// </summary>
		private void HomeForm7550_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(e.CloseReason != System.Windows.Forms.CloseReason.ApplicationExitCall)
			{
				e.Cancel = true;

				ExitFunc();
			}
		}

		/// <summary>
		/// Toggles the requested heater state and queues it with the powers for the next reading
		/// tick. Turning the heaters on also queues the fan off. The button stays disabled until
		/// the tick's send succeeds.
		/// </summary>
		private void btnHeatersState_Click(object sender, System.EventArgs e)
		{
			if(this.HeatersState == 0)
			{
				this.HeatersState = 1;

				if(this.FanFlag == 1)
				{
					this.FanFlag = 0;

					this.FanSpeed = 0;

					this.ChangeFanStateFlag = 1;
				}
			}
			else
			{
				this.HeatersState = 0;
			}

			this.btnHeatersState.Enabled = false;

			this.ChangeHeatersPwsFlag = 1;
		}

		/// <summary>
		/// Saves the current chart through ChartDirector's makeChart, which takes the image format
		/// from the file extension.
		/// </summary>
		private void menubtnSaveGraph_Click(object sender, System.EventArgs e)
		{

			System.Windows.Forms.SaveFileDialog SaveDlg = new SaveFileDialog();

			SaveDlg.DefaultExt = "jpg"; 
			SaveDlg.Filter = this.strDialogSaveGraphFilter + " (*.jpg)|*.jpg";
			SaveDlg.AddExtension = true;
			SaveDlg.RestoreDirectory = true ;
			SaveDlg.Title = this.strDialogSaveGraphTitle;


			SaveDlg.InitialDirectory = "C:/";

			if(SaveDlg.ShowDialog() == DialogResult.OK)
			{
				this.XYChartObj.makeChart(SaveDlg.FileName);

				System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[13], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			SaveDlg.Dispose();
			SaveDlg = null;
		}

		private void menubtnSaveProcessDataFile_Click(object sender, System.EventArgs e)
		{
			// The sample count is fixed when the menu opens, so samples taken while the dialog is
			// open are not written. A mass run past ProcessTime holds its last samples only.
			int ArrayCounter = Math.Min(this.TimeIndex, this.TC1ReadingCel.Length);

			
			System.Windows.Forms.SaveFileDialog SaveDlg = new SaveFileDialog();

			SaveDlg.DefaultExt = "jvd"; 
			SaveDlg.Filter = this.strDialogSaveDataFilter + " (*.jvd)|*.jvd";
			SaveDlg.AddExtension = true;
			SaveDlg.RestoreDirectory = true ;
			SaveDlg.Title = this.strDialogSaveDataTitle;


			SaveDlg.InitialDirectory = "C:/";

			if(SaveDlg.ShowDialog() == DialogResult.OK)
			{
				// File layout, little-endian as BinaryWriter writes it: four Int32 values (sample
				// count, 0, 1, ProcessMaxTempCel), then count doubles of Celsius readings, then
				// count triples of UHPower, LHPower and MachineModeArray bytes. For 100 samples
				// that is 16 + 800 + 300 = 1116 bytes.
				System.IO.FileStream FS = new FileStream(SaveDlg.FileName,FileMode.Create);

				BinaryWriter w = new BinaryWriter(FS);

				int Value1 = ArrayCounter;

				w.Write(Value1);

				w.Write(System.Convert.ToInt32(0));
			
				// The literal 1 is an int, so it is written as an Int32 like the values around it.
				w.Write(1);

				w.Write(System.Convert.ToInt32(this.ProcessMaxTempCel));

				int i;

				for(i=0; i < Value1; i++)
				{
					w.Write(System.Convert.ToDouble(this.TC1ReadingCel[i]));
				}

				for(i=0; i < Value1; i++)
				{
					w.Write(System.Convert.ToByte(this.UHPower[i]));
					w.Write(System.Convert.ToByte(this.LHPower[i]));
					w.Write(System.Convert.ToByte(this.MachineModeArray[i]));
				}
			

				w.Close();

				FS.Close();

				System.Windows.Forms.MessageBox.Show(this.LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			SaveDlg.Dispose();
			SaveDlg = null;
		}

		private void menubtnSetting_Click(object sender, System.EventArgs e)
		{
			// The settings dialog receives the current options and device details. Changes are
			// applied only when it closes with OK, by comparing the returned options against those
			// still held in Options.
			SettingForm MainForm = new SettingForm();

			MainForm.Options = this.Options;

			MainForm.LanguagePack = this.LanguagePack;

			MainForm.ConnectionFlag = this.ConnectionFlag;

			MainForm.FWVersion = this.FWVersion;

			MainForm.EvnetraProductID = this.EvnetraProductID;

			MainForm.SafetyTemp = this.SafetyTemp;

			MainForm.SerialNumber = this.SerialNumber;

			MainForm.ShowDialog();

			if(MainForm.DialogResult == DialogResult.OK)
			{
				ClassSpecial.Option NewOption = new ClassSpecial.Option();

				NewOption = MainForm.Options;

				// On a unit change, the scale minimum and unit suffix follow the new unit (32 is 0
				// °C in Fahrenheit), and the typed alarm value is converted into it.
				if(this.Options.OptTempType != NewOption.OptTempType)
				{
					if(NewOption.OptTempType == 0)
					{
						this.MinScaleTemp = 0;
						this.TempChar = "° C";
					}
					else
					{
						this.MinScaleTemp = 32 ;
						this.TempChar = "° F";
					}
				
					this.lblTempChar1.Text = this.TempChar;

					// The alarm text is parsed as a whole number and converted only when it is not
					// empty.
					if(this.txtManualAlarmTempValue.Text != "")
					{
						if(NewOption.OptTempType == 0)
						{
							this.txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(this.txtManualAlarmTempValue.Text), 0).ToString();
						}
						else
						{
							this.txtManualAlarmTempValue.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(this.txtManualAlarmTempValue.Text), 1).ToString();
						}
					}

					// Profile values are kept in the profile's own unit, RunProfTempType, so they
					// are converted only when the new display unit differs from it.
					if(NewOption.OptTempType != this.RunProfTempType)
					{
						this.lblProfileNameValue.Text = this.RunProfName;

						this.lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(this.RunProfPreTemp, NewOption.OptTempType).ToString() + " " + this.TempChar;

						this.lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(this.RunProfSoakTemp, NewOption.OptTempType).ToString() + " " + this.TempChar;

						this.lblProfilePeakTempValue.Text = ClassSpecial.TempConvert(this.RunProfPeakTemp, NewOption.OptTempType).ToString() + " " + this.TempChar;

						this.lblProfilePeakZoneValue.Text = this.RunProfPeakTime.ToString() + " Sec";

						this.lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(this.RunProfAlarmTemp, NewOption.OptTempType).ToString() + " " + this.TempChar;
					}
					else
					{
						this.lblProfileNameValue.Text = this.RunProfName;

						this.lblProfilePreheatTempValue.Text = this.RunProfPreTemp.ToString() + " " + this.TempChar;

						this.lblProfileSoakingTempValue.Text = this.RunProfSoakTemp.ToString() + " " + this.TempChar;

						this.lblProfilePeakTempValue.Text = this.RunProfPeakTemp.ToString() + " " + this.TempChar;

						this.lblProfilePeakZoneValue.Text = this.RunProfPeakTime.ToString() + " Sec";

						this.lblProfileAlarmTempValue.Text = this.RunProfAlarmTemp.ToString() + " " + this.TempChar;
					}

					// The drawn points are converted on the next reading tick, which is the only
					// place this flag is consumed.
					this.ChangeTempTypeFlag = 1;
				}

				// The live timer stays stopped if the safety update fails, and the controls go
				// offline. During a run the reading timer polls instead, so it stays stopped then too.
				if(this.SafetyTemp != MainForm.SafetyTemp)
				{
					this.mmTimerLive.Stop();

					ClassSpecial.USBUpdateSafety(ref this.USBError, MainForm.SafetyTemp);

					if(this.USBError == 0)
					{
						this.SafetyTemp = MainForm.SafetyTemp;

						if(this.RunningFlag == 0)
						{
							this.mmTimerLive.Start();
						}

					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Error 0xC010" + this.LanguagePack.MsgPkg[5], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

						this.ControlsOfflineProperties();
					}

				}

				// GetLanguagePkg may change LanguageNo through ref, so the number actually loaded
				// is written back to both option sets before SetLanguagePkg applies the texts.
				if(this.Options.LanguageFlag != NewOption.LanguageFlag)
				{
					byte LanguageNo = 0;

					LanguageNo = NewOption.LanguageFlag;

					this.GetLanguagePkg(ref LanguageNo);

					this.Options.LanguageFlag = LanguageNo;

					NewOption.LanguageFlag = LanguageNo;

					this.SetLanguagePkg();

				}

				// Options is replaced last because every comparison above needs the old values.
				this.Options = NewOption;

			}
		}
	}
}
