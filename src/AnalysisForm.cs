/*
 * Shows recorded readings from up to five thermocouples and three heater power channels, in a
 * table and a chart, with one sample every quarter second. The caller sets the public fields
 * (Options, LanguagePack, ProcessTime, AnalysisType, FileName, ThreeThermo and the rest), calls
 * IntializeArraies, fills the arrays and then shows the form. On Load, IntializeVariables fills
 * Labels and seeds the controls. SetData then finds each channel's minimum and maximum over a time
 * range and fills the list, and the chart is drawn last. DefaultMaxTemp is shared state: the
 * caller supplies it and SetData can raise it. When ThreeThermo is 1, every control for the fourth
 * and fifth channels is hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChartDirector;

namespace IxraTix
{
	/// <summary>
	/// یک فرم پردازش داده.
	/// </summary>
	public partial class AnalysisForm : System.Windows.Forms.Form
	{
		//! متغیر اشاره گر تابع ClassSpecial.LanguagePkg.
		/*!
		این متغیر اشاره گر به تابع ClassSpecial.LanguagePkg را دربر دارد.
		*/
		public ClassSpecial.LanguagePkg LanguagePack;

		//! متغیر اشاره گر تابع ClassSpecial.Option.
		/*!
		این متغیر اشاره گر به تابع ClassSpecial.Option را دربر دارد.
		*/
		public ClassSpecial.Option Options;

		//! متغیر TC1ReadingCel.
		/*!
		 این متغیر داده ای مربوط به داده های TC1 بر حسب سانتی گراد را دربر دارد
		*/
		public double[] TC1ReadingCel;

		//! متغیر TC2ReadingCel.
		/*!
		 این متغیر داده ای مربوط به داده های TC2 بر حسب سانتی گراد را دربر دارد
		*/
		public double[] TC2ReadingCel;

		//! متغیر TC3ReadingCel.
		/*!
		 این متغیر داده ای مربوط به داده های TC3 بر حسب سانتی گراد را دربر دارد
		*/
		public double[] TC3ReadingCel;

		//! متغیر TC4ReadingCel.
		/*!
		 این متغیر داده ای مربوط به داده های TC4 بر حسب سانتی گراد را دربر دارد
		*/
		public double[] TC4ReadingCel;

		//! متغیر TC5ReadingCel.
		/*!
		 این متغیر داده ای مربوط به داده های TC5 بر حسب سانتی گراد را دربر دارد
		*/
		public double[] TC5ReadingCel;

		//! متغیر ProcessTime.
		/*!
		این متغیر زمان پردازش داده ها را دربر دارد
		*/
		public int ProcessTime;

		//! متغیر AnalysisType.
		/*!
		این متغیر نوع پردازش داده ها را دربر دارد که در صورت تست هر حرارت سنج مقدار آن یک و در صورت تحلیل داده ها صفر است
		*/
		public byte AnalysisType;

		//! متغیر FileName.
		/*!
		این متغیر نام فایل مورد نظر را دربر دارد
		*/
		public string FileName;

		//! متغیر ProcessType.
		/*!
		این متغیر نوع پردازش داده ها را دربر دارد که در صورت تست هر حرارت سنج مقدار آن یک و در صورت تحلیل داده ها صفر است
		*/
		public byte ProcessType;

		//! متغیر UHPower.
		/*!
		این متغیر داده های مربوط به UHPower را دربر دارد
		*/
		public byte[] UHPower;

		//! متغیر LHPower.
		/*!
		این متغیر داده های مربوط به LHPower را دربر دارد
		*/
		public byte[] LHPower;

		//! متغیر SHPower.
		/*!
		این متغیر داده های مربوط به SHPower را دربر دارد
		*/
		public byte[] SHPower;

		//! متغیر DefaultMaxTemp.
		/*!
		این متغیر حداکثر دمای پردازش داده ها را دربر دارد
		*/
		public int DefaultMaxTemp;

		//! متغیر ThreeThermo.
		/*!
		این متغیر در صورت استفاده از سه حرارت سنج در آنالیز جاری مقدار یک دارد
		*/
		public byte ThreeThermo;
        private XYChart XYChartObj;
        private double[] Data1;
        private double[] Data2;
        private double[] Data3;
        private double[] Data4;
        private double[] Data5;
        /// <summary>
        /// X-axis time in seconds for each sample index (index divided by four), one entry per
        /// sample; allocated in IntializeArraies and filled in IntializeVariables.
        /// </summary>
        private double[] Labels;
        /// <summary>
        /// Per-channel draw flags, 1 to draw the curve and 0 to leave it out; Load clears TC4Draw
        /// and TC5Draw when only three thermocouples are in use.
        /// </summary>
        private byte TC1Draw = 1;
        private byte TC2Draw = 1;
        private byte TC3Draw = 1;
        private byte TC4Draw = 1;
        private byte TC5Draw = 1;
        /// <summary>
        /// Index of the main thermocouple, starting at the first channel.
        /// </summary>
        private int MainTC = 1;
        private int Xscale;
        private int ProcessStartTime;
        private int ProcessEndTime;
        private int ProcessMaxTemp;
        private int ProcessMinTemp;
        /// <summary>
        /// Curve colours as 0xRRGGBB integers in the form ChartDirector takes, so 192 is 0x0000C0.
        /// </summary>
        private int color1 = 192;
        private int color2 = 0xf040f0;
        private int color3 = 0xff9912;
        private int color4 = 0x228b22;
        private int color5 = 0xff0000;
        /// <summary>
        /// Unit suffix for temperatures, replaced in IntializeVariables to match
        /// Options.OptTempType.
        /// </summary>
        private string TempChar = "° C";
        /// <summary>
        /// Multimedia timer built and given its Tick handler in IntializeVariables; it is not
        /// started there.
        /// </summary>
        private Multimedia.Timer mmTimerEvent;
        /// <summary>
        /// Lowest temperature of the default scale: 0 in Celsius mode and 32 in Fahrenheit mode,
        /// set in IntializeVariables and used to seed the start-temperature boxes.
        /// </summary>
        private short MinScaleTemp;
        private string strbtnGraphTimeScale = "";
        private string strDialogSaveGraphFilter = "";
        private string strDialogSaveGraphTitle = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.Button btnDataExitAnalysis;
        private System.Windows.Forms.Panel panDataTime;
        public System.Windows.Forms.Label lblDataProcessTimeValue;
        public System.Windows.Forms.Label lblDataProcessTime;
        private System.Windows.Forms.CheckBox cboxDataRangeOfTime;
        private System.Windows.Forms.Label lblDataReadingAtTime;
        private System.Windows.Forms.Label lblDataReadingsTempRanges;
        private System.Windows.Forms.Panel panDataFile;
        public System.Windows.Forms.Label lblDataFileNameValue;
        public System.Windows.Forms.Label lblDataFileName;
        private System.Windows.Forms.Label lblDataTimeToTemp;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnDataGetTime;
        private System.Windows.Forms.Label lblDataTemp;
        private System.Windows.Forms.Label lblDataTC2TimeValue;
        private System.Windows.Forms.TextBox txtCertainTemp;
        private System.Windows.Forms.Label lblDataTC1TimeValue;
        private System.Windows.Forms.Label lblDataTempChar1;
        private System.Windows.Forms.Label lblDataTC3TimeValue;
        private System.Windows.Forms.Label lblDataTC4TimeValue;
        private System.Windows.Forms.Label lblDataTC1Time;
        private System.Windows.Forms.Label lblDataTC5TimeValue;
        private System.Windows.Forms.Label lblDataTC2Time;
        private System.Windows.Forms.Label lblDataTC3Time;
        private System.Windows.Forms.Label lblDataTC4Time;
        private System.Windows.Forms.Label lblSec5;
        private System.Windows.Forms.Label lblDataTC5Time;
        private System.Windows.Forms.Label lblSec4;
        private System.Windows.Forms.Label lblSec3;
        private System.Windows.Forms.Label lblSec1;
        private System.Windows.Forms.Label lblSec2;
        /// <summary>
        /// Table used when five thermocouples are recorded: time, TC1 to TC5, and the three power
        /// columns (nine headers); SetData hides it in three-thermocouple mode.
        /// </summary>
        private System.Windows.Forms.ListView DataView;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colTC1;
        private System.Windows.Forms.ColumnHeader colTC2;
        private System.Windows.Forms.ColumnHeader colTC3;
        private System.Windows.Forms.ColumnHeader colTC4;
        private System.Windows.Forms.ColumnHeader colTC5;
        private System.Windows.Forms.ColumnHeader colUH;
        private System.Windows.Forms.ColumnHeader colLH;
        private System.Windows.Forms.ColumnHeader colSH;
        private System.Windows.Forms.Panel panReadings;
        private System.Windows.Forms.Button btnDataGetReading;
        private System.Windows.Forms.Label lblDataTime;
        private System.Windows.Forms.Label lblDataTC2ReadingValue;
        private System.Windows.Forms.TextBox txtCertainTime;
        private System.Windows.Forms.Label lblDataTC1ReadingValue;
        private System.Windows.Forms.Label lblDataTC3ReadingValue;
        private System.Windows.Forms.Label lblDataTC4ReadingValue;
        private System.Windows.Forms.Label lblDataTC1Reading;
        private System.Windows.Forms.Label lblDataTC5ReadingValue;
        private System.Windows.Forms.Label lblDataTC2Reading;
        private System.Windows.Forms.Label lblDataTC3Reading;
        private System.Windows.Forms.Label lblDataTC4Reading;
        private System.Windows.Forms.Label lblDataTempChar6;
        private System.Windows.Forms.Label lblDataTC5Reading;
        private System.Windows.Forms.Label lblDataTempChar5;
        /// <summary>
        /// Unit selector for the reading time; SetData-style conversions treat index 0 as four
        /// samples per unit and index 1 as 240 samples per unit.
        /// </summary>
        private System.Windows.Forms.ComboBox comboxDataReadingAtTimeScale;
        private System.Windows.Forms.Label lblDataTempChar4;
        private System.Windows.Forms.Label lblDataTempChar2;
        private System.Windows.Forms.Label lblDataTempChar3;
        private System.Windows.Forms.Panel panRange;
        private System.Windows.Forms.TextBox txtDataStartTime;
        private System.Windows.Forms.TextBox txtDataEndTime;
        private System.Windows.Forms.ComboBox comboxDataEndTimeScale;
        private System.Windows.Forms.Label lblDataStartTime;
        private System.Windows.Forms.Label lblDataEndTime;
        private System.Windows.Forms.ComboBox comboxDataStartTimeScale;
        private System.Windows.Forms.Panel panMaxMin;
        private System.Windows.Forms.Label lblDataTC2Range;
        private System.Windows.Forms.Label lblDataMax5;
        private System.Windows.Forms.Label lblDataTC3Range;
        private System.Windows.Forms.Label lblDataMin5;
        private System.Windows.Forms.Label lblDataTC4Range;
        private System.Windows.Forms.Label lblDataTC5RangeMax;
        private System.Windows.Forms.Label lblDataTC5Range;
        private System.Windows.Forms.Label lblDataTC5RangeMin;
        private System.Windows.Forms.Label lblDataTC1Range;
        private System.Windows.Forms.Label lblDataMax4;
        private System.Windows.Forms.Label lblDataTC1RangeMin;
        private System.Windows.Forms.Label lblDataMin4;
        private System.Windows.Forms.Label lblDataTC1RangeMax;
        private System.Windows.Forms.Label lblDataTC4RangeMax;
        private System.Windows.Forms.Label lblDataMin1;
        private System.Windows.Forms.Label lblDataTC4RangeMin;
        private System.Windows.Forms.Label lblDataMax1;
        private System.Windows.Forms.Label lblDataMax3;
        private System.Windows.Forms.Label lblDataTC2RangeMin;
        private System.Windows.Forms.Label lblDataMin3;
        private System.Windows.Forms.Label lblDataTC2RangeMax;
        private System.Windows.Forms.Label lblDataTC3RangeMax;
        private System.Windows.Forms.Label lblDataMin2;
        private System.Windows.Forms.Label lblDataTC3RangeMin;
        private System.Windows.Forms.Label lblDataMax2;
        private System.Windows.Forms.TabPage tabPageGraphical;
        private System.Windows.Forms.CheckBox cboxGraphRangeOfTime;
        private System.Windows.Forms.CheckBox cboxGraphRangeOfTemp;
        private System.Windows.Forms.Panel panTime;
        private System.Windows.Forms.TextBox txtGraphStartTime;
        private System.Windows.Forms.TextBox txtGraphEndTime;
        private System.Windows.Forms.Label lblGraphStartTime;
        private System.Windows.Forms.Label lblGraphEndTime;
        private System.Windows.Forms.Button btnGraphTimeRangeOk;
        private System.Windows.Forms.ComboBox comboxGraphStartTimeScale;
        private System.Windows.Forms.ComboBox comboxGraphEndTimeScale;
        private System.Windows.Forms.Panel panTemp;
        private System.Windows.Forms.TextBox txtGraphEndTemp;
        private System.Windows.Forms.Label lblGraphTempChar2;
        private System.Windows.Forms.TextBox txtGraphStartTemp;
        private System.Windows.Forms.Label lblGraphStartTemp;
        private System.Windows.Forms.Label lblGraphTempChar1;
        private System.Windows.Forms.Label lblGraphEndTemp;
        private System.Windows.Forms.Button btnGraphTempRangeOk;
        private ChartDirector.WinChartViewer ChartViewer;
        private System.Windows.Forms.Button btnGraphExitAnalysis;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblGraphMainTC;
        private System.Windows.Forms.CheckBox cboxGraphEnableCursor;
        private System.Windows.Forms.ComboBox comboxGraphMainTC;
        private System.Windows.Forms.Panel panGraphTime;
        public System.Windows.Forms.Label lblGraphProcessTimeValue;
        public System.Windows.Forms.Label lblGraphProcessTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnGraphTC1Draw;
        private System.Windows.Forms.Button btnGraphTC2Draw;
        private System.Windows.Forms.Button btnGraphTC3Draw;
        private System.Windows.Forms.Button btnGraphTC4Draw;
        private System.Windows.Forms.Button btnGraphTC5Draw;
        private System.Windows.Forms.Button btnGraphSaveGraph;
        private System.Windows.Forms.Button btnGraphTimeScale;
        private System.Windows.Forms.Button btnGraphColorOptions;
        private System.Windows.Forms.FlowLayoutPanel flowpanCur;
        private System.Windows.Forms.Panel panGraphTC1;
        private System.Windows.Forms.Label lblGraphTC1;
        private System.Windows.Forms.Label lblGraphTC1TimeValue;
        private System.Windows.Forms.Label lblGraphTemp1;
        private System.Windows.Forms.Label lblGraphTC1TempValue;
        private System.Windows.Forms.Label lblGraphTime1;
        private System.Windows.Forms.Panel panGraphTC2;
        private System.Windows.Forms.Label lblGraphTC2;
        private System.Windows.Forms.Label lblGraphTC2TimeValue;
        private System.Windows.Forms.Label lblGraphTemp2;
        private System.Windows.Forms.Label lblGraphTC2TempValue;
        private System.Windows.Forms.Label lblGraphTime2;
        private System.Windows.Forms.Panel panGraphTC3;
        private System.Windows.Forms.Label lblGraphTC3;
        private System.Windows.Forms.Label lblGraphTC3TimeValue;
        private System.Windows.Forms.Label lblGraphTemp3;
        private System.Windows.Forms.Label lblGraphTC3TempValue;
        private System.Windows.Forms.Label lblGraphTime3;
        private System.Windows.Forms.Panel panGraphTC4;
        private System.Windows.Forms.Label lblGraphTC4;
        private System.Windows.Forms.Label lblGraphTC4TimeValue;
        private System.Windows.Forms.Label lblGraphTemp4;
        private System.Windows.Forms.Label lblGraphTC4TempValue;
        private System.Windows.Forms.Label lblGraphTime4;
        private System.Windows.Forms.Panel panGraphTC5;
        private System.Windows.Forms.Label lblGraphTC5;
        private System.Windows.Forms.Label lblGraphTC5TimeValue;
        private System.Windows.Forms.Label lblGraphTemp5;
        private System.Windows.Forms.Label lblGraphTC5TempValue;
        private System.Windows.Forms.Label lblGraphTime5;
        private System.Windows.Forms.Label lblMaxTemp;
        private System.Windows.Forms.Button btnDataRangeOfTimeOk;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnDataStepOk;
        /// <summary>
        /// Sampling step for the table in seconds; SetData multiplies it by four to get a step in
        /// samples.
        /// </summary>
        private System.Windows.Forms.TextBox txtDataStep;
        private System.Windows.Forms.Label lblDataStep;
        private System.Windows.Forms.PictureBox picCur;
        private CDI.LineControl.Line line1;
        private CDI.LineControl.Line line2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Table used when ThreeThermo is 1, with seven headers (time, three thermocouples, three
        /// power columns), matching the shorter rows SetData builds in that mode.
        /// </summary>
        private System.Windows.Forms.ListView DataView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;

        /// <summary>
        /// Only builds the designer controls; no data field is touched here, so the caller must set
        /// the public fields and arrays before the form loads.
        /// </summary>
        public AnalysisForm()
        {
            this.InitializeComponent();
        }

        private void AnalysisForm_Load(object sender, EventArgs e)
        {
            // Registers the ChartDirector license code before any chart object is built, because
            // DrawChart runs later in this same handler.
            ChartDirector.Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");
            // With owner drawing on, tab headers are painted by tabControl1_DrawItem instead of by
            // the control itself.
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // The order matters: IntializeVariables writes Labels, so IntializeArraies must have
            // run already; SetData reads the filled reading arrays and may raise DefaultMaxTemp
            // before DrawChart runs.
            this.IntializeVariables();
            this.SetLanguagePkg();
            this.SetAlignment();
            this.SetData();
            this.DrawChart();
            // In three-thermocouple mode the fourth and fifth channel controls are hidden only
            // after SetData and DrawChart have run; SetData still scans TC4 and TC5, which exist
            // because IntializeArraies always allocates all five arrays.
            if (this.ThreeThermo == 1)
            {
                this.btnGraphTC4Draw.Visible = false;
                this.btnGraphTC5Draw.Visible = false;
                this.lblDataMax4.Visible = false;
                this.lblDataMax5.Visible = false;
                this.lblDataMin4.Visible = false;
                this.lblDataMin5.Visible = false;
                this.lblDataTC4Range.Visible = false;
                this.lblDataTC4RangeMax.Visible = false;
                this.lblDataTC4RangeMin.Visible = false;
                this.lblDataTC4Reading.Visible = false;
                this.lblDataTC4ReadingValue.Visible = false;
                this.lblDataTC4Time.Visible = false;
                this.lblDataTC4TimeValue.Visible = false;
                this.lblDataTC5Range.Visible = false;
                this.lblDataTC5RangeMax.Visible = false;
                this.lblDataTC5RangeMin.Visible = false;
                this.lblDataTC5Reading.Visible = false;
                this.lblDataTC5ReadingValue.Visible = false;
                this.lblDataTC5Time.Visible = false;
                this.lblDataTC5TimeValue.Visible = false;
                // Clearing these flags marks the fourth and fifth curves as not drawn, matching
                // their hidden buttons.
                this.TC4Draw = 0;
                this.TC5Draw = 0;
                this.panGraphTC4.Visible = false;
                this.panGraphTC5.Visible = false;
                this.lblSec4.Visible = false;
                this.lblSec5.Visible = false;
                this.lblDataTempChar5.Visible = false;
                this.lblDataTempChar6.Visible = false;
            }
        }

        /// <summary>
        /// Fills the data tab: it works out a sample range and step from the text boxes, finds each
        /// channel's minimum and maximum over the range, writes them in the chosen unit, and
        /// rebuilds the row list; on bad input it shows MsgPkg[0x17] and leaves the previous values
        /// in place.
        /// </summary>
        private void SetData()
        {
            int error = 0;
            // Step is counted in samples; four samples make one second, so the default step is one
            // row per second; a step text of "3" gives 12, and "0" or a negative number is lifted
            // to 1 by Math.Max, giving 4. Text that is not a number makes int.Parse throw a
            // FormatException.
            int step = 4;
            if (this.txtDataStep.Text != "")
            {
                step = Math.Max(1, int.Parse(this.txtDataStep.Text)) * 4;
            }
            else
            {
                // An empty step box is reset to "1" so the text matches the default step of 4
                // samples.
                this.txtDataStep.Text = "1";
            }
            int startIndex = 0;
            int endIndex = 0;
            if (this.cboxDataRangeOfTime.Checked)
            {
                if ((this.txtDataStartTime.Text == "") || (this.txtDataEndTime.Text == ""))
                {
                    // Once error is 1, the checks below and the list refresh are skipped.
                    error = 1;
                    MessageBox.Show(this.LanguagePack.MsgPkg[0x17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The index is value*4 + value*4*59*SelectedIndex, so unit index 0 gives
                    // value*4 and index 1 gives value*240. For example, 2 with index 1 gives 8 +
                    // 472 = 480, the sample at 120 seconds.
                    startIndex = ((int.Parse(this.txtDataStartTime.Text) * 4) * 1) + ((int.Parse(this.txtDataStartTime.Text) * 4) * 0x3b) * this.comboxDataStartTimeScale.SelectedIndex;
                    endIndex = ((int.Parse(this.txtDataEndTime.Text) * 4) * 1) + ((int.Parse(this.txtDataEndTime.Text) * 4) * 0x3b) * this.comboxDataEndTimeScale.SelectedIndex;
                }
            }
            else
            {
                startIndex = 0;
                // Without a range the whole record is used; endIndex is exclusive, so it may equal
                // ProcessTime.
                endIndex = this.ProcessTime;
            }
            if (error == 0)
            {
                // An empty or reversed range is rejected; equal start and end count as empty.
                if (startIndex >= endIndex)
                {
                    MessageBox.Show(this.LanguagePack.MsgPkg[0x17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    error = 1;
                    this.txtDataStartTime.Clear();
                    this.txtDataStartTime.Focus();
                }
                else if (startIndex >= this.ProcessTime)
                {
                    MessageBox.Show(this.LanguagePack.MsgPkg[0x17], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                    error = 1;
                    this.txtDataStartTime.Clear();
                    this.txtDataStartTime.Focus();
                }
                else if (endIndex > this.ProcessTime)
                {
                    endIndex = this.ProcessTime;
                    // The clamped end is written back in the same unit by dividing by 4 or 240,
                    // with integer division. For example, ProcessTime 1000 in the second unit
                    // shows 4.
                    this.txtDataEndTime.Text = System.Convert.ToString((int)(endIndex / ((4 * (this.comboxDataEndTimeScale.SelectedIndex * 0x3b)) + 4)));
                }
            }
            if (error == 0)
            {
                double tc1Max = 0.0;
                double tc2Max = 0.0;
                double tc3Max = 0.0;
                double tc4Max = 0.0;
                double tc5Max = 0.0;
                double tc1Min = 0.0;
                double tc2Min = 0.0;
                double tc3Min = 0.0;
                double tc4Min = 0.0;
                double tc5Min = 0.0;
                // Each maximum and minimum starts from the first reading of the chosen range.
                tc1Max = this.TC1ReadingCel[startIndex];
                tc1Min = this.TC1ReadingCel[startIndex];
                tc2Max = this.TC2ReadingCel[startIndex];
                tc2Min = this.TC2ReadingCel[startIndex];
                tc3Max = this.TC3ReadingCel[startIndex];
                tc3Min = this.TC3ReadingCel[startIndex];
                tc4Max = this.TC4ReadingCel[startIndex];
                tc4Min = this.TC4ReadingCel[startIndex];
                tc5Max = this.TC5ReadingCel[startIndex];
                tc5Min = this.TC5ReadingCel[startIndex];
                // Only every step-th sample is visited, so with a step above 4 an extreme value
                // lying between visited samples is not seen; the end index itself is never read.
                for (int i = startIndex; i < endIndex; i += step)
                {
                    if (this.TC1ReadingCel[i] > tc1Max)
                    {
                        tc1Max = this.TC1ReadingCel[i];
                    }
                    if (this.TC1ReadingCel[i] < tc1Min)
                    {
                        tc1Min = this.TC1ReadingCel[i];
                    }
                    if (this.TC2ReadingCel[i] > tc2Max)
                    {
                        tc2Max = this.TC2ReadingCel[i];
                    }
                    if (this.TC2ReadingCel[i] < tc2Min)
                    {
                        tc2Min = this.TC2ReadingCel[i];
                    }
                    if (this.TC3ReadingCel[i] > tc3Max)
                    {
                        tc3Max = this.TC3ReadingCel[i];
                    }
                    if (this.TC3ReadingCel[i] < tc3Min)
                    {
                        tc3Min = this.TC3ReadingCel[i];
                    }
                    if (this.TC4ReadingCel[i] > tc4Max)
                    {
                        tc4Max = this.TC4ReadingCel[i];
                    }
                    if (this.TC4ReadingCel[i] < tc4Min)
                    {
                        tc4Min = this.TC4ReadingCel[i];
                    }
                    if (this.TC5ReadingCel[i] > tc5Max)
                    {
                        tc5Max = this.TC5ReadingCel[i];
                    }
                    if (this.TC5ReadingCel[i] < tc5Min)
                    {
                        tc5Min = this.TC5ReadingCel[i];
                    }
                }
                // OptTempType 1 shows the values through ClassSpecial.TempConvert with mode 1 and
                // a ° F suffix; otherwise raw Celsius is shown. Convert.ToInt16 rounds halves to
                // even, so 24.5 becomes 24 and 25.5 becomes 26, and it throws OverflowException
                // outside the short range.
                if (this.Options.OptTempType == 1)
                {
                    this.lblDataTC1RangeMax.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc1Max), 1).ToString() + " ° F";
                    this.lblDataTC1RangeMin.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc1Min), 1).ToString() + " ° F";
                    this.lblDataTC2RangeMax.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc2Max), 1).ToString() + " ° F";
                    this.lblDataTC2RangeMin.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc2Min), 1).ToString() + " ° F";
                    this.lblDataTC3RangeMax.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc3Max), 1).ToString() + " ° F";
                    this.lblDataTC3RangeMin.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc3Min), 1).ToString() + " ° F";
                    this.lblDataTC4RangeMax.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc4Max), 1).ToString() + " ° F";
                    this.lblDataTC4RangeMin.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc4Min), 1).ToString() + " ° F";
                    this.lblDataTC5RangeMax.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc5Max), 1).ToString() + " ° F";
                    this.lblDataTC5RangeMin.Text = ClassSpecial.TempConvert(System.Convert.ToInt16(tc5Min), 1).ToString() + " ° F";
                }
                else
                {
                    this.lblDataTC1RangeMax.Text = System.Convert.ToInt16(tc1Max).ToString() + " ° C";
                    this.lblDataTC1RangeMin.Text = System.Convert.ToInt16(tc1Min).ToString() + " ° C";
                    this.lblDataTC2RangeMax.Text = System.Convert.ToInt16(tc2Max).ToString() + " ° C";
                    this.lblDataTC2RangeMin.Text = System.Convert.ToInt16(tc2Min).ToString() + " ° C";
                    this.lblDataTC3RangeMax.Text = System.Convert.ToInt16(tc3Max).ToString() + " ° C";
                    this.lblDataTC3RangeMin.Text = System.Convert.ToInt16(tc3Min).ToString() + " ° C";
                    this.lblDataTC4RangeMax.Text = System.Convert.ToInt16(tc4Max).ToString() + " ° C";
                    this.lblDataTC4RangeMin.Text = System.Convert.ToInt16(tc4Min).ToString() + " ° C";
                    this.lblDataTC5RangeMax.Text = System.Convert.ToInt16(tc5Max).ToString() + " ° C";
                    this.lblDataTC5RangeMin.Text = System.Convert.ToInt16(tc5Min).ToString() + " ° C";
                }
                // DefaultMaxTemp is only raised, never lowered, and only when the step is the
                // default of one second; a time range still limits which readings can raise it.
                if (step == 4)
                {
                    if (tc1Max > this.DefaultMaxTemp)
                    {
                        this.DefaultMaxTemp = System.Convert.ToInt32(tc1Max);
                    }
                    if (tc2Max > this.DefaultMaxTemp)
                    {
                        this.DefaultMaxTemp = System.Convert.ToInt32(tc2Max);
                    }
                    if (tc3Max > this.DefaultMaxTemp)
                    {
                        this.DefaultMaxTemp = System.Convert.ToInt32(tc3Max);
                    }
                    if (tc4Max > this.DefaultMaxTemp)
                    {
                        this.DefaultMaxTemp = System.Convert.ToInt32(tc4Max);
                    }
                    if (tc5Max > this.DefaultMaxTemp)
                    {
                        this.DefaultMaxTemp = System.Convert.ToInt32(tc5Max);
                    }
                }
                // Both lists are cleared on every call so repeated runs do not pile up rows.
                this.DataView.Items.Clear();
                this.DataView2.Items.Clear();
                for (int j = startIndex; j < endIndex; j += step)
                {
                    // The first column is the sample time in seconds: index 6 becomes "1.5" and
                    // index 8 becomes "2".
                    ListViewItem item = new ListViewItem((System.Convert.ToDouble(j) / ((double) 4)).ToString());
                    if (this.Options.OptTempType == 1)
                    {
                        item.SubItems.Add(ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC1ReadingCel[j]), 1).ToString());
                        item.SubItems.Add(ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC2ReadingCel[j]), 1).ToString());
                        item.SubItems.Add(ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC3ReadingCel[j]), 1).ToString());
                        // The fourth and fifth temperature cells are added only in
                        // five-thermocouple mode, keeping each row the same width as the table it
                        // goes into.
                        if (this.ThreeThermo == 0)
                        {
                            item.SubItems.Add(ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC4ReadingCel[j]), 1).ToString());
                            item.SubItems.Add(ClassSpecial.TempConvert(System.Convert.ToInt16(this.TC5ReadingCel[j]), 1).ToString());
                        }
                    }
                    else
                    {
                        item.SubItems.Add(System.Convert.ToInt16(this.TC1ReadingCel[j]).ToString());
                        item.SubItems.Add(System.Convert.ToInt16(this.TC2ReadingCel[j]).ToString());
                        item.SubItems.Add(System.Convert.ToInt16(this.TC3ReadingCel[j]).ToString());
                        if (this.ThreeThermo == 0)
                        {
                            item.SubItems.Add(System.Convert.ToInt16(this.TC4ReadingCel[j]).ToString());
                            item.SubItems.Add(System.Convert.ToInt16(this.TC5ReadingCel[j]).ToString());
                        }
                    }
                    // The three power cells are left out when ProcessType is 1, so those rows hold
                    // only time and temperatures.
                    if (this.ProcessType != 1)
                    {
                        item.SubItems.Add(this.UHPower[j].ToString());
                        item.SubItems.Add(this.LHPower[j].ToString());
                        item.SubItems.Add(this.SHPower[j].ToString());
                    }
                    // Each row goes to the table that matches the thermocouple count, and the
                    // other table is hidden; because start is below end, at least one row is
                    // always added.
                    if (this.ThreeThermo == 0)
                    {
                        this.DataView.Items.Add(item);
                        this.DataView2.Visible = false;
                    }
                    else
                    {
                        this.DataView2.Items.Add(item);
                        this.DataView.Visible = false;
                    }
                }
            }
        }
        #region مقدار دهی اولیه آرایه ها
        //! متغیر IntializeArraies.
        /*!
		 این متغیر آرایه ها و داده های آنها را مقدار دهی اولیه می کند
		*/
        public void IntializeArraies()
        {
            // Every array gets length ProcessTime and starts zeroed, so the caller must set
            // ProcessTime first and fill the readings afterwards; SetData indexes up to
            // ProcessTime - 1. Calling this again discards any data already stored.
            this.Labels = new double[this.ProcessTime];
            this.TC1ReadingCel = new double[this.ProcessTime];
            this.TC2ReadingCel = new double[this.ProcessTime];
            this.TC3ReadingCel = new double[this.ProcessTime];
            this.TC4ReadingCel = new double[this.ProcessTime];
            this.TC5ReadingCel = new double[this.ProcessTime];
            this.UHPower = new byte[this.ProcessTime];
            this.LHPower = new byte[this.ProcessTime];
            this.SHPower = new byte[this.ProcessTime];
        }
        #endregion
        #region مقدار دهی اولیه متغیرها
        //! متغیر IntializeVariables.
        /*!
		 این متغیر متغیرهای مورد استفاده در این فرم را مقدار دهی اولیه می کند
		*/
        private void IntializeVariables()
        {
            // The timer is created with the form's components container and a Tick handler; the
            // period is set to 1 and then to 250, so 250 is the value in force.
            this.mmTimerEvent = new Multimedia.Timer(this.components);
            this.mmTimerEvent.Mode = Multimedia.TimerMode.Periodic;
            this.mmTimerEvent.Period = 1;
            this.mmTimerEvent.Resolution = 1;
            this.mmTimerEvent.SynchronizingObject = this;
            this.mmTimerEvent.Tick += new EventHandler(this.mmTimerEvent_Tick);
            this.mmTimerEvent.Period = 250;
            // Removing a handler that was never added does nothing in C#, so the chart starts with
            // no mouse-move handler, in line with the cursor checkbox being unchecked below.
            this.ChartViewer.MouseMove -= new MouseEventHandler(this.ChartViewer_MouseMove);
            // Mode 0 is Celsius with a scale floor of 0; any other value is Fahrenheit with a
            // floor of 32, the freezing point of water on that scale.
            if (this.Options.OptTempType == 0)
            {
                this.MinScaleTemp = 0;
                this.TempChar = "° C";
            }
            else
            {
                this.MinScaleTemp = 0x20;
                this.TempChar = "° F";
            }
            // The shown duration is the time of the last sample, (ProcessTime - 1) / 4 seconds.
            // Below 240 samples it is shown in seconds: ProcessTime 11 gives "2.5 Sec" and 9 gives
            // "2 Sec". Otherwise it is shown in minutes: 601 gives "2.5 Min" and 481 gives "2
            // Min".
            if (this.ProcessTime < 240)
            {
                if ((Math.Truncate((double) ((this.ProcessTime - 1) / 4d)) != (this.ProcessTime - 1) / 4d))
                {
                    this.lblDataProcessTimeValue.Text = ((this.ProcessTime - 1) / 4d).ToString("0.0") + " Sec";
                    this.lblGraphProcessTimeValue.Text = ((this.ProcessTime - 1) / 4d).ToString("0.0") + " Sec";
                }
                else
                {
                    this.lblDataProcessTimeValue.Text = ((int)((this.ProcessTime - 1) / 4)).ToString() + " Sec";
                    this.lblGraphProcessTimeValue.Text = ((int)((this.ProcessTime - 1) / 4)).ToString() + " Sec";
                }
            }
            else if ((Math.Truncate((double) ((this.ProcessTime - 1) / 240d)) != (this.ProcessTime - 1) / 240d))
            {
                this.lblDataProcessTimeValue.Text = ((this.ProcessTime - 1) / 240d).ToString("0.0") + " Min";
                this.lblGraphProcessTimeValue.Text = ((this.ProcessTime - 1) / 240d).ToString("0.0") + " Min";
            }
            else
            {
                this.lblDataProcessTimeValue.Text = ((int)((this.ProcessTime - 1) / 240)).ToString() + " Min";
                this.lblGraphProcessTimeValue.Text = ((int)((this.ProcessTime - 1) / 240)).ToString() + " Min";
            }
            // Only type 0 shows a file name; the font starts at 14 and drops one point at a time,
            // first trying 13, while the label is wider than 139 pixels, stopping at 7 even if the
            // name still does not fit.
            if (this.AnalysisType == 0)
            {
                this.lblDataFileNameValue.Text = this.FileName;
                int font = 14;
                while ((this.lblDataFileNameValue.Width > 0x8b) && (font != 7))
                {
                    font--;
                    this.lblDataFileNameValue.Font = new System.Drawing.Font("Tahoma", (float)font, System.Drawing.FontStyle.Bold);
                }
            }
            else
            {
                this.lblDataFileNameValue.Text = "-----";
            }
            // The graph end temperature is seeded from DefaultMaxTemp as the caller passed it,
            // because SetData has not yet had a chance to raise it.
            this.txtCertainTemp.Text = this.MinScaleTemp.ToString();
            this.txtCertainTime.Text = "0";
            this.txtGraphEndTemp.Text = this.DefaultMaxTemp.ToString();
            this.txtGraphStartTemp.Text = this.MinScaleTemp.ToString();
            this.txtDataStep.Text = "1";
            // With the range box unchecked, the first SetData call covers the whole record from
            // sample 0 to ProcessTime.
            this.cboxDataRangeOfTime.Checked = false;
            this.cboxGraphEnableCursor.Checked = false;
            this.cboxGraphRangeOfTemp.Checked = false;
            this.cboxGraphRangeOfTime.Checked = false;
            // Labels[i] is i/4 in both branches; fractional values are rounded to two places,
            // which leaves quarters exact. For example, i = 5 gives 1.25 and i = 8 gives 2.
            for (int i = 0; i < this.ProcessTime; i++)
            {
                if ((Math.Truncate((double) (i / ((double) 4))) != ((double) i) / ((double) 4)))
                {
                    this.Labels[i] = Math.Round(((double) i) / ((double) 4), 2);
                }
                else
                {
                    this.Labels[i] = ((double) i) / ((double) 4);
                }
            }
        }
        #endregion
    }
}
