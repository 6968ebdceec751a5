/*
 * Holds the state and start-up of a WinForms profile editor for a heater station, which it reaches
 * through ClassSpecial. On load, the form switches its tab strip to owner drawing and builds four
 * periodic multimedia timers. It then sets the controls for an online or offline station and for
 * create or edit mode, and only after that fills every text from the language pack. The caller's
 * lookup table decides which profile numbers are offered as used (import, delete) and which as
 * free (export). A live timer polls the connection every 2.5 seconds. On failure it puts the form
 * into its offline state, which stops all four timers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxraTix
{
    /// <summary>
    /// The profile editor of the upper and lower heater stations (products 1 and 4), for .jvy
    /// files: its state, controls, start-up and connection watch. The caller sets LanguagePack,
    /// Options, ConnectionFlag, LookupTable and FormType (with the Edit* values when it is 1)
    /// before it shows the form.
    /// </summary>
    public partial class ProfileEditorForm7550
    {
        int LoadingCount;
        private string strlblCreateLoadingExport = "";
        private string strlblEditLoadingExport = "";
        private string strlblEditLoadingImport = "";
        private string strLoading = "";
        private string strPreheatDefaultMsg = "Preheating";
        private string strSoakDefaultMsg = "Soaking";
        private string strReflowDefaultMsg = "Reflow";
        private string strDialogSaveFilter = "";
        private string strDialogSaveTitle = "";
        private string strOpenDialogEditTitle = "";
        private string strOpenDialogEditFilter = "";
        private string strlblAdminProfileNumberInfo = "";

        /// <summary>
        /// These four timers stay null until IntializeVariables creates them through NewTimer.
        /// ControlsOnlineProperties and ControlsOfflineProperties start and stop them, so neither
        /// may run before that point.
        /// </summary>
        private Multimedia.Timer mmTimerLive;
        private Multimedia.Timer mmTimerLoading;
        private Multimedia.Timer mmTimerImport;
        private Multimedia.Timer mmTimerExport;

        /******** Create Profile Vars **************/
        short CreateProfPreTemp, CreateProfSoakTemp, CreateProfPeakTemp, CreateProfPeakTime, CreateProfAlarmTemp;
        byte CreateProfType, CreateProfTempType, CreatePreheatUHPw, CreatePreheatLHPw, CreateSoakUHPw, CreateSoakLHPw, CreateReflowUHPw, CreateReflowLHPw;
        int MaxDwell = 250;
        short FrMaxTemp = 300;
        short FrMinTemp = 70;
        private String CreateProfName = "";
        private String CreatePreheatMsg = "";
        private String CreateSoakMsg = "";
        private String CreateReflowMsg = "";

        /******** Run Profile Vars **************/
        public short RunProfPreTemp, RunProfSoakTemp, RunProfPeakTemp, RunProfPeakTime, RunProfAlarmTemp;
        public byte RunProfType, RunProfTempType, RunPreheatUHPw, RunPreheatLHPw, RunSoakUHPw, RunSoakLHPw, RunReflowUHPw, RunReflowLHPw;

        /******** Edit Profile Vars **************/
        public short EditProfPreTemp, EditProfSoakTemp, EditProfPeakTemp, EditProfPeakTime, EditProfAlarmTemp;
        public byte EditProfType, EditProfTempType, EditPreheatUHPw, EditPreheatLHPw, EditSoakUHPw, EditSoakLHPw, EditReflowUHPw, EditReflowLHPw;
        public String RunProfName = "";
        public String RunPreheatMsg = "";
        public String RunSoakMsg = "";
        public String RunReflowMsg = "";
        public String EditProfName = "";
        public String EditPreheatMsg = "";
        public String EditSoakMsg = "";
        public String EditReflowMsg = "";

        /******** Admin Features Profile Vars **************/
        int ProfilesNumber;
        /// <summary>
        /// USBError is written by ClassSpecial.USBUpdateConnection through ref. The live tick
        /// treats the value 1 as a lost connection and ignores any other value.
        /// </summary>
        byte USBError, TimerFlag;
        /// <summary>
        /// TempChar is set in IntializeVariables from Options.OptTempType. SetLanguagePkg copies it
        /// into the eight unit labels, so it must be set before SetLanguagePkg runs.
        /// </summary>
        string TempChar = "";
        byte editenableflag;
        public ClassSpecial.LanguagePkg LanguagePack;
        public ClassSpecial.Option Options;
        byte ExportProfileNumber;
        byte ImportProfileNumber;
        /// <summary>
        /// Each nonzero entry is read as a 1-based profile number and used as an index after
        /// subtracting one. Entries must therefore stay between 0 and 50, where 0 marks an unused
        /// slot.
        /// </summary>
        public byte[] LookupTable = new byte[50];
        byte[] ProfileToDownloadData = new byte[23];
        string DownloadProfName = "";
        string DownloadPreheatMsg = "";
        string DownloadSoakMsg = "";
        string DownloadReflowMsg = "";
        byte[] ProfileToImportData = new byte[22];
        string ImportProfName = "";
        string ImportPreheatMsg = "";
        string ImportSoakMsg = "";
        string ImportReflowMsg = "";
        /// <summary>
        /// FormType 0 opens the form in create mode and any other value in edit mode.
        /// ConnectionFlag 0 means offline, and ControlsOnlineProperties and
        /// ControlsOfflineProperties rewrite it to 1 or 0.
        /// </summary>
        public byte OkFlag, FormType, ConnectionFlag;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlProfileEditor;
        private System.Windows.Forms.TabPage tabCreateProfile;
        private System.Windows.Forms.Label lblCreateLoading;
        private System.Windows.Forms.Label lblCreateProfileParameters;
        private System.Windows.Forms.Panel panCreateProfParameters;
        private System.Windows.Forms.Label lblCreateProfileName;
        private System.Windows.Forms.TextBox txtCreateProfileName;
        private System.Windows.Forms.Label lblCreateReflowMsg;
        private System.Windows.Forms.Label lblCreateSoakingMsg;
        private System.Windows.Forms.Label lblCreatePreheatingMsg;
        private System.Windows.Forms.TextBox txtCreateReflowMsg;
        private System.Windows.Forms.TextBox txtCreateSoakingMsg;
        private System.Windows.Forms.TextBox txtCreatePreheatingMsg;
        private System.Windows.Forms.FlowLayoutPanel panCreateHeatersPower;
        private System.Windows.Forms.Panel panPreheatPw;
        private System.Windows.Forms.Label lblCreateUH1;
        private System.Windows.Forms.TextBox txtCreateUH1;
        private System.Windows.Forms.Label lblPercentChar1;
        private System.Windows.Forms.Label lblCreatePreheatingStagePowers;
        private MB.Controls.ColorSlider sliderCreateUH1;
        private System.Windows.Forms.TextBox txtCreateLH1;
        private System.Windows.Forms.Label lblCreateLH1;
        private System.Windows.Forms.Label lblPercentChar2;
        private MB.Controls.ColorSlider sliderCreateLH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCreateUH2;
        private System.Windows.Forms.TextBox txtCreateUH2;
        private System.Windows.Forms.Label lblPercentChar4;
        private System.Windows.Forms.Label lblCreateSoakingStagePowers;
        private MB.Controls.ColorSlider sliderCreateUH2;
        private System.Windows.Forms.TextBox txtCreateLH2;
        private System.Windows.Forms.Label lblCreateLH2;
        private System.Windows.Forms.Label lblPercentChar5;
        private MB.Controls.ColorSlider sliderCreateLH2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCreateUH3;
        private System.Windows.Forms.TextBox txtCreateUH3;
        private System.Windows.Forms.Label lblPercentChar7;
        private System.Windows.Forms.Label lblCreateReflowStagePowers;
        private MB.Controls.ColorSlider sliderCreateUH3;
        private System.Windows.Forms.TextBox txtCreateLH3;
        private System.Windows.Forms.Label lblCreateLH3;
        private System.Windows.Forms.Label lblPercentChar8;
        private MB.Controls.ColorSlider sliderCreateLH3;
        private System.Windows.Forms.Label lblTempChar4;
        private System.Windows.Forms.TextBox txtCreateAlarmTemp;
        private System.Windows.Forms.Label lblCreateAlarmTemp;
        private System.Windows.Forms.Label lblCreatePreheatTemp;
        private System.Windows.Forms.TextBox txtCreatePeakTemp;
        private System.Windows.Forms.TextBox txtCreatePreheatTemp;
        private System.Windows.Forms.TextBox txtCreatePeakTimeZone;
        private System.Windows.Forms.TextBox txtCreateSoakEndTemp;
        private System.Windows.Forms.Label lblTimeChar;
        private System.Windows.Forms.Label lblCreatePeakTemp;
        private System.Windows.Forms.Label lblTempChar2;
        private System.Windows.Forms.Label lblCreatePeakTimeZone;
        private System.Windows.Forms.Label lblTempChar1;
        private System.Windows.Forms.Label lblTempChar3;
        private System.Windows.Forms.Label lblCreateSoakEndTemp;
        private System.Windows.Forms.Label lblCreateOperationsOnProfile;
        private System.Windows.Forms.Panel panCreateControls;
        private System.Windows.Forms.ComboBox comboxCreateExportProfileNum;
        private System.Windows.Forms.Button btnCreateSaveProfile;
        private System.Windows.Forms.Button btnCreateRunProfile;
        private System.Windows.Forms.Button btnCreateExportProfile;
        private System.Windows.Forms.Button btnCreateExit;
        private System.Windows.Forms.TabPage tabEditProfile;
        private System.Windows.Forms.Label lblEditLoading;
        private System.Windows.Forms.Label lblEditProfileParameters;
        private System.Windows.Forms.Panel panEditProfileParameters;
        private System.Windows.Forms.Label lblEditProfileName;
        private System.Windows.Forms.TextBox txtEditProfileName;
        private System.Windows.Forms.Label lblEditReflowMsg;
        private System.Windows.Forms.Label lblEditSoakingMsg;
        private System.Windows.Forms.Label lblEditPreheatingMsg;
        private System.Windows.Forms.TextBox txtEditReflowMsg;
        private System.Windows.Forms.TextBox txtEditSoakingMsg;
        private System.Windows.Forms.TextBox txtEditPreheatingMsg;
        private System.Windows.Forms.FlowLayoutPanel panEditHeatersPower;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label lblEditUH1;
        private System.Windows.Forms.TextBox txtEditUH1;
        private System.Windows.Forms.Label lblPercentChar10;
        private System.Windows.Forms.Label lblEditPreheatingStagePowers;
        private MB.Controls.ColorSlider sliderEditUH1;
        private System.Windows.Forms.TextBox txtEditLH1;
        private System.Windows.Forms.Label lblEditLH1;
        private System.Windows.Forms.Label lblPercentChar11;
        private MB.Controls.ColorSlider sliderEditLH1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lblEditUH2;
        private System.Windows.Forms.TextBox txtEditUH2;
        private System.Windows.Forms.Label lblPercentChar13;
        private System.Windows.Forms.Label lbEditSoakingStagePowers;
        private MB.Controls.ColorSlider sliderEditUH2;
        private System.Windows.Forms.TextBox txtEditLH2;
        private System.Windows.Forms.Label lblEditLH2;
        private System.Windows.Forms.Label lblPercentChar14;
        private MB.Controls.ColorSlider sliderEditLH2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblEditUH3;
        private System.Windows.Forms.TextBox txtEditUH3;
        private System.Windows.Forms.Label lblPercentChar16;
        private System.Windows.Forms.Label lblEditReflowStagePowers;
        private MB.Controls.ColorSlider sliderEditUH3;
        private System.Windows.Forms.TextBox txtEditLH3;
        private System.Windows.Forms.Label lblEditLH3;
        private System.Windows.Forms.Label lblPercentChar17;
        private MB.Controls.ColorSlider sliderEditLH3;
        private System.Windows.Forms.Label lblTempChar8;
        private System.Windows.Forms.TextBox txtEditAlarmTemp;
        private System.Windows.Forms.Label lblEditAlarmTemp;
        private System.Windows.Forms.Label lblEditPreHeatingTemp;
        private System.Windows.Forms.TextBox txtEditPeakTemp;
        private System.Windows.Forms.TextBox txtEditPreheatTemp;
        private System.Windows.Forms.TextBox txtEditPeakTimeZone;
        private System.Windows.Forms.TextBox txtEditSoakEndTemp;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label lblEditPeaktemp;
        private System.Windows.Forms.Label lblTempChar6;
        private System.Windows.Forms.Label lblEditPeakTimeZone;
        private System.Windows.Forms.Label lblTempChar5;
        private System.Windows.Forms.Label lblTempChar7;
        private System.Windows.Forms.Label lblEditSoakingEndTemp;
        private System.Windows.Forms.Label lblEditOperationsOnProfile;
        private System.Windows.Forms.Panel panEditControls;
        private System.Windows.Forms.ComboBox comboxEditExportProfileNum;
        private System.Windows.Forms.Button btnEditSaveProfile;
        private System.Windows.Forms.Button btnEditRunProfile;
        private System.Windows.Forms.Button btnEditExportProfile;
        private System.Windows.Forms.Button btnEditExit;
        private System.Windows.Forms.Label lblProfileLocation;
        private System.Windows.Forms.Panel panEditImport;
        private System.Windows.Forms.Button btnEditImportProfileFromRE;
        private System.Windows.Forms.Button btnEditImportProfileFromPC;
        private System.Windows.Forms.ComboBox comboxEditImportProfileNumber;
        private System.Windows.Forms.TabPage tabAdminstratorFeatures;
        private System.Windows.Forms.Button btnAdminExit;
        private System.Windows.Forms.Label lblAdminInfo;
        private System.Windows.Forms.Label lblAdminDeleteProfile;
        private System.Windows.Forms.Panel panAdminDeleteProfile;
        private System.Windows.Forms.ComboBox comboxAdminDeleteProfileNumber;
        private System.Windows.Forms.Button btnAdminDeleteProfile;
        private System.Windows.Forms.Label lblAdminFormatMemory;
        private System.Windows.Forms.Panel panAdminFormatRE;
        private System.Windows.Forms.Label lblAdminProfileNumberInfo;
        private System.Windows.Forms.Button btnAdminFormatMemory;
        private System.Windows.Forms.Timer timer1;

        public ProfileEditorForm7550()
        {
            // Only the designer controls are built here. The caller sets its public fields after
            // construction, so all work that reads them waits for the Load event.
            InitializeComponent();
        }

        private void ProfileEditorForm7550_Load(object sender, EventArgs e)
        {
            // Owner drawing is needed for DrawItem to fire at all. ClassSpecial.DrawTab then
            // paints each tab header.
            tabControlProfileEditor.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControlProfileEditor.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem);
            // Keep this order. IntializeVariables sets TempChar and ProfilesNumber, and
            // SetLanguagePkg then writes both into labels. ProfilesNumberCalculations also sets
            // the profile count label while strlblAdminProfileNumberInfo is still empty, and
            // SetLanguagePkg rewrites that label with its real prefix.
            IntializeVariables();
            SetLanguagePkg();
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            ClassSpecial.DrawTab(tabControlProfileEditor, e);
        }

        /// <summary>
        /// Builds a periodic timer with 1 ms resolution, owned by the form's components container,
        /// but does not start it. Setting SynchronizingObject to the form marshals each Tick onto
        /// the UI thread, so the handlers may touch controls directly.
        /// </summary>
        private Multimedia.Timer NewTimer(int Period, EventHandler Tick)
        {
            Multimedia.Timer timer = new Multimedia.Timer(components);
            timer.Mode = Multimedia.TimerMode.Periodic;
            timer.Period = Period;
            timer.Resolution = 1;
            timer.SynchronizingObject = this;
            timer.Tick += Tick;
            return timer;
        }

        void IntializeVariables()
        {
            // The periods are in milliseconds: the live connection poll runs every 2500, the
            // loading timer every 50, and the export and import timers every 100. All four must
            // exist before the online or offline setup below starts or stops them.
            mmTimerLive = NewTimer(2500, mmTimerLive_Tick);
            mmTimerLoading = NewTimer(50, mmTimerLoading_Tick);
            mmTimerExport = NewTimer(100, mmTimerExport_Tick);
            mmTimerImport = NewTimer(100, mmTimerImport_Tick);

            // The value 0 selects Celsius, and any other value falls through to Fahrenheit.
            if (Options.OptTempType == 0)
                TempChar = "° C";
            else
                TempChar = "° F";

            lblAdminInfo.Visible = false;
            // When online, the live poll starts and the profile number lists are filled.
            // ControlsOnlineProperties enables every station control without conditions, and
            // ProfilesNumberCalculations then narrows that by the profile count. Swapping the two
            // calls would leave delete and format enabled even with an empty table.
            if (ConnectionFlag == 0)
            {
                ControlsOfflineProperties();
            }
            else
            {
                ControlsOnlineProperties();
                ProfilesNumberCalculations();
            }

            // In create mode the edit tab's components are cleared and disabled. Otherwise the
            // caller's Edit* values are loaded into the edit controls, the loading labels are
            // hidden, and the edit tab is brought to the front.
            if (FormType == 0)
            {
                ClearEditProfileVar();
                DisableEditComponents();
            }
            else
            {
                SetEditProfileVar();
                lblCreateLoading.Visible = false;
                lblEditLoading.Visible = false;
                EnableAll();
                EnableEditComponents();
                tabControlProfileEditor.SelectedTab = tabEditProfile;
            }
            // The create tab's variables are reset in both modes.
            ClearCreateProfileVar();
        }

        //Form texts are read in order from ProfileEditorForm7550Index: title, format-memory label,
        //admin info, profile location, admin tab, import from the station, import from PC
        void SetLanguagePkg()
        {
            // i counts entries within this form's own block of the language pack. Each i++ moves
            // on by one, so the order of the lines that use it decides which text each control
            // receives. Moving one of those lines swaps texts between controls. The other lines
            // use fixed shared indices; for example, 34 serves all three exit buttons.
            int i = 0;
            Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++];
            strlblAdminProfileNumberInfo = LanguagePack.LanPkg[56];
            strDialogSaveFilter = LanguagePack.LanPkg[25];
            strDialogSaveTitle = LanguagePack.LanPkg[30];
            strlblCreateLoadingExport = LanguagePack.LanPkg[38];
            // Both export loading texts come from entry 38.
            strlblEditLoadingExport = LanguagePack.LanPkg[38];
            strlblEditLoadingImport = LanguagePack.LanPkg[39];
            strOpenDialogEditTitle = LanguagePack.LanPkg[26];
            strOpenDialogEditFilter = LanguagePack.LanPkg[25];

            btnAdminDeleteProfile.Text = LanguagePack.LanPkg[58];
            btnAdminExit.Text = LanguagePack.LanPkg[34];
            btnAdminFormatMemory.Text = LanguagePack.LanPkg[57];
            btnCreateExit.Text = LanguagePack.LanPkg[34];
            btnCreateExportProfile.Text = LanguagePack.LanPkg[31];
            btnCreateRunProfile.Text = LanguagePack.LanPkg[32];
            btnCreateSaveProfile.Text = LanguagePack.LanPkg[33];
            btnEditExit.Text = LanguagePack.LanPkg[34];
            btnEditExportProfile.Text = LanguagePack.LanPkg[31];
            btnEditRunProfile.Text = LanguagePack.LanPkg[32];
            btnEditSaveProfile.Text = LanguagePack.LanPkg[33];
            lbEditSoakingStagePowers.Text = LanguagePack.LanPkg[52];
            lblAdminDeleteProfile.Text = LanguagePack.LanPkg[58];
            lblAdminFormatMemory.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++];
            lblAdminInfo.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++];
            foreach (Label label in new Label[] { lblCreateAlarmTemp, lblEditAlarmTemp })
                label.Text = LanguagePack.LanPkg[8] + " :";
            foreach (Label label in new Label[] { lblCreateProfileName, lblEditProfileName })
                label.Text = LanguagePack.LanPkg[9] + " :";
            foreach (Label label in new Label[] { lblCreatePeakTemp, lblEditPeaktemp })
                label.Text = LanguagePack.LanPkg[10] + " :";
            foreach (Label label in new Label[] { lblCreatePeakTimeZone, lblEditPeakTimeZone })
                label.Text = LanguagePack.LanPkg[11] + " :";
            foreach (Label label in new Label[] { lblCreatePreheatTemp, lblEditPreHeatingTemp })
                label.Text = LanguagePack.LanPkg[12] + " :";
            foreach (Label label in new Label[] { lblCreateSoakEndTemp, lblEditSoakingEndTemp })
                label.Text = LanguagePack.LanPkg[13] + " :";
            foreach (Label label in new Label[] { lblCreateLH1, lblCreateLH2, lblCreateLH3, lblEditLH1, lblEditLH2, lblEditLH3 })
                label.Text = LanguagePack.LanPkg[16] + " :";
            foreach (Label label in new Label[] { lblCreateUH1, lblCreateUH2, lblCreateUH3, lblEditUH1, lblEditUH2, lblEditUH3 })
                label.Text = LanguagePack.LanPkg[17] + " :";
            foreach (Label label in new Label[] { lblCreatePreheatingMsg, lblEditPreheatingMsg })
                label.Text = LanguagePack.LanPkg[35] + " :";
            foreach (Label label in new Label[] { lblCreateSoakingMsg, lblEditSoakingMsg })
                label.Text = LanguagePack.LanPkg[36] + " :";
            foreach (Label label in new Label[] { lblCreateReflowMsg, lblEditReflowMsg })
                label.Text = LanguagePack.LanPkg[37] + " :";
            lblCreatePreheatingStagePowers.Text = LanguagePack.LanPkg[51];
            lblEditPreheatingStagePowers.Text = LanguagePack.LanPkg[51];
            lblCreateSoakingStagePowers.Text = LanguagePack.LanPkg[52];
            lblCreateReflowStagePowers.Text = LanguagePack.LanPkg[53];
            lblEditReflowStagePowers.Text = LanguagePack.LanPkg[53];
            lblCreateProfileParameters.Text = LanguagePack.LanPkg[54];
            lblEditProfileParameters.Text = LanguagePack.LanPkg[54];
            lblCreateOperationsOnProfile.Text = LanguagePack.LanPkg[55];
            lblEditOperationsOnProfile.Text = LanguagePack.LanPkg[55];
            lblProfileLocation.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++] + " :";
            foreach (Label label in new Label[] { lblTempChar1, lblTempChar2, lblTempChar3, lblTempChar4, lblTempChar5, lblTempChar6, lblTempChar7, lblTempChar8 })
                label.Text = TempChar;
            // The seconds unit is a fixed string and is not taken from the language pack.
            lblTimeChar.Text = "Sec";
            tabAdminstratorFeatures.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++] + "   ";
            tabCreateProfile.Text = LanguagePack.LanPkg[59] + "   ";
            tabEditProfile.Text = LanguagePack.LanPkg[60] + "   ";
            // When offline, ProfilesNumber is still 0 here, but ControlsOfflineProperties has
            // already hidden this label.
            lblAdminProfileNumberInfo.Text = strlblAdminProfileNumberInfo + " : " + ProfilesNumber.ToString();
            btnEditImportProfileFromRE.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++];
            btnEditImportProfileFromPC.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorForm7550Index + i++];
        }

        //Fills the profile number lists from the lookup table: used numbers to import and delete,
        //free numbers to export
        private void ProfilesNumberCalculations()
        {
            // The count and all four lists are rebuilt from scratch, so repeated calls do not pile
            // up items.
            ProfilesNumber = 0;
            ComboBox[] used = { comboxEditImportProfileNumber, comboxAdminDeleteProfileNumber };
            ComboBox[] free = { comboxCreateExportProfileNum, comboxEditExportProfileNum };
            foreach (ComboBox combo in used) combo.Items.Clear();
            foreach (ComboBox combo in free) combo.Items.Clear();
            // OrderedTable turns the unordered lookup entries into one flag per profile number, at
            // index number minus one. For example, LookupTable {3, 1, 0, ...} sets OrderedTable[0]
            // and OrderedTable[2]. A duplicate entry marks the same flag again, so the count below
            // counts distinct numbers.
            byte[] OrderedTable = new byte[50];
            for (int idx = 0; idx < 50; ++idx)
            {
                if (LookupTable[idx] > 0)
                {
                    OrderedTable[LookupTable[idx] - 1] = 1;
                }
            }
            // Each number from 1 to 50 goes to exactly one group. Continuing the example, 1 and 3
            // go to the import and delete lists, 2 and 4 to 50 go to the export lists, and
            // ProfilesNumber ends at 2.
            for (int idx = 0; idx < 50; ++idx)
            {
                foreach (ComboBox combo in OrderedTable[idx] == 1 ? used : free) combo.Items.Add(idx + 1);
                ProfilesNumber += OrderedTable[idx];
            }
            // A placeholder goes into whichever group would otherwise be empty, so that the
            // SelectedIndex = 0 assignments below have an item to select. On an empty ComboBox
            // that assignment throws ArgumentOutOfRangeException. The lists holding the
            // placeholder are disabled right after.
            if (ProfilesNumber == 0)
            {
                foreach (ComboBox combo in used) combo.Items.Add("Empty");
            }
            else if (ProfilesNumber == 50)
            {
                foreach (ComboBox combo in free) combo.Items.Add("Full");
            }
            foreach (ComboBox combo in used) { combo.SelectedIndex = 0; combo.Enabled = ProfilesNumber > 0; }
            foreach (ComboBox combo in free) { combo.SelectedIndex = 0; combo.Enabled = ProfilesNumber < 50; }
            // Edit export additionally depends on txtEditAlarmTemp.Enabled, so it stays off while
            // the edit tab's components are disabled.
            comboxEditExportProfileNum.Enabled = ProfilesNumber < 50 && txtEditAlarmTemp.Enabled;
            btnEditExportProfile.Enabled = ProfilesNumber < 50 && txtEditAlarmTemp.Enabled;
            btnCreateExportProfile.Enabled = ProfilesNumber < 50;
            btnEditImportProfileFromRE.Enabled = ProfilesNumber > 0;
            btnAdminFormatMemory.Enabled = ProfilesNumber > 0;
            btnAdminDeleteProfile.Enabled = ProfilesNumber > 0;
            lblAdminProfileNumberInfo.Text = strlblAdminProfileNumberInfo + " : " + ProfilesNumber.ToString();
        }

        private void ControlsOnlineProperties()
        {
            // Starting the live timer here begins the 2.5-second connection checks. Setting the
            // flag keeps ConnectionFlag consistent with the controls whoever calls this method.
            mmTimerLive.Start();
            ConnectionFlag = 1;
            btnCreateExportProfile.Enabled = true;
            btnCreateRunProfile.Enabled = true;
            comboxCreateExportProfileNum.Enabled = true;
            lblCreateLoading.Visible = false;
            btnEditExportProfile.Enabled = true;
            btnEditRunProfile.Enabled = true;
            comboxEditImportProfileNumber.Enabled = true;
            comboxEditExportProfileNum.Enabled = true;
            lblEditLoading.Visible = false;
            btnAdminDeleteProfile.Enabled = true;
            btnAdminFormatMemory.Enabled = true;
            lblAdminProfileNumberInfo.Visible = true;
            comboxAdminDeleteProfileNumber.Enabled = true;
        }

        //The station is gone: its timers stop and every action on it is disabled; the files on
        //the PC stay at hand
        private void ControlsOfflineProperties()
        {
            mmTimerLive.Stop();
            mmTimerLoading.Stop();
            mmTimerExport.Stop();
            mmTimerImport.Stop();
            ConnectionFlag = 0;
            btnCreateExportProfile.Enabled = false;
            btnCreateRunProfile.Enabled = false;
            btnEditExportProfile.Enabled = false;
            btnEditRunProfile.Enabled = false;
            // Importing from a PC file needs no station, so it is the one import action left
            // enabled.
            btnEditImportProfileFromPC.Enabled = true;
            btnEditImportProfileFromRE.Enabled = false;
            btnAdminDeleteProfile.Enabled = false;
            btnAdminFormatMemory.Enabled = false;
            lblCreateLoading.Visible = false;
            lblEditLoading.Visible = false;
            lblAdminProfileNumberInfo.Visible = false;
            // The number lists are emptied as well as disabled, so no stale profile numbers stay
            // on screen. In this code only ProfilesNumberCalculations refills them.
            foreach (ComboBox combo in new ComboBox[] { comboxCreateExportProfileNum, comboxEditImportProfileNumber, comboxEditExportProfileNum, comboxAdminDeleteProfileNumber })
            {
                combo.Enabled = false;
                combo.Items.Clear();
            }
        }

        //Watches the connection with the station
        private void mmTimerLive_Tick(object sender, EventArgs e)
        {
            // USBUpdateConnection runs on each 2.5-second tick and reports its result through
            // USBError.
            ClassSpecial.USBUpdateConnection(ref USBError);
            if (USBError == 1)
            {
                // The timer stops before the blocking MessageBox so that further ticks cannot
                // raise more boxes while this one is open. ControlsOfflineProperties stops it
                // again, which does no harm.
                mmTimerLive.Stop();
                MessageBox.Show("Error 0xC004 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ControlsOfflineProperties();
            }
        }
    }
}
