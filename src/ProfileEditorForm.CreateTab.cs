/*
 * Builds the edit-tab chart preview, saves a created profile as a binary .jprof file, and
 * validates the create-tab text boxes. DrawEditChart turns the edit tab's preheat, soak-end, peak,
 * dwell and alarm fields into a 1441-point temperature series, smooths it with ChartDirector's
 * lowess and shows it in ChartViewerEdit. The create-tab Leave handlers check each temperature
 * against min/max limits held in form fields, chosen by CreateProfType and converted through
 * ClassSpecial.TempConvert when Options.OptTempType is not 0, and for non-zero profile types
 * redraw through DrawCreateChart. KeyPress handlers limit input to digits or 20 characters, KeyUp
 * handlers cap power values at 100, and power Leave handlers round to a multiple of 5 and sync the
 * matching slider. Saving needs GetCreateProfVar to fill the CreateProf* fields and report Ret 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ChartDirector;

// This file includes code for profile creation and editing

namespace IxraTix
{
	/// <summary>
	/// Summary description for ProfileEditorForm.
	/// </summary>
	public partial class ProfileEditorForm : System.Windows.Forms.Form
	{
		private void DrawEditChart()
		{
			// TempAdd is the curve's starting value. Each slope times 0.25 is the rise or fall per
			// array point. The SLOp* values are the array indices where the preheat, soak and peak
			// segments end, and SLOpDwl is the dwell length in points.
			int TempAdd = 0; double UpSlope25 = 0;
			double DwSlope25 = 0; double UpSlope150 = 0;
			double DwSlope150 = 0; int SLOpPre = 0;
			int SLOpSoa = 0; int SLOpPk = 0;
			// TagOr1 and TagOr2 record whether the soak and peak segments were built, so the
			// shaded x-axis zones are added only for segments that exist.
			byte TagOr1 = 0; byte TagOr2 = 0;					
			int SLOpDwl = 0;
			// 60*24+1 = 1441 points; the array index is the x position plotted.
			double[] data0 = new double[60*24+1];			
			double[] labels = new double[60*24+1];
			
			// Plot Curve
			for (int i = 0; i < (60*24+1); i++)
			{
				// Points left as Chart.NoValue are not drawn. The label uses integer division, so
				// indices 0–237 get label 0 and index 238 gets 1. Together with setLabelStep(239),
				// one label appears per 239 points.
				data0[i] = Chart.NoValue; labels[i] = (i+1)/239;  
			}
			// The branch for a non-zero OptTempType converts the start value and uses slopes 1.8
			// times the OptTempType 0 slopes (0.7→1.26, 1.1→1.98, 1.5→2.7).
			if (Options.OptTempType == 0)
			{ TempAdd = 60; UpSlope25 = 0.7; DwSlope25 = 1.1; UpSlope150 = 0.7; DwSlope150 = 1.5; }
			else
			{ TempAdd = ClassSpecial.TempConvert(60,Options.OptTempType); UpSlope25 = 1.26; DwSlope25 = 1.98; UpSlope150 = 1.26; DwSlope150 = 2.7; }
			if (txtEditPreheatTemp.Text != "")
			{
				// The preheat end index is the rise divided by the per-point step, rounded by
				// Convert.ToInt32. Example: preheat 150, TempAdd 60, slope 0.7 gives 90/0.175 =
				// 514.29, so the index is 514. int.Parse throws on text that is not a number.
				SLOpPre = Convert.ToInt32((int.Parse(txtEditPreheatTemp.Text)-TempAdd)/(UpSlope25*0.25));
				if (txtEditSoakEndTemp.Text != "")
				{
					// The soak length is added to SLOpPre. Example: soak 180 after preheat 150
					// gives 30/(1.1*0.25) = 109.09, rounded to 109, so SLOpSoa = 623.
					SLOpSoa = Convert.ToInt32((int.Parse(txtEditSoakEndTemp.Text)-int.Parse(txtEditPreheatTemp.Text))/(DwSlope25*0.25))+SLOpPre;
					if (txtEditPeakTemp.Text != "")
					{
						// Example: peak 230 after soak 180 gives 50/0.175 = 285.7, rounded to 286,
						// so SLOpPk = 909.
						SLOpPk = Convert.ToInt32((int.Parse(txtEditPeakTemp.Text)-int.Parse(txtEditSoakEndTemp.Text))/(UpSlope150*0.25))+SLOpSoa;
					}
				}
			}
			// Each segment is filled by adding its per-point step to the previous point. The
			// segment's end index is then set to the exact typed value, which absorbs the rounding
			// in the index calculation.
			if (txtEditPreheatTemp.Text != "")
			{
				data0[0] = TempAdd;
				for (int i = 1; i < SLOpPre; i++)
				{
					data0[i] = UpSlope25*0.25+data0[i-1];
				}
				data0[SLOpPre] = int.Parse(txtEditPreheatTemp.Text);
				if (txtEditSoakEndTemp.Text != "")
				{
					TagOr1 = 1;
					// Starts after SLOpPre so that the pinned preheat value is the base of the
					// first soak step.
					for (int i = SLOpPre+1; i < SLOpSoa; i++)
					{
						data0[i] = DwSlope25*0.25+data0[i-1];
					}
					data0[SLOpSoa] = int.Parse(txtEditSoakEndTemp.Text);
					if (txtEditPeakTemp.Text != "")
					{
						TagOr2 = 1;
						for (int i = SLOpSoa+1; i < SLOpPk; i++)
						{
							data0[i] = UpSlope150*0.25+data0[i-1];											
						}
						// The peak value is held from SLOpPk through SLOpPk+SLOpDwl inclusive. If
						// this field is empty, SLOpDwl stays 0, and the cooling loop starts at
						// SLOpPk from the last ramp point.
						if (txtEditPeakTimeZone.Text != "")
						{
							SLOpDwl = int.Parse(txtEditPeakTimeZone.Text);
							for (int i = SLOpPk; i <= (SLOpPk+SLOpDwl); i++)
							{
								data0[i] = int.Parse(txtEditPeakTemp.Text);							
							}
						}
						// Cooling starts at SLOpPk+SLOpDwl, so the last dwell point is overwritten
						// with one step below the peak. Each point drops by DwSlope150*0.25 (0.375
						// with slope 1.5). The loop stops after writing the first point below 25,
						// or at the array end.
						for (int i = (SLOpPk+SLOpDwl); i < 60*24+1; i++)
						{
							data0[i] = data0[i-1]-(DwSlope150*0.25);
							if (data0[i] < 25)
							{
								break;
							}
						}
					}
				}
			}
			// 415×280 chart with a rounded frame. The 340×205 plot area starts at (50,35), and the
			// legend is placed above it.
			XYChart c = new XYChart(415, 280, 0xffdddd, 0, 1);
			c.setRoundedFrame(0xaa0000);
			c.setPlotArea(50, 35, 340, 205, 0xffffff, -1, -1, 0xcccccc, 0xcccccc);
			((Box)c.addLegend(50, 5, false, "Arial", 9)).setBackground(Chart.Transparent);
			// The °F title and the 32–632 scale (step 75) are used only when OptTempType is 1. Any
			// other value gets °C and 0–300 (step 50).
			if (Options.OptTempType == 1) { c.yAxis().setTitle(LanguagePack.LanPkg[19]+" (° F)"); }
			else { c.yAxis().setTitle(LanguagePack.LanPkg[19]+" (° C)"); }
			c.xAxis().setTitle(LanguagePack.LanPkg[20]+" (Min)");
			c.xAxis().setWidth(2);
			c.yAxis().setWidth(2);
			if (Options.OptTempType == 1) { c.yAxis().setLinearScale(32,632,75); }
			else { c.yAxis().setLinearScale(0,300,50); }
			
			// Insert Curve based on Lowess smoothing
			SplineLayer layer = c.addSplineLayer();
			layer.setLineWidth(2);
			// The lowess-smoothed copy of data0 is plotted, not data0 itself, so corners at
			// segment joins are rounded.
			layer.addDataSet(new ArrayMath(data0).lowess(0.1).result(), 0xC0, strChartGuideCurve);
			c.xAxis().setLabels(labels);
			// Shows one x label per 239 points, matching the label values set above.
			c.xAxis().setLabelStep(239);
			((BaseChart)c).addText(380, 20, "<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");
			// Draws a horizontal mark at the alarm temperature, labelled with LanPkg[8], the value
			// and TempChar.
			if (txtEditAlarmTemp.Text != "")
			{
				// Mark the alarm temperature
				Mark m1 = c.yAxis().addMark(int.Parse(txtEditAlarmTemp.Text), 0xdc143c, LanguagePack.LanPkg[8]+" = "+txtEditAlarmTemp.Text.ToString()+" "+TempChar);
				m1.setLineWidth(1);
				// The label uses BottomRight alignment when the alarm is above 280 (OptTempType 0)
				// or above 550 (OptTempType 1); otherwise it uses TopRight.
				if ((int.Parse(txtEditAlarmTemp.Text) > 280) && (Options.OptTempType == 0)) { m1.setAlignment(Chart.BottomRight); }
				else if ((int.Parse(txtEditAlarmTemp.Text) > 550) && (Options.OptTempType == 1)) { m1.setAlignment(Chart.BottomRight); }
				else { m1.setAlignment(Chart.TopRight); }
			}
			// Shades the soak span from SLOpPre to SLOpSoa.
			if (TagOr1 == 1)
			{
				c.xAxis().addZone(SLOpPre, SLOpSoa, 0xb0e2ff);
			}
			// Shades the dwell span. When no dwell was entered, the start and end are the same.
			if (TagOr2 == 1)
			{
				c.xAxis().addZone(SLOpPk, (SLOpPk+SLOpDwl), 0xb0e2ff);
			}
			// The chart is rendered to an image on each call and replaces the viewer's previous
			// image.
			ChartViewerEdit.Image = c.makeImage();
			ChartViewerEdit.Visible = true;
					
		}

		/// <summary>
		/// GetCreateProfVar fills the CreateProf* fields and sets Ret. Any value other than 0 skips
		/// the save dialog completely.
		/// </summary>
		private void btnCreateSaveProfile_Click(object sender, System.EventArgs e)
		{
			int Ret = 0;
			GetCreateProfileVar(ref Ret);
			if (Ret == 0)
			{
				// √ 저장
				SaveFileDialog Svd = new SaveFileDialog();
				// The extension is added automatically, so a name typed without ".jprof" still
				// gets it.
				Svd.DefaultExt = "jprof";
				Svd.Filter = strDialogSaveFilter+" (*.jprof)|*.jprof";
				Svd.AddExtension = true;
				Svd.RestoreDirectory = true;
				Svd.Title = strDialogSaveTitle;
				Svd.InitialDirectory = "C:/";
				if (Svd.ShowDialog() == DialogResult.OK)
				{
					// FileMode.Create overwrites an existing file of the same name.
					FileStream f=new FileStream(Svd.FileName,FileMode.Create);
					// BinaryWriter writes each value in the binary form of its field's type, with
					// no field markers. A reader must read the 20 values in exactly this order and
					// with the same types.
					BinaryWriter w=new BinaryWriter(f);
					// 프로파일 이름
					w.Write(CreateProfName);
					// 프로파일 Pre-Heat Temp
					w.Write(CreateProfPreTemp);
					// 프로파일 Soak Temp
					w.Write(CreateProfSoakTemp);
					// 프로파일 Peak Temp
					w.Write(CreateProfPeakTemp);
					// 프로파일 Peak Dwell Time
					w.Write(CreateProfPeakTime);
					// 프로파일 Alarm Temp					
					w.Write(CreateProfAlarmTemp);
					// 프로파일 Type
					w.Write(CreateProfType);
					// 프로파일 Temp Type
					w.Write(CreateProfTempType);
					// 프로파일 Preheat Message
					w.Write(CreatePreheatMsg);
					// 프로파일 Soak Message
					w.Write(CreateSoakMsg);
					// 프로파일 Reflow Message
					w.Write(CreateReflowMsg);	
					// 프로파일 Preheat High Power 1
					w.Write(CreatePreheatUHPw);
					// 프로파일 Preheat Low Power 1
					w.Write(CreatePreheatLHPw);
					// 프로파일 Preheat High Power 2
					w.Write(CreatePreheatSHPw);
					// 프로파일 Soak High Power 1
					w.Write(CreateSoakUHPw);
					// 프로파일 Soak Low Power 1
					w.Write(CreateSoakLHPw);
					// 프로파일 Soak High Power 2
					w.Write(CreateSoakSHPw);
					// 프로파일 Reflow High Power 1
					w.Write(CreateReflowUHPw);
					// 프로파일 Reflow Low Power 1
					w.Write(CreateReflowLHPw);
					// 프로파일 Reflow High Power 2
					w.Write(CreateReflowSHPw);
					// The writer is closed before its stream.
					w.Close();
					f.Close();
					// MsgPkg[14] is shown only after both closes have run.
					MessageBox.Show(LanguagePack.MsgPkg[14],"",MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// Once the name reaches 20 characters, printable keys are swallowed. Control keys such as
		/// Backspace still pass, so the user can shorten the text.
		/// </summary>
		private void txtCreateProfileName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (txtCreateProfileName.Text.Length == 20)
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Same 20-character limit for the preheat message.
		/// </summary>
		private void txtCreatePreheatingMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (txtCreatePreheatingMsg.Text.Length == 20)
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}			
		}

		/// <summary>
		/// Same 20-character limit for the soak message.
		/// </summary>
		private void txtCreateSoakingMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (txtCreateSoakingMsg.Text.Length == 20)
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}						
		}

		/// <summary>
		/// Same 20-character limit for the reflow message.
		/// </summary>
		private void txtCreateReflowMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (txtCreateReflowMsg.Text.Length == 20)
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}			
		}

		/// <summary>
		/// An empty field is not checked.
		/// </summary>
		private void txtCreatePreheatTemp_Leave(object sender, System.EventArgs e)
		{
			if (txtCreatePreheatTemp.Text != "")
			{
				int GetMin = 0; int GetMax = 0;
				// The limits come from form fields chosen by profile type (1, 2 or 0). For any
				// other type, both limits stay 0, so any positive entry is rejected as above the
				// maximum.
				if (Options.OptTempType == 0)
				{
					if (CreateProfType == 1)
					{
						GetMin = LMinPreheat;
						GetMax = LMaxPreheat;
					}
					else if (CreateProfType == 2)
					{
						GetMin = LFMinPreheat;
						GetMax = LFMaxPreheat;
					}
					else if (CreateProfType == 0)
					{
						GetMin = FrMinTemp;
						GetMax = FrMaxTemp;
					}
				}
				else
				{
					if (CreateProfType == 1)
					{
						GetMin = ClassSpecial.TempConvert(LMinPreheat,1);
						GetMax = ClassSpecial.TempConvert(LMaxPreheat,1);
					}
					else if (CreateProfType == 2)
					{
						GetMin = ClassSpecial.TempConvert(LFMinPreheat,1);
						GetMax = ClassSpecial.TempConvert(LFMaxPreheat,1);
					}
					else if (CreateProfType == 0)
					{
						GetMin = ClassSpecial.TempConvert(FrMinTemp,1);
						GetMax = ClassSpecial.TempConvert(FrMaxTemp,1);
					}
				}
				// Convert.ToInt16 throws OverflowException for values above 32767. The warning
				// shows the bound in the current unit.
				if (Convert.ToInt16(txtCreatePreheatTemp.Text) < GetMin)
				{
					MessageBox.Show(LanguagePack.MsgPkg[35]+" "+GetMin.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreatePreheatTemp.Clear();
					txtCreatePreheatTemp.Focus();
					return;
				}
				else if (Convert.ToInt16(txtCreatePreheatTemp.Text)  > GetMax)
				{
					MessageBox.Show(LanguagePack.MsgPkg[34]+" "+GetMax.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreatePreheatTemp.Clear();
					txtCreatePreheatTemp.Focus();
					return;
				}
				// Type 0 gets ordering checks instead of a redraw. After the first check fails,
				// the box is already cleared, so the second check's non-empty guard skips it.
				if (CreateProfType == 0)
				{
					if ((txtCreatePeakTemp.Text != "") && (Convert.ToInt16(txtCreatePreheatTemp.Text) > Convert.ToInt16(txtCreatePeakTemp.Text)))
					{
						MessageBox.Show(LanguagePack.MsgPkg[19],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreatePreheatTemp.Clear();
						txtCreatePreheatTemp.Focus();
					}
					if ((txtCreatePreheatTemp.Text != "") && (txtCreateSoakEndTemp.Text != "") && (Convert.ToInt16(txtCreatePreheatTemp.Text) > Convert.ToInt16(txtCreateSoakEndTemp.Text)))
					{
						MessageBox.Show(LanguagePack.MsgPkg[8],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreatePreheatTemp.Clear();
						txtCreatePreheatTemp.Focus();
						return;
					}
				}
				else
				{ DrawCreateChart(); }
			}
		}

		/// <summary>
		/// Same pattern as preheat, using the soak limits.
		/// </summary>
		private void txtCreateSoakEndTemp_Leave(object sender, System.EventArgs e)
		{
			if (txtCreateSoakEndTemp.Text != "")
			{
				int GetMin = 0; int GetMax = 0;
				if (Options.OptTempType == 0)
				{
					if (CreateProfType == 1)
					{
						GetMin = LMinSoak;
						GetMax = LMaxSoak;
					}
					else if (CreateProfType == 2)
					{
						GetMin = LFMinSoak;
						GetMax = LFMaxSoak;
					}
					else if (CreateProfType == 0)
					{
						GetMin = FrMinTemp;
						GetMax = FrMaxTemp;
					}
				}
				else
				{
					if (CreateProfType == 1)
					{
						GetMin = ClassSpecial.TempConvert(LMinSoak,1);
						GetMax = ClassSpecial.TempConvert(LMaxSoak,1);
					}
					else if (CreateProfType == 2)
					{
						GetMin = ClassSpecial.TempConvert(LFMinSoak,1);
						GetMax = ClassSpecial.TempConvert(LFMaxSoak,1);
					}
					else if (CreateProfType == 0)
					{
						GetMin = ClassSpecial.TempConvert(FrMinTemp,1);
						GetMax = ClassSpecial.TempConvert(FrMaxTemp,1);
					}
				}
				if (Convert.ToInt16(txtCreateSoakEndTemp.Text) < GetMin)
				{
					MessageBox.Show(LanguagePack.MsgPkg[28]+" "+GetMin.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreateSoakEndTemp.Clear();
					txtCreateSoakEndTemp.Focus();
					return;
				}
				else if (Convert.ToInt16(txtCreateSoakEndTemp.Text)  > GetMax)
				{
					MessageBox.Show(LanguagePack.MsgPkg[27]+" "+GetMax.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreateSoakEndTemp.Clear();
					txtCreateSoakEndTemp.Focus();
					return;
				}
				if (CreateProfType == 0)
				{
					// For type 0, soak end must not exceed peak and must not be below preheat.
					if ((txtCreatePeakTemp.Text != "") && (Convert.ToInt16(txtCreateSoakEndTemp.Text) > Convert.ToInt16(txtCreatePeakTemp.Text)))
					{
						MessageBox.Show(LanguagePack.MsgPkg[10],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreateSoakEndTemp.Clear();
						txtCreateSoakEndTemp.Focus();
					}
					if ((txtCreateSoakEndTemp.Text != "") && (txtCreatePreheatTemp.Text != "") && (Convert.ToInt16(txtCreateSoakEndTemp.Text) < Convert.ToInt16(txtCreatePreheatTemp.Text)))
					{
						MessageBox.Show(LanguagePack.MsgPkg[15],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreateSoakEndTemp.Clear();
						txtCreateSoakEndTemp.Focus();
						return;
					}
				}
				else
				{ DrawCreateChart(); }
			}			
		}

		/// <summary>
		/// Same pattern, using the peak limits.
		/// </summary>
		private void txtCreatePeakTemp_Leave(object sender, System.EventArgs e)
		{
			if (txtCreatePeakTemp.Text != "")
			{
				int GetMin = 0; int GetMax = 0;
				if (Options.OptTempType == 0)
				{
					if (CreateProfType == 1)
					{
						GetMin = LMinPeak;
						GetMax = LMaxPeak;
					}
					else if (CreateProfType == 2)
					{
						GetMin = LFMinPeak;
						GetMax = LFMaxPeak;
					}
					else if (CreateProfType == 0)
					{
						GetMin = FrMinTemp;
						GetMax = FrMaxTemp;
					}
				}
				else
				{
					if (CreateProfType == 1)
					{
						GetMin = ClassSpecial.TempConvert(LMinPeak,1);
						GetMax = ClassSpecial.TempConvert(LMaxPeak,1);
					}
					else if (CreateProfType == 2)
					{
						GetMin = ClassSpecial.TempConvert(LFMinPeak,1);
						GetMax = ClassSpecial.TempConvert(LFMaxPeak,1);
					}
					else if (CreateProfType == 0)
					{
						GetMin = ClassSpecial.TempConvert(FrMinTemp,1);
						GetMax = ClassSpecial.TempConvert(FrMaxTemp,1);
					}
				}
				if (Convert.ToInt16(txtCreatePeakTemp.Text) < GetMin)
				{
					MessageBox.Show(LanguagePack.MsgPkg[30]+" "+GetMin.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreatePeakTemp.Clear();
					txtCreatePeakTemp.Focus();
					return;
				}
				else if (Convert.ToInt16(txtCreatePeakTemp.Text)  > GetMax)
				{
					MessageBox.Show(LanguagePack.MsgPkg[31]+" "+GetMax.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreatePeakTemp.Clear();
					txtCreatePeakTemp.Focus();
					return;
				}
				if (CreateProfType == 0)
				{
					// For type 0, peak must not be below preheat or soak end.
					if ((txtCreatePreheatTemp.Text != "") && (Convert.ToInt16(txtCreatePeakTemp.Text) < Convert.ToInt16(txtCreatePreheatTemp.Text)))
					{
						MessageBox.Show(LanguagePack.MsgPkg[20],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreatePeakTemp.Clear();
						txtCreatePeakTemp.Focus();
					}
					if ((txtCreatePeakTemp.Text != "") && (txtCreateSoakEndTemp.Text != "") && (Convert.ToInt16(txtCreatePeakTemp.Text) < Convert.ToInt16(txtCreateSoakEndTemp.Text)))
					{
						MessageBox.Show(LanguagePack.MsgPkg[16],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreatePeakTemp.Clear();
						txtCreatePeakTemp.Focus();
						return;
					}
				}
				else
				{ DrawCreateChart(); }
			}			
		}

		/// <summary>
		/// Dwell has only an upper bound, MaxDwell, which is shown in seconds in the warning.
		/// </summary>
		private void txtCreatePeakTimeZone_Leave(object sender, System.EventArgs e)
		{
			if (txtCreatePeakTimeZone.Text != "")
			{
				if (Convert.ToInt16(txtCreatePeakTimeZone.Text) > MaxDwell)
				{
					MessageBox.Show(LanguagePack.MsgPkg[32]+" "+MaxDwell.ToString()+" Sec","",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreatePeakTimeZone.Clear();
					txtCreatePeakTimeZone.Focus();
					return;
				}
				// Type 0 is not redrawn here either.
				if (CreateProfType != 0)
				{ DrawCreateChart(); }
			}						
		}

		/// <summary>
		/// The alarm can be checked only against an entered peak. Without a peak, the alarm is
		/// cleared and focus moves to the peak box.
		/// </summary>
		private void txtCreateAlarmTemp_Leave(object sender, System.EventArgs e)
		{
			if (txtCreateAlarmTemp.Text != "")
			{
				if (txtCreatePeakTemp.Text != "")
				{
					// The lower bound TTmp is 60 for OptTempType 0, otherwise
					// ClassSpecial.TempConvert(60,1). The upper bound is the peak value.
					int TTmp = 0; int TPeak = 0;
					if (Options.OptTempType == 0)
					{ TTmp = 60; }
					else
					{ TTmp = ClassSpecial.TempConvert(60,1); }
					// int.Parse throws if the peak text is not a number.
					TPeak = int.Parse(txtCreatePeakTemp.Text);
					if (Convert.ToInt16(txtCreateAlarmTemp.Text) < TTmp)
					{
						MessageBox.Show(LanguagePack.MsgPkg[29]+" "+TTmp.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreateAlarmTemp.Clear();
						txtCreateAlarmTemp.Focus();
						return;
					}
					else if (Convert.ToInt16(txtCreateAlarmTemp.Text) > TPeak)
					{
						MessageBox.Show(LanguagePack.MsgPkg[33]+" "+TPeak.ToString(),"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						txtCreateAlarmTemp.Clear();
						txtCreateAlarmTemp.Focus();
						return;
					}
					if (CreateProfType != 0)
					{ DrawCreateChart();	}
				}
				else
				{
					MessageBox.Show(LanguagePack.MsgPkg[26],"",MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					txtCreateAlarmTemp.Clear();
					txtCreatePeakTemp.Focus();
				}
			}
		}

		/// <summary>
		/// Only digits and control keys are accepted; every other key is swallowed. Char.IsDigit
		/// also accepts non-ASCII decimal digits.
		/// </summary>
		private void txtCreatePreheatTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Same digit-only filter for the soak-end box.
		/// </summary>
		private void txtCreateSoakEndTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Same digit-only filter for the peak box.
		/// </summary>
		private void txtCreatePeakTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Same digit-only filter for the dwell box.
		/// </summary>
		private void txtCreatePeakTimeZone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}			
		}

		/// <summary>
		/// Same digit-only filter for the alarm box.
		/// </summary>
		private void txtCreateAlarmTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}						
		}

		/// <summary>
		/// Same digit-only filter for each of the nine power boxes.
		/// </summary>
		private void txtCreateUH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}						
		}

		private void txtCreateLH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateSH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateUH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateLH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateSH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateUH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateLH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		private void txtCreateSH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 숫자 만 입력
			if (!Char.IsDigit(e.KeyChar))
			{
				if (!Char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}									
		}

		/// <summary>
		/// Caps the typed value at 100 while typing. Example: "150" becomes "100". Empty or
		/// non-numeric text fails TryParse and is left unchanged.
		/// </summary>
		private void txtCreateUH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateUH1.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateUH1.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateUH1.Text = "100";
					Tmp = 100;
				}
			}			
		}

		/// <summary>
		/// Same cap for LH1.
		/// </summary>
		private void txtCreateLH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateLH1.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateLH1.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateLH1.Text = "100";
					Tmp = 100;
				}
			}			
		}

		/// <summary>
		/// Same cap for SH1.
		/// </summary>
		private void txtCreateSH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateSH1.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateSH1.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateSH1.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// Same cap for UH2.
		/// </summary>
		private void txtCreateUH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateUH2.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateUH2.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateUH2.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// Same cap for LH2.
		/// </summary>
		private void txtCreateLH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateLH2.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateLH2.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateLH2.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// Same cap for SH2.
		/// </summary>
		private void txtCreateSH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateSH2.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateSH2.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateSH2.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// Same cap for UH3.
		/// </summary>
		private void txtCreateUH3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateUH3.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateUH3.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateUH3.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// Same cap for LH3.
		/// </summary>
		private void txtCreateLH3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateLH3.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateLH3.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateLH3.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// Same cap for SH3.
		/// </summary>
		private void txtCreateSH3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateSH3.Text, out Tmp))
			{
				if (Tmp < 0)
				{
					txtCreateSH3.Text = "0";
					Tmp = 0;
					return;
				}
				else if (Tmp > 100)
				{
					txtCreateSH3.Text = "100";
					Tmp = 100;
				}
			}								
		}

		/// <summary>
		/// On leaving, the value is clamped to 0–100 and rounded to the nearest multiple of 5, with
		/// halves rounding up. The text and sliderCreateUH1 are then set to the result.
		/// </summary>
		private void txtCreateUH1_Leave(object sender, System.EventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateUH1.Text, out Tmp))
			{
				Tmp = Math.Min(Math.Max(Tmp, 0), 100);
				// The remainder after dividing by 5 is compared with 2.5. Example: 12 has
				// remainder 2 and rounds to 10; 13 has remainder 3 and rounds to 15; 100 stays
				// 100.
				if ((Tmp - (Math.Abs(Tmp/5))*5) >= (double)5/2)
				{
					Tmp = ((Math.Abs(Tmp/5))*5)+5;
				}
				else
				{
					Tmp = ((Math.Abs(Tmp/5))*5);
				}
				txtCreateUH1.Text = Tmp.ToString();
				sliderCreateUH1.Value = Tmp;
			}
			else
			{
				// Empty or non-numeric text resets both the box and the slider to 0.
				txtCreateUH1.Text = "0";
				sliderCreateUH1.Value = 0;
			}
		}

		/// <summary>
		/// Same clamp, rounding and slider sync for LH1 and sliderCreateLH1.
		/// </summary>
		private void txtCreateLH1_Leave(object sender, System.EventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateLH1.Text, out Tmp))
			{
				Tmp = Math.Min(Math.Max(Tmp, 0), 100);
				if ((Tmp - (Math.Abs(Tmp/5))*5) >= (double)5/2)
				{
					Tmp = ((Math.Abs(Tmp/5))*5)+5;
				}
				else
				{
					Tmp = ((Math.Abs(Tmp/5))*5);
				}
				txtCreateLH1.Text = Tmp.ToString();
				sliderCreateLH1.Value = Tmp;
			}
			else
			{
				txtCreateLH1.Text = "0";
				sliderCreateLH1.Value = 0;
			}			
		}

		/// <summary>
		/// Same clamp, rounding and slider sync for SH1 and sliderCreateSH1.
		/// </summary>
		private void txtCreateSH1_Leave(object sender, System.EventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateSH1.Text, out Tmp))
			{
				Tmp = Math.Min(Math.Max(Tmp, 0), 100);
				if ((Tmp - (Math.Abs(Tmp/5))*5) >= (double)5/2)
				{
					Tmp = ((Math.Abs(Tmp/5))*5)+5;
				}
				else
				{
					Tmp = ((Math.Abs(Tmp/5))*5);
				}
				txtCreateSH1.Text = Tmp.ToString();
				sliderCreateSH1.Value = Tmp;
			}
			else
			{
				txtCreateSH1.Text = "0";
				sliderCreateSH1.Value = 0;
			}						
		}

		/// <summary>
		/// Same clamp, rounding and slider sync for UH2 and sliderCreateUH2.
		/// </summary>
		private void txtCreateUH2_Leave(object sender, System.EventArgs e)
		{
			int Tmp;
			if (int.TryParse(txtCreateUH2.Text, out Tmp))
			{
				Tmp = Math.Min(Math.Max(Tmp, 0), 100);
				if ((Tmp - (Math.Abs(Tmp/5))*5) >= (double)5/2)
				{
					Tmp = ((Math.Abs(Tmp/5))*5)+5;
				}
				else
				{
					Tmp = ((Math.Abs(Tmp/5))*5);
				}
				txtCreateUH2.Text = Tmp.ToString();
				sliderCreateUH2.Value = Tmp;
			}
			else
			{
				txtCreateUH2.Text = "0";
				sliderCreateUH2.Value = 0;
			}									
		}
	}
}
