/*
 * Drives the main window for a connected unit with heaters and a fan. On load it builds the
 * periodic multimedia timers, copies display and alarm settings from Options, checks a license key
 * file against SerialNumber, and then switches the controls into an offline or online layout.
 * ConnectionFlag, LicenseFlag and DetectionFlag are shared by these steps, and because they are
 * public the caller can set them before the form loads. The offline layout starts the
 * connection-polling timer only when the license is valid. The online layout stops polling and
 * starts the live timer. The timers must exist before either layout method runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace IxraTix
{
    public partial class HomeForm7550 : Form
    {
        #region Variable Definitions

        public ClassSpecial.LanguagePkg LanguagePack;

        /// <summary>
        /// Display texts for each toggle control's two states. They all start empty and keep
        /// whatever is assigned to them, so the layout methods write empty text into the controls
        /// if nothing fills them first.
        /// </summary>
        private String StrbtnApplyHeaterChanges_Apply = "";
        private String strbtnApplyHeaterChanges_Change = "";

        private String strbtnConnectRE_Connect = "";
        private String strbtnConnectRE_Disconnect = "";

        private String strbtnHeatersState_Run = "";
        private String strbtnHeatersState_Stop = "";

        private String strlblFanSpeedPercentage = "";

        private String strlblSoftwareMode_Online = "";
        private String strlblSoftwareMode_Offline = "";

        private String strChartTemp = "";
        private String strChartTime = "";
        
        private String strbtnStopProcess_Cancel = "";
        private String strbtnStopProcess_Stop = "";
        
        private String strlblProfileTypeValueLeaded = "";
        private String strlblProfileTypeValueLeadFree = "";
        private String strlblProfileTypeValueFreeMode = "";

        private String strOpenDialogRunFilter = "";
        private String strOpenDialogRunTitle = "";

        private String strChartCooling = "";

        private String strmenubtnFan_Run = "";
        private String strmenubtnFan_Stop = "";

        private String strDialogSaveDataFilter = "";
        private String strDialogSaveDataTitle = "";
        
        private String strDialogSaveGraphFilter = "";
        private String strDialogSaveGraphTitle = "";

        private String strDialogSaveLoadDataTitle = "";
        private String strDialogSaveLoadDataFilter = "";

        private String strLoading = "";
        private String strlblLoadingExport = "";
        private String strlblLoadingImport = "";

        private String strProfilesImported = "";

        /// <summary>
        /// ConnectionFlag 1 means the unit is connected and makes Load pick the online layout; 0
        /// picks the offline one. CheckLicense and the offline layout can both force it back to 0.
        /// </summary>
        public byte ConnectionFlag = 0;
        /// <summary>
        /// Only decides whether the offline layout shows lblModeInfo: it is shown when this is 0
        /// and hidden otherwise.
        /// </summary>
        public byte DetectionFlag = 0;
        /// <summary>
        /// 0 when the license check passes or no unit is connected, 1 when it fails. A 1 keeps the
        /// license panel shown and stops the offline layout from starting connection polling.
        /// </summary>
        public byte LicenseFlag = 0;        
        private byte ChangeHeatersPwsFlag = 0;
        private byte ChangeFanStateFlag = 0;
        private byte ChangeTempTypeFlag = 0;
        private byte TimerOnFlag = 1;
        /// <summary>
        /// Lowest value shown on the temperature readout: IntializeVariables sets 0 on the Celsius
        /// setting and 32 on Fahrenheit.
        /// </summary>
        private short MinScaleTemp = 0;
        private short SafetyTemp = 0;
        private int ProcessTime = 0;
        private int TimeIndex = 0;
        private short ProcessAlarmTempCel = 0;
        private short ProcessMaxTempCel = 0;
        private byte RunningFlag = 0;
        private byte ProcessType = 0;
        private byte HeaterEditFlag = 0;
        private byte SafetyMsgFlag = 0;
        private byte SafetyFlag = 0;
        private byte StopProcessMsgFlag = 0;
        private byte CoolingFlag = 0;
        private short ManualAlarmTempCel = 0;
        private short MassPeakTempCel = 0;
        private byte HeatersState = 0;
        private int UHPowerValue = 0;
        private int LHPowerValue = 0;
        private byte FirstFlag = 0;
        private int OldUHValue = 0;
        private int OldLHValue = 0;
        private int LastUHValue = 0;
        private int LastLHValue = 0;
        private short OldManualAlarmTempValue = 0;
        private byte Oldcbox = 0;
        private byte MachineMode = 0;
        private byte WarningFlag = 0;
        /// <summary>
        /// Chooses the key file name in CheckLicense and the model label in Load; any other value
        /// leaves both unset.
        /// </summary>
        public byte EvnetraProductID = 0; //1 = Evnetra RE-7550, 4 = TIC_E-01
        public byte CancelWarningFlag = 0;
        private byte USBError = 0;
        private int LoadingCount = 0;

        private byte TimerFlag = 0;

        /// <summary>
        /// All stay null until IntializeVariables creates them, so neither layout method may run
        /// before it, since both call Start or Stop on these timers.
        /// </summary>
        private Multimedia.Timer mmTimerConnection = null;
        private Multimedia.Timer mmTimerReading = null;
        private Multimedia.Timer mmTimerLive = null;
        private Multimedia.Timer mmTimerImport = null;
        private Multimedia.Timer mmTimerExport = null;
        private Multimedia.Timer mmTimerLoading = null;
        private Multimedia.Timer mmTimerImportAllProfiles = null;

        /// <summary>
        /// Unit suffix appended to every temperature readout, chosen from Options.OptTempType.
        /// </summary>
        private String TempChar = "";

        /// <summary>
        /// Fixed at 50 entries, the same size as ProfilesArray.
        /// </summary>
        public byte[] LookupTable = new byte[50];

        /// <summary>
        /// Filled by ProfilesNumberCalculations while IntializeVariables runs.
        /// </summary>
        private int ProfilesNumber = 0;

        private ClassSpecial.Profile[] ProfilesArray = new ClassSpecial.Profile[50];
        public ClassSpecial.Option Options;
        public String SerialNumber = "";
        public String FWVersion = "";

        private short[] TC1ReadingCel = null;
        private double[] TC1ReadingDraw = null;
        private short[] UHPower = null;
        private short[] LHPower = null;
        private byte[] MachineModeArray = null;
        private double[] Labels = null;

        private String strNormal = "";
        private String strPark = "";
        private String strMachineMode = "";
        private String strSetToPark = "";
        private String strSetToNormal = "";
        
        private int FanSpeed = 0;
        private byte FanFlag = 0;
        private byte LaserFlag = 0;

        //VARIABLES USED TO RUN THE LAST PROFILE
        private String RunProfName = "";
        private short RunProfPreTemp = 0;
        private short RunProfSoakTemp = 0;
        private short RunProfPeakTemp = 0;
        private short RunProfPeakTime = 0;
        private short RunProfAlarmTemp = 0;
        private byte RunProfType = 0;
        private byte RunProfTempType = 0;
        private String RunPreheatMsg = "";
        private String RunSoakMsg = "";
        private String RunReflowMsg = "";
        private byte RunPreheatUHPw = 0;
        private byte RunPreheatLHPw = 0;
        private byte RunSoakUHPw = 0;
        private byte RunSoakLHPw = 0;
        private byte RunReflowUHPw = 0;
        private byte RunReflowLHPw = 0;

        /// <summary>
        /// Fixed-size buffers: 23 bytes for the download side and 22 for the import side.
        /// </summary>
        private byte[] ProfileToDownloadData = new byte[23];
        private String DownloadProfName = "";
        private String DownloadPreheatMsg = "";
        private String DownloadSoakMsg = "";
        private String DownloadReflowMsg = "";
        private byte ExportProfileNumber = 0;
        private byte[] ProfileToImportData = new byte[22];
        private String ImportProfName = "";
        private String ImportPreheatMsg = "";
        private String ImportSoakMsg = "";
        private String ImportReflowMsg = "";
        private byte ImportProfileNumber = 0;
        private byte ImportingAllProfilesFlag = 0;
        private byte ImportingAllProfilesCancelFlag = 0;
        
        //MASS PRODUCTION VARIABLES
        private int DrawArraySize = 0;
        private int ReadingStep = 0;
        private int ReadingStepIndex = 0;
        private int DrawArrayIndex = 0;
        private byte TC1DrawFlag = 1;
        private byte TimeScaleFlag = 1;
        private byte TimeScaleTypeFlag = 0;
        /// <summary>
        /// Stays null until a chart is built. The ChartDirector license in Load must be registered
        /// before that happens.
        /// </summary>
        private ChartDirector.XYChart XYChartObj = null;
        private int YAxisScale = 0;
        private int XAxisScale = 0;
        private short MassPeakTemp = 0;
        private short MassPeakTime = 0;
        private short MassPeakAlarmTemp = 0;
        private int MassPeakUHPw = 0;
        private int MassPeakLHPw = 0;

        #endregion


        public HomeForm7550()
        {
            InitializeComponent();
        }

        #region Functions/Method Definitions

        private void HomeForm7550_Load(object sender, EventArgs e)
        {
            // Registers the ChartDirector license before any chart object is created.
            ChartDirector.Chart.setLicenseCode("CHARTDIRECTOR-LICENSE-CODE");
            // Must run first. It creates the timers that the layout methods below start and stop,
            // and it calls CheckLicense, which can clear ConnectionFlag before the branch below
            // reads it.
            IntializeVariables();
            SetLanguagePkg();
            SetAlignment();
            // Example: a connected unit whose license fails has ConnectionFlag reset to 0 by
            // CheckLicense. It therefore takes the offline branch, which shows the license panel
            // again and leaves the connection timer stopped.
            if (ConnectionFlag == 0) { ControlsOfflineProperties(); }
            else { ControlsOnlineProperties(); }

            // Only product IDs 1 and 4 set a model name. Any other ID leaves lblModelName with its
            // designer text.
            if (EvnetraProductID == 1) { lblModelName.Text = "RE-7550"; }
            else if (EvnetraProductID == 4) { lblModelName.Text = "TIC E-01"; }
        }

        /// <summary>
        /// Sets LicenseFlag to 0 (valid) or 1 (invalid) from the key file and SerialNumber, then
        /// shows or hides the panels to match. It must run after SerialNumber and EvnetraProductID
        /// are set and after the controls exist.
        /// </summary>
        private void CheckLicense()
        {
            // With no unit connected the file is never opened and the license counts as valid.
            if (ConnectionFlag == 1) //IF EVNETRA IS CONNECTED
            {
                try
                {
                    // The key file name depends on the product ID. For any other ID no name is
                    // appended, the open below fails, and the catch marks the license invalid.
                    String FileTitle = "";
                    if (EvnetraProductID == 1) { FileTitle = "\\jovyre7550.llc"; }
                    else if (EvnetraProductID == 4) { FileTitle = "\\TICE01.llc"; }

                    // Starts as invalid so that only a matching key can set it to 0. Any exception
                    // on the way leaves it at 1.
                    LicenseFlag = 1;
                    long KeyValue = 0;

                    // The key file is looked up next to the executable. If it is missing,
                    // FileStream throws and the catch reports the license invalid.
                    FileStream llcFile = new FileStream(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + FileTitle, FileMode.Open);
                    BinaryReader br = new BinaryReader(llcFile);
                    // The file is read as three 64-bit values that are skipped, then a key count,
                    // then that many keys, then six more values that are read and discarded.
                    br.ReadInt64();
                    br.ReadInt64();
                    br.ReadInt64();
                    // If the count is larger than the file holds, a later ReadInt64 runs past the
                    // end of the stream. If it is negative, the array allocation throws. Both
                    // cases end in the catch as an invalid license.
                    KeyValue = br.ReadInt64();

                    //WE NEED THIS VARIABLE IN THIS FORM TO CHECK THE LICENSE KEYS
                    long[] KeyArray = new long[KeyValue];
                    for (int i = 0; i < KeyValue; i++)
                    {
                        KeyArray[i] = br.ReadInt64();
                    }

                    //READ ALL UNUSED KEYS
                    br.ReadInt64();
                    // These trailing reads also require the values to be present. A file that ends
                    // right after the keys throws here and fails the check before any key is
                    // compared.
                    br.ReadInt64();
                    br.ReadInt64();
                    br.ReadInt64();
                    br.ReadInt64();
                    br.ReadInt64();
                    br.Close();
                    llcFile.Close();

                    //THIS CODE MUST BE THE SAME ONE USED TO GENERATE THE 8 DIGITS VALUES STORED IN A FILE
                    Byte[] SnHashing = new Byte[19];
                    for (int i = 0; i < 10; i++)
                    {
                        SnHashing[i] = Convert.ToByte(SerialNumber[i]);
                    }

                    //THE (long) DATATYPE IS REQUIRED DUE TO THE SIZE OF THE RESULT
                    //SUM ALL ARRAY CELLS
                    long sum = 0;
                    for (int i = 0; i < 10; i++)
                    {
                        sum += SnHashing[i];
                    }
                    // Worked example with integer division at each step: ten '0' characters (48
                    // each) sum to 480. Then (480-300)*7 = 1260, /3 = 420, -250 = 170, *4 = 680,
                    // /5 = 136. A small sum can make the result negative, and then division
                    // truncates toward zero.
                    sum = (((sum - 300) * 7 / 3) - 250) * 4 / 5;

                    //COMPARE LICENSE KEYS WITH THE SERIAL NUMBER KEYS
                    for (int i = 0; i < KeyValue; i++)
                    {
                        // One matching key is enough. Duplicate keys in the file change nothing.
                        if (KeyArray[i] == sum)
                        {
                            LicenseFlag = 0;
                            break;
                        }
                    }
                }
                catch
                {
                    // Any open, read, allocation or conversion failure inside the try ends up
                    // here.
                    LicenseFlag = 1;
                }
            }
            else //IF EVNETRA IS NOT CONNECTED
            {
                LicenseFlag = 0;
            }

            // On failure it opens a web page in Internet Explorer and forces ConnectionFlag to 0
            // so that Load takes the offline path. It then hides every working panel behind
            // panLicense.
            if (LicenseFlag == 1) //EVNETRA IS INVALID
            {
                System.Diagnostics.Process.Start("IExplore.exe", "www.product-site.example");
                ConnectionFlag = 0;
                panLicense.Visible = true;
                lblModeInfo.Visible = false;
                panEditManualParameters.Visible = false;
                panProcessControls.Visible = false;
                panProfileParameters.Visible = false;
                panProfilePwHeaters.Visible = false;
                panRunProcess.Visible = false;
            }
            else
            {
                panLicense.Visible = false;
            }
        }

        /// <summary>
        /// Builds the timers, then copies the saved settings into fields and controls, and ends
        /// with the license check. Load depends on this order.
        /// </summary>
        private void IntializeVariables()
        {
            // Each timer is given the form's component container. The periods are 1500 ms for
            // connection polling, 250 ms for reading, 1000 ms for the live timer, 50 ms for
            // loading, and 100 ms each for export, import and import-all.
            mmTimerConnection = new Multimedia.Timer(this.components);
            mmTimerConnection.Mode = Multimedia.TimerMode.Periodic;
            mmTimerConnection.Period = 1500;
            mmTimerConnection.Resolution = 1;
            mmTimerConnection.SynchronizingObject = this;
            mmTimerConnection.Tick += new EventHandler(mmTimerConnection_Tick);

            mmTimerReading = new Multimedia.Timer(this.components);
            mmTimerReading.Mode = Multimedia.TimerMode.Periodic;
            mmTimerReading.Period = 250;
            mmTimerReading.Resolution = 1; // Smallest possible timer resolution
            mmTimerReading.SynchronizingObject = this; // Marshal calls onto the UI thread
            mmTimerReading.Tick += new EventHandler(mmTimerReading_Tick);

            mmTimerLive = new Multimedia.Timer(this.components);
            mmTimerLive.Mode = Multimedia.TimerMode.Periodic;
            mmTimerLive.Period = 1000;
            mmTimerLive.Resolution = 1; // Smallest possible timer resolution
            mmTimerLive.SynchronizingObject = this; // Marshal calls onto the UI thread
            mmTimerLive.Tick += new EventHandler(mmTimerLive_Tick);

            mmTimerLoading = new Multimedia.Timer(this.components);
            mmTimerLoading.Mode = Multimedia.TimerMode.Periodic;
            mmTimerLoading.Period = 50;
            mmTimerLoading.Resolution = 1; // Smallest possible timer resolution
            mmTimerLoading.SynchronizingObject = this; // Marshal calls onto the UI thread
            mmTimerLoading.Tick += new EventHandler(mmTimerLoading_Tick);

            mmTimerExport = new Multimedia.Timer(this.components);
            mmTimerExport.Mode = Multimedia.TimerMode.Periodic;
            mmTimerExport.Period = 100;
            mmTimerExport.Resolution = 1; // Smallest possible timer resolution
            mmTimerExport.SynchronizingObject = this; // Marshal calls onto the UI thread
            mmTimerExport.Tick += new EventHandler(mmTimerExport_Tick);

            mmTimerImport = new Multimedia.Timer(this.components);
            mmTimerImport.Mode = Multimedia.TimerMode.Periodic;
            mmTimerImport.Period = 100;
            mmTimerImport.Resolution = 1; // Smallest possible timer resolution
            mmTimerImport.SynchronizingObject = this; // Marshal calls onto the UI thread
            mmTimerImport.Tick += new EventHandler(mmTimerImport_Tick);

            mmTimerImportAllProfiles = new Multimedia.Timer(this.components);
            mmTimerImportAllProfiles.Mode = Multimedia.TimerMode.Periodic;
            mmTimerImportAllProfiles.Period = 100;
            mmTimerImportAllProfiles.Resolution = 1; // Smallest possible timer resolution
            mmTimerImportAllProfiles.SynchronizingObject = this; // Marshal calls onto the UI thread
            mmTimerImportAllProfiles.Tick += new EventHandler(mmTimerImportAllProfiles_Tick);

            //HERE WE CALCULATE THE NUMBER OF PROFILES STORED INTO THE FILE
            ProfilesNumberCalculations();

            // Options must carry the saved settings before the form loads, because these values
            // are copied only once, here.
            if (Options.OptTempType == 0) //Celsium Scale
            {
                MinScaleTemp = 0;
                TempChar = "° C";
            }
            else                          //Fahrenheit Scale
            {
                MinScaleTemp = 32;
                TempChar = "° F";
            }

            // TimeScaleFlag mirrors the combo box index chosen here, 0 or 1.
            if (Options.OptTimeScale == 0) //5 Minutes Scale
            {
                comboxTimeScale.SelectedIndex = 0;
                TimeScaleFlag = 0;
            }
            else                          //60 Minutes Scale
            {
                comboxTimeScale.SelectedIndex = 1;
                TimeScaleFlag = 1;
            }

            // OptTempScale only sets TimeScaleTypeFlag; TempChar and MinScaleTemp come from
            // OptTempType above.
            if (Options.OptTempScale == 0) //Celsius Temp Scale
            {
                TimeScaleTypeFlag = 0;
            }
            else                          //Fahrenheit Temp Scale
            {
                TimeScaleTypeFlag = 1;
            }

            // The alarm and peak temperatures are copied from the options, so later changes to
            // Options are not seen here.
            ManualAlarmTempCel = Options.OptManualAlarmTemp;
            MassPeakTempCel = Options.OptMassPeakTemp;

            // The readout starts at the scale minimum, for example "32° F" on the Fahrenheit
            // setting.
            lblTCReadingValue.Text = MinScaleTemp.ToString() + TempChar;

            // Runs last, after the timers exist. When it fails it sets ConnectionFlag to 0, which
            // steers Load into the offline layout.
            CheckLicense();
        }

        /// <summary>
        /// Puts the form into the disconnected layout. It can be called again on later disconnects,
        /// because it resets every flag and control it touches.
        /// </summary>
        private void ControlsOfflineProperties()
        {
            // Stops the live and reading timers and clears RunningFlag before the controls are
            // rearranged.
            mmTimerLive.Stop();
            mmTimerReading.Stop();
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
            panMassMessage.Visible = false;
            
            // Both branches hide btnConnectRE and give it the connect text. They differ only in
            // whether lblModeInfo is shown.
            if (DetectionFlag == 0)  //IF EVNETRA WAS NOT DETECTED, MUST SHOW A MSG
            {
                btnConnectRE.Visible = false;
                btnConnectRE.Text = strbtnConnectRE_Connect;
                lblModeInfo.Visible = true;
            }
            else                      //IF EVNETRA WAS DETECTED, NO MSG TO SHOW
            {
                btnConnectRE.Visible = false;
                btnConnectRE.Text = strbtnConnectRE_Connect;
                lblModeInfo.Visible = false;
            }
            btnRunProfile.Enabled = false;
            btnRunManualProcess.Enabled = false;
            comboxTimeScale.Enabled = false;
            // Resets the thermocouple drawing flag and greys the status and mode buttons, and
            // shows the readout at the scale minimum.
            TC1DrawFlag = 1;
            btnTC1Status.Visible = true;
            btnTC1Status.BackColor = Color.Gray;
            lblTCReadingValue.Text = MinScaleTemp.ToString() + TempChar;
            btnMachineMode.Visible = true;
            btnMachineMode.BackColor = Color.Gray;
            // Offline, only the settings, process analysis, saved process and profile editor
            // entries stay usable.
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
            
            // Repeats CheckLicense's lockdown because the layout above made panRunProcess visible
            // again. A valid license starts connection polling every 1500 ms; an invalid one
            // leaves polling stopped, so the form stays locked.
            if (LicenseFlag == 1) //EVNETRA IS INVALID
            {
                ConnectionFlag = 0;
                panLicense.Visible = true;
                lblModeInfo.Visible = false;
                panEditManualParameters.Visible = false;
                panProcessControls.Visible = false;
                panProfileParameters.Visible = false;
                panProfilePwHeaters.Visible = false;
                panRunProcess.Visible = false;
            }
            else                  //EVNETRA IS VALID
            {
                mmTimerConnection.Start();
                panLicense.Visible = false;
            }
        }

        /// <summary>
        /// Puts the form into the connected layout. Unlike the offline layout, it leaves
        /// RunningFlag and panMassMessage as they are.
        /// </summary>
        private void ControlsOnlineProperties()
        {
            // Stops connection polling and reading. Only the live timer runs afterwards, and it is
            // started at the end once every control is enabled.
            mmTimerReading.Stop();
            mmTimerConnection.Stop();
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
            btnConnectRE.Visible = false;
            // The connect button stays hidden online too, but its text switches to the disconnect
            // string.
            btnConnectRE.Text = strbtnConnectRE_Disconnect;
            btnRunProfile.Enabled = true;
            btnRunManualProcess.Enabled = true;
            comboxTimeScale.Enabled = true;
            lblModeInfo.Visible = false;
            TC1DrawFlag = 1;
            btnTC1Status.Visible = true;
            btnMachineMode.Visible = true;
            menubtnFan.Enabled = true;
            // Online, every menu entry handled here is enabled, including the ones that save data
            // or graphs and move profiles.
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
            // The live timer starts only after every control is in its online state, and then
            // ticks every 1000 ms.
            mmTimerLive.Start();
        }

        #endregion
    } //End of class HomeForm7550
} //End of namespace IxraTix
