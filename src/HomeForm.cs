/*
 * Sets up the main window of a temperature-process program: it registers the ChartDirector
 * license, builds the periodic timers, applies stored options for temperature and time scales,
 * checks a serial-number license, and then puts the controls into either an offline or an online
 * state. Load drives the order: IntializeVariables (which itself ends in CheckLicense) and
 * SetLanguagePkg run first, then ConnectionFlag picks ControlsOfflineProperties or
 * ControlsOnlineProperties. CheckLicense can clear ConnectionFlag, which forces the offline path
 * even when the flag was 1 on entry. The two Controls*Properties methods share the timers, draw
 * flags and panels, and each stops the timers it does not want before starting its own.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using static IxraTix.ClassSpecial;
using ChartDirector;

namespace IxraTix
{
    public partial class HomeForm : Form
    {
        public LanguagePkg LanguagePack;
        /// <summary>
        /// Dereferenced in IntializeVariables (OptTempType, OptTimeScale, OptTempScale,
        /// OptManualAlarmTemp), so it must be assigned before the form loads or Load throws.
        /// </summary>
        public Option Options;
        /// <summary>
        /// 0 sends Load down the offline path, anything else down the online path; CheckLicense
        /// reads it before Load branches on it and may reset it to 0, and ControlsOnlineProperties
        /// sets it to 1.
        /// </summary>
        public byte ConnectionFlag;
        /// <summary>
        /// Only changes whether lblModeInfo is shown in the offline state: 0 shows it, any other
        /// value hides it.
        /// </summary>
        public byte DetectionFlag;
        /// <summary>
        /// Left at 1 by CheckLicense only when the license file was read fully and no stored entry
        /// matched the serial-number sum; 1 shows panLicense and keeps the connection timer from
        /// starting.
        /// </summary>
        public byte LicenseFlag;
        public byte EvnetraProductID;
        /// <summary>
        /// Created and wired in IntializeVariables; none of these timers is usable before Load has
        /// run.
        /// </summary>
        private Multimedia.Timer mmTimerConnection;
        private Multimedia.Timer mmTimerReading;
        private Multimedia.Timer mmTimerLive;
        private Multimedia.Timer mmTimerImport;
        private Multimedia.Timer mmTimerExport;
        private Multimedia.Timer mmTimerLoading;
        private Multimedia.Timer mmTimerImportAllProfiles;
        private byte ChangeHeatersPwsFlag;
        private byte ChangeFanStateFlag;
        private byte ChangePumpStateFlag;
        private byte ChangeTempTypeFlag;
        /// <summary>
        /// Bounds for the progress bars and the reset value of the reading labels: 0..1023 when
        /// OptTempType is 0, otherwise 32..1873.
        /// </summary>
        private short MinScaleTemp;
        private short MaxScaleTemp;
        private short SafetyTemp;
        private int ProcessTime;
        private int TimeIndex;
        private short ProcessAlarmTempCel;
        private short ProcessMaxTempCel;
        private byte RunningFlag;
        private byte ProcessType;
        private byte HeaterEditFlag;
        private byte SafetyMsgFlag;
        private byte SafetyFlag;
        private byte StopProcessMsgFlag;
        private byte CoolingFlag;
        private short ManualAlarmTempCel;
        private byte HeatersState;
        private int UHPowerValue;
        private int LHPowerValue;
        private int SHPowerValue;
        private byte FirstFlag;
        private int OldUHValue;
        private int OldLHValue;
        private int OldSHValue;
        private int LastUHValue;
        private int LastLHValue;
        private int LastSHValue;
        private short OldManualAlarmTempValue;
        /// <summary>
        /// Set to 1 by CheckLicense when the numeric part of SerialNumber reaches the fixed
        /// threshold; IntializeVariables then hides every TC4 and TC5 control.
        /// </summary>
        private byte ThreeThermo;
        private byte USBError;
        private int LoadingCount;
        private byte TimerFlag;
        private int ProfilesNumber;
        private short[] TC1ReadingCel;
        private short[] TC2ReadingCel;
        private short[] TC3ReadingCel;
        private short[] TC4ReadingCel;
        private short[] TC5ReadingCel;
        private double[] TC1ReadingDraw;
        private double[] TC2ReadingDraw;
        private double[] TC3ReadingDraw;
        private double[] TC4ReadingDraw;
        private double[] TC5ReadingDraw;
        private double[] GuideCurveArray;
        private short[] UHPower;
        private short[] LHPower;
        private short[] SHPower;
        private double[] Labels;
        private int FanSpeed;
        private byte FanFlag;
        private byte PumpFlag;
        private byte LaserFlag;
        private short RunProfPreTemp;
        private short RunProfSoakTemp;
        private short RunProfPeakTemp;
        private short RunProfPeakTime;
        private short RunProfAlarmTemp;
        private byte RunProfType;
        private byte RunProfTempType;
        private byte RunPreheatUHPw;
        private byte RunPreheatLHPw;
        private byte RunPreheatSHPw;
        private byte RunSoakUHPw;
        private byte RunSoakLHPw;
        private byte RunSoakSHPw;
        private byte RunReflowUHPw;
        private byte RunReflowLHPw;
        private byte RunReflowSHPw;
        private byte ExportProfileNumber;
        private byte ImportProfileNumber;
        private byte ImportingAllProfilesFlag;
        private byte ImportingAllProfilesCancelFlag;
        private int DrawArraySize;
        private int ReadingStep;
        private int ReadingStepIndex;
        private int DrawArrayIndex;
        private byte TimeScaleTypeFlag;
        private XYChart XYChartObj;
        private int YAxisScale;
        private int XAxisScale;
        private byte DrawGuideCurveFlag;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar probarTC1;
        private System.Windows.Forms.Label lblProfileSoakPwsValue;
        private System.Windows.Forms.Label lblProfileNameValue;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.Label lblProfileReflowPwsValue;
        private System.Windows.Forms.Label lblProfilePreheatPwsValue;
        private System.Windows.Forms.Label lblProfileReflowPws;
        private System.Windows.Forms.Label lblProfileSoakPws;
        private System.Windows.Forms.Panel panFan2;
        private System.Windows.Forms.Label lblFanSpeedPercentage;
        private System.Windows.Forms.Button btnCancelRunFan;
        private System.Windows.Forms.Button btnRunFan;
        private System.Windows.Forms.Label lblStartFan;
        private System.Windows.Forms.Button btnRunManualProcess;
        private System.Windows.Forms.Label lblProfilePreheatPws;
        private System.Windows.Forms.Label lblProfileAlarmTempValue;
        private System.Windows.Forms.Button btnRunProfile;
        private System.Windows.Forms.Label lblProfilePeakZoneValue;
        private System.Windows.Forms.Label lblProfilePeakTempValue;
        private System.Windows.Forms.Panel panLicense;
        private System.Windows.Forms.PictureBox picLicenseWarning;
        private System.Windows.Forms.Label lblLicense1stLine;
        private System.Windows.Forms.Label lblLicense3rdLine;
        private System.Windows.Forms.Label lblLicense2ndLine;
        private System.Windows.Forms.Label lblManualAlarmTemp;
        private System.Windows.Forms.Label lblTempChar1;
        private System.Windows.Forms.TextBox txtManualAlarmTempValue;
        private System.Windows.Forms.Button btnCancelEditHeaters;
        private System.Windows.Forms.Button btnEditRunProfileParameters;
        private System.Windows.Forms.Button btnApplyHeaterChanges;
        private System.Windows.Forms.Label lblPercentChar3;
        private System.Windows.Forms.Label lblProfileAlarmTemp;
        private System.Windows.Forms.Label lblProfilePeakTemp;
        private System.Windows.Forms.Label lblProfileSoakingTempValue;
        private System.Windows.Forms.Label lblProfilePeakZone;
        private System.Windows.Forms.Label lblProfilePreheatTempValue;
        private System.Windows.Forms.Label lblProfileSoakingTemp;
        private System.Windows.Forms.Label lblProfilePreheatTemp;
        private System.Windows.Forms.Button btnDrawGuideCurve;
        private System.Windows.Forms.Panel panProfilePwHeaters;
        private System.Windows.Forms.Panel panRunProcess;
        private System.Windows.Forms.Label lblProfileMsg;
        private System.Windows.Forms.Panel panProcessControls;
        public System.Windows.Forms.Button btnStartProcess;
        private System.Windows.Forms.Button btnStopProcess;
        private System.Windows.Forms.Button btnHeatersState;
        private System.Windows.Forms.Panel panProfileParameters;
        private System.Windows.Forms.PictureBox picEvnetraLogo;
        private WinChartViewer ChartViewerProcess;
        private System.Windows.Forms.ProgressBar probarTC2;
        private System.Windows.Forms.Label lblTC4Reading;
        private System.Windows.Forms.ProgressBar probarTC3;
        private System.Windows.Forms.Label lblTC2;
        private System.Windows.Forms.Label lblTC3;
        private System.Windows.Forms.Label lblTC3Reading;
        private System.Windows.Forms.FlowLayoutPanel panTCsDraw;
        private System.Windows.Forms.Button btnTC1Draw;
        private System.Windows.Forms.Button btnTC2Draw;
        private System.Windows.Forms.Button btnTC3Draw;
        private System.Windows.Forms.Button btnTC4Draw;
        private System.Windows.Forms.Button btnTC5Draw;
        private System.Windows.Forms.ProgressBar probarTC4;
        public System.Windows.Forms.ComboBox comboxTimeScale;
        private System.Windows.Forms.Label lblTC2Reading;
        private System.Windows.Forms.Panel panTC5Reading;
        private System.Windows.Forms.Label lblTC5Reading;
        private System.Windows.Forms.ProgressBar probarTC5;
        private System.Windows.Forms.Label lblTC5;
        private System.Windows.Forms.Label lblTC4;
        private System.Windows.Forms.Panel panTC4Reading;
        private System.Windows.Forms.Panel panTC3Reading;
        private System.Windows.Forms.Panel panTC2Reading;
        private System.Windows.Forms.Button btnTC5Status;
        private System.Windows.Forms.Button btnTC4Status;
        private System.Windows.Forms.Button btnTC3Status;
        private System.Windows.Forms.Label lblTC1;
        public System.Windows.Forms.Label lblSoftwareMode;
        private System.Windows.Forms.Button btnTC2Status;
        private System.Windows.Forms.Button btnTC1Status;
        private System.Windows.Forms.Button btnExitHome;
        private System.Windows.Forms.Label lblTC1Reading;
        private System.Windows.Forms.Label lblTimeScale;
        private System.Windows.Forms.Label lblEvnetraSystems;
        private System.Windows.Forms.Panel panTC1Reading;
        private System.Windows.Forms.Label lblElepsedTimeValue;
        private System.Windows.Forms.ToolStripMenuItem MenuGraphAnalysis162;
        private System.Windows.Forms.Label lblPercentChar1;
        private System.Windows.Forms.ToolStripMenuItem MenuDataAnalysis161;
        private System.Windows.Forms.Label lblSideHeaters;
        private System.Windows.Forms.TextBox txtEditSHValue;
        private System.Windows.Forms.Label lblPercentChar2;
        private System.Windows.Forms.Label lblLowerHeater;
        private System.Windows.Forms.TextBox txtEditLHValue;
        private System.Windows.Forms.Panel panEditManualParameters;
        private System.Windows.Forms.Label lblUpperHeater;
        private System.Windows.Forms.TextBox txtEditUHValue;
        private System.Windows.Forms.Button btnConnectRE;
        private System.Windows.Forms.Button btnTools;
        private System.Windows.Forms.Button btnEvnetraProfiles;
        private System.Windows.Forms.Label lblElepsedTime;
        private MB.Controls.ColorSlider sliderFanSpeed;
        private System.Windows.Forms.Panel panFan;
        private MB.Controls.ColorSlider sliderEditSHValue;
        private MB.Controls.ColorSlider sliderEditLHValue;
        private MB.Controls.ColorSlider sliderEditUHValue;
        public System.Windows.Forms.Label lblModeInfo;
        private System.Windows.Forms.Label lblProfileTypeValue;
        private System.Windows.Forms.Label lblProfileType;
        private System.ComponentModel.BackgroundWorker backgndChartRefresh;
        private System.Windows.Forms.ContextMenuStrip menuTools;
        private System.Windows.Forms.ToolStripMenuItem menubtnProcessAnalysis;
        private System.Windows.Forms.ToolStripMenuItem menubtnSaveProcessDataFile;
        private System.Windows.Forms.ToolStripMenuItem menubtnSaveGraph;
        private System.Windows.Forms.ToolStripMenuItem menubtnFan;
        private System.Windows.Forms.ToolStripMenuItem menubtnPump;
        private System.Windows.Forms.ToolStripMenuItem menubtnSetting;
        private System.Windows.Forms.ToolStripMenuItem menubtnSavedProcess;
        private System.Windows.Forms.ToolStripMenuItem menubtnRunningProcess;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip menuProfiles;
        private System.Windows.Forms.ToolStripMenuItem menubtnProfileEditor;
        private System.Windows.Forms.ToolStripMenuItem menubtnProfileManager;
        private System.Windows.Forms.ToolStripMenuItem menubtnExportProfile;
        private System.Windows.Forms.ToolStripMenuItem menubtnImportProfile;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Panel panExportProfileNumber;
        private System.Windows.Forms.Panel panExportProfileNumber2;
        private System.Windows.Forms.Button btnExportProfileNumberCancel;
        private System.Windows.Forms.Button btnExportProfileNumberOk;
        private System.Windows.Forms.Label lblProfileNumber1;
        private System.Windows.Forms.ComboBox comboxExportProfileNum;
        private System.Windows.Forms.Panel panImportProfileNumber;
        private System.Windows.Forms.Panel panImportProfileNumber2;
        private System.Windows.Forms.Label lblProfileNumber2;
        private System.Windows.Forms.ComboBox comboxImportProfileNum;
        private System.Windows.Forms.Button btnImportProfileNumberCancel;
        private System.Windows.Forms.Button btnImportProfileNumberOk;
        private System.Windows.Forms.Panel panImportingAllProfiles2;
        private System.Windows.Forms.Button btnCancelImportingAllProfiles;
        private System.Windows.Forms.Label lblImportingAllProfilesProgress;
        private System.Windows.Forms.Label lblImportingAllProfilesNote;
        private System.Windows.Forms.Label lblImportingAllProfiles;
        private System.Windows.Forms.Panel panImportingAllProfiles;
        private System.Windows.Forms.ToolStripMenuItem menubtnProfilesDatabase;
        private System.Windows.Forms.CheckBox cboxManualAlarm;
        /// <summary>
        /// Public buffer with room for 50 bytes; nothing in this file reads or writes it.
        /// </summary>
        public byte[] LookupTable = new byte[50];
        /// <summary>
        /// CheckLicense needs at least two characters here, followed by digits that int.Parse can
        /// read; the empty default makes Substring(2) throw outside the try block.
        /// </summary>
        public string SerialNumber = "";
        public string FWVersion = "";
        private string StrbtnApplyHeaterChanges_Apply = "";
        private string strbtnApplyHeaterChanges_Change = "";
        private string strbtnConnectRE_Connect = "";
        private string strbtnConnectRE_Disconnect = "";
        private string strbtnDrawGuideCurve_Draw = "";
        private string strbtnDrawGuideCurve_Hide = "";
        private string strbtnHeatersState_Run = "";
        private string strbtnHeatersState_Stop = "";
        private string strlblFanSpeedPercentage = "";
        private string strlblSoftwareMode_Online = "";
        private string strlblSoftwareMode_Offline = "";
        private string strChartTemp = "";
        private string strChartTime = "";
        private string strbtnStopProcess_Cancel = "";
        private string strbtnStopProcess_Stop = "";
        private string strlblProfileTypeValueLeaded = "";
        private string strlblProfileTypeValueLeadFree = "";
        private string strlblProfileTypeValueFreeMode = "";
        private string strOpenDialogRunFilter = "";
        private string strOpenDialogRunTitle = "";
        private string strChartGuideCurve = "";
        private string strChartCooling = "";
        private string strmenubtnFan_Run = "";
        private string strmenubtnFan_Stop = "";
        private string strmenubtnPump_Run = "";
        private string strmenubtnPump_Stop = "";
        private string strDialogSaveDataFilter = "";
        private string strDialogSaveDataTitle = "";
        private string strDialogSaveGraphFilter = "";
        private string strDialogSaveGraphTitle = "";
        private string strDialogSaveLoadDataTitle = "";
        private string strDialogSaveLoadDataFilter = "";
        private string strLoading = "";
        private string strlblLoadingExport = "";
        private string strlblLoadingImport = "";
        private string strProfilesImported = "";

        /// <summary>
        /// Holds room for 50 profiles; the slots start out null until something assigns them.
        /// </summary>
        private Profile[] ProfilesArray = new Profile[50];
        private string RunProfName = "";
        private string RunPreheatMsg = "";
        private string RunSoakMsg = "";
        private string RunReflowMsg = "";
        private byte[] ProfileToDownloadData = new byte[23];
        private string DownloadProfName = "";
        private string DownloadPreheatMsg = "";
        private string DownloadSoakMsg = "";
        private string DownloadReflowMsg = "";
        private byte[] ProfileToImportData = new byte[22];
        private string ImportProfName = "";
        private string ImportPreheatMsg = "";
        private string ImportSoakMsg = "";
        private string ImportReflowMsg = "";
        private string TempChar = "";

        /// <summary>
        /// All five draw flags start at 1, and both Controls*Properties methods set them back to 1
        /// while turning each draw button white.
        /// </summary>
        private byte TC1DrawFlag = 1;
        private byte TC2DrawFlag = 1;
        private byte TC3DrawFlag = 1;
        private byte TC4DrawFlag = 1;
        private byte TC5DrawFlag = 1;
        /// <summary>
        /// Starts at 1 but is always overwritten in IntializeVariables from OptTimeScale.
        /// </summary>
        private byte TimeScaleFlag = 1;

        /// <summary>
        /// Only builds the designer controls; nothing that depends on Options, the timers or the
        /// language strings happens until Load.
        /// </summary>
        public HomeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: IntializeVariables creates the timers that the Controls*Properties
        /// methods start and stop, and it runs CheckLicense, which can change ConnectionFlag before
        /// the branch below reads it.
        /// </summary>
        private void HomeForm_Load(object sender, EventArgs e)
        {
            ChartDirector.Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");

            // SetLanguagePkg is called before either Controls*Properties method, which copy the
            // strlblSoftwareMode_* and strbtnConnectRE_* strings into controls; those strings
            // start out empty.
            IntializeVariables();
            SetLanguagePkg();

            if (ConnectionFlag == 0)
            {
                ControlsOfflineProperties();
            }
            else
            {
                ControlsOnlineProperties();
            }

            // Hidden on both paths, whichever state was chosen above.
            btnDrawGuideCurve.Visible = false;
        }

        /// <summary>
        /// Sets ThreeThermo from the serial number and, when connected, sets LicenseFlag by
        /// comparing a sum derived from the serial number against a list of longs read from a
        /// binary file next to the executable. LicenseFlag ends at 1 only when the whole file was
        /// read and no entry matched; a match, any exception, or a zero ConnectionFlag leaves it at
        /// 0. A result of 1 forces the form offline and leaves only the license panel visible.
        /// </summary>
        private void CheckLicense()
        {           
            // Everything after the first two characters is parsed as one int; this runs before the
            // try block, so a short or non-numeric serial number throws out of CheckLicense and
            // out of Load.
            int SNSum = int.Parse(SerialNumber.Substring(2));            
            // Compares against a fixed threshold only; the result decides whether the TC4 and TC5
            // controls are hidden later in IntializeVariables.
            if (SNSum >= 85114014) { ThreeThermo = 1; }
            else { ThreeThermo = 0; }       
        
            // The file is only consulted when connected; otherwise LicenseFlag is simply 0.
            if (ConnectionFlag == 1)
            {
                try
                {
                    // Starts at 1 so that it stays set unless a matching entry is found below; the
                    // catch resets it to 0 on any failure.
                    LicenseFlag = 1;
                    long LicenseArraySize = 0;
                    // The file is opened from the executable's folder; if it is missing or
                    // unreadable the exception lands in the catch below.
                    FileStream LicenseFile = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "\\jovyre85.llc", FileMode.Open);
                    BinaryReader LicenseReader = new BinaryReader(LicenseFile);
                                        
                    // The layout read here is three ignored Int64 values, an Int64 count, that
                    // many Int64 entries, and then six more Int64 values that are read and
                    // discarded.
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseArraySize = LicenseReader.ReadInt64();
                    // A negative count makes the array allocation throw, and a count larger than
                    // the entries actually present makes ReadInt64 hit end of stream; both end in
                    // the catch.
                    long[] OfflineSN = new long[LicenseArraySize];
                    
                    for (int i = 0; i < LicenseArraySize; i++)
                    {
                        OfflineSN[i] = LicenseReader.ReadInt64();
                    }

                    // These six reads still have to succeed, so a file truncated after the entries
                    // also ends in the catch with LicenseFlag at 0.
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseReader.ReadInt64();
                    LicenseReader.Close();
                    LicenseFile.Close();

                    byte[] SNArray = new byte[19];
                    long SerialNumberSum = 0;

                    // Converts the first ten characters to their byte codes; fewer than ten
                    // characters throws IndexOutOfRangeException, and a char above 255 makes
                    // Convert.ToByte throw OverflowException, both caught below.
                    for (int colindex = 0; colindex < 10; colindex++)
                    {
                        SNArray[colindex] = Convert.ToByte(SerialNumber[colindex]);
                    }

                    // The sum uses character codes, not digit values: ten '0' characters give 10 ×
                    // 48 = 480.
                    for (int colindex = 0; colindex < 10; colindex++)
                    {
                        SerialNumberSum = SerialNumberSum + SNArray[colindex];
                    }

                    // Integer arithmetic is applied step by step, so truncation happens at each
                    // division. For a sum of 480: (480 − 300) = 180, × 7 = 1260, / 3 = 420, − 250
                    // = 170, × 4 = 680, / 5 = 136.
                    SerialNumberSum = (((SerialNumberSum - 300) * 7 / 3) - 250) * 4 / 5;

                    // Linear search; the first equal entry clears the flag and stops, so duplicate
                    // entries make no difference.
                    for (int colindex = 0; colindex < LicenseArraySize; colindex++)
                    {
                        if (OfflineSN[colindex] == SerialNumberSum)
                        {
                            LicenseFlag = 0;
                            break;
                        }
                    }
                }
                catch
                {
                    // Any exception from the file, parsing or conversion steps ends here and
                    // leaves the flag at 0.
                    LicenseFlag = 0;
                }
            }
            else
            {
                LicenseFlag = 0;
            }
                       
            // With the flag still set, a browser process is started, ConnectionFlag is forced to 0
            // so that Load then takes the offline path, and every working panel plus lblModeInfo
            // is hidden, so only panLicense remains.
            if (LicenseFlag == 1)
            {
                System.Diagnostics.Process.Start("IExplore.exe", "www.vendor-site.example");
                ConnectionFlag = 0;
                panLicense.Visible = true;
                panEditManualParameters.Visible = false;
                panProcessControls.Visible = false;
                panProfileParameters.Visible = false;
                panProfilePwHeaters.Visible = false;
                panRunProcess.Visible = false;
                lblModeInfo.Visible = false;
            }
            else
            {
                // Cleared here as well as in the Controls*Properties methods, so the panel stays
                // hidden whichever path Load takes next.
                panLicense.Visible = false;
            }
        }
        
        /// <summary>
        /// Must run before ControlsOfflineProperties or ControlsOnlineProperties, because it
        /// creates every timer they start and stop. It also sets the scale bounds that the offline
        /// reset reuses, and through CheckLicense it sets ThreeThermo, LicenseFlag and possibly
        /// ConnectionFlag.
        /// </summary>
        private void IntializeVariables()
        {
            // Every timer is built the same way (periodic, resolution 1, the form as
            // SynchronizingObject, one Tick handler each) and differs only in period: connection
            // 1500, reading 250, live 1000, loading 50, and 100 for export, import and import-all.
            mmTimerConnection = new Multimedia.Timer(this.components);
            mmTimerConnection.Mode = Multimedia.TimerMode.Periodic;
            mmTimerConnection.Period = 1500;
            mmTimerConnection.Resolution = 1;
            mmTimerConnection.SynchronizingObject = this;
            mmTimerConnection.Tick += new EventHandler(mmTimerConnection_Tick);

            mmTimerReading = new Multimedia.Timer(this.components);
            mmTimerReading.Mode = Multimedia.TimerMode.Periodic;
            mmTimerReading.Period = 250;
            mmTimerReading.Resolution = 1;
            mmTimerReading.SynchronizingObject = this;
            mmTimerReading.Tick += new EventHandler(mmTimerReading_Tick);

            mmTimerLive = new Multimedia.Timer(this.components);
            mmTimerLive.Mode = Multimedia.TimerMode.Periodic;
            mmTimerLive.Period = 1000;
            mmTimerLive.Resolution = 1;
            mmTimerLive.SynchronizingObject = this;
            mmTimerLive.Tick += new EventHandler(mmTimerLive_Tick);

            mmTimerLoading = new Multimedia.Timer(this.components);
            mmTimerLoading.Mode = Multimedia.TimerMode.Periodic;
            mmTimerLoading.Period = 50;
            mmTimerLoading.Resolution = 1;
            mmTimerLoading.SynchronizingObject = this;
            mmTimerLoading.Tick += new EventHandler(mmTimerLoading_Tick);

            mmTimerExport = new Multimedia.Timer(this.components);
            mmTimerExport.Mode = Multimedia.TimerMode.Periodic;
            mmTimerExport.Period = 100;
            mmTimerExport.Resolution = 1;
            mmTimerExport.SynchronizingObject = this;
            mmTimerExport.Tick += new EventHandler(mmTimerExport_Tick);

            mmTimerImport = new Multimedia.Timer(this.components);
            mmTimerImport.Mode = Multimedia.TimerMode.Periodic;
            mmTimerImport.Period = 100;
            mmTimerImport.Resolution = 1;
            mmTimerImport.SynchronizingObject = this;
            mmTimerImport.Tick += new EventHandler(mmTimerImport_Tick);

            mmTimerImportAllProfiles = new Multimedia.Timer(this.components);
            mmTimerImportAllProfiles.Mode = Multimedia.TimerMode.Periodic;
            mmTimerImportAllProfiles.Period = 100;
            mmTimerImportAllProfiles.Resolution = 1;
            mmTimerImportAllProfiles.SynchronizingObject = this;
            mmTimerImportAllProfiles.Tick += new EventHandler(mmTimerImportAllProfiles_Tick);

            // Runs before the option checks below and before CheckLicense.
            ProfilesNumberCalculations();

            // 0 selects Celsius bounds, and any other value selects Fahrenheit. The Fahrenheit
            // bounds equal the Celsius ones converted: 0 becomes 32, and 1023 × 9 / 5 + 32 =
            // 1873.4, kept as 1873.
            if (Options.OptTempType == 0)
            {
                MinScaleTemp = 0;
                MaxScaleTemp = 1023;
                TempChar = "° C";
            }
            else
            {
                MinScaleTemp = 32;
                MaxScaleTemp = 1873;
                TempChar = "° F";
            }

            // Any nonzero OptTimeScale is treated as 1, for both the combo index and
            // TimeScaleFlag, so the combo box must contain at least two items.
            if (Options.OptTimeScale == 0)
            {
                comboxTimeScale.SelectedIndex = 0;
                TimeScaleFlag = 0;
            }
            else
            {
                comboxTimeScale.SelectedIndex = 1;
                TimeScaleFlag = 1;
            }

            // TimeScaleTypeFlag is taken from OptTempScale, with 0 kept as 0 and any other value
            // turned into 1.
            if (Options.OptTempScale == 0)
            {
                TimeScaleTypeFlag = 0;
            }
            else
            {
                TimeScaleTypeFlag = 1;
            }

            // Copied once at load; later changes to Options do not reach this field through the
            // code shown here.
            ManualAlarmTempCel = Options.OptManualAlarmTemp;
            // Every reading label starts out showing the scale minimum, matching the progress bar
            // values set below.
            lblTC1Reading.Text = MinScaleTemp.ToString();
            lblTC2Reading.Text = MinScaleTemp.ToString();
            lblTC3Reading.Text = MinScaleTemp.ToString();
            lblTC4Reading.Text = MinScaleTemp.ToString();
            lblTC5Reading.Text = MinScaleTemp.ToString();
            probarTC1.Maximum = MaxScaleTemp;
            probarTC2.Maximum = MaxScaleTemp;
            probarTC3.Maximum = MaxScaleTemp;
            probarTC4.Maximum = MaxScaleTemp;
            probarTC5.Maximum = MaxScaleTemp;
            probarTC1.Minimum = MinScaleTemp;
            probarTC2.Minimum = MinScaleTemp;
            probarTC3.Minimum = MinScaleTemp;
            probarTC4.Minimum = MinScaleTemp;
            probarTC5.Minimum = MinScaleTemp;
            // Value is set after Minimum and Maximum so that it falls inside the newly set range
            // on each bar.
            probarTC1.Value = MinScaleTemp;
            probarTC2.Value = MinScaleTemp;
            probarTC3.Value = MinScaleTemp;
            probarTC4.Value = MinScaleTemp;
            probarTC5.Value = MinScaleTemp;

            // Runs after the scale setup so that, in the licensed-out case, the panels it hides
            // stay hidden; ThreeThermo is only known once this call returns.
            CheckLicense();
            // Hides every TC4 and TC5 control, but both Controls*Properties methods still set the
            // enabled state of those draw buttons.
            if (ThreeThermo == 1)
            {
                probarTC5.Visible = false;
                probarTC4.Visible = false;
                lblTC4.Visible = false;
                lblTC4Reading.Visible = false;
                lblTC5.Visible = false;
                lblTC5Reading.Visible = false;
                btnTC4Draw.Visible = false;
                btnTC5Draw.Visible = false;
                btnTC4Status.Visible = false;
                btnTC5Status.Visible = false;
                panTC4Reading.Visible = false;
                panTC5Reading.Visible = false;
            }
        }

        /// <summary>
        /// Puts the form into the disconnected state: it stops the live and reading timers, clears
        /// ConnectionFlag and RunningFlag, resets all five thermocouple displays to the scale
        /// minimum, and disables the menus that need a connection. It starts the connection timer
        /// only when the license check did not leave LicenseFlag at 1.
        /// </summary>
        private void ControlsOfflineProperties()
        {
            // Both timers that run while connected are stopped first, before any control is reset.
            mmTimerLive.Stop();
            mmTimerReading.Stop();

            // RunningFlag is cleared only here; ControlsOnlineProperties leaves it untouched.
            ConnectionFlag = 0;
            RunningFlag = 0;
            lblSoftwareMode.Text = strlblSoftwareMode_Offline;
            lblSoftwareMode.ForeColor = System.Drawing.Color.Red;

            panEditManualParameters.Visible = false;
            panFan.Visible = false;
            panLicense.Visible = false;
            panProfileParameters.Visible = false;
            panProcessControls.Visible = false;
            panProfilePwHeaters.Visible = false;
            panRunProcess.Visible = true;
            panImportProfileNumber.Visible = false;
            panExportProfileNumber.Visible = false;
            panImportingAllProfiles.Visible = false;
            
            // Both branches hide btnConnectRE and give it the Connect text; only lblModeInfo's
            // visibility depends on DetectionFlag.
            if (DetectionFlag == 0)
            {
                btnConnectRE.Visible = false;
                btnConnectRE.Text = strbtnConnectRE_Connect;
                lblModeInfo.Visible = true;
            }
            else
            {
                btnConnectRE.Visible = false;
                btnConnectRE.Text = strbtnConnectRE_Connect;
                lblModeInfo.Visible = false;
            }

            // Starting a profile or manual run and changing the time scale are blocked while
            // offline.
            btnRunProfile.Enabled = false;
            btnRunManualProcess.Enabled = false;
            comboxTimeScale.Enabled = false;

            // The draw buttons are disabled, but their flags are still reset to 1 so that a later
            // switch online starts from the same state.
            btnTC1Draw.Enabled = false;
            btnTC1Draw.BackColor = System.Drawing.Color.White;
            TC1DrawFlag = 1;
            btnTC1Status.Visible = false;

            btnTC2Draw.Enabled = false;
            btnTC2Draw.BackColor = System.Drawing.Color.White;
            TC2DrawFlag = 1;
            btnTC2Status.Visible = false;

            btnTC3Draw.Enabled = false;
            btnTC3Draw.BackColor = System.Drawing.Color.White;
            TC3DrawFlag = 1;
            btnTC3Status.Visible = false;

            btnTC4Draw.Enabled = false;
            btnTC4Draw.BackColor = System.Drawing.Color.White;
            TC4DrawFlag = 1;
            btnTC4Status.Visible = false;

            btnTC5Draw.Enabled = false;
            btnTC5Draw.BackColor = System.Drawing.Color.White;
            TC5DrawFlag = 1;
            btnTC5Status.Visible = false;

            // Reuses MinScaleTemp and MaxScaleTemp from IntializeVariables; the progress bars are
            // rewritten in the same Maximum, Minimum, Value order so that Value stays in range.
            lblTC1Reading.Text = MinScaleTemp.ToString();
            lblTC2Reading.Text = MinScaleTemp.ToString();
            lblTC3Reading.Text = MinScaleTemp.ToString();
            lblTC4Reading.Text = MinScaleTemp.ToString();
            lblTC5Reading.Text = MinScaleTemp.ToString();
            probarTC1.Maximum = MaxScaleTemp;
            probarTC2.Maximum = MaxScaleTemp;
            probarTC3.Maximum = MaxScaleTemp;
            probarTC4.Maximum = MaxScaleTemp;
            probarTC5.Maximum = MaxScaleTemp;
            probarTC1.Minimum = MinScaleTemp;
            probarTC2.Minimum = MinScaleTemp;
            probarTC3.Minimum = MinScaleTemp;
            probarTC4.Minimum = MinScaleTemp;
            probarTC5.Minimum = MinScaleTemp;
            probarTC1.Value = MinScaleTemp;
            probarTC2.Value = MinScaleTemp;
            probarTC3.Value = MinScaleTemp;
            probarTC4.Value = MinScaleTemp;
            probarTC5.Value = MinScaleTemp;

            // Offline, only Setting, Process Analysis, Saved Process and Profile Editor stay
            // enabled; every device, saving and profile-transfer entry is disabled.
            menubtnPump.Enabled = false;
            menubtnFan.Enabled = false;
            menubtnRunningProcess.Enabled = false;
            menubtnSaveProcessDataFile.Enabled = false;
            menubtnSaveGraph.Enabled = false;
            menubtnSetting.Enabled = true;
            menubtnProcessAnalysis.Enabled = true;
            menubtnSavedProcess.Enabled = true;
            menubtnProfileEditor.Enabled = true;
            menubtnProfileManager.Enabled = false;
            menubtnExportProfile.Enabled = false;
            menubtnImportProfile.Enabled = false;
            lblLoading.Visible = false;

            // With no license block, the connection timer starts here.
            if (LicenseFlag != 1) 
            {
                mmTimerConnection.Start();
                panLicense.Visible = false;
            }
            else
            {
                // Repeats the lockout from CheckLicense, so the license panel is shown again after
                // the panel resets above, and the connection timer is not started.
                ConnectionFlag = 0;
                panLicense.Visible = true;
                panEditManualParameters.Visible = false;
                panProcessControls.Visible = false;
                panProfileParameters.Visible = false;
                panProfilePwHeaters.Visible = false;
                panRunProcess.Visible = false;
                lblModeInfo.Visible = false;
            }
        }

        /// <summary>
        /// Puts the form into the connected state: it stops the reading and connection timers, sets
        /// ConnectionFlag to 1, enables the run controls, draw buttons and all twelve menu entries,
        /// and starts the live timer. Unlike the offline method, it neither checks LicenseFlag nor
        /// resets the readings or progress bars.
        /// </summary>
        private void ControlsOnlineProperties()
        {
            // The reading timer is stopped here as well, so entering the online state always
            // begins with only the live timer running.
            mmTimerReading.Stop();
            mmTimerConnection.Stop();

            // This overwrites any value CheckLicense left, but Load only reaches this method when
            // ConnectionFlag was already nonzero after IntializeVariables.
            ConnectionFlag = 1;
            lblSoftwareMode.Text = strlblSoftwareMode_Online;
            lblSoftwareMode.ForeColor = System.Drawing.Color.Green;

            panEditManualParameters.Visible = false;
            panFan.Visible = false;
            panLicense.Visible = false;
            panProfileParameters.Visible = false;
            panProcessControls.Visible = false;
            panProfilePwHeaters.Visible = false;
            panRunProcess.Visible = true;
            panImportProfileNumber.Visible = false;
            panExportProfileNumber.Visible = false;
            panImportingAllProfiles.Visible = false;

            // The button stays hidden even though its text switches to the Disconnect string.
            btnConnectRE.Visible = false;
            btnConnectRE.Text = strbtnConnectRE_Disconnect;

            btnRunProfile.Enabled = true;
            btnRunManualProcess.Enabled = true;
            comboxTimeScale.Enabled = true;
            lblModeInfo.Visible = false;

            // Draw buttons are enabled and their flags reset to 1 with a white background, the
            // same starting state the offline method leaves behind.
            btnTC1Draw.Enabled = true;
            btnTC1Draw.BackColor = System.Drawing.Color.White;
            TC1DrawFlag = 1;
            btnTC1Status.Visible = false;

            btnTC2Draw.Enabled = true;
            btnTC2Draw.BackColor = System.Drawing.Color.White;
            TC2DrawFlag = 1;
            btnTC2Status.Visible = false;

            btnTC3Draw.Enabled = true;
            btnTC3Draw.BackColor = System.Drawing.Color.White;
            TC3DrawFlag = 1;
            btnTC3Status.Visible = false;

            btnTC4Draw.Enabled = true;
            btnTC4Draw.BackColor = System.Drawing.Color.White;
            TC4DrawFlag = 1;
            btnTC4Status.Visible = false;

            btnTC5Draw.Enabled = true;
            btnTC5Draw.BackColor = System.Drawing.Color.White;
            TC5DrawFlag = 1;
            btnTC5Status.Visible = false;

            // Online, all twelve Tools and Profiles menu entries are enabled.
            menubtnPump.Enabled = true;
            menubtnFan.Enabled = true;
            menubtnRunningProcess.Enabled = true;
            menubtnSaveProcessDataFile.Enabled = true;
            menubtnSaveGraph.Enabled = true;
            menubtnSetting.Enabled = true;
            menubtnProcessAnalysis.Enabled = true;
            menubtnSavedProcess.Enabled = true;
            menubtnProfileEditor.Enabled = true;
            menubtnProfileManager.Enabled = true;
            menubtnExportProfile.Enabled = true;
            menubtnImportProfile.Enabled = true;
            lblLoading.Visible = false;

            // Started last, after every control is in its online state.
            mmTimerLive.Start();
        }
    }
}
