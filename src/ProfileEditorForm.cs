/*
 * Builds a tabbed window for creating, editing and administering heating profiles, with Create,
 * Edit and Administrator tabs that each hold their own controls and working fields. On load, owner
 * drawing of the tab headers is turned on. IntializeVariables then sets up four periodic timers,
 * picks offline or online control states from ConnectionFlag and picks the starting tab from
 * FormType. After that, SetLanguagePkg fills the captions from LanguagePack.LanPkg. Options,
 * LanguagePack, ConnectionFlag and FormType are read during load, so the caller has to assign them
 * after construction and before the form is shown. Profile values for the Create, Run and Edit
 * cases are kept in parallel groups of short, byte and string fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CDI.LineControl;
using static IxraTix.ClassSpecial;
using ChartDirector;
using MB.Controls;
using System.Threading;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;

namespace IxraTix
{
    public partial class ProfileEditorForm : Form
    {
        int LoadingCount;
        /// <summary>
        /// These caption and dialog strings start empty, and SetLanguagePkg fills most of them from
        /// the language pack. strLoading and the three stage defaults below are not touched there,
        /// so the defaults keep their fixed English text.
        /// </summary>
        private  string strlblCreateLoadingExport = "";
        private  string strlblEditLoadingExport = "";
        private  string strlblEditLoadingImport = "";
        private  string strLoading = "";
        /// <summary>
        /// Default stage messages, one for each of the preheat, soak and reflow stages.
        /// </summary>
        private  string strPreheatDefaultMsg = "Preheating";
        private  string strSoakDefaultMsg = "Soaking";
        private  string strReflowDefaultMsg = "Reflow";
        private  string strDialogSaveFilter = "";
        private  string strDialogSaveTitle = "";
        private  string strOpenDialogEditTitle = "";
        private  string strOpenDialogEditFilter = "";
        private  string strChartGuideCurve = "";

        /// <summary>
        /// IntializeVariables creates and configures all four timers but does not start them. Each
        /// timer gets the form as its SynchronizingObject, and its Tick handler is wired to a
        /// matching mmTimer..._Tick method.
        /// </summary>
        private Multimedia.Timer mmTimerLive;
        private Multimedia.Timer mmTimerLoading;
        private Multimedia.Timer mmTimerImport;
        private Multimedia.Timer mmTimerExport;

        /******** Create Profile Vars **************/
        short CreateProfPreTemp, CreateProfSoakTemp, CreateProfPeakTemp, CreateProfPeakTime, CreateProfAlarmTemp;
        /// <summary>
        /// Working values for the Create tab. Temperatures and peak time are shorts. Profile type,
        /// temperature type and nine stage power levels are bytes: three levels for each of the
        /// preheat, soak and reflow stages.
        /// </summary>
        byte CreateProfType,CreateProfTempType,CreatePreheatUHPw,CreatePreheatLHPw,CreatePreheatSHPw,CreateSoakUHPw,CreateSoakLHPw,CreateSoakSHPw,CreateReflowUHPw,CreateReflowLHPw,CreateReflowSHPw;

        /// <summary>
        /// Two sets of stage temperature bounds, one with the L prefix and one with the LF prefix.
        /// In each set the stages are consecutive and don't overlap. For L, preheat is 90–135, soak
        /// is 140–180 and peak is 185–245. For LF, each stage sits higher: 120–185, 190–215 and
        /// 220–270.
        /// </summary>
        short LMinPreheat = 90;
        short LMaxPreheat = 135;
        short LMinSoak = 140;
        short LMaxSoak = 180;
        short LMinPeak = 185;
        short LMaxPeak = 245;
        short LFMinPreheat = 120;
        short LFMaxPreheat = 185;
        short LFMinSoak = 190;
        short LFMaxSoak = 215;
        short LFMinPeak = 220;
        short LFMaxPeak = 270;
        int MaxDwell = 250;
        /// <summary>
        /// A single temperature window of 70 to 300 for the Fr prefix. It is wider than either
        /// staged span above, which cover 90 to 245 and 120 to 270.
        /// </summary>
        short FrMaxTemp = 300;
        short FrMinTemp = 70;
        /// <summary>
        /// Text fields of the profile on the Create tab, kept next to its numeric values above.
        /// </summary>
        private  String CreateProfName = "";
        private  String CreatePreheatMsg = "";
        private  String CreateSoakMsg = "";
        private  String CreateReflowMsg = "";

        /******** Run Profile Vars **************/

        public short RunProfPreTemp, RunProfSoakTemp, RunProfPeakTemp, RunProfPeakTime, RunProfAlarmTemp;
        /// <summary>
        /// Public Run group that mirrors the Create fields one for one, so other code can read a
        /// profile's values by the same field names.
        /// </summary>
        public byte RunProfType, RunProfTempType, RunPreheatUHPw, RunPreheatLHPw, RunPreheatSHPw, RunSoakUHPw, RunSoakLHPw, RunSoakSHPw, RunReflowUHPw, RunReflowLHPw, RunReflowSHPw;

        /******** Edit Profile Vars **************/

        public short EditProfPreTemp, EditProfSoakTemp, EditProfPeakTemp, EditProfPeakTime, EditProfAlarmTemp;
        /// <summary>
        /// Public Edit group with the same layout as the Run group, plus EditProfileFlag.
        /// IntializeVariables calls SetEditProfileVar only when FormType is nonzero.
        /// </summary>
        public byte EditProfType, EditProfTempType, EditPreheatUHPw, EditPreheatLHPw, EditPreheatSHPw, EditSoakUHPw, EditSoakLHPw, EditSoakSHPw, EditReflowUHPw, EditReflowLHPw, EditReflowSHPw, EditProfileFlag;
        public  String RunProfName = "";
        public  String RunPreheatMsg = "";
        public  String RunSoakMsg = "";
        public  String RunReflowMsg = "";
        public  String EditProfName = "";
        public  String EditPreheatMsg = "";
        public  String EditSoakMsg = "";
        public  String EditReflowMsg = "";

      /******** Admin Features  Profile Vars **************/

        int ProfilesNumber;

        /// <summary>
        /// Status bytes for USB errors and timer state, kept separate from the profile values.
        /// </summary>
        byte USBError, TimerFlag;

        /// <summary>
        /// Unit suffix chosen in IntializeVariables from Options.OptTempType: 0 gives "° C" and any
        /// other value gives "° F". SetLanguagePkg then copies it to all eight temperature unit
        /// labels, so it must be set before that method runs.
        /// </summary>
        string TempChar = "";
        byte editenableflag;
        /// <summary>
        /// LanPkg is indexed two ways in SetLanguagePkg: by fixed positions shared with other
        /// captions, and by ProfileEditorFormIndex plus a running offset for strings specific to
        /// this form.
        /// </summary>
        public ClassSpecial.LanguagePkg LanguagePack;
        /// <summary>
        /// Read during load for OptTempType and LanguageFlag, so it must be assigned before the
        /// form loads.
        /// </summary>
        public ClassSpecial.Option Options;
        byte ExportProfileNumber;
        byte ImportProfileNumber;
        /// <summary>
        /// Public buffer of fixed length 50. Nothing in this class resizes it.
        /// </summary>
        public byte[] LookupTable = new byte[50];
        private  string strlblAdminProfileNumberInfo = "";
        /// <summary>
        /// Transfer buffers with fixed sizes of 23 bytes for download and 22 for import. Each one
        /// is paired with four strings for the profile name and the three stage messages.
        /// </summary>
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
        /// Public flags set by the caller. ConnectionFlag 0 selects the offline layout and FormType
        /// 0 opens on the Create tab. OkFlag is not read in this class.
        /// </summary>
        public byte OkFlag,FormType,ConnectionFlag;

        /// <summary>
        /// Control fields built by InitializeComponent. The Create and Edit tabs have matching
        /// controls with Create/Edit prefixes, and three power sliders and text boxes for each
        /// stage, numbered 1 to 3.
        /// </summary>
        private TabControl tabControlProfileEditor;
        private TabPage tabCreateProfile;
        private Label lblCreateProfileParameters;
        private Panel panCreateProfParameters;
        private Label lblCreateProfileName;
        private TextBox txtCreateProfileName;
        private Label lblCreateReflowMsg;
        private Label lblCreateSoakingMsg;
        private Label lblCreatePreheatingMsg;
        private TextBox txtCreateReflowMsg;
        private TextBox txtCreateSoakingMsg;
        private TextBox txtCreatePreheatingMsg;
        private FlowLayoutPanel panCreateHeatersPower;
        private Panel panPreheatPw;
        private Label lblCreateUH1;
        private TextBox txtCreateUH1;
        private Label lblPercentChar1;
        private Label lblCreatePreheatingStagePowers;
        private MB.Controls.ColorSlider sliderCreateUH1;
        private TextBox txtCreateLH1;
        private Label lblCreateLH1;
        private Label lblPercentChar2;
        private MB.Controls.ColorSlider sliderCreateLH1;
        private TextBox txtCreateSH1;
        private Label lblCreateSH1;
        private Label lblPercentChar3;
        private MB.Controls.ColorSlider sliderCreateSH1;
        private Panel panel1;
        private Label lblCreateUH2;
        private TextBox txtCreateUH2;
        private Label lblPercentChar4;
        private Label lblCreateSoakingStagePowers;
        private MB.Controls.ColorSlider sliderCreateUH2;
        private TextBox txtCreateLH2;
        private Label lblCreateLH2;
        private Label lblPercentChar5;
        private MB.Controls.ColorSlider sliderCreateLH2;
        private TextBox txtCreateSH2;
        private Label lblCreateSH2;
        private Label lblPercentChar6;
        private MB.Controls.ColorSlider sliderCreateSH2;
        private Panel panel2;
        private Label lblCreateUH3;
        private TextBox txtCreateUH3;
        private Label lblPercentChar7;
        private Label lblCreateReflowStagePowers;
        private MB.Controls.ColorSlider sliderCreateUH3;
        private TextBox txtCreateLH3;
        private Label lblCreateLH3;
        private Label lblPercentChar8;
        private MB.Controls.ColorSlider sliderCreateLH3;
        private TextBox txtCreateSH3;
        private Label lblCreateSH3;
        private Label lblPercentChar9;
        private MB.Controls.ColorSlider sliderCreateSH3;
        private Label lblTempChar4;
        private TextBox txtCreateAlarmTemp;
        private Label lblCreateAlarmTemp;
        private Label lblCreatePreheatTemp;
        private TextBox txtCreatePeakTemp;
        private TextBox txtCreatePreheatTemp;
        private TextBox txtCreatePeakTimeZone;
        private TextBox txtCreateSoakEndTemp;
        private Label lblTimeChar;
        private Label lblCreatePeakTemp;
        private Label lblTempChar2;
        private Label lblCreatePeakTimeZone;
        private Label lblTempChar1;
        private Label lblTempChar3;
        private Label lblCreateSoakEndTemp;
        private ChartDirector.WinChartViewer ChartViewerCreate;
        private Label lblCreateOperationsOnProfile;
        private Panel panCreateControls;
        private ComboBox comboxCreateExportProfileNum;
        private Button btnCreateSaveProfile;
        private Button btnCreateRunProfile;
        private Button btnCreateExportProfile;
        private Button btnCreateExit;
        private Label lblCreateProfileType;
        private Panel panCreateProfType;
        private RadioButton cboxCreateStandardProfile;
        private RadioButton cboxCreateFreeModeProfile;
        private TabPage tabEditProfile;
        private Label lblEditProfileParameters;
        private Panel panEditProfileParameters;
        private Label lblEditProfileName;
        private TextBox txtEditProfileName;
        private Label lblEditReflowMsg;
        private Label lblEditSoakingMsg;
        private Label lblEditPreheatingMsg;
        private TextBox txtEditReflowMsg;
        private TextBox txtEditSoakingMsg;
        private TextBox txtEditPreheatingMsg;
        private FlowLayoutPanel panEditHeatersPower;
        private Panel panel12;
        private Label lblEditUH1;
        private TextBox txtEditUH1;
        private Label lblPercentChar10;
        private Label lblEditPreheatingStagePowers;
        private MB.Controls.ColorSlider sliderEditUH1;
        private TextBox txtEditLH1;
        private Label lblEditLH1;
        private Label lblPercentChar11;
        private MB.Controls.ColorSlider sliderEditLH1;
        private TextBox txtEditSH1;
        private Label lblEditSH1;
        private Label lblPercentChar12;
        private MB.Controls.ColorSlider sliderEditSH1;
        private Panel panel13;
        private Label lblEditUH2;
        private TextBox txtEditUH2;
        private Label lblPercentChar13;
        private Label lbEditSoakingStagePowers;
        private MB.Controls.ColorSlider sliderEditUH2;
        private TextBox txtEditLH2;
        private Label lblEditLH2;
        private Label lblPercentChar14;
        private MB.Controls.ColorSlider sliderEditLH2;
        private TextBox txtEditSH2;
        private Label lblEditSH2;
        private Label lblPercentChar15;
        private MB.Controls.ColorSlider sliderEditSH2;
        private Panel panel14;
        private Label lblEditUH3;
        private TextBox txtEditUH3;
        private Label lblPercentChar16;
        private Label lblEditReflowStagePowers;
        private MB.Controls.ColorSlider sliderEditUH3;
        private TextBox txtEditLH3;
        private Label lblEditLH3;
        private Label lblPercentChar17;
        private MB.Controls.ColorSlider sliderEditLH3;
        private TextBox txtEditSH3;
        private Label lblEditSH3;
        private Label lblPercentChar18;
        private MB.Controls.ColorSlider sliderEditSH3;
        private Label lblTempChar8;
        private TextBox txtEditAlarmTemp;
        private Label lblEditAlarmTemp;
        private Label lblEditPreHeatingTemp;
        private TextBox txtEditPeakTemp;
        private TextBox txtEditPreheatTemp;
        private TextBox txtEditPeakTimeZone;
        private TextBox txtEditSoakEndTemp;
        private Label label88;
        private Label lblEditPeaktemp;
        private Label lblTempChar6;
        private Label lblEditPeakTimeZone;
        private Label lblTempChar5;
        private Label lblTempChar7;
        private Label lblEditSoakingEndTemp;
        private ChartDirector.WinChartViewer ChartViewerEdit;
        private Label lblEditOperationsOnProfile;
        private Panel panEditControls;
        private ComboBox comboxEditExportProfileNum;
        private Button btnEditSaveProfile;
        private Button btnEditRunProfile;
        private Button btnEditExportProfile;
        private Button btnEditExit;
        private Label lblProfileLocation;
        private Panel panEditImport;
        private ComboBox comboxEditImportProfileNumber;
        private TabPage tabAdminstratorFeatures;
        private Button btnAdminExit;
        private Label lblAdminInfo;
        private Label lblAdminDeleteProfile;
        private Panel panAdminDeleteProfile;
        private ComboBox comboxAdminDeleteProfileNumber;
        private Button btnAdminDeleteProfile;
        private Label lblAdminFormatMemory;
        private Panel panAdminFormatRE;
        private Label lblAdminProfileNumberInfo;
        private Button btnAdminFormatMemory;
        private ComboBox comboxCreateStandardType;
        private Label lblCreateLoading;
        private Label lblEditLoading;
        private Label lblEditProfileTypeValue;
        private Label lblEditProfileType;
        private Button btnEditImportProfileFromPC;
        private Button btnEditImportProfileFromRE;
        /// <summary>
        /// A standard WinForms timer, separate from the four multimedia timers created in
        /// IntializeVariables.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Only builds the controls. Setup that depends on the caller's fields is left to the Load
        /// handler, which runs after those fields can be assigned.
        /// </summary>
        public ProfileEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. From here, control passes in a fixed order
        /// through the tab setup, IntializeVariables, SetLanguagePkg and SetAlignment.
        /// </summary>
        private void ProfileEditorForm_Load(object sender, EventArgs e)
        {

            // The license code is registered before either WinChartViewer draws a chart.
            ChartDirector.Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");

            /**** Modify Property of Tabs Control ****/

            tabControlProfileEditor.DrawMode = TabDrawMode.OwnerDrawFixed;
            // With OwnerDrawFixed, the tab control paints no header text itself, so the header
            // text comes only from tabControl1_DrawItem; removing this handler would leave the
            // headers blank.
            tabControlProfileEditor.DrawItem += new
            DrawItemEventHandler(tabControl1_DrawItem);

            // IntializeVariables must run before SetLanguagePkg. It sets TempChar and, when
            // online, ProfilesNumber, and SetLanguagePkg writes both into labels.
            IntializeVariables();
            SetLanguagePkg();
            SetAlignment();
           
        }

        /// <summary>
        /// Paints one tab header for each call. The selected tab gets a bold font and a
        /// white-to-firebrick diagonal gradient with navy text, and the other tabs get a bold
        /// italic font on gainsboro with the control's fore color.
        /// </summary>
        private void tabControl1_DrawItem(Object sender, DrawItemEventArgs e)
        {
            Font TabFont;
            Brush BackBrush;
            Brush ForeBrush;

            // e.Index is compared with SelectedIndex, so when the selection changes, each header
            // is repainted with its new style.
            if (e.Index == this.tabControlProfileEditor.SelectedIndex)
            {
                TabFont = new Font(e.Font, FontStyle.Bold);
                BackBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                            e.Bounds, Color.White, Color.Firebrick,
                                            System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                // Brushes.Navy is a shared stock brush owned by the framework, which is why the
                // cleanup below does not dispose ForeBrush in this branch.
                ForeBrush = Brushes.Navy;
            }
            else
            {
                // Every object created in this branch is new, so all three are disposed after
                // drawing.
                TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                BackBrush = new SolidBrush(Color.Gainsboro);
                ForeBrush = new SolidBrush(e.ForeColor);
            }

            // The header text comes from the TabPage itself, so the captions set in SetLanguagePkg
            // are what is drawn here.
            string TabName = tabControlProfileEditor.TabPages[e.Index].Text;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;


            // The background is filled over the full bounds before the text is drawn, so the text
            // sits on top of the gradient or solid fill.
            e.Graphics.FillRectangle(BackBrush, e.Bounds);

            Rectangle r = e.Bounds;
            // Moves the text area down 3 pixels and shortens it by 3, so the bottom edge stays in
            // place. For example, bounds at Y 2 and height 20 become Y 5 and height 17, both
            // ending at 22.
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height - 3);

            e.Graphics.DrawString(TabName, TabFont, ForeBrush, r, sf);

            sf.Dispose();

            // The same comparison as above decides what to release. The stock navy brush must not
            // be disposed, while a SolidBrush created for an unselected tab must be.
            if (e.Index == this.tabControlProfileEditor.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                TabFont.Dispose();
                BackBrush.Dispose();
                ForeBrush.Dispose();
            }
        }

        /// <summary>
        /// Sets up the timers, the unit suffix, the online or offline control state and the
        /// starting tab. The Create fields are cleared last, whichever tab was chosen.
        /// </summary>
        void IntializeVariables()
         {

           // Status timer with a 2.5-second period (2500 ms) and 1 ms resolution.
           mmTimerLive = new Multimedia.Timer(components);
           mmTimerLive.Mode = Multimedia.TimerMode.Periodic;     // set timer mode
           mmTimerLive.Period = 2500;                            // set timer period
           mmTimerLive.Resolution = 1;                           // Make it more accurate.
           mmTimerLive.SynchronizingObject = this;               // set to avoid thread issues
           mmTimerLive.Tick += new EventHandler(this.mmTimerLive_Tick);


           // Fastest timer, with a 50 ms period, tied to mmTimerLoading_Tick.
           mmTimerLoading = new Multimedia.Timer(components);
           mmTimerLoading.Mode = Multimedia.TimerMode.Periodic;     // set timer mode
           mmTimerLoading.Period = 50;                            // set timer period
           mmTimerLoading.Resolution = 1;                           // Make it more accurate.
           mmTimerLoading.SynchronizingObject = this;               // set to avoid thread issues
           mmTimerLoading.Tick += new EventHandler(this.mmTimerLoading_Tick);


           // The export and import timers have the same 100 ms settings and differ only in their
           // Tick handlers.
           mmTimerExport = new Multimedia.Timer(components);
           mmTimerExport.Mode = Multimedia.TimerMode.Periodic;     // set timer mode
           mmTimerExport.Period = 100;                            // set timer period
           mmTimerExport.Resolution = 1;                           // Make it more accurate.
           mmTimerExport.SynchronizingObject = this;               // set to avoid thread issues
           mmTimerExport.Tick += new EventHandler(this.mmTimerExport_Tick);


           mmTimerImport = new Multimedia.Timer(components);
           mmTimerImport.Mode = Multimedia.TimerMode.Periodic;     // set timer mode
           mmTimerImport.Period = 100;                            // set timer period
           mmTimerImport.Resolution = 1;                           // Make it more accurate.
           mmTimerImport.SynchronizingObject = this;               // set to avoid thread issues
           mmTimerImport.Tick += new EventHandler(this.mmTimerImport_Tick);


            // Any OptTempType other than 0 falls through to Fahrenheit.
            if (Options.OptTempType == 0)
                TempChar = "° C";
            else
                TempChar = "° F";

            // Hidden at start, whatever the connection state, until other code shows it.
            lblAdminInfo.Visible = false;

            // Offline and online each get their own control setup. Only the online path computes
            // ProfilesNumber, so offline it keeps its default of 0, and the admin label then shows
            // 0.
            if (ConnectionFlag == 0)
            {
                ControlsOfflineProperties();

            }
            else
            {
                ControlsOnlineProperties();
                ProfilesNumberCalculations();
            }

            // The standard profile type is the default choice on the Create tab, set before either
            // tab branch below runs.
            cboxCreateStandardProfile.Checked = true;   // create default mode

            // FormType 0 opens for creating, with the Edit fields cleared and the Edit controls
            // disabled. Any other value loads the Edit values and switches to the Edit tab.
            if (FormType == 0)
             {
                 ClearEditProfileVar();
                 DisableEditComponents();
              }

             else
             {
                 // The loading labels on both tabs are hidden, and every control is enabled before
                 // the Edit-specific enabling.
                 SetEditProfileVar();
                 lblCreateLoading.Visible = false;
                 lblEditLoading.Visible = false;
                 EnableAll();
                 EnableEditComponents();
                 // Switching the tab here, before the form is visible, makes the Edit tab the
                 // first one the user sees.
                 tabControlProfileEditor.SelectedTab = tabEditProfile;
             }

             // Runs for both FormType cases, so the Create tab always starts from cleared values,
             // even when the form opens on the Edit tab.
             ClearCreateProfileVar();
             
        }

     /// <summary>
     /// Fills captions, dialog strings and unit labels from LanguagePack.LanPkg, then adjusts
     /// widths and positions for one language setting.
     /// </summary>
     void SetLanguagePkg()
     {
        int i = 0;
        // i counts the entries specific to this form in the order they are read, so these lines
        // must keep their relative order. With ProfileEditorFormIndex at 100, for example, the
        // title reads 100, the format memory label 101, the admin info 102, the location label
        // 103, the admin tab 104, the import-from-RE button 105, the free mode choice 106, the
        // standard choice 107 and the import-from-PC button 108.
        this.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];

        // These strings are stored rather than shown now. They are used later for dialogs, loading
        // labels, the chart guide curve caption and the admin profile count.
        strlblAdminProfileNumberInfo = LanguagePack.LanPkg[56];

        strDialogSaveFilter = LanguagePack.LanPkg[25];
        strDialogSaveTitle = LanguagePack.LanPkg[30];
        strlblCreateLoadingExport = LanguagePack.LanPkg[38];
        strlblEditLoadingExport = LanguagePack.LanPkg[38];
        strlblEditLoadingImport = LanguagePack.LanPkg[39];
        strOpenDialogEditTitle = LanguagePack.LanPkg[26];
        strOpenDialogEditFilter = LanguagePack.LanPkg[25];
        strChartGuideCurve = LanguagePack.LanPkg[49];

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
        // Second entry specific to this form (offset 1). The reads through i around here must stay
        // in this order.
        lblAdminFormatMemory.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];
        lblAdminInfo.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];
        lblCreateAlarmTemp.Text = LanguagePack.LanPkg[8] + " :";
        lblCreateLH1.Text = LanguagePack.LanPkg[16] + " :";
        lblCreateLH2.Text = LanguagePack.LanPkg[16] + " :";
        lblCreateLH3.Text = LanguagePack.LanPkg[16] + " :";
        lblCreateOperationsOnProfile.Text = LanguagePack.LanPkg[55];
        lblCreatePeakTemp.Text = LanguagePack.LanPkg[10] + " :";
        lblCreatePeakTimeZone.Text = LanguagePack.LanPkg[11] + " :";
        lblCreatePreheatingMsg.Text = LanguagePack.LanPkg[35] + " :";
        lblCreatePreheatingStagePowers.Text = LanguagePack.LanPkg[51];
        lblCreatePreheatTemp.Text = LanguagePack.LanPkg[12] + " :";
        lblCreateProfileName.Text = LanguagePack.LanPkg[9] + " :";
        lblCreateProfileParameters.Text = LanguagePack.LanPkg[54];
        lblCreateProfileType.Text = LanguagePack.LanPkg[24] + " :";
        lblCreateReflowMsg.Text = LanguagePack.LanPkg[37] + " :";
        lblCreateReflowStagePowers.Text = LanguagePack.LanPkg[53];
        lblCreateSH1.Text = LanguagePack.LanPkg[18] + " :";
        lblCreateSH2.Text = LanguagePack.LanPkg[18] + " :";
        lblCreateSH3.Text = LanguagePack.LanPkg[18] + " :";
        lblCreateSoakEndTemp.Text = LanguagePack.LanPkg[13] + " :";
        lblCreateSoakingMsg.Text = LanguagePack.LanPkg[36] + " :";
        lblCreateSoakingStagePowers.Text = LanguagePack.LanPkg[52];
        lblCreateUH1.Text = LanguagePack.LanPkg[17] + " :";
        lblCreateUH2.Text = LanguagePack.LanPkg[17] + " :";
        lblCreateUH3.Text = LanguagePack.LanPkg[17] + " :";
        lblEditProfileType.Text = LanguagePack.LanPkg[24] + " :";
        lblEditAlarmTemp.Text = LanguagePack.LanPkg[8] + " :";
        lblEditLH1.Text = LanguagePack.LanPkg[16] + " :";
        lblEditLH2.Text = LanguagePack.LanPkg[16] + " :";
        lblEditLH3.Text = LanguagePack.LanPkg[16] + " :";
        lblEditOperationsOnProfile.Text = LanguagePack.LanPkg[55];
        lblEditPeaktemp.Text = LanguagePack.LanPkg[10] + " :";
        lblEditPeakTimeZone.Text = LanguagePack.LanPkg[11] + " :";
        lblEditPreheatingMsg.Text = LanguagePack.LanPkg[35] + " :";
        lblEditPreheatingStagePowers.Text = LanguagePack.LanPkg[51];
        lblEditPreHeatingTemp.Text = LanguagePack.LanPkg[12] + " :";
        lblEditProfileName.Text = LanguagePack.LanPkg[9] + " :";
        lblEditReflowMsg.Text = LanguagePack.LanPkg[37] + " :";
        lblEditReflowStagePowers.Text = LanguagePack.LanPkg[53];
        lblEditProfileParameters.Text = LanguagePack.LanPkg[54];
        lblEditSH1.Text = LanguagePack.LanPkg[18] + " :";
        lblEditSH2.Text = LanguagePack.LanPkg[18] + " :";
        lblEditSH3.Text = LanguagePack.LanPkg[18] + " :";
        lblEditSoakingEndTemp.Text = LanguagePack.LanPkg[13] + " :";
        lblEditSoakingMsg.Text = LanguagePack.LanPkg[36] + " :";
        lblEditUH1.Text = LanguagePack.LanPkg[17] + " :";
        lblEditUH2.Text = LanguagePack.LanPkg[17] + " :";
        lblEditUH3.Text = LanguagePack.LanPkg[17] + " :";
        // Fourth entry specific to this form (offset 3), taken after the format memory label and
        // the admin info.
        lblProfileLocation.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++] + " :";
        lblTempChar1.Text = TempChar;
        lblTempChar2.Text = TempChar;
        lblTempChar3.Text = TempChar;
        lblTempChar4.Text = TempChar;
        lblTempChar5.Text = TempChar;
        lblTempChar6.Text = TempChar;
        lblTempChar7.Text = TempChar;
        lblTempChar8.Text = TempChar;
        // The time unit is a fixed literal, not taken from the language pack.
        lblTimeChar.Text = "Sec";
        // The two standard types are inserted at positions 0 and 1, and index 0 is then selected,
        // so the first standard type is the default.
        comboxCreateStandardType.Items.Insert(0, LanguagePack.LanPkg[21]);
        comboxCreateStandardType.Items.Insert(1, LanguagePack.LanPkg[22]);
        comboxCreateStandardType.SelectedIndex = 0;
        // Trailing spaces are added to each tab caption, and tabControl1_DrawItem draws them as
        // part of the centred header text.
        tabAdminstratorFeatures.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++] + "   ";
        tabCreateProfile.Text = LanguagePack.LanPkg[59] + "   ";
        tabEditProfile.Text = LanguagePack.LanPkg[60] + "   ";

        // Combines the stored caption with ProfilesNumber, which IntializeVariables has already
        // set when the form is online.
        lblAdminProfileNumberInfo.Text = strlblAdminProfileNumberInfo + " : " + ProfilesNumber.ToString();
        btnEditImportProfileFromRE.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];
        cboxCreateFreeModeProfile.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];
        cboxCreateStandardProfile.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];
        btnEditImportProfileFromPC.Text = LanguagePack.LanPkg[LanguagePack.ProfileEditorFormIndex + i++];

        // When LanguageFlag is 2, the profile type panel is widened and its choices are moved.
        // Each message text box is then shifted right by 45 pixels and narrowed by 45, so its
        // right edge stays put. For example, Left 100 and Width 200 become Left 145 and Width 155,
        // still ending at 300.
        if (Options.LanguageFlag == 2)
        {
            panCreateProfType.Width = 490;

            comboxCreateStandardType.Left = 175;
            cboxCreateFreeModeProfile.Left = 282;

            // The same 45-pixel shift and shrink is applied to the Create and Edit message boxes,
            // so both tabs stay aligned with each other.
            txtCreateReflowMsg.Left = (txtCreateReflowMsg.Left + 45);
            txtCreateSoakingMsg.Left = (txtCreateSoakingMsg.Left + 45);
            txtCreatePreheatingMsg.Left = (txtCreatePreheatingMsg.Left + 45);
            txtCreateReflowMsg.Width = (txtCreateReflowMsg.Width - 45);
            txtCreateSoakingMsg.Width = (txtCreateSoakingMsg.Width - 45);
            txtCreatePreheatingMsg.Width = (txtCreatePreheatingMsg.Width - 45);

            txtEditReflowMsg.Left = (txtEditReflowMsg.Left + 45);
            txtEditSoakingMsg.Left = (txtEditSoakingMsg.Left + 45);
            txtEditPreheatingMsg.Left = (txtEditPreheatingMsg.Left + 45);
            txtEditReflowMsg.Width = (txtEditReflowMsg.Width - 45);
            txtEditSoakingMsg.Width = (txtEditSoakingMsg.Width - 45);
            txtEditPreheatingMsg.Width = (txtEditPreheatingMsg.Width - 45);
        }
     }

        void SetAlignment()
        {
        }


    }
}
