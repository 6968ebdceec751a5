/*
 * Runs a bench monitoring window that polls a USB-attached unit for one thermocouple reading and
 * plots a timed run with ChartDirector. On load it reads saved options and fills its UI strings
 * from LanguagePack. It then starts a 1 s live timer that only refreshes the temperature and
 * connection labels. Start sends a start command, sizes the sample and plot arrays, and hands over
 * to a 250 ms reading timer. That timer stores every sample, keeps every ReadingStep-th one for
 * the chart, and leaves redraws to a BackgroundWorker. A run ends when the sample budget is used
 * up, when the user stops it, or when a USB call fails, which drops the form into offline mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel;
using ChartDirector;
using System.Threading;

namespace IxraTix
{
    public partial class HomeFormBench : Form
    {
        #region  Class Definition
        /// <summary>
        /// Public so the same objects can be handed to SettingForm in btnSettings_Click.
        /// LanguagePack supplies the label strings (LanPkg) and the message texts (MsgPkg) used
        /// throughout this class.
        /// </summary>
        public ClassSpecial.LanguagePkg LanguagePack = new ClassSpecial.LanguagePkg();
        public ClassSpecial.Option Options = new ClassSpecial.Option();
        #endregion
        /*For Connection*/

        private string strMachineDetected = "";
        private string strOfflineMode = "";
        private string strOnlineMode = "";

        /// <summary>
        /// Set to 1 by ControlsOnlineProperties and 0 by ControlsOfflineProperties. ExitFunc reads
        /// it to decide whether a stop-connection command must be sent before exiting.
        /// </summary>
        public byte ConnectionFlag = 0x00;
        public string SerialNumber = "";
        public string FWVersion = "";
        private string strText = "";
        private string TCstr = "";
        private string strHandPiece1 = "";
        private string strHandPiece2 = "";
        private string strPreheater1 = "";
        private string strPreheater2 = "";

        public byte DetectionFlag = 0x00;
        public byte LicenseFlag = 0x00;
        public byte EvnetraProductID = 0x00;

        public byte BLVer0 = 0x00;
        public byte BLVer1 = 0x00;
        public byte FWVer0 = 0x00;
        public byte FWVer1 = 0x00;
        public byte Signture0 = 0x00;
        public byte Signture1 = 0x00;

        public byte DeviceMode = 0x00;
        /*For Settings*/
        private short MaxTempValue = 350;
        /// <summary>
        /// With MaxTempValue above, these are the limits in Celsius. MaxTemp and MinTemp below hold
        /// the same limits in the current display unit, and MaxTemp is the top of the chart's
        /// y-axis.
        /// </summary>
        private short MinTempValue = 70;
        private short MaxTemp = 350;
        private short MinTemp = 70;

        /// <summary>
        /// Counted in samples. TC1ReadingCel gets ProcessTime + 1 slots because the run stops only
        /// once TimeIndex exceeds ProcessTime, so indices 0 through 2400 are all written.
        /// </summary>
        private int ProcessTime = 2400; //10 Minute * 60 Second * 4 Sample per second
        private int Minutes;
        private int Seconds;
        /// <summary>
        /// Filled by reference by the ClassSpecial USB calls, 0 meaning success, and reset to 0
        /// before each call. A nonzero value left over makes mmTimerReading_Tick skip its read and
        /// StopProcess skip its stop command.
        /// </summary>
        private byte USBError = 0x00; 

        /// <summary>
        /// Samples taken in the current run, at 4 per second, so 240 make one minute.
        /// </summary>
        private int TimeIndex = 0;

        /// <summary>
        /// 1 while a run is active. It decides whether the reading timer re-arms, whether DrawChart
        /// adds the data series, and whether the start button starts or stops.
        /// </summary>
        private byte RunningFlag = 0x00;

        /// <summary>
        /// Set when the temperature unit changes in settings. The next reading tick then converts
        /// the points already plotted and clears it.
        /// </summary>
        private byte ChangeTempTypeFlag = 0x00;

        /// <summary>
        /// Byte 5 of the latest reading. A nonzero value makes DrawChart print strStage on the
        /// chart.
        /// </summary>
        private byte Stage = 0x00;
        private string strTemperature = "";
        private string strTime = "";
        private string strTempChar = "";
        private string strStage = "";
        private string strPreheat = "";
        private string strStopProcess = "";
        private string strStartProcess = "";
        private string strReflow = "";
        private string strDialogSaveGraphTitle = "";
        private string strDialogSaveGraphFilter = "";

        private byte TC1DrawFlag = 0x01;

        private Multimedia.Timer mmTimerReading;
        /// <summary>
        /// TC1ReadingCel keeps every raw sample in Celsius. TC1ReadingDraw keeps only the decimated
        /// points, clamped and converted to the display unit, that the chart plots.
        /// </summary>
        private short[] TC1ReadingCel;
        private double[] TC1ReadingDraw;
        private double[] Labels;
        /// <summary>
        /// 1 labels the time axis in minutes, 0 in seconds. btnStartProcess_Click writes it back to
        /// the options file.
        /// </summary>
        private byte TimeScaleFlag = 0x01;
        private int DrawArraySize;
        /// <summary>
        /// ReadingStep is how many samples make one plotted point. ReadingStepIndex counts the
        /// samples since the last plotted one. DrawArrayIndex is the next free slot in
        /// TC1ReadingDraw.
        /// </summary>
        private int ReadingStep = 0;
        private int ReadingStepIndex = 0;
        private int DrawArrayIndex = 0;
        private Multimedia.Timer mmTimerLive;
        private XYChart XYChartObj;
        private int YAxisScale;
        private int XAxisScale;
        private int ChartLocationX;
        private int ChartLocationY;
        /// <summary>
        /// Chart and plot-area geometry in pixels. The chart matches the viewer size, and the plot
        /// area spans x 40 to 540 and y 30 to 305 inside it.
        /// </summary>
        private int ChartWidth = 560;
        private int ChartHeight = 345;
        private int PlotLocationX = 40;
        private int PlotLocationY = 30;
        private int PlotWidth = 500;
        private int PlotHeight = 275;
        #region HomeForm Constructor
        public HomeFormBench()
        {
            InitializeComponent();
        }
        #endregion

        #region  PROCEDURES
        /// <summary>
        /// Order matters. The license is registered before any chart is built. GetSettings must run
        /// before IntializeVariables, which reads OptTempType. SetLanguagePkg must also run first,
        /// because IntializeVariables copies strStartProcess and strText onto the form.
        /// </summary>
        private void HomeForm_Load(object sender, EventArgs e)
        {
            ChartDirector.Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");

            GetSettings();
            SetLanguagePkg();
            IntializeVariables();
        }

        /// <summary>
        /// Loads a language file into LanguagePack. On failure it reloads the current language and
        /// writes that flag back through NewLanguageFlag, so the caller keeps the old language.
        /// </summary>
        private void GetLanguagePkg(ref byte NewLanguageFlag)
        {
            string LanguageFile = "";
            // Flags 0, 1 and 2 choose the English, Chinese and Russian files next to the
            // executable. Any other value leaves the path empty, so opening fails and the fallback
            // runs.
            if (NewLanguageFlag == 0)
            {
                LanguageFile = Path.GetDirectoryName(Application.ExecutablePath) + ("\\english.jlan");
            }
            else if (NewLanguageFlag == 1)
            {
                LanguageFile = Path.GetDirectoryName(Application.ExecutablePath) + ("\\chinese.jlan");
            }
            else if (NewLanguageFlag == 2)
            {
                LanguageFile = Path.GetDirectoryName(Application.ExecutablePath) + ("\\russian.jlan");
            }
            try
            {
                // File layout: two Int32 counts, then 17 Int16 start indices (one per form), then
                // PkgSize label strings, then MsgSize message strings.
                FileStream fs = new FileStream(LanguageFile, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                LanguagePack.PkgSize = br.ReadInt32();
                LanguagePack.MsgSize = br.ReadInt32();
                // Both arrays are sized from the header counts before any string is read, so the
                // loops below fill them exactly.
                LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
                LanguagePack.HomeFormIndex = br.ReadInt16();
                LanguagePack.ProcessSettingFormIndex = br.ReadInt16();
                LanguagePack.SettingFormIndex = br.ReadInt16();
                LanguagePack.StartFormIndex = br.ReadInt16();
                LanguagePack.PasswordFormIndex = br.ReadInt16();
                LanguagePack.BootloaderFormIndex = br.ReadInt16();
                LanguagePack.ProfileEditorFormIndex = br.ReadInt16();
                LanguagePack.AnalysisFormIndex = br.ReadInt16();
                LanguagePack.ColorsFormIndex = br.ReadInt16();
                LanguagePack.EditParametersFormIndex = br.ReadInt16();
                LanguagePack.ProfileManagerFormIndex = br.ReadInt16();
                LanguagePack.HomeForm7550Index = br.ReadInt16();
                LanguagePack.AnalysisForm7550Index = br.ReadInt16();
                LanguagePack.ProfileEditorForm7550Index = br.ReadInt16();
                LanguagePack.OfflineModeFormIndex = br.ReadInt16();
                LanguagePack.HomeFormBenchIndex = br.ReadInt16();
                LanguagePack.HomeFormSolderIndex = br.ReadInt16();

                // BinaryReader.ReadString reads length-prefixed strings, so the file must have
                // been written with BinaryWriter.Write(string).
                for (int i = 0; i < LanguagePack.PkgSize; i++)
                {
                    LanguagePack.LanPkg[i] = br.ReadString();
                }

                for (int i = 0; i < LanguagePack.MsgSize; i++)
                {
                    LanguagePack.MsgPkg[i] = br.ReadString();
                }

                br.Close();
                fs.Close();

                // The stored language changes only after the whole new file has been read without
                // an exception.
                Options.LanguageFlag = NewLanguageFlag;
            }
            catch
            {
                // Falls back to the language already recorded in Options and reads its file again
                // with the same layout.
                if (Options.LanguageFlag == 0)
                {
                    LanguageFile = Path.GetDirectoryName(Application.ExecutablePath) + ("\\english.jlan");
                }
                else if (Options.LanguageFlag == 1)
                {
                    LanguageFile = Path.GetDirectoryName(Application.ExecutablePath) + ("\\chinese.jlan");
                }
                else if (Options.LanguageFlag == 2)
                {
                    LanguageFile = Path.GetDirectoryName(Application.ExecutablePath) + ("\\russian.jlan");
                }

                try
                {
                    FileStream fs = new FileStream(LanguageFile, FileMode.Open);
                    BinaryReader br = new BinaryReader(fs);
                    LanguagePack.PkgSize = br.ReadInt32();
                    LanguagePack.MsgSize = br.ReadInt32();
                    LanguagePack.LanPkg = new string[LanguagePack.PkgSize];
                    LanguagePack.MsgPkg = new string[LanguagePack.MsgSize];
                    LanguagePack.HomeFormIndex = br.ReadInt16();
                    LanguagePack.ProcessSettingFormIndex = br.ReadInt16();
                    LanguagePack.SettingFormIndex = br.ReadInt16();
                    LanguagePack.StartFormIndex = br.ReadInt16();
                    LanguagePack.PasswordFormIndex = br.ReadInt16();
                    LanguagePack.BootloaderFormIndex = br.ReadInt16();
                    LanguagePack.ProfileEditorFormIndex = br.ReadInt16();
                    LanguagePack.AnalysisFormIndex = br.ReadInt16();
                    LanguagePack.ColorsFormIndex = br.ReadInt16();
                    LanguagePack.EditParametersFormIndex = br.ReadInt16();
                    LanguagePack.ProfileManagerFormIndex = br.ReadInt16();
                    LanguagePack.HomeForm7550Index = br.ReadInt16();
                    LanguagePack.AnalysisForm7550Index = br.ReadInt16();
                    LanguagePack.ProfileEditorForm7550Index = br.ReadInt16();
                    LanguagePack.OfflineModeFormIndex = br.ReadInt16();
                    LanguagePack.HomeFormBenchIndex = br.ReadInt16();
                    LanguagePack.HomeFormSolderIndex = br.ReadInt16();

                    for (int i = 0; i < LanguagePack.PkgSize; i++)
                    {
                        LanguagePack.LanPkg[i] = br.ReadString();
                    }

                    for (int i = 0; i < LanguagePack.MsgSize; i++)
                    {
                        LanguagePack.MsgPkg[i] = br.ReadString();
                    }

                    br.Close();
                    fs.Close();

                    // Reports the kept language to the caller, so btnSettings_Click does not
                    // record a language that failed to load.
                    NewLanguageFlag = Options.LanguageFlag;

                    MessageBox.Show("Error 0xC00E" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                catch
                {
                    MessageBox.Show("Error 0xC00F" + LanguagePack.MsgPkg[18], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }

            }

        }

        /// <summary>
        /// Creates both polling timers, sets the temperature unit, puts the form online, and draws
        /// an empty chart. ControlsOnlineProperties must come after mmTimerLive is created, because
        /// it starts that timer.
        /// </summary>
        private void IntializeVariables()
        {
            mmTimerReading = new Multimedia.Timer(this.components);

            mmTimerReading.Mode = Multimedia.TimerMode.Periodic;
            // 250 ms gives the 4 samples per second that ProcessTime and the minute/second
            // arithmetic in the reading tick assume.
            mmTimerReading.Period = 250;
            mmTimerReading.Resolution = 1;
            // The tick handlers update labels and buttons directly, so their events are routed
            // through the form.
            mmTimerReading.SynchronizingObject = this;
            mmTimerReading.Tick += new System.EventHandler(this.mmTimerReading_Tick);

            mmTimerLive = new Multimedia.Timer(this.components);

            mmTimerLive.Mode = Multimedia.TimerMode.Periodic;
            // The live timer only refreshes the labels, once a second, while no run is active.
            mmTimerLive.Period = 1000;
            mmTimerLive.Resolution = 1;
            mmTimerLive.SynchronizingObject = this;
            mmTimerLive.Tick += new System.EventHandler(this.mmTimerLive_Tick);

            // 0 means Celsius. Any other value converts the Celsius limits with
            // ClassSpecial.TempConvert in mode 1 and shows a Fahrenheit suffix.
            if (Options.OptTempType == 0)
            {
                MaxTemp = MaxTempValue;
                MinTemp = MinTempValue;
                strTempChar = "° C";
            }
            else
            {
                MaxTemp = ClassSpecial.TempConvert(MaxTempValue, 1);
                MinTemp = ClassSpecial.TempConvert(MinTempValue, 1);
                strTempChar = "° F";
            }

            btnStartProcess.Text = strStartProcess;

            ControlsOnlineProperties();

            // 601 slots with label step 60 match a 2400-sample run plotted every 4th sample. The
            // idle chart therefore shows ticks at 0, 60, 120 and so on up to 600.
            DrawArraySize = 601;
            Labels = new double[DrawArraySize];
            XAxisScale = 60;

            for (int i = 0; i < DrawArraySize; i++)
            {
                Labels[i] = i;
            }

            // Draw Chart
            ChartLocationX = ChartViewerProcess.Left;
            ChartLocationY = ChartViewerProcess.Top;
            DrawChart();
        }

        /// <summary>
        /// Reads three option bytes from the "options" file beside the executable. If reading fails
        /// for any reason, it recreates the file with defaults. If that also fails, it shows an
        /// error and exits the application.
        /// </summary>
        private void GetSettings()
        {
            FileStream fs = null;
            try
            {
                Options.OptSettingPath = Path.GetDirectoryName(Application.ExecutablePath) + ("\\options");
                fs = new FileStream(Options.OptSettingPath, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                // Byte order in the file: temperature type, time scale, language.
                // btnStartProcess_Click writes them in the same order.
                Options.OptTempType = br.ReadByte();
                Options.OptTimeScale = br.ReadByte();
                Options.LanguageFlag = br.ReadByte();
                br.Close();
                fs.Close();
            }
            catch
            {
                // Closes the partly read stream first, so the same path can be reopened with
                // FileMode.Create.
                if (fs != null) fs.Close();
                try
                {
                    // Defaults are Celsius, minute scale and language 0.
                    Options.OptTempType = 0;
                    Options.OptTimeScale = 1;
                    Options.LanguageFlag = 0;
                    fs = new FileStream(Options.OptSettingPath, FileMode.Create);
                    BinaryWriter bw = new BinaryWriter(fs);
                    bw.Write(Options.OptTempType);
                    bw.Write(Options.OptTimeScale);
                    bw.Write(Options.LanguageFlag);
                    bw.Close();
                    fs.Close();
                }
                catch
                {
                    MessageBox.Show("Error 0xC001 :" + LanguagePack.MsgPkg[0], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Reads this form's strings as a consecutive run starting at HomeFormBenchIndex. The run
        /// has 19 entries, from the window title through the Settings caption, and they must appear
        /// in the file in exactly this order, because i advances once per assignment.
        /// </summary>
        private void SetLanguagePkg()
        {
            int i = 0;

            strText = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++] + " v5.01 ";
            strMachineDetected = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strOfflineMode = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strOnlineMode = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];

            strTime = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strTemperature = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strPreheat = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strReflow = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strStopProcess = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strStartProcess = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strDialogSaveGraphFilter = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strDialogSaveGraphTitle = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            TCstr = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++] + " : ";

            strHandPiece1 = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strHandPiece2 = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strPreheater1 = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            strPreheater2 = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];

            // The Exit caption comes from absolute index 2 of the package, not from this form's
            // block, so it does not advance i.
            btnExit.Text = LanguagePack.LanPkg[2];
            btnSaveGraph.Text = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];
            btnStartProcess.Text = strStartProcess;
            btnSettings.Text = LanguagePack.LanPkg[LanguagePack.HomeFormBenchIndex + i++];

            // For language 2 the two right-hand buttons widen from 96 to 140 pixels and shift left
            // from 484 to 440, so their right edge stays at 580. The start button and temperature
            // label move 45 pixels left to make room.
            if (Options.LanguageFlag == 2)
            {
                btnSaveGraph.Width = 140;
                btnSaveGraph.Left = 440;

                btnSettings.Width = 140;
                btnSettings.Left = 440;

                btnStartProcess.Left = 292;
                lblTCValue.Left = 292;
            }
            else
            {
                btnSaveGraph.Width = 96;
                btnSaveGraph.Left = 484;

                btnSettings.Width = 96;
                btnSettings.Left = 484;

                btnStartProcess.Left = 337;
                lblTCValue.Left = 337;
                    
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            ExitFunc();
        }

        /// <summary>
        /// During a run it asks for confirmation. "No" leaves everything running. "Yes" stops
        /// sampling, sends the stop-process and stop-connection commands, then exits. When idle it
        /// only closes the connection, and only if the form is online.
        /// </summary>
        private void ExitFunc()
        {
            if (RunningFlag == 1)
            {
                if (MessageBox.Show(LanguagePack.MsgPkg[3], LanguagePack.MsgPkg[4], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The reading timer is stopped first so that no tick issues a USB read between
                    // or after the stop commands.
                    mmTimerReading.Stop();

                    //Stop Process
                    USBError = 0;
                    ClassSpecial.USBStopProcess(ref this.USBError);

                    USBError = 0;
                    ClassSpecial.USBStopConnection(ref this.USBError);
                    
                    Application.Exit();
                }
            }
            else
            {
                if (ConnectionFlag == 1)
                {
                    mmTimerLive.Stop();

                    USBError = 0;
                    ClassSpecial.USBStopConnection(ref this.USBError);
                    
                    Application.Exit();
                }
                else
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Any close not started by Application.Exit is cancelled and sent through ExitFunc. The
        /// exit that ExitFunc then triggers arrives with ApplicationExitCall and passes.
        /// </summary>
        private void HomeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
                ExitFunc();
            }
        }

        /// <summary>
        /// Builds a new chart from the current fields and pushes its image to the viewer. It is
        /// called on the UI thread at load and at start, and on the worker thread during a run.
        /// </summary>
        private void DrawChart()
        {
            XYChartObj = new ChartDirector.XYChart(ChartWidth, ChartHeight, 0XDCDCDC, 0X0, 1);

            XYChartObj.setPlotArea(PlotLocationX, PlotLocationY, PlotWidth, PlotHeight, 0XFFFFFF, -1, -1, XYChartObj.dashLineColor(0X0, 0X202), XYChartObj.dashLineColor(0X0, 0X5050205));
            XYChartObj.addTitle2(Chart.Left, strTemperature + " (" + strTempChar + ")", "arial.ttf", 7.5, 0, 0XDCDCDC);
            XYChartObj.setRoundedFrame(0XAA0000);

            // The x-axis title follows TimeScaleFlag, matching the unit of the values
            // btnStartProcess_Click puts into Labels.
            if (TimeScaleFlag == 0)
            {
                XYChartObj.addTitle2(Chart.BottomCenter, strTime + " (Sec)", "arial.ttf", 7.5, 0, 0XDCDCDC);
            }
            else
            {
                XYChartObj.addTitle2(Chart.BottomCenter, strTime + " (Min)", "arial.ttf", 7.5, 0, 0XDCDCDC);
            }

            XYChartObj.xAxis().setWidth(2);
            XYChartObj.xAxis().setLabels(Labels);
            // XAxisScale is 240 / ReadingStep, one label per minute of samples. With ReadingStep
            // 4, every 60th point is labelled.
            XYChartObj.xAxis().setLabelStep(XAxisScale);

            XYChartObj.yAxis().setWidth(2);

            // Celsius uses a 0 to MaxTemp axis in steps of 50. Fahrenheit starts at 32 and uses
            // steps of 90.
            if (Options.OptTempType == 0)
            {
                YAxisScale = 50;
            }
            else
            {
                YAxisScale = 90;
            }

            if (Options.OptTempType == 0)
            {
                XYChartObj.yAxis().setLinearScale(0, MaxTemp, YAxisScale);
            }
            else
            {
                XYChartObj.yAxis().setLinearScale(32, MaxTemp, YAxisScale);
            }

            ChartDirector.SplineLayer layer = XYChartObj.addSplineLayer();
            //Set line width to 2 pixels
            layer.setLineWidth(2);

            // The legend and the data series are added only during a run, because TC1ReadingDraw
            // is allocated by btnStartProcess_Click.
            if (RunningFlag == 1)
            {
                ChartDirector.LegendBox lBox;
                lBox = XYChartObj.addLegend(32, 0, false, "arial", 10);
                lBox.setBackground(Chart.Transparent);
                if (TC1DrawFlag == 1)
                {
                    // Plots a LOWESS-smoothed copy of the points, using 5% of them per local fit,
                    // so TC1ReadingDraw itself stays unsmoothed.
                    layer.addDataSet(new ArrayMath(TC1ReadingDraw).lowess(.05).result(), 0xC0, "TC-1");
                }

                if (Stage != 0)
                {
                    XYChartObj.addText(470, 60, strStage.ToString(), "Times New Roman.ttf", 9.0, 0xff0000, ChartDirector.Chart.Left, 0, false);
                }
                
            }

            XYChartObj.addText(531, 36, "<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");

            // Viewer properties are set through Invoke, so the update runs on the UI thread even
            // when DrawChart is running inside the BackgroundWorker.
            ChartViewerProcess.Invoke((MethodInvoker)delegate
            {
                this.ChartViewerProcess.Image = this.XYChartObj.makeImage();
                this.ChartViewerProcess.ImageMap = this.XYChartObj.getHTMLImageMap("clickable", "", "title='Time = {xLabel}\nTemp = {value}'");
            });
        }
        /// <summary>
        /// Live-mode poll. It stops its own timer so ticks cannot overlap a slow USB call, and
        /// restarts the timer only after a successful read.
        /// </summary>
        private void mmTimerLive_Tick(object sender, EventArgs e)
        {
            mmTimerLive.Stop();

            //Create array for USB data
            byte[] ReceiveBuffer = new byte[34];
            short Temp;

            //Read Process Data
            USBError = 0;
            // A failed read (USBError 1) is retried once before the form gives up and goes
            // offline.
            ClassSpecial.USBTCReading(ref USBError, ref ReceiveBuffer);
            if (USBError == 1)
            {
                USBError = 0;
                ClassSpecial.USBTCReading(ref USBError, ref ReceiveBuffer);
            }
            if (USBError == 0)
            {
                // Bytes 1 and 2 form a little-endian temperature. For example, byte 1 = 44 and
                // byte 2 = 1 give 1 × 256 + 44 = 300.
                Temp = Convert.ToInt16(ReceiveBuffer[2] * 256 + ReceiveBuffer[1]);

                // Bytes 6 and 7 are the hand piece and preheater states. Zero selects the second
                // string in red, and any other value selects the first string in green.
                if (ReceiveBuffer[6] == 0)
                {
                    lblHandPiece.Text = strHandPiece2;
                    lblHandPiece.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblHandPiece.Text = strHandPiece1;
                    lblHandPiece.ForeColor = System.Drawing.Color.ForestGreen;
                }

                if (ReceiveBuffer[7] == 0)
                {
                    lblPreheater.Text = strPreheater2;
                    lblPreheater.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblPreheater.Text = strPreheater1;
                    lblPreheater.ForeColor = System.Drawing.Color.ForestGreen;
                }

                // Readings of 1023 or more are shown as 0 with a gray label.
                if (Temp >= 1023)
                {
                    Temp = 0;
                    lblTCValue.ForeColor = System.Drawing.Color.DimGray;
                }
                else
                {
                    lblTCValue.ForeColor = System.Drawing.Color.Blue;
                }

                if (Options.OptTempType == 0)
                {
                    lblTCValue.Text = TCstr + Temp.ToString() + strTempChar;
                }
                else
                {
                    lblTCValue.Text = TCstr + ClassSpecial.TempConvert(Convert.ToInt16(Temp), 1).ToString() + strTempChar;
                }

                mmTimerLive.Start();
            }
            else
            {
                // The live timer is not restarted here, so polling stops until the form is set up
                // again.
                MessageBox.Show("Error 0xC019 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                ControlsOfflineProperties();
            }
        }
 
        /// <summary>
        /// Run-mode poll every 250 ms. It stops its timer on entry and re-arms it at the end only
        /// while RunningFlag is still 1, so going offline or finishing the run ends sampling.
        /// </summary>
        private void mmTimerReading_Tick(object sender, EventArgs e)
        {
            mmTimerReading.Stop();
            int n;
            // Applies a pending unit change to the points already plotted, slots 0 to
            // DrawArrayIndex - 1. The new OptTempType is passed as the conversion mode.
            if (ChangeTempTypeFlag == 1)
            {
                for (n = 0; n < DrawArrayIndex; n++)
                {
                    TC1ReadingDraw[n] = ClassSpecial.TempConvert(Convert.ToInt16(TC1ReadingDraw[n]), Options.OptTempType);
                }

                ChangeTempTypeFlag = 0;
            }

            short Temp = 0;

            if (this.USBError == 0)
            {
                // After sample index ProcessTime has been taken, the run ends. StopProcess clears
                // RunningFlag on success, so the reading timer is not re-armed below.
                if (TimeIndex > ProcessTime)
                {
                    mmTimerReading.Stop();
                    mmTimerLive.Start();
                    btnStartProcess.Text = strStartProcess;
                    StopProcess();
                    MessageBox.Show(LanguagePack.MsgPkg[7], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    //Create array for USB data
                    USBError = 0;
                    byte[] ReceiveBuffer = new byte[34];
                    ClassSpecial.USBTCReading(ref USBError, ref ReceiveBuffer);
                    if (USBError == 0)
                    {
                        Temp = Convert.ToInt16(ReceiveBuffer[2] * 256 + ReceiveBuffer[1]);
                        // Stage 1 shows the preheat text and stage 2 the reflow text. Any other
                        // nonzero value keeps the previous text.
                        Stage = ReceiveBuffer[5];
                        if (Stage == 1)
                        {
                            strStage = strPreheat;
                        }
                        else if (Stage == 2)
                        {
                            strStage = strReflow;
                        }
                        // Check Preheater State
                        if (ReceiveBuffer[6] == 0)
                        {
                            lblHandPiece.Text = strHandPiece2;
                            lblHandPiece.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            lblHandPiece.Text = strHandPiece1;
                            lblHandPiece.ForeColor = System.Drawing.Color.ForestGreen;
                        }

                        if (ReceiveBuffer[7] == 0)
                        {
                            lblPreheater.Text = strPreheater2;
                            lblPreheater.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            lblPreheater.Text = strPreheater1;
                            lblPreheater.ForeColor = System.Drawing.Color.ForestGreen;
                        }

                        if (Temp >= 1023)
                        {
                            Temp = 0;
                            lblTCValue.ForeColor = System.Drawing.Color.DimGray;
                        }
                        else
                        {
                            lblTCValue.ForeColor = System.Drawing.Color.Blue;
                        }

                        if (Options.OptTempType == 0)
                        {
                            lblTCValue.Text = TCstr + Temp.ToString() + strTempChar;
                        }
                        else
                        {
                            lblTCValue.Text = TCstr + ClassSpecial.TempConvert(Convert.ToInt16(Temp), 1).ToString() + strTempChar;
                        }

                        // Every sample is kept in Celsius, including the 0 that replaces readings
                        // of 1023 or more.
                        TC1ReadingCel[TimeIndex] = Temp;

                        // Sample 0 is always plotted. After that a point is plotted when
                        // ReadingStepIndex reaches ReadingStep - 1. With ReadingStep 4 that is
                        // TimeIndex 0, 4, 8, and so on up to 2400, which fills exactly the 601
                        // slots.
                        if ((ReadingStepIndex == ReadingStep - 1) || (TimeIndex == 0))
                        {
                            // Clamped at 350 in Celsius before any Fahrenheit conversion, matching
                            // MaxTempValue at the top of the axis.
                            if (TC1ReadingCel[TimeIndex] > 350)
                            {
                                TC1ReadingDraw[DrawArrayIndex] = 350;
                            }
                            else
                            {
                                TC1ReadingDraw[DrawArrayIndex] = TC1ReadingCel[TimeIndex];
                            }

                            if (Options.OptTempType == 1)
                            {
                                TC1ReadingDraw[DrawArrayIndex] = ClassSpecial.TempConvert(Convert.ToInt16(TC1ReadingDraw[DrawArrayIndex]), 1);
                            }

                            DrawArrayIndex++;
                            ReadingStepIndex = 0;

                            // A redraw is requested only if the previous one has finished.
                            // Otherwise this point simply appears on the next redraw.
                            if (!backgndChartRefresh.IsBusy)
                            {
                                backgndChartRefresh.RunWorkerAsync();
                            }
                        }
                        else
                        {
                            ReadingStepIndex++;
                        }

                        // 240 samples per minute and 4 per second. For example, TimeIndex 1000
                        // gives 1000 / 240 = 4 minutes and (1000 - 960) / 4 = 10 seconds, shown as
                        // "04:10".
                        Minutes = TimeIndex / 240;
                        Seconds = (TimeIndex - Minutes * 240) / 4;
                        lblTime.Text = Minutes.ToString("00") + ":" + Seconds.ToString("00");

                        TimeIndex++;
                    }
                }
            }

            // A read failure in this tick puts the form offline, which also clears RunningFlag and
            // so stops the timer.
            if (this.USBError == 1)
            {
            
                ControlsOfflineProperties();
                MessageBox.Show("Error 0xC030 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            if (RunningFlag == 1)
            {
                mmTimerReading.Start();
            }
        }

        /// <summary>
        /// Disables running and saving, hides the time and status labels, and clears the
        /// connection, detection and running flags. No timer is started here.
        /// </summary>
        private void ControlsOfflineProperties()
        {
            ConnectionFlag = 0;
            lblTCValue.ForeColor = System.Drawing.Color.DimGray;

            btnSaveGraph.Enabled = false;
            btnStartProcess.Enabled = false;
            this.Text = strText + " (" + strOfflineMode + ")";
            lblTime.Visible = false;
            ConnectionFlag = 0;
            DetectionFlag = 0;
            RunningFlag = 0;

            lblHandPiece.Visible = false;
            lblPreheater.Visible = false;
        }

        /// <summary>
        /// Re-enables the controls and starts the live poll. mmTimerLive must already exist.
        /// </summary>
        private void ControlsOnlineProperties()
        {
            ConnectionFlag = 1;
            btnSaveGraph.Enabled = true;
            btnStartProcess.Enabled = true;
            this.Text = strText + " (" + strOnlineMode + ")";
            lblTime.Visible = false;

            lblHandPiece.Visible = true;
            lblPreheater.Visible = true;
            mmTimerLive.Start();
        }

        /// <summary>
        /// Runs DrawChart off the UI thread. Cancellation is checked only before drawing starts, so
        /// a redraw already in progress still completes.
        /// </summary>
        private void bckgndChartRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                DrawChart();
            }
        }

        /// <summary>
        /// Exceptions thrown by DrawChart in the worker surface here on the UI thread as a message
        /// box.
        /// </summary>
        private void backgndChartRefresh_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error 0xC009 :" + e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Ends a run. It stops sampling, asks the worker to cancel, and sends the stop command
        /// only if no earlier USB error is pending. RunningFlag is cleared and live polling resumes
        /// only when USBError is still 0.
        /// </summary>
        private void StopProcess()
        {
            mmTimerReading.Stop();

            if (backgndChartRefresh.IsBusy)
            {
                backgndChartRefresh.CancelAsync();
            }

            if (this.USBError == 0)
            {
                USBError = 0;
                ClassSpecial.USBStopProcess(ref this.USBError);

                if (USBError == 1)
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC002A :", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            if (this.USBError == 0)
            {
                mmTimerLive.Start();
                RunningFlag = 0;
                lblTime.Visible = false;
            }

        }
        /// <summary>
        /// Writes the most recently built chart object to the chosen file. This is the last image
        /// drawn, not a fresh render.
        /// </summary>
        private void btnSaveGraph_Click(object sender, EventArgs e)
        {
            SaveFileDialog DialogSaveGraph = new SaveFileDialog();

            DialogSaveGraph.DefaultExt = "jpg";
            DialogSaveGraph.Filter = strDialogSaveGraphFilter + " (*.jpg)|*.jpg";
            DialogSaveGraph.AddExtension = true;
            DialogSaveGraph.RestoreDirectory = true;
            DialogSaveGraph.Title = strDialogSaveGraphTitle;
            DialogSaveGraph.InitialDirectory = @"C:/";

            if (DialogSaveGraph.ShowDialog() == DialogResult.OK)
            {
                XYChartObj.makeChart(DialogSaveGraph.FileName);
                MessageBox.Show(LanguagePack.MsgPkg[13], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

            DialogSaveGraph.Dispose();
            DialogSaveGraph = null;
        }

        /// <summary>
        /// Toggles between starting and stopping a run, depending on RunningFlag.
        /// </summary>
        private void btnStartProcess_Click(object sender, EventArgs e)
        {
            if (RunningFlag == 0)
            {
                mmTimerLive.Stop();
                btnStartProcess.Text = strStopProcess;

                // Saves the current options, with TimeScaleFlag in the time-scale byte, before
                // sending the start command.
                FileStream fs = new FileStream(Options.OptSettingPath, FileMode.Create);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write(Options.OptTempType);
                bw.Write(TimeScaleFlag);
                bw.Write(Options.LanguageFlag);
                bw.Close();
                fs.Close();

                USBError = 0;
                ClassSpecial.USBBenchStartProcess(ref USBError);

                if (USBError == 0)
                {
                    TC1ReadingCel = new short[ProcessTime + 1];

                    for (int i = 0; i < ProcessTime + 1; i++)
                    {
                        TC1ReadingCel[i] = 0;
                    }

                    // Aim for about 520 plotted points, then lower the step until it divides
                    // ProcessTime evenly. For 2400: 2400 / 520 = 4, and 4 × 600 = 2400, so
                    // ReadingStep stays 4 and DrawArraySize = 2400 / 4 + 1 = 601.
                    ReadingStep = ProcessTime / 520;
                    if (ReadingStep == 0)
                    {
                        ReadingStep = 1;
                    }
                    while (ReadingStep * (ProcessTime / ReadingStep) != ProcessTime)
                    {
                        ReadingStep--;
                    }
                    DrawArraySize = ProcessTime / ReadingStep + 1;

                    // Points per minute: 240 samples / ReadingStep.
                    XAxisScale = 240 / ReadingStep;
                    TC1ReadingDraw = new double[DrawArraySize];
                    Labels = new double[DrawArraySize];

                    for (int i = 0; i < DrawArraySize; i++)
                    {
                        // ChartDirector treats 1.7E+308 as no value, so slots not yet sampled are
                        // left out of the plot instead of drawn at zero.
                        TC1ReadingDraw[i] = 1.7E+308;
                        // Converts each slot to time. With TimeScaleFlag 1 the divisor is 4 × 60 =
                        // 240, so slot 60 at step 4 is 240 / 240 = 1 minute. With 0 the divisor is
                        // 4, giving 60 seconds.
                        Labels[i] = Convert.ToDouble(i * ReadingStep) / Convert.ToDouble(4 * (1 + TimeScaleFlag * 59));
                    }

                    lblTime.Visible = true;

                    TimeIndex = 0;
                    DrawArrayIndex = 0;

                    RunningFlag = 1;

                    // RunningFlag is set before this draw, so the new empty series and legend
                    // appear before the first sample arrives.
                    DrawChart();

                    Stage = 0;
                    mmTimerReading.Start();
                }
                else
                {
                    ControlsOfflineProperties();
                    MessageBox.Show("Error 0xC02B :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                btnStartProcess.Text = strStartProcess;
                StopProcess();
            }
        }
        #endregion

        /// <summary>
        /// Opens the settings dialog modally. After OK, it applies a language change and a
        /// temperature-unit change separately.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {

            SettingForm SettingConfig = new SettingForm();
            SettingConfig.LanguagePack = this.LanguagePack;
            SettingConfig.EvnetraProductID = this.EvnetraProductID;
            SettingConfig.Options = this.Options;
            SettingConfig.ConnectionFlag = this.ConnectionFlag;
            SettingConfig.SerialNumber = this.SerialNumber;
            SettingConfig.FWVersion = this.FWVersion;

            SettingConfig.ShowDialog();

            if (SettingConfig.DialogResult == DialogResult.OK)
            {
                ClassSpecial.Option Options1 = new ClassSpecial.Option();
                Options1 = SettingConfig.Options;

                // Change Language
                if (Options1.LanguageFlag != Options.LanguageFlag)
                {
                    byte LanguageFlag = 0;
                    LanguageFlag = Options1.LanguageFlag;
                    GetLanguagePkg(ref LanguageFlag);
                    Options.LanguageFlag = LanguageFlag;
                    Options1.LanguageFlag = LanguageFlag;
                    SetLanguagePkg();
                }

                // Change Temp. type
                if (Options.OptTempType != Options1.OptTempType)
                {
                    if (Options1.OptTempType == 0)
                    {
                        MaxTemp = MaxTempValue;
                        MinTemp = MinTempValue;
                        strTempChar = "° C";
                    }
                    else
                    {
                        MaxTemp = ClassSpecial.TempConvert(MaxTempValue, 1);
                        MinTemp = ClassSpecial.TempConvert(MinTempValue, 1);
                        strTempChar = "° F";
                    }
                    ChangeTempTypeFlag = 1;
                    Options.OptTempType = Options1.OptTempType;
                }

            }
        }
    }
}
