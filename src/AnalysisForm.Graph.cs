/*
 * Draws stored temperature readings as a smoothed spline chart and drives a cursor readout that
 * follows the mouse over it. DrawChart validates the optional time and temperature ranges, stores
 * them in ProcessStartTime, ProcessEndTime, ProcessMinTemp and ProcessMaxTemp, copies and clamps
 * the readings into Data1..Data5, and renders the chart into ChartViewer. ChartViewer_MouseMove
 * reads those same fields and arrays to interpolate values under the pointer, so its output
 * depends on the last successful DrawChart. The checkbox, button and colour handlers call
 * DrawChart again, and the key-press and leave handlers keep the numeric text boxes to digits and
 * within limits. Mouse updates are throttled: the move handler detaches itself after each update
 * and the timer tick reattaches it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChartDirector;
using Multimedia;

namespace IxraTix
{
	public partial class AnalysisForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Validates the range inputs, then builds and renders the chart; a failed check shows a
		/// message, sets error and skips every later step, so the previous chart image stays in
		/// place.
		/// </summary>
		private void DrawChart()
		{
			// error stays 0 unless a check fails; the temperature block and the drawing block each
			// run only while it is still 0.
			int error = 0;

			if(this.cboxGraphRangeOfTime.Checked == true)
			{
				if(this.txtGraphEndTime.Text=="" || this.txtGraphStartTime.Text=="")
				{
					error=1;
					MessageBox.Show(LanguagePack.MsgPkg[23],"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
				}
				else
				{
					// Time text is converted to units of ProcessTime by the factor
					// 4*(SelectedIndex*59+1), which is 4 for scale index 0 and 240 for index 1;
					// e.g. "2" at index 1 gives 480. A start beyond the recorded run is rejected.
					if(this.ProcessTime < (int.Parse(this.txtGraphStartTime.Text))*4*(this.comboxGraphStartTimeScale.SelectedIndex*59+1))
					{
						MessageBox.Show(LanguagePack.MsgPkg[23],"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
						this.txtGraphStartTime.Clear();
						this.txtGraphStartTime.Focus();
						error=1;
					}
					else if(this.ProcessTime < (int.Parse(this.txtGraphEndTime.Text))*4*(this.comboxGraphEndTimeScale.SelectedIndex*59+1))
					{
						// An end past the run is clamped to ProcessTime and the box is rewritten
						// in its own scale with integer division; e.g. ProcessTime 1000 at index 0
						// shows 250.
						this.ProcessStartTime = (int.Parse(this.txtGraphStartTime.Text))*(this.comboxGraphStartTimeScale.SelectedIndex*59+1)*4;
						this.ProcessEndTime = this.ProcessTime;
						this.txtGraphEndTime.Text = (this.ProcessTime/(4*(this.comboxGraphEndTimeScale.SelectedIndex*59+1))).ToString();
					}
					else
					{
						this.ProcessStartTime = (int.Parse(this.txtGraphStartTime.Text))*(this.comboxGraphStartTimeScale.SelectedIndex*59+1)*4;
						this.ProcessEndTime = (int.Parse(this.txtGraphEndTime.Text))*(this.comboxGraphEndTimeScale.SelectedIndex*59+1)*4;
					}
					
					// Catches an end at or before the start, including a clamped end that lands
					// below the start; past this point pointCount is at least 1.
					if(this.ProcessEndTime <= this.ProcessStartTime)
					{
						MessageBox.Show(LanguagePack.MsgPkg[23],"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
						this.txtGraphStartTime.Clear();
						this.txtGraphStartTime.Focus();
						error=1;
					}
				}
			}
			else
			{
				// With the range unchecked the whole recorded run is used.
				this.ProcessStartTime = 0;
				this.ProcessEndTime = this.ProcessTime;
			}

			if(error==0)
			{
				if(this.cboxGraphRangeOfTemp.Checked == true)
				{
					if(this.txtGraphEndTemp.Text=="" || this.txtGraphStartTemp.Text=="")
					{
						error=1;
						MessageBox.Show(LanguagePack.MsgPkg[24],"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
					}
					else
					{
						// Entered values are taken as typed here; only the upper bound is capped
						// below.
						this.ProcessMaxTemp = (int.Parse(this.txtGraphEndTemp.Text));
						this.ProcessMinTemp = (int.Parse(this.txtGraphStartTemp.Text));
					}
				}
				else
				{	this.ProcessMinTemp = this.MinScaleTemp;
					// Without a range the scale runs from MinScaleTemp to DefaultMaxTemp.
					this.ProcessMaxTemp = this.DefaultMaxTemp;
				}
				
				// Caps the maximum at DefaultMaxTemp and shows the capped value back in the box;
				// the minimum gets no matching lower cap here.
				if(this.ProcessMaxTemp > this.DefaultMaxTemp)
				{	this.ProcessMaxTemp = this.DefaultMaxTemp;
					this.txtGraphEndTemp.Text = this.DefaultMaxTemp.ToString();	
				}

				// This runs after the cap, so e.g. min 600 with an entered max of 900 and
				// DefaultMaxTemp 500 fails as 600 >= 500.
				if(this.ProcessMinTemp >= this.ProcessMaxTemp)
				{
					MessageBox.Show(LanguagePack.MsgPkg[24],"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);
					error=1;
					this.txtGraphStartTemp.Clear();
					this.txtGraphStartTemp.Focus();
				}
			}
			
			if(error==0)
			{
				int eTime = 0;
				int sTime = 0;
				int maxTemp=0;
				int minTemp=0;
				int xStep =0;
				int TempStep=0;
				int pointCount=0;

				eTime = this.ProcessEndTime;
				sTime = this.ProcessStartTime;
				maxTemp = this.ProcessMaxTemp;
				minTemp = this.ProcessMinTemp;
				pointCount = 0;
				// pointCount is end minus start, so the slice covers readings sTime up to eTime-1;
				// e.g. start 480 and end 1000 give 520 points.
				pointCount = eTime-sTime;

				this.Data1 = new double[pointCount];
				this.Data2 = new double[pointCount];
				this.Data3 = new double[pointCount];
				this.Data4 = new double[pointCount];
				this.Data5 = new double[pointCount];
				double[] mLabels = new double[pointCount];

				// Readings and labels are copied from the same offset, so index i of every Data
				// array and of mLabels refers to the same moment.
				for(int i=0;i<pointCount;i++)
				{
					this.Data1[i] = TC1ReadingCel[i+(sTime)];
					this.Data2[i] = TC2ReadingCel[i+(sTime)];
					this.Data3[i] = TC3ReadingCel[i+(sTime)];
					this.Data4[i] = TC4ReadingCel[i+(sTime)];
					this.Data5[i] = TC5ReadingCel[i+(sTime)];

					mLabels[i] = Labels[i+(sTime)];
				}
				// When OptTempType is 1 each value is rounded to Int16 and passed through
				// ClassSpecial.TempConvert, and the y-axis title below says °F. This runs before
				// clamping, so the min and max limits are compared in the displayed unit.
				if(this.Options.OptTempType==1)
				{
					for(int i=0;i<pointCount;i++)
					{
						this.Data1[i] = Convert.ToDouble(ClassSpecial.TempConvert(Convert.ToInt16(this.Data1[i]),1));
						this.Data2[i] = Convert.ToDouble(ClassSpecial.TempConvert(Convert.ToInt16(this.Data2[i]),1));
						this.Data3[i] = Convert.ToDouble(ClassSpecial.TempConvert(Convert.ToInt16(this.Data3[i]),1));
						this.Data4[i] = Convert.ToDouble(ClassSpecial.TempConvert(Convert.ToInt16(this.Data4[i]),1));
						this.Data5[i] = Convert.ToDouble(ClassSpecial.TempConvert(Convert.ToInt16(this.Data5[i]),1));
					}
				}
				lblMaxTemp.Text = maxTemp.ToString();

				// Pins out-of-range readings to the axis edges so lines stay inside the plot; the
				// cursor readout interpolates these clamped values too.
				for(int i=0;i<pointCount;i++)
				{
					if(this.Data1[i] < minTemp)
					{
						this.Data1[i] = minTemp;
					}
					if(this.Data1[i] > maxTemp)
					{
						this.Data1[i] = maxTemp;
					}
					if(this.Data2[i] < minTemp)
					{
						this.Data2[i] = minTemp;
					}
					if(this.Data2[i] > maxTemp)
					{
						this.Data2[i] = maxTemp;
					}
					
					if(this.Data3[i] < minTemp)
					{
						this.Data3[i] = minTemp;
					}
					if(this.Data3[i] > maxTemp)
					{
						this.Data3[i] = maxTemp;
					}
					if(this.Data4[i] < minTemp)
					{
						this.Data4[i] = minTemp;
					}
					if(this.Data4[i] > maxTemp)
					{
						this.Data4[i] = maxTemp;
					}
					if(this.Data5[i] < minTemp)
					{
						this.Data5[i] = minTemp;
					}
					if(this.Data5[i] > maxTemp)
					{
						this.Data5[i] = maxTemp;
					}	
				}

				// Picks the y-axis tick spacing from the span; e.g. 0 to 300 gives 300, which
				// falls in the >=250 band, so a step of 50 gives seven ticks.
				int TempRange = maxTemp - minTemp;

				if(TempRange>=500)
				{
					TempStep = 100;
				}
				else if(TempRange>=250)
				{
					TempStep = 50;
				}
				else if(TempRange>=150)
				{
					TempStep = 25;
				}
				else if(TempRange>=100)
				{
					TempStep = 15;
				}
				else if(TempRange>=50)
				{
					TempStep = 10;
				}
				else if(TempRange>=30)
				{
					TempStep = 5;
				}
				else if(TempRange>=20)
				{
					TempStep = 3;
				}
				else if(TempRange>=10)
				{
					TempStep = 2;
				}
				else
				{
					TempStep = 1;
				}
				// 750 by 440 pixel chart; the plot area below starts at (50,35) and is 675 by 355,
				// and ChartViewer_MouseMove uses 50 and 675 as its own x origin and width when
				// mapping the pointer onto points.
				this.XYChartObj = new ChartDirector.XYChart(750, 440, 0xffdddd, 0x000000, 1);
				XYChartObj.setRoundedFrame(0xaa0000);

				XYChartObj.setPlotArea(50,35,675,355 ,0xffffff, -1, -1,0xcccccc, 0xcccccc);
				ChartDirector.LegendBox b = XYChartObj.addLegend(55,5,false,"Arial Bold",9f);
				b.setBackground(unchecked((int)0xff000000));
				
				if(this.Options.OptTempType==1)
				{
					XYChartObj.yAxis().setTitle(LanguagePack.LanPkg[19]+" (° F)");
				}
				else
				{
					XYChartObj.yAxis().setTitle(LanguagePack.LanPkg[19]+" (° C)");
				}
				
				XYChartObj.xAxis().setWidth(2);
				XYChartObj.yAxis().setWidth(2);
				
				XYChartObj.yAxis().setLinearScale(minTemp,maxTemp,TempStep);
				
				// Each series added to this layer is first smoothed by lowess with 0.05, so the
				// drawn lines are smoothed while Data1..Data5 keep the clamped raw values that the
				// cursor readout uses.
				ChartDirector.SplineLayer layer = XYChartObj.addSplineLayer();
				layer.setLineWidth(2);

				if(this.Xscale==0)
				{
					XYChartObj.xAxis().setTitle(LanguagePack.LanPkg[20]+" (sec)");
				}
				else
				{
					XYChartObj.xAxis().setTitle(LanguagePack.LanPkg[20]+" (Min)");
				}

				XYChartObj.xAxis().setLabels(mLabels);
				// Shows about every tenth label; e.g. 1001 points give a step of (1001-1)/10 =
				// 100.
				xStep=((pointCount-1)/10);
				XYChartObj.xAxis().setLabelStep(xStep);
				
				if(this.TC1Draw==1)
				{
					layer.addDataSet(new ArrayMath(this.Data1).lowess(0.05).result(), this.color1, LanguagePack.LanPkg[3]);
				}
				if(this.TC2Draw==1)
				{
					layer.addDataSet(new ArrayMath(this.Data2).lowess(0.05).result(), this.color2, LanguagePack.LanPkg[4]);
				}
				if(this.TC3Draw == 1)
				{
					layer.addDataSet(new ArrayMath(this.Data3).lowess(0.05).result(), this.color3, LanguagePack.LanPkg[5]);
				}
				// Series 4 and 5 are drawn only when ThreeThermo is 0, and then only if their own
				// draw flags are 1.
				if(this.ThreeThermo==0)
				{
					if(this.TC4Draw==1)
					{
						layer.addDataSet(new ArrayMath(this.Data4).lowess(0.05).result(), this.color4, LanguagePack.LanPkg[6]);
					}
					if(this.TC5Draw==1)
					{
						layer.addDataSet(new ArrayMath(this.Data5).lowess(0.05).result(), this.color5, LanguagePack.LanPkg[7]);
					}
				}
				// Places logo.jpg near the top right of the plot using ChartDirector text markup.
				XYChartObj.addText(673,45,"<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");
				
				this.ChartViewer.Image = XYChartObj.makeImage();
				// Image map hot spots carry a tooltip filled from ChartDirector's {xLabel} and
				// {value} fields.
				this.ChartViewer.ImageMap = XYChartObj.getHTMLImageMap("clickable", "", "title='Time={xLabel} sec\nTemp={value} C'");
				this.lblMaxTemp.Visible = true;
			}
		}

		/// <summary>
		/// Checking only enables the time inputs, and the new range takes effect when the OK button
		/// is pressed; unchecking disables them and redraws over the full run at once.
		/// </summary>
		private void cboxGraphRangeOfTime_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(this.cboxGraphRangeOfTime.Checked == true)
			{
				this.txtGraphEndTime.Enabled = true;
				this.txtGraphStartTime.Enabled = true;
				this.btnGraphTimeRangeOk.Enabled = true;
				this.comboxGraphEndTimeScale.Enabled = true;
				this.comboxGraphStartTimeScale.Enabled = true;
			}
			else
			{
				this.txtGraphEndTime.Enabled = false;
				this.txtGraphStartTime.Enabled = false;
				this.btnGraphTimeRangeOk.Enabled = false;
				this.comboxGraphEndTimeScale.Enabled = false;
				this.comboxGraphStartTimeScale.Enabled = false;

				DrawChart();
			}
		}

		/// <summary>
		/// Both OK buttons just redraw; DrawChart reads all range inputs itself, so either button
		/// applies both ranges.
		/// </summary>
		private void btnGraphTempRangeOk_Click(object sender, System.EventArgs e)
		{
			DrawChart();
		}

		private void btnGraphTimeRangeOk_Click(object sender, System.EventArgs e)
		{
			DrawChart();
		}

		/// <summary>
		/// Maps list positions 0..4 to MainTC 1..5, which ChartViewer_MouseMove uses to choose the
		/// series the marker follows; any other index leaves MainTC unchanged.
		/// </summary>
		private void comboxGraphMainTC_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.comboxGraphMainTC.SelectedIndex == 0)
			{	this.MainTC = 1;
			}
			else if(this.comboxGraphMainTC.SelectedIndex == 1)
			{	this.MainTC = 2;
			}
			else if(this.comboxGraphMainTC.SelectedIndex == 2)
			{	this.MainTC = 3;
			}
			else if(this.comboxGraphMainTC.SelectedIndex == 3)
			{	this.MainTC = 4;
			}
			else if(this.comboxGraphMainTC.SelectedIndex == 4)
			{	this.MainTC = 5;
			}
		}

		/// <summary>
		/// Each tick leaves exactly one subscription attached, which the mouse handler removes again
		/// after it updates the cursor.
		/// </summary>
		private void mmTimerEvent_Tick(object sender, System.EventArgs e)
		{
			this.ChartViewer.MouseMove -= new MouseEventHandler(this.ChartViewer_MouseMove);
			this.ChartViewer.MouseMove += new MouseEventHandler(this.ChartViewer_MouseMove);
		}

		/// <summary>
		/// Moves a marker and two lines to the point under the pointer and fills the per-series
		/// labels with values interpolated between the two nearest readings. It acts only inside x
		/// 50..725 and y 30..365, exclusive; outside those bounds nothing changes and the handler
		/// stays attached.
		/// </summary>
		private void ChartViewer_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int xAxis_YCor			=	6;
			int beginY				=	50;
			int beginX				=	50;
			int endY					=	30;
			int endX				=	675;
			int height				=	365;
			
			// One more than DrawChart's array length, so pointCount-1 equals the number of points
			// DrawChart built.
			int pointCount	=	this.ProcessEndTime-this.ProcessStartTime+1;

			// TempRange-1 is the span max minus min used by the vertical scale below.
			int TempRange			=	ProcessMaxTemp-ProcessMinTemp+1;
			int maximumTemp			=	this.ProcessMaxTemp;

			double timeParam = 0f,Parameter1=0f, PreValue = 0f,NextValue = 0f, TC1ValueS = 0f, TC2ValueS = 0f, TC3ValueS = 0f, TC4ValueS = 0f, TC5ValueS = 0f;
			double TempData;
			int TempPoint=0,TempPoint2 =0;

			if(e.X>beginX && e.X<endX+beginX && e.Y>endY && e.Y<height)	
			{
				// Turns the pixel offset into a fractional point index; e.g. with pointCount 101
				// and e.X 100, 50/(675/100) gives 7.41.
				timeParam = Convert.ToDouble(e.X-beginX)/(Convert.ToDouble(endX)/Convert.ToDouble(pointCount-1));
				// Convert.ToInt32 rounds to nearest, so when it rounds up the next step moves back
				// down, leaving TempPoint as the lower neighbour and TempPoint2 as the upper; for
				// 7.41, TempPoint is 7 and TempPoint2 is 8.
				TempPoint = Convert.ToInt32(timeParam);

				if(Convert.ToDouble(TempPoint) > timeParam)
				{
					TempPoint2 = TempPoint;
					TempPoint -= 1;
				}
				else
				{
					TempPoint2 = TempPoint+1;
				}
				// Holds the upper neighbour at the last index at the right edge.
				if(TempPoint2>pointCount-1)
				{
					TempPoint2=pointCount-1;
				}

				// Fraction of the way from the lower to the upper neighbour, 0.41 in the example.
				Parameter1 = timeParam-TempPoint;
				// From here on timeParam is only displayed, so it is shifted to the absolute run
				// time that the x axis labels show.
				timeParam += this.ProcessStartTime;

				if(this.TC1Draw == 1)
				{
					// If an index falls outside the array, the empty catch keeps whatever PreValue
					// and NextValue held before, from an earlier series or move.
					try
					{	PreValue = Data1[TempPoint];
						NextValue = Data1[TempPoint2];
					}
					catch
					{}
					
					// Both branches work out to PreValue + (NextValue-PreValue)*Parameter1, plain
					// linear interpolation; e.g. 100 and 110 at 0.4 give 104.
					if(NextValue > PreValue)
					{
						TC1ValueS = NextValue - ((NextValue-PreValue)*(1-Parameter1)) ;
					}
					else if(NextValue < PreValue)
					{
						TC1ValueS = PreValue - ((PreValue-NextValue)*Parameter1) ;
					}
					else
					{
						TC1ValueS = PreValue;
					}

					lblGraphTC1TempValue.Text = Convert.ToInt16(TC1ValueS).ToString()+" "+this.TempChar;

					// Xscale 0 shows seconds as timeParam/4, otherwise minutes as timeParam/240;
					// whole values print unformatted, fractional ones get two decimals, or at most
					// one when ProcessTime exceeds 3996. E.g. timeParam 10 gives "2.50 Sec", or
					// "2.5 Sec" on a long run.
					if(this.Xscale==0)
					{
						if((Math.Truncate(timeParam/4))!=(timeParam/4))
						{
							if(this.ProcessTime>3996)
							{
								this.lblGraphTC1TimeValue.Text = (timeParam/4).ToString("0.#")+" "+"Sec";
							}
							else
							{
								this.lblGraphTC1TimeValue.Text = (timeParam/4).ToString("0.00")+" "+"Sec";
							}
						}
						else
						{
							this.lblGraphTC1TimeValue.Text = (timeParam/4).ToString()+" "+"Sec";
						}
					}
					else
					{
						if((Math.Truncate(timeParam/240))!=(timeParam/240))
						{
							this.lblGraphTC1TimeValue.Text = (timeParam/240).ToString("0.00")+" "+"Min";
						}
						else
						{
							this.lblGraphTC1TimeValue.Text = (timeParam/240).ToString()+" "+"Min";
						}	
					}
				}

				// The blocks for series 2 to 5 repeat the series 1 steps with their own arrays and
				// labels; PreValue and NextValue are shared between all of them.
				if(this.TC2Draw == 1)
				{
					try
					{	PreValue = Data2[TempPoint];
						NextValue = Data2[TempPoint2];
					}
					catch
					{}
					
					if(NextValue > PreValue)
					{
						TC2ValueS = NextValue - ((NextValue-PreValue)*(1-Parameter1)) ;
					}
					else if(NextValue < PreValue)
					{
						TC2ValueS = PreValue - ((PreValue-NextValue)*Parameter1) ;
					}
					else
					{
						TC2ValueS = PreValue;
					}

					lblGraphTC2TempValue.Text = Convert.ToInt16(TC2ValueS).ToString()+" "+this.TempChar;

					if(this.Xscale==0)
					{
						if((Math.Truncate(timeParam/4))!=(timeParam/4))
						{
							if(this.ProcessTime>3996)
							{
								this.lblGraphTC2TimeValue.Text = (timeParam/4).ToString("0.#")+" "+"Sec";
							}
							else
							{
								this.lblGraphTC2TimeValue.Text = (timeParam/4).ToString("0.00")+" "+"Sec";
							}
						}
						else
						{
							this.lblGraphTC2TimeValue.Text = (timeParam/4).ToString()+" "+"Sec";
						}
					}
					else
					{
						if((Math.Truncate(timeParam/240))!=(timeParam/240))
						{
							this.lblGraphTC2TimeValue.Text = (timeParam/240).ToString("0.00")+" "+"Min";
						}
						else
						{
							this.lblGraphTC2TimeValue.Text = (timeParam/240).ToString()+" "+"Min";
						}	
					}
				}

				if(this.TC3Draw == 1)
				{
					try
					{	PreValue = Data3[TempPoint];
						NextValue = Data3[TempPoint2];
					}
					catch
					{
					}
					
					if(NextValue > PreValue)
					{
						TC3ValueS = NextValue - ((NextValue-PreValue)*(1-Parameter1)) ;
					}
					else if(NextValue < PreValue)
					{
						TC3ValueS = PreValue - ((PreValue-NextValue)*Parameter1) ;
					}
					else
					{
						TC3ValueS = PreValue;
					}

					lblGraphTC3TempValue.Text = Convert.ToInt16(TC3ValueS).ToString()+" "+this.TempChar;

					if(this.Xscale==0)
					{
						if((Math.Truncate(timeParam/4))!=(timeParam/4))
						{
							if(this.ProcessTime > 3996)
							{
								this.lblGraphTC3TimeValue.Text = (timeParam/4).ToString("0.#")+" "+"Sec";
							}
							else
							{
								this.lblGraphTC3TimeValue.Text = (timeParam/4).ToString("0.00")+" "+"Sec";
							}
						}
						else
						{
							this.lblGraphTC3TimeValue.Text = (timeParam/4).ToString()+" "+"Sec";
						}
					}
					else
					{
						if((Math.Truncate(timeParam/240))!=(timeParam/240))
						{
							this.lblGraphTC3TimeValue.Text = (timeParam/240).ToString("0.00")+" "+"Min";
						}
						else
						{
							this.lblGraphTC3TimeValue.Text = (timeParam/240).ToString()+" "+"Min";
						}	
					}
				}

				if(this.TC4Draw == 1)
				{
					try
					{	PreValue = Data4[TempPoint];
						NextValue = Data4[TempPoint2];
					}
					catch
					{}
					
					if(NextValue > PreValue)
					{
						TC4ValueS = NextValue - ((NextValue-PreValue)*(1-Parameter1)) ;
					}
					else if(NextValue < PreValue)
					{
						TC4ValueS = PreValue - ((PreValue-NextValue)*Parameter1) ;
					}
					else
					{
						TC4ValueS = PreValue;
					}

					lblGraphTC4TempValue.Text = Convert.ToInt16(TC4ValueS).ToString()+" "+this.TempChar;

					if(this.Xscale==0)
					{
						if((Math.Truncate(timeParam/4))!=(timeParam/4))
						{
							if(this.ProcessTime>3996)
							{
								this.lblGraphTC4TimeValue.Text = (timeParam/4).ToString("0.#")+" "+"Sec";
							}
							else
							{
								this.lblGraphTC4TimeValue.Text = (timeParam/4).ToString("0.00")+" "+"Sec";
							}
						}
						else
						{
							this.lblGraphTC4TimeValue.Text = (timeParam/4).ToString()+" "+"Sec";
						}
					}
					else
					{
						if((Math.Truncate(timeParam/240))!=(timeParam/240))
						{
							this.lblGraphTC4TimeValue.Text = (timeParam/240).ToString("0.00")+" "+"Min";
						}
						else
						{
							this.lblGraphTC4TimeValue.Text = (timeParam/240).ToString()+" "+"Min";
						}	
					}
				}

				if(this.TC5Draw == 1)
				{
					try
					{	PreValue = Data5[TempPoint];
						NextValue = Data5[TempPoint2];
					}
					catch
					{}

					if(NextValue > PreValue)
					{
						TC5ValueS = NextValue - ((NextValue-PreValue)*(1-Parameter1)) ;
					}
					else if(NextValue < PreValue)
					{
						TC5ValueS = PreValue - ((PreValue-NextValue)*Parameter1) ;
					}
					else
					{
						TC5ValueS = PreValue;
					}

					lblGraphTC5TempValue.Text = Convert.ToInt16(TC5ValueS).ToString()+" "+this.TempChar;

					if(this.Xscale==0)
					{
						if((Math.Truncate(timeParam/4))!=(timeParam/4))
						{
							if(this.ProcessTime>3996)
							{
								this.lblGraphTC5TimeValue.Text = (timeParam/4).ToString("0.#")+" "+"Sec";
							}
							else
							{
								this.lblGraphTC5TimeValue.Text = (timeParam/4).ToString("0.00")+" "+"Sec";
							}
						}
						else
						{
							this.lblGraphTC5TimeValue.Text = (timeParam/4).ToString()+" "+"Sec";
						}
					}
					else
					{
						if((Math.Truncate(timeParam/240))!=(timeParam/240))
						{
							this.lblGraphTC5TimeValue.Text = (timeParam/240).ToString("0.00")+" "+"Min";
						}
						else
						{
							this.lblGraphTC5TimeValue.Text = (timeParam/240).ToString()+" "+"Min";
						}	
					}
				}

				// Chooses the value the marker follows: MainTC's series if drawn, otherwise the
				// next drawn series with a higher number; MainTC 5 with series 5 hidden falls back
				// to series 1. E.g. MainTC 2 with series 2 hidden and 3 drawn uses series 3; if no
				// case matches, TempData stays 0.
				TempData=0;
				if( (this.MainTC==1 && this.TC1Draw==1) ||(this.MainTC==5 && this.TC5Draw==0))
				{	TempData = TC1ValueS;
				}
				else if((this.MainTC<=2 && this.TC2Draw==1))
				{	TempData = TC2ValueS;
				}
				else if	((this.MainTC<=3 && this.TC3Draw==1))
				{	TempData = TC3ValueS;
				}
				else if	((this.MainTC<=4 && this.TC4Draw==1))
				{	TempData = TC4ValueS;
				}
				else if	((this.MainTC<=5 && this.TC5Draw==1))
				{	TempData = TC5ValueS;
				}

				// Converts the value to pixels below the top of the scale as (max - value) *
				// height/(max - min); e.g. max 500, min 0 and value 250 give 182.5, which rounds
				// to 182.
				int TempPosY	=	
					Convert.ToInt32((maximumTemp-TempData)*(Convert.ToDouble(height)/Convert.ToDouble(TempRange-1)));

				// The marker is shifted by 5 to centre it on the point; all three positions add
				// the fixed offsets xAxis_YCor, endY and beginY to the computed coordinates.
				picCur.Location			=	new System.Drawing.Point(e.X-5+xAxis_YCor,TempPosY+endY-5+beginY);			
				line1.Location			=	new System.Drawing.Point(e.X+xAxis_YCor,endY+beginY+6);
				line2.Location			=	new System.Drawing.Point(beginX+xAxis_YCor,TempPosY+endY+beginY);
				// The tooltip always shows seconds, whatever Xscale is set to.
				toolTip1.SetToolTip(this.ChartViewer, (timeParam/4).ToString("0.00")+" Sec\n"+Convert.ToInt16(TempData).ToString()+" "+this.TempChar);

				// After detaching, the next update waits until mmTimerEvent_Tick reattaches the
				// handler; the timer period is set to 40 on every update.
				this.ChartViewer.MouseMove -= new MouseEventHandler(this.ChartViewer_MouseMove);
				mmTimerEvent.Period = 40;
			}
		}

		/// <summary>
		/// Edits the five colours in a ColorsForm dialog; the form's colours change and the chart
		/// is redrawn only when the dialog returns OK, so Cancel leaves both untouched.
		/// </summary>
		private void btnGraphColorOptions_Click(object sender, System.EventArgs e)
		{
			ColorsForm cForm = new ColorsForm();
			cForm.LanguagePack = this.LanguagePack;
			cForm.color1 = this.color1;
			cForm.color2 = this.color2;
			cForm.color3 = this.color3;
			cForm.color4 = this.color4;
			cForm.color5 = this.color5;
			cForm.ThreeThermo = this.ThreeThermo;
			cForm.ShowDialog();

			if(cForm.DialogResult == DialogResult.OK)
			{	this.color1 = cForm.color1;
				this.color2 = cForm.color2;
				this.color3 = cForm.color3;
				this.color4 = cForm.color4;
				this.color5 = cForm.color5;
				DrawChart();
			}
		}

		/// <summary>
		/// Only the exact texts "" and "0" are replaced with "1" when focus leaves.
		/// </summary>
		private void txtDataStep_Leave(object sender, System.EventArgs e)
		{
			if(this.txtDataStep.Text=="" || this.txtDataStep.Text== "0")
			{
				this.txtDataStep.Text = "1";
			}
		}

		/// <summary>
		/// As with the time range, checking waits for the OK button, while unchecking redraws at
		/// once with the default temperature scale.
		/// </summary>
		private void cboxGraphRangeOfTemp_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(this.cboxGraphRangeOfTemp.Checked == true)
			{
				this.txtGraphEndTemp.Enabled = true;
				this.txtGraphStartTemp.Enabled = true;
				this.btnGraphTempRangeOk.Enabled = true;
			}
			else
			{
				this.txtGraphEndTemp.Enabled = false;
				this.txtGraphStartTemp.Enabled = false;
				this.btnGraphTempRangeOk.Enabled = false;

				DrawChart();
			}
		}

		/// <summary>
		/// These key-press filters let digits and control characters such as backspace through and
		/// swallow everything else, so a minus sign or decimal point can't be typed.
		/// </summary>
		private void txtGraphEndTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}
		}

		private void txtGraphStartTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtGraphStartTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtGraphEndTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtDataStep_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtCertainTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtCertainTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtDataEndTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}	
		}

		private void txtDataStartTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsDigit(e.KeyChar))  && (!char.IsControl(e.KeyChar)))
			{
				e.Handled = true;
			}		
		}

		/// <summary>
		/// Clamps the typed temperature into MinScaleTemp..DefaultMaxTemp when focus leaves.
		/// </summary>
		private void txtCertainTemp_Leave(object sender, System.EventArgs e)
		{
			if(this.txtCertainTemp.Text!="")
			{
				if(int.Parse(this.txtCertainTemp.Text) > this.DefaultMaxTemp)
				{
					this.txtCertainTemp.Text = this.DefaultMaxTemp.ToString();
				}
				else if(int.Parse(this.txtCertainTemp.Text) < this.MinScaleTemp)
				{
					this.txtCertainTemp.Text = this.MinScaleTemp.ToString();
				}
			}
		}

		/// <summary>
		/// Caps the typed time at the run length in the selected scale, using the same factor as
		/// DrawChart; e.g. ProcessTime 1000 at index 1 caps at 4.
		/// </summary>
		private void txtCertainTime_Leave(object sender, System.EventArgs e)
		{
			if(this.txtCertainTime.Text!="" && int.Parse(this.txtCertainTime.Text) > this.ProcessTime/(4*(1+59*this.comboxDataReadingAtTimeScale.SelectedIndex)))
			{
				this.txtCertainTime.Text = (this.ProcessTime/(4*(1+59*this.comboxDataReadingAtTimeScale.SelectedIndex))).ToString();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit dispose; base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
