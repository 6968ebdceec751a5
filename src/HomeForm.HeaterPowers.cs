/*
 * Event handlers on the main form for four jobs. One loads a saved .jvd run file, or copies the
 * run held in memory, into a new analysis window. Another edits the running profile's parameters
 * and refreshes the profile labels. A set of handlers keeps three heater power controls, each a
 * slider paired with a text box, on steps of five. Timer ticks send or fetch a profile over USB.
 * The power handlers share OldUHValue, OldLHValue and OldSHValue as the last accepted values. The
 * USB ticks share USBError and set TimerFlag to 1 or 2 before starting mmTimerLoading.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ChartDirector;
using MB.Controls;

namespace IxraTix
{
	public partial class HomeForm : System.Windows.Forms.Form
	{
		#region Menu and Toolbar
		/// <summary>
		/// Opens a chosen .jvd file and reads a header of four Int32 values: sample count, process
		/// type, layout number and maximum temperature. The third value picks one of two layouts
		/// and the matching analysis form. Any exception, such as reading past the end of the file
		/// or a type above 255, ends in the catch and shows the same message (MsgPkg[21]) as an
		/// unknown layout.
		/// </summary>
		private void menubtnSavedProcess_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog LoadDataOpenFileDialog = new OpenFileDialog();
				LoadDataOpenFileDialog.Filter=strDialogSaveLoadDataFilter + "|*.jvd";
				LoadDataOpenFileDialog.Title = strDialogSaveLoadDataTitle;

				if (LoadDataOpenFileDialog.ShowDialog() == DialogResult.OK)
				{
					// FileShare.ReadWrite lets the file open even while another handle has it open
					// for writing.
					System.IO.FileStream LoadDataFile = new System.IO.FileStream(LoadDataOpenFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
					System.IO.BinaryReader LoadDataFileReader = new System.IO.BinaryReader(LoadDataFile);
					int LoadDataProcessTime=0;
					byte LoadDataProcessType=0;
					int LoadDataVersionNum = 0;
					int LoadDataMaxTemp = 0;
					LoadDataProcessTime = LoadDataFileReader.ReadInt32();
					// The type is stored as an Int32. Convert.ToByte throws OverflowException
					// outside 0..255, and the catch below handles it.
					LoadDataProcessType=Convert.ToByte(LoadDataFileReader.ReadInt32());
					LoadDataVersionNum = LoadDataFileReader.ReadInt32();
					LoadDataMaxTemp = LoadDataFileReader.ReadInt32();

					// Layout 1 is checked first. So a file whose sample count and third value are
					// both 1 is read with this layout. Otherwise, for example, a header of 600, 0,
					// 600 selects the five-channel branch below.
					if(LoadDataVersionNum==1)
					{
						// Every array is sized by the sample count from the file. A negative count
						// throws here and reaches the catch.
						double[] LoadDataTC1ReadingCel = new double[LoadDataProcessTime];
						byte[] LoadDataUHPower = new byte[LoadDataProcessTime];
						byte[] LoadDataLHPower = new byte[LoadDataProcessTime];
						byte[] LoadDataMachineMode = new byte[LoadDataProcessTime];

						// Layout 1 is the four header ints, then all N TC1 doubles in one block,
						// then, for type 0 only, N groups of three bytes (UH, LH, mode)
						// interleaved per sample.
						for(int i=0;i<LoadDataProcessTime;i++)
						{
							LoadDataTC1ReadingCel[i] = LoadDataFileReader.ReadDouble();
						}
						// For any type other than 0 no power bytes are read, and the three byte
						// arrays stay all zero.
						if(LoadDataProcessType==0)
						{
							for(int i=0;i<LoadDataProcessTime;i++)
							{
								LoadDataUHPower[i] = LoadDataFileReader.ReadByte();
								LoadDataLHPower[i] = LoadDataFileReader.ReadByte();
								LoadDataMachineMode[i] = LoadDataFileReader.ReadByte();										
							}
						}

						MessageBox.Show(LanguagePack.MsgPkg[1],"",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
						AnalysisForm7550 LoadDataAnalysisForm7550 = new AnalysisForm7550();
						LoadDataAnalysisForm7550.Options=Options;
						LoadDataAnalysisForm7550.ProcessTime=LoadDataProcessTime;
						// This call comes after ProcessTime is set and before the loaded arrays
						// are assigned. The same order is kept in the other branch and in
						// menubtnRunningProcess_Click.
						LoadDataAnalysisForm7550.IntializeArraies();
						LoadDataAnalysisForm7550.LanguagePack=LanguagePack;
						LoadDataAnalysisForm7550.TC1ReadingCel=LoadDataTC1ReadingCel;
						LoadDataAnalysisForm7550.UHPower=LoadDataUHPower;
						LoadDataAnalysisForm7550.LHPower=LoadDataLHPower;
						LoadDataAnalysisForm7550.MachineModeArray=LoadDataMachineMode;
						// When OptTempType is 0 the stored maximum is passed on unchanged.
						// Otherwise it goes through TempConvert with mode 1. Convert.ToInt16
						// throws outside the Int16 range, which the catch reports.
						if(Options.OptTempType==0)
						{
							LoadDataAnalysisForm7550.DefaultMaxTemp=LoadDataMaxTemp;
						}
						else
						{
							LoadDataAnalysisForm7550.DefaultMaxTemp=ClassSpecial.TempConvert(Convert.ToInt16(LoadDataMaxTemp),1);								
						}
						LoadDataAnalysisForm7550.ProcessType=LoadDataProcessType;
						LoadDataAnalysisForm7550.FileName = System.IO.Path.GetFileName(LoadDataOpenFileDialog.FileName);
						// AnalysisType 0 marks data loaded from a file, and FileName carries only
						// the name without the folder. The running-process handler uses 1 and an
						// empty name.
						LoadDataAnalysisForm7550.AnalysisType = 0;
						LoadDataAnalysisForm7550.Show();

						LoadDataFileReader.Close();
						LoadDataFile.Close();
					}
					else if(LoadDataVersionNum==LoadDataProcessTime)
					{
						// In this layout the third header value equals N. After the header come N
						// records of five interleaved doubles (TC1..TC5), then N triples (UH, LH,
						// SH) for type 0 only, then a single ThreeThermo byte.
						double[] LoadDataTC1ReadingCel = new double[LoadDataProcessTime];
						double[] LoadDataTC2ReadingCel = new double[LoadDataProcessTime];
						double[] LoadDataTC3ReadingCel = new double[LoadDataProcessTime];
						double[] LoadDataTC4ReadingCel = new double[LoadDataProcessTime];
						double[] LoadDataTC5ReadingCel = new double[LoadDataProcessTime];
						byte LoadDataThreeThermo=0;
						byte[] LoadDataUHPower = new byte[LoadDataProcessTime];
						byte[] LoadDataLHPower = new byte[LoadDataProcessTime];
						byte[] LoadDataSHPower = new byte[LoadDataProcessTime];

						for(int i=0;i<LoadDataProcessTime;i++)
						{
							LoadDataTC1ReadingCel[i] = LoadDataFileReader.ReadDouble();
							LoadDataTC2ReadingCel[i] = LoadDataFileReader.ReadDouble();
							LoadDataTC3ReadingCel[i] = LoadDataFileReader.ReadDouble();
							LoadDataTC4ReadingCel[i] = LoadDataFileReader.ReadDouble();
							LoadDataTC5ReadingCel[i] = LoadDataFileReader.ReadDouble();
						}
						if(LoadDataProcessType==0)
						{
							for(int i=0;i<LoadDataProcessTime;i++)
							{
								LoadDataUHPower[i] = LoadDataFileReader.ReadByte();
								LoadDataLHPower[i] = LoadDataFileReader.ReadByte();
								LoadDataSHPower[i] = LoadDataFileReader.ReadByte();										
							}
						}
						// This trailing byte is read for every process type. For a type other than
						// 0 it follows the doubles directly.
						LoadDataThreeThermo = LoadDataFileReader.ReadByte();

						MessageBox.Show(LanguagePack.MsgPkg[1],"",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
						AnalysisForm LoadAnalysisForm7350 = new AnalysisForm();
						LoadAnalysisForm7350.Options=Options;
						LoadAnalysisForm7350.ProcessTime=LoadDataProcessTime;
						LoadAnalysisForm7350.IntializeArraies();
						LoadAnalysisForm7350.LanguagePack=LanguagePack;
						LoadAnalysisForm7350.TC1ReadingCel=LoadDataTC1ReadingCel;
						LoadAnalysisForm7350.TC2ReadingCel=LoadDataTC2ReadingCel;
						LoadAnalysisForm7350.TC3ReadingCel=LoadDataTC3ReadingCel;
						LoadAnalysisForm7350.TC4ReadingCel=LoadDataTC4ReadingCel;
						LoadAnalysisForm7350.TC5ReadingCel=LoadDataTC5ReadingCel;
						LoadAnalysisForm7350.UHPower=LoadDataUHPower;
						LoadAnalysisForm7350.LHPower=LoadDataLHPower;
						LoadAnalysisForm7350.SHPower=LoadDataSHPower;
						LoadAnalysisForm7350.ThreeThermo=LoadDataThreeThermo;
					
						if(Options.OptTempType==0)
						{
							LoadAnalysisForm7350.DefaultMaxTemp=LoadDataMaxTemp;
						}
						else
						{
							LoadAnalysisForm7350.DefaultMaxTemp=ClassSpecial.TempConvert(Convert.ToInt16(LoadDataMaxTemp),1);							
						}
						LoadAnalysisForm7350.ProcessType=LoadDataProcessType;
						LoadAnalysisForm7350.FileName = System.IO.Path.GetFileName(LoadDataOpenFileDialog.FileName);
						LoadAnalysisForm7350.AnalysisType = 0;
						LoadAnalysisForm7350.Show();

						LoadDataFileReader.Close();
						LoadDataFile.Close();
					}
					else
					{
						// Any other layout number gets the same error text as a read failure.
						MessageBox.Show(LanguagePack.MsgPkg[21],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
					}
				}
				LoadDataOpenFileDialog.Dispose();
				LoadDataOpenFileDialog = null;
			}
			catch
			{
				MessageBox.Show(LanguagePack.MsgPkg[21],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Builds an analysis window from the live run. The first TimeIndex samples of each reading
		/// and power buffer are copied into new arrays, so the window does not share the arrays
		/// that the live run keeps writing to.
		/// </summary>
		private void menubtnRunningProcess_Click(object sender, System.EventArgs e)
		{
			AnalysisForm LastAnalysisForm = new AnalysisForm();
			LastAnalysisForm.Options=Options;
			LastAnalysisForm.ProcessTime=TimeIndex;
			LastAnalysisForm.IntializeArraies();
			LastAnalysisForm.LanguagePack=LanguagePack;
				
			double[] tc1tmp = new double[LastAnalysisForm.ProcessTime];
			double[] TC2ReadingCelTmp = new double[LastAnalysisForm.ProcessTime];
			double[] TC3ReadingCelTmp = new double[LastAnalysisForm.ProcessTime];
			double[] TC4ReadingCelTmp = new double[LastAnalysisForm.ProcessTime];
			double[] TC5ReadingCelTmp = new double[LastAnalysisForm.ProcessTime];
				
			byte[] UHPowerTmp = new byte[LastAnalysisForm.ProcessTime];
			byte[] LHPowerTmp = new byte[LastAnalysisForm.ProcessTime];
			byte[] SHPowerTmp = new byte[LastAnalysisForm.ProcessTime];

			// When TimeIndex is 0 the loop does not run, and the window receives empty arrays.
			for(int i=0;i<LastAnalysisForm.ProcessTime; i++)
			{
				tc1tmp[i]=Convert.ToDouble(TC1ReadingCel[i]);
				TC2ReadingCelTmp[i] =Convert.ToDouble(TC2ReadingCel[i]);
				TC3ReadingCelTmp[i]=Convert.ToDouble(TC3ReadingCel[i]);
				TC4ReadingCelTmp[i]=Convert.ToDouble(TC4ReadingCel[i]);
				TC5ReadingCelTmp[i]=Convert.ToDouble(TC5ReadingCel[i]);
				// Convert.ToByte narrows each live power value and throws if it lies outside
				// 0..255.
				UHPowerTmp[i]=Convert.ToByte(UHPower[i]);
				LHPowerTmp[i]=Convert.ToByte(LHPower[i]);
				SHPowerTmp[i]=Convert.ToByte(SHPower[i]);
			}

			LastAnalysisForm.TC1ReadingCel=tc1tmp;
			LastAnalysisForm.TC2ReadingCel=TC2ReadingCelTmp;
			LastAnalysisForm.TC3ReadingCel=TC3ReadingCelTmp;
			LastAnalysisForm.TC4ReadingCel=TC4ReadingCelTmp;
			LastAnalysisForm.TC5ReadingCel=TC5ReadingCelTmp;
			LastAnalysisForm.UHPower=UHPowerTmp;
			LastAnalysisForm.LHPower=LHPowerTmp;
			LastAnalysisForm.SHPower=SHPowerTmp;
			LastAnalysisForm.ThreeThermo=ThreeThermo;
			
			// The maximum temperature follows the same unit rule as the file path: unchanged when
			// OptTempType is 0, otherwise converted with mode 1.
			if(Options.OptTempType==0)
			{
				LastAnalysisForm.DefaultMaxTemp=ProcessMaxTempCel;
			}
			else
			{
				LastAnalysisForm.DefaultMaxTemp=ClassSpecial.TempConvert(Convert.ToInt16(ProcessMaxTempCel),1);								
			}
			LastAnalysisForm.ProcessType=ProcessType;
			LastAnalysisForm.FileName = "";
			LastAnalysisForm.AnalysisType = 1;
			LastAnalysisForm.Show();
		}
		#endregion

		#region Timebase
		/// <summary>
		/// Shows the profile menu just below its button. While RunningFlag is 1, the manager,
		/// export and import items are disabled. This handler never re-enables them.
		/// </summary>
		private void btnEvnetraProfiles_Click(object sender, System.EventArgs e)
		{
			menuProfiles.Show(btnEvnetraProfiles,new System.Drawing.Point(0, btnEvnetraProfiles.Height));
			if(RunningFlag==1)
			{
				menubtnProfileManager.Enabled=false;
				menubtnExportProfile.Enabled=false;
				menubtnImportProfile.Enabled=false;
			}
		}

		/// <summary>
		/// Every Run* field is copied into a modal parameters dialog. The edited values are copied
		/// back only when the dialog reports OkFlag 1, so cancelling leaves the running profile and
		/// labels untouched.
		/// </summary>
		private void btnEditRunProfileParameters_Click(object sender, System.EventArgs e)
		{
			EditParametersForm EditParamForm7350 = new EditParametersForm();
			EditParamForm7350.LanguagePack=LanguagePack;
			EditParamForm7350.Options = Options;
			EditParamForm7350.EditPreheatLHPw=RunPreheatLHPw;
			EditParamForm7350.EditPreheatMsg=RunPreheatMsg;
			EditParamForm7350.EditPreheatSHPw=RunPreheatSHPw;
			EditParamForm7350.EditPreheatUHPw=RunPreheatUHPw;
			EditParamForm7350.EditProfAlarmTemp=RunProfAlarmTemp;
			EditParamForm7350.EditProfName=RunProfName;
			EditParamForm7350.EditProfPeakTemp=RunProfPeakTemp;
			EditParamForm7350.EditProfPeakTime=RunProfPeakTime;
			EditParamForm7350.EditProfPreTemp=RunProfPreTemp;
			EditParamForm7350.EditProfSoakTemp=RunProfSoakTemp;
			EditParamForm7350.EditProfTempType=RunProfTempType;
			EditParamForm7350.EditProfType=RunProfType;
			EditParamForm7350.EditReflowLHPw=RunReflowLHPw;
			EditParamForm7350.EditReflowMsg=RunReflowMsg;
			EditParamForm7350.EditReflowSHPw=RunReflowSHPw;
			EditParamForm7350.EditReflowUHPw=RunReflowUHPw;
			EditParamForm7350.EditSoakLHPw=RunSoakLHPw;
			EditParamForm7350.EditSoakMsg=RunSoakMsg;
			EditParamForm7350.EditSoakSHPw=RunSoakSHPw;
			EditParamForm7350.EditSoakUHPw=RunSoakUHPw;
			EditParamForm7350.ShowDialog();

			if(EditParamForm7350.OkFlag==1)
			{
				RunPreheatLHPw=EditParamForm7350.EditPreheatLHPw;
				RunPreheatMsg=EditParamForm7350.EditPreheatMsg;
				RunPreheatSHPw=EditParamForm7350.EditPreheatSHPw;
				RunPreheatUHPw=EditParamForm7350.EditPreheatUHPw;
				RunProfAlarmTemp=EditParamForm7350.EditProfAlarmTemp;
				RunProfName=EditParamForm7350.EditProfName;
				RunProfPeakTemp=EditParamForm7350.EditProfPeakTemp;
				RunProfPeakTime=EditParamForm7350.EditProfPeakTime;
				RunProfPreTemp=EditParamForm7350.EditProfPreTemp;
				RunProfSoakTemp=EditParamForm7350.EditProfSoakTemp;
				RunProfTempType=EditParamForm7350.EditProfTempType;
				RunProfType=EditParamForm7350.EditProfType;
				RunReflowLHPw=EditParamForm7350.EditReflowLHPw;
				RunReflowMsg=EditParamForm7350.EditReflowMsg;
				RunReflowSHPw=EditParamForm7350.EditReflowSHPw;
				RunReflowUHPw=EditParamForm7350.EditReflowUHPw;
				RunSoakLHPw=EditParamForm7350.EditSoakLHPw;
				RunSoakMsg=EditParamForm7350.EditSoakMsg;
				RunSoakSHPw=EditParamForm7350.EditSoakSHPw;
				RunSoakUHPw=EditParamForm7350.EditSoakUHPw;
				
				// If the profile's stored temperature unit differs from the display unit, each
				// temperature is converted with TempConvert(value, OptTempType) before it is
				// shown. The peak time is always shown as raw seconds.
				if(Options.OptTempType!=RunProfTempType)
				{														
					lblProfileNameValue.Text = RunProfName;
					lblProfilePreheatTempValue.Text = ClassSpecial.TempConvert(RunProfPreTemp,Options.OptTempType).ToString() + " " + TempChar;					
					lblProfileSoakingTempValue.Text = ClassSpecial.TempConvert(RunProfSoakTemp,Options.OptTempType).ToString() + " " + TempChar;					
					lblProfilePeakTempValue.Text = ClassSpecial.TempConvert( RunProfPeakTemp,Options.OptTempType).ToString() + " " + TempChar;					
					lblProfilePeakZoneValue.Text = RunProfPeakTime.ToString() + " Sec";
					lblProfileAlarmTempValue.Text = ClassSpecial.TempConvert(RunProfAlarmTemp,Options.OptTempType).ToString() + " " + TempChar;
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

				// Only free mode (type 0) rewrites the three power labels, as "U{UH}-L{LH}-S{SH}".
				// For example, 50, 40 and 30 give "U50-L40-S30". Types 1 and 2 change only the
				// type label, and any other value changes neither.
				if(RunProfType==0)
				{
					lblProfileTypeValue.Text = strlblProfileTypeValueFreeMode;
					lblProfilePreheatPwsValue.Text = "U" + RunPreheatUHPw.ToString() + "-L" + RunPreheatLHPw.ToString() + "-S" + RunPreheatSHPw.ToString();
					lblProfileSoakPwsValue.Text = "U" + RunSoakUHPw.ToString() + "-L" + RunSoakLHPw.ToString() + "-S" + RunSoakSHPw.ToString();
					lblProfileReflowPwsValue.Text = "U" + RunReflowUHPw.ToString() + "-L" + RunReflowLHPw.ToString() + "-S" + RunReflowSHPw.ToString();
				}
				else if(RunProfType==1)
				{
					lblProfileTypeValue.Text = strlblProfileTypeValueLeaded;
				}
				else if(RunProfType==2)
				{
					lblProfileTypeValue.Text = strlblProfileTypeValueLeadFree;
				}

				// The alarm value is kept as is when the profile unit is 0 or the alarm is 0, so a
				// zero alarm is never converted. Otherwise it is converted with TempConvert mode
				// 0.
				if(RunProfTempType==0||RunProfAlarmTemp==0)
				{
					ProcessAlarmTempCel = RunProfAlarmTemp;
				}
				else
				{
					ProcessAlarmTempCel = ClassSpecial.TempConvert(RunProfAlarmTemp,0);										
				}

				if(DrawGuideCurveFlag==1)
				{
					XAxisScale = 60 * 4;
					ProcessMaxTempCel = 300;
					ProcessTime = 60 * 24;
					Labels = new double[ProcessTime + 1];
					for(int i=0;i<ProcessTime + 1;i++)
					{
						Labels[i] = Convert.ToDouble(i) / (4 * (1 + ((60 - 1) * TimeScaleFlag)));
					}
					ChartViewerProcess.Visible = true;
					DrawChart();
				}
			}
		}

		/// <summary>
		/// Rounds the slider to the nearest multiple of five. i/5 is integer division, so a
		/// remainder of 3 or 4 rounds up and 0 to 2 rounds down. For example, 43 gives 45 and 42
		/// gives 40. The text box and OldUHValue are then set to the same value.
		/// </summary>
		private void sliderEditUHValue_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int i;
			i = sliderEditUHValue.Value;
			if((i-((Math.Abs(i/5)*5)))>=2.5)
			{
				i=(Math.Abs(i/5)*5) + 5;
			}
			else
			{
				i=(Math.Abs(i/5)*5);
			}
			sliderEditUHValue.Value = i;
			txtEditUHValue.Text = i.ToString();
			OldUHValue = i;
		}
		/// <summary>
		/// The same rounding to steps of five as the UH slider, applied to LH and stored in
		/// OldLHValue.
		/// </summary>
		private void sliderEditLHValue_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int i;
			i = sliderEditLHValue.Value;
			if((i-((Math.Abs(i/5)*5)))>=2.5)
			{
				i=(Math.Abs(i/5)*5) + 5;
			}
			else
			{
				i=(Math.Abs(i/5)*5);
			}
			sliderEditLHValue.Value = i;
			txtEditLHValue.Text = i.ToString();
			OldLHValue = i;
		}
		/// <summary>
		/// The same rounding to steps of five, applied to SH and stored in OldSHValue.
		/// </summary>
		private void sliderEditSHValue_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			int i;
			i = sliderEditSHValue.Value;
			if((i-((Math.Abs(i/5)*5)))>=2.5)
			{
				i=(Math.Abs(i/5)*5) + 5;
			}
			else
			{
				i=(Math.Abs(i/5)*5);
			}
			sliderEditSHValue.Value = i;
			txtEditSHValue.Text = i.ToString();
			OldSHValue = i;
		}
		/// <summary>
		/// Only digits and control keys such as Backspace get through. A typed minus sign is
		/// blocked, but pasted text does not pass through this filter.
		/// </summary>
		private void txtEditUHValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		private void txtEditLHValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		private void txtEditSHValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Clamps the typed value to 0..100 as soon as the key is released, so typing 150 leaves
		/// "100" in the box. The i&lt;0 branch can only be reached by text that bypassed the
		/// KeyPress filter.
		/// </summary>
		private void txtEditUHValue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int i;
			if(txtEditUHValue.Text!="" && int.TryParse(txtEditUHValue.Text, out i))
			{
				// Pasted non-digits or values beyond Int32 range are left for Leave to restore.

				if(i<0)
				{
					txtEditUHValue.Text="0";
					i=0;
				}
				else if(i>100)
				{
					txtEditUHValue.Text="100";
					i=100;
				}
			}
		}
		/// <summary>
		/// The same 0..100 clamp as the UH box, applied to the LH text.
		/// </summary>
		private void txtEditLHValue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int i;
			if(txtEditLHValue.Text!="" && int.TryParse(txtEditLHValue.Text, out i))
			{

				if(i<0)
				{
					txtEditLHValue.Text="0";
					i=0;
				}
				else if(i>100)
				{
					txtEditLHValue.Text="100";
					i=100;
				}
			}
		}
		/// <summary>
		/// The same 0..100 clamp as the UH box, applied to the SH text.
		/// </summary>
		private void txtEditSHValue_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int i;
			if(txtEditSHValue.Text!="" && int.TryParse(txtEditSHValue.Text, out i))
			{

				if(i<0)
				{
					txtEditSHValue.Text="0";
					i=0;
				}
				else if(i>100)
				{
					txtEditSHValue.Text="100";
					i=100;
				}
			}
		}
		/// <summary>
		/// On leaving the box, the value is snapped to a step of five as the slider does and then
		/// pushed to the slider. An empty box, or pasted text that is not a number, restores the
		/// last accepted value (OldUHValue).
		/// </summary>
		private void txtEditUHValue_Leave(object sender, System.EventArgs e)
		{
			int i;
			if(txtEditUHValue.Text!="" && int.TryParse(txtEditUHValue.Text, out i))
			{
				// The same rounding as the slider: 97 becomes 95 and 98 becomes 100. No upper
				// clamp is applied here, so the slider value depends on KeyUp having already
				// limited typed input to 100.
				if((i-((Math.Abs(i/5)*5)))>=2.5)
				{
					i=(Math.Abs(i/5)*5) + 5;
				}
				else
				{
					i=(Math.Abs(i/5)*5);

				}
				txtEditUHValue.Text = i.ToString();
				sliderEditUHValue.Value = i;
				OldUHValue = i;
			}
			else
			{
				txtEditUHValue.Text=OldUHValue.ToString();
				sliderEditUHValue.Value = OldUHValue;
			}
		}
		/// <summary>
		/// The LH counterpart of the UH Leave handler, rounding to steps of five or restoring
		/// OldLHValue when the text is empty or not a number.
		/// </summary>
		private void txtEditLHValue_Leave(object sender, System.EventArgs e)
		{
			int i;
			if(txtEditLHValue.Text!="" && int.TryParse(txtEditLHValue.Text, out i))
			{
				if((i-((Math.Abs(i/5)*5)))>=2.5)
				{
					i=(Math.Abs(i/5)*5) + 5;
				}
				else
				{
					i=(Math.Abs(i/5)*5);

				}
				txtEditLHValue.Text = i.ToString();
				sliderEditLHValue.Value = i;
				OldLHValue = i;
			}
			else
			{
				txtEditLHValue.Text=OldLHValue.ToString();
				sliderEditLHValue.Value = OldLHValue;
			}
		}
		/// <summary>
		/// The SH counterpart, rounding to steps of five or restoring OldSHValue.
		/// </summary>
		private void txtEditSHValue_Leave(object sender, System.EventArgs e)
		{
			int i;
			if(txtEditSHValue.Text!="" && int.TryParse(txtEditSHValue.Text, out i))
			{
				if((i-((Math.Abs(i/5)*5)))>=2.5)
				{
					i=(Math.Abs(i/5)*5) + 5;
				}
				else
				{
					i=(Math.Abs(i/5)*5);

				}
				txtEditSHValue.Text = i.ToString();
				sliderEditSHValue.Value = i;
				OldSHValue = i;
			}
			else
			{
				txtEditSHValue.Text=OldSHValue.ToString();
				sliderEditSHValue.Value = OldSHValue;
			}
		}
		/// <summary>
		/// The same digit-only filter as the power boxes, applied to the manual alarm temperature.
		/// </summary>
		private void txtManualAlarmTempValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtManualAlarmTempValue_Leave(object sender, System.EventArgs e)
		{
			// OldManualAlarmTempValue is already held in the display unit. Non-empty text is left
			// as typed.
			if(txtManualAlarmTempValue.Text=="")
			{
				txtManualAlarmTempValue.Text=OldManualAlarmTempValue.ToString();
			}
		}
		/// <summary>
		/// Stops itself first so that the download runs only once per start. USBError is reset
		/// before it is passed by ref, so only this call's result is checked. On success, TimerFlag
		/// 1 tells the loading timer that a download is in progress. On failure the controls are
		/// re-enabled and put back in their offline state.
		/// </summary>
		private void mmTimerExport_Tick(object sender, System.EventArgs e)
		{
			mmTimerExport.Stop();
			USBError = 0;
			ClassSpecial.USBDownloadProfile(ref USBError,ProfileToDownloadData,DownloadProfName,DownloadPreheatMsg,DownloadSoakMsg,DownloadReflowMsg);				
			if(USBError==0)
			{
				TimerFlag=1;
				mmTimerLoading.Start();
			}
			else
			{
				MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				EnableAll();
				ControlsOfflineProperties();
			}														
		}

		/// <summary>
		/// Works like the export tick, but fetches profile number comboxImportProfileNum into a
		/// fresh 22-byte buffer and cleared strings, all passed by ref. On success it sets
		/// TimerFlag to 2 before starting the loading timer. Convert.ToByte on the combo text
		/// throws for non-numeric text or values above 255.
		/// </summary>
		private void mmTimerImport_Tick(object sender, System.EventArgs e)
		{
			mmTimerImport.Stop();
			USBError = 0;
			ProfileToImportData = new byte[22];
			ImportProfName="";
			ImportPreheatMsg="";
			ImportSoakMsg="";
			ImportReflowMsg="";
			ImportProfileNumber=Convert.ToByte(comboxImportProfileNum.Text);
			ProfileToImportData = new byte[22];				
			ClassSpecial.USBImportProfile(ref USBError,ref ProfileToImportData,ref ImportProfName,ref ImportPreheatMsg,ref ImportSoakMsg,ref ImportReflowMsg,ImportProfileNumber);				
			if(USBError==0)
			{
				TimerFlag=2;
				mmTimerLoading.Start();
			}
			else
			{
				MessageBox.Show("Error 0xC01A :" + LanguagePack.MsgPkg[6],"",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
				EnableAll();
				ControlsOfflineProperties();
			}	
		}

		#endregion
	}
}
