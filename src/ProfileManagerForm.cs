/*
 * Shows the profiles in ProfilesArray as a list, with the clicked profile's parameters displayed
 * either as stage heater powers or as a temperature curve. It lets the user edit a profile, save
 * it to a file, or delete profiles on the connected device over USB. The caller fills
 * LanguagePack, Options, ProfilesNumber, ProfilesArray and LookupTable before the form loads. A
 * click copies one array entry into the Selected* fields, and the labels, chart, editor, file
 * writer and device download all read those fields; edits flow back into the entry at
 * SelectedIndex. A 2-second timer polls the USB connection and, on failure, hides the working
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.IO;
using IxraTix.Properties;
using ChartDirector;
using System.Linq;

namespace IxraTix
{
    public partial class ProfileManagerForm : Form
    {
        #region Variables

        // Language pack
        public ClassSpecial.LanguagePkg LanguagePack;

        // Property flag
        public byte ConnectionFlag;

        // Port/Baud rate options
        public ClassSpecial.Option Options;

        // Profiles Parameters
        public int ProfilesNumber;
        /// <summary>
        /// Holds up to 50 profiles, of which only indexes 0 to ProfilesNumber - 1 are live;
        /// deleting shifts later entries down so the live ones stay contiguous.
        /// </summary>
        public ClassSpecial.Profile[] ProfilesArray = new ClassSpecial.Profile[50];

        // Look-Up-Table array (The index of the list of the PC suite)
        public byte[] LookupTable = new byte[50];

        #endregion

        #region Initialization

        // String declarations
        private string strlblProfilesNumber = "";
        private string strbtnUp = "";
        private string strbtnDown = "";
        /// <summary>
        /// Unit suffix added to every temperature label, chosen once from Options.OptTempType in
        /// IntializeVariables.
        /// </summary>
        private string TempChar = "";
        /// <summary>
        /// Names for profile types 0, 1 and 2, written to lblProfileTypeValue by ProfileViewFun and
        /// UpdateEditedProfile.
        /// </summary>
        private string strFree = "";
        private string strLeaded = "";
        private string strLeadFree = "";

        /// <summary>
        /// Legend text for the single curve that DrawChart plots.
        /// </summary>
        private string strChartGuideCurve = "";

        /// <summary>
        /// Filter text and title for the dialog opened by btnSave_Click; the filter gets "
        /// (*.jprof)|*.jprof" appended.
        /// </summary>
        private string strDialogSaveFilter = "";
        private string strDialogSaveTitle = "";

        // Tooltip flags
        private byte TipFlag1 = 0;
        /// <summary>
        /// Each flag goes to 1 the first time the pointer moves over its button, so SetToolTip runs
        /// once per button instead of on every mouse move.
        /// </summary>
        private byte TipFlag2 = 0;
        private byte TipFlag5 = 0;
        private byte TipFlag6 = 0;

        // USB errors flag
        private byte USBError = 0;

        #endregion

        #region "ProfileView" List preparation

        /// <summary>
        /// Row of ProfileView whose profile fills the Selected* fields, and also the ProfilesArray
        /// index that edit, save and delete act on.
        /// </summary>
        int SelectedIndex = 0;
        /// <summary>
        /// Set to 1 by Load and by any selection change; ProfileViewFun and btnDelete_Click do
        /// nothing while it is 0.
        /// </summary>
        byte SelectedFlag = 0;
        /// <summary>
        /// 1 when this code started the close (Exit, or a failed delete); FormClosing then skips
        /// its own stop-and-hide step.
        /// </summary>
        byte ClosingFlag = 0;

        #endregion

        public ProfileManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The timer must exist before anything starts or stops it, and
        /// TempChar and the type names must be set before ProfileViewFun formats labels.
        /// SetLanguagePkg blanks the value labels that ProfileViewFun then fills. Selecting
        /// Items[0] needs at least one row, so ProfilesNumber must be 1 or more when the form
        /// loads.
        /// </summary>
        private void ProfileManagerForm_Load(object sender, EventArgs e)
        {
            // Set the license code
            Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");

            // Initialize variables
            IntializeVariables();

            // Set language package
            SetLanguagePkg();

            // Set number alignment
            SetAlignment();

            // Make the List

            DrawList();

            // Check the first item
            ProfileView.Items[0].Selected = true;

            // Select profile
            SelectedFlag = 1;
            // Row 0 is selected in code, so the details are loaded directly here instead of
            // waiting for a mouse click.
            SelectedIndex = 0;
            ProfileViewFun();

            // Start updating the connection
            mmTimerLive.Start();
        }

        /// <summary>
        /// Creates the 2-second connection timer, which is not started until Load ends, and picks
        /// the degree suffix: OptTempType 0 gives Celsius, any other value Fahrenheit.
        /// </summary>
        private void IntializeVariables()
        {
            // Live Updating Timer
            mmTimerLive = new Multimedia.Timer(this.components);
            mmTimerLive.Mode = Multimedia.TimerMode.Periodic;
            mmTimerLive.Period = 2000; // Every 2000 ms
            mmTimerLive.Resolution = 1;
            // The tick handler shows message boxes and changes controls, and the form is given as
            // the timer's SynchronizingObject.
            mmTimerLive.SynchronizingObject = this;
            mmTimerLive.Tick += new EventHandler(this.mmTimerLive_Tick);

            // Set the temp. units
            if (Options.OptTempType == 0)
            {
                // (char)176 is the degree sign, so the suffix is the degree symbol, a space and
                // the unit letter.
                TempChar = (char)(176) + " C";
            }
            else
            {
                TempChar = (char)(176) + " F";
            }
        }

        /// <summary>
        /// Fills the title, captions, tooltip strings and type names from LanguagePack.LanPkg. The
        /// first three strings come in sequence from ProfileManagerFormIndex through i++ (+0 title,
        /// +1, +2), and the rest use fixed indexes. Value labels are blanked and powers set to "0",
        /// so the designer's sample text never shows before a profile is loaded.
        /// </summary>
        private void SetLanguagePkg()
        {
            int i = 0;

            // Set form`s text
            this.Text = LanguagePack.LanPkg[LanguagePack.ProfileManagerFormIndex + i++];

            // Buttons and lables
            strlblProfilesNumber = LanguagePack.LanPkg[56];

            // MaskedTextBox ToolTip
            strbtnUp = LanguagePack.LanPkg[LanguagePack.ProfileManagerFormIndex + i++];
            strbtnDown = LanguagePack.LanPkg[LanguagePack.ProfileManagerFormIndex + i++];

            // Profile types
            strFree = LanguagePack.LanPkg[23];
            strLeaded = LanguagePack.LanPkg[21];
            strLeadFree = LanguagePack.LanPkg[22];

            // Chart strings
            strChartGuideCurve = LanguagePack.LanPkg[49];

            // Profile save file dilalog
            strDialogSaveFilter = LanguagePack.LanPkg[25];
            strDialogSaveTitle = LanguagePack.LanPkg[30];

            ////////////////////////////////////////////////////

            // Preheating stage powers
            lblPreheatingStagePowers.Text = LanguagePack.LanPkg[51];

            // Reflow stage powers
            lblReflowStagePowers.Text = LanguagePack.LanPkg[53];

            // Soaking stage powers
            lblSoakingStagePowers.Text = LanguagePack.LanPkg[52];

            // Profile Parameters
            lblProfileParameters.Text = LanguagePack.LanPkg[54];
            lblAlarmTemp.Text = LanguagePack.LanPkg[8] + " :";
            lblAlarmTempValue.Text = "";
            lblPeakTemp.Text = LanguagePack.LanPkg[10] + " :";
            lblPeakTempValue.Text = "";
            lblPeakTime.Text = LanguagePack.LanPkg[11] + " :";
            lblPeakTimeValue.Text = "";
            lblPreheatMsg.Text = LanguagePack.LanPkg[35] + " :";
            lblPreheatMsgValue.Text = "";
            lblPreheatTemp.Text = LanguagePack.LanPkg[12] + " :";
            lblPreheatTempValue.Text = "";
            lblProfileName.Text = LanguagePack.LanPkg[9] + " :";
            lblProfileNameValue.Text = "";
            lblProfileType.Text = LanguagePack.LanPkg[24] + " :";
            lblProfileTypeValue.Text = "";
            lblReflowMsg.Text = LanguagePack.LanPkg[37] + " :";
            lblReflowMsgValue.Text = "";
            lblSoakMsg.Text = LanguagePack.LanPkg[36] + " :";
            lblSoakMsgValue.Text = "";
            lblSoakTemp.Text = LanguagePack.LanPkg[13] + " :";
            lblSoakTempValue.Text = "";
            lblUH1.Text = LanguagePack.LanPkg[17] + " :"; lblUH1Value.Text = "0";
            lblUH2.Text = LanguagePack.LanPkg[17] + " :"; lblUH2Value.Text = "0";
            lblUH3.Text = LanguagePack.LanPkg[17] + " :"; lblUH3Value.Text = "0";
            lblLH1.Text = LanguagePack.LanPkg[16] + " :"; lblLH1Value.Text = "0";
            lblLH2.Text = LanguagePack.LanPkg[16] + " :"; lblLH2Value.Text = "0";
            lblLH3.Text = LanguagePack.LanPkg[16] + " :"; lblLH3Value.Text = "0";
            lblSH1.Text = LanguagePack.LanPkg[18] + " :"; lblSH1Value.Text = "0";
            lblSH2.Text = LanguagePack.LanPkg[18] + " :"; lblSH2Value.Text = "0";
            lblSH3.Text = LanguagePack.LanPkg[18] + " :"; lblSH3Value.Text = "0";
            // Shows the count the caller supplied; btnDelete_Click and btnDeleteAll_Click rewrite
            // this label after changing ProfilesNumber.
            lblProfilesNumber.Text = strlblProfilesNumber + " : " + ProfilesNumber.ToString();
            // Buttons
            btnDelete.Text = "";
            btnDeleteAll.Text = "";
            btnEdit.Text = "";
            btnExit.Text = LanguagePack.LanPkg[(2)];
            btnSave.Text = "";
        }

        private void SetAlignment()
        {
        }

        /// <summary>
        /// Runs every 2000 ms. It asks ClassSpecial to refresh the USB connection, and on USBError
        /// 1 it stops polling so the error box appears once, then hides the profile controls.
        /// USBError is not reset before the call here.
        /// </summary>
        private void mmTimerLive_Tick(object sender, EventArgs e)
        {
            // USB functions
            ClassSpecial.USBUpdateConnection(ref USBError);

            if (USBError == 1)
            {
                mmTimerLive.Stop();

                // Error getting the status
                MessageBox.Show("Error 0xC005 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                ControlsOfflineProperties();
            }
        }

        #region Tooltips functions

        /// <summary>
        /// Attaches the localized tooltip on the first mouse move over the button; TipFlag1 then
        /// suppresses further SetToolTip calls. The three handlers below follow the same pattern
        /// with their own flags.
        /// </summary>
        private void btnEdit_MouseMove(object sender, MouseEventArgs e)
        {
            if (TipFlag1 != 1)
            {
                toolTip1.SetToolTip(btnEdit, LanguagePack.LanPkg[60]);
                TipFlag1 = 1;
            }
        }

        private void btnSave_MouseMove(object sender, MouseEventArgs e)
        {
            if (TipFlag2 != 1)
            {
                toolTip1.SetToolTip(btnSave, LanguagePack.LanPkg[33]);
                TipFlag2 = 1;
            }
        }

        private void btnDelete_MouseMove(object sender, MouseEventArgs e)
        {
            if (TipFlag5 != 1)
            {
                toolTip1.SetToolTip(btnDelete, LanguagePack.LanPkg[58]);
                TipFlag5 = 1;
            }
        }

        private void btnDeleteAll_MouseMove(object sender, MouseEventArgs e)
        {
            if (TipFlag6 != 1)
            {
                toolTip1.SetToolTip(btnDeleteAll, LanguagePack.LanPkg[57]);
                TipFlag6 = 1;
            }
        }

        #endregion

        #region Offline properties

        /// <summary>
        /// Puts the form in its disconnected look: ConnectionFlag becomes 0, and the details panel,
        /// list, count label, caption and button strip are hidden. Callers that still want the
        /// list, such as the delete handlers, show parts of it again after calling this.
        /// </summary>
        private void ControlsOfflineProperties()
        {
            // Connection flag
            ConnectionFlag = 0;

            // Panels
            panProfParameters.Visible = false;

            // Views
            ProfileView.Visible = false;

            // Labels
            lblProfilesNumber.Visible = false;
            lblProfileParameters.Visible = false;
            flowLayoutPanel1.Visible = false;
        }

        #endregion

        #region Form functions

        /// <summary>
        /// The timer is stopped before Close, so no tick can fire while the form goes away.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Get closing flag
            ClosingFlag = 1;

            // ClosingFlag, set above, tells FormClosing that this close came from the exit button.
            mmTimerLive.Stop();
            Close();
        }

        #endregion

        #region Profiles list functions

        /// <summary>
        /// Copies ProfilesArray[SelectedIndex] into the Selected* fields and converts temperatures
        /// when the profile's unit differs from Options. It then writes the values to the labels;
        /// type 0 shows the power panel, while types 1 and 2 hide it and draw the curve. Any
        /// exception inside is swallowed, leaving the labels as far as they got.
        /// </summary>
        private void ProfileViewFun()
        {
            if (SelectedFlag == 1)
            {
                try
                {
                    // Gather the details
                    SelectedProfName = ProfilesArray[SelectedIndex].ProfName;
                    SelectedProfNumber = ProfilesArray[SelectedIndex].ProfNumber;
                    SelectedProfPreTemp = ProfilesArray[SelectedIndex].ProfPreTemp;
                    SelectedProfSoakTemp = ProfilesArray[SelectedIndex].ProfSoakTemp;
                    SelectedProfPeakTemp = ProfilesArray[SelectedIndex].ProfPeakTemp;
                    SelectedProfPeakTime = ProfilesArray[SelectedIndex].ProfPeakTime;
                    SelectedProfAlarmTemp = ProfilesArray[SelectedIndex].ProfAlarmTemp;
                    SelectedProfType = ProfilesArray[SelectedIndex].ProfType;
                    SelectedProfTempType = ProfilesArray[SelectedIndex].ProfTempType;
                    SelectedPreheatUHPw = ProfilesArray[SelectedIndex].PreheatUHPw;
                    SelectedPreheatLHPw = ProfilesArray[SelectedIndex].PreheatLHPw;
                    SelectedPreheatSHPw = ProfilesArray[SelectedIndex].PreheatSHPw;
                    SelectedSoakUHPw = ProfilesArray[SelectedIndex].SoakUHPw;
                    SelectedSoakLHPw = ProfilesArray[SelectedIndex].SoakLHPw;
                    SelectedSoakSHPw = ProfilesArray[SelectedIndex].SoakSHPw;
                    SelectedReflowUHPw = ProfilesArray[SelectedIndex].ReflowUHPw;
                    SelectedReflowLHPw = ProfilesArray[SelectedIndex].ReflowLHPw;
                    SelectedReflowSHPw = ProfilesArray[SelectedIndex].ReflowSHPw;
                    SelectedPreheatMsg = ProfilesArray[SelectedIndex].PreheatMsg;
                    SelectedSoakMsg = ProfilesArray[SelectedIndex].SoakMsg;
                    SelectedReflowMsg = ProfilesArray[SelectedIndex].ReflowMsg;

                    // Convert the temp if needed
                    if (Options.OptTempType != SelectedProfTempType)
                    {
                        // From here on the working copy is in the display unit. An edit kept
                        // through UpdateEditedProfile stores these converted values together with
                        // this unit.
                        SelectedProfTempType = Options.OptTempType;

                        SelectedProfPreTemp = ClassSpecial.TempConvert(SelectedProfPreTemp, Options.OptTempType);
                        SelectedProfSoakTemp = ClassSpecial.TempConvert(SelectedProfSoakTemp, Options.OptTempType);
                        SelectedProfPeakTemp = ClassSpecial.TempConvert(SelectedProfPeakTemp, Options.OptTempType);
                        // An alarm temperature of 0 means no alarm, so it is left as 0 instead of
                        // being converted, and it still reads as none afterwards.
                        if (SelectedProfAlarmTemp != 0)
                            SelectedProfAlarmTemp = ClassSpecial.TempConvert(SelectedProfAlarmTemp, Options.OptTempType);
                    }

                    // Display data
                    lblProfileNameValue.Text = SelectedProfName;
                    lblPreheatTempValue.Text = SelectedProfPreTemp + TempChar;
                    lblSoakTempValue.Text = SelectedProfSoakTemp + TempChar;
                    lblPeakTempValue.Text = SelectedProfPeakTemp + TempChar;
                    lblPeakTimeValue.Text = SelectedProfPeakTime + " sec";
                    lblAlarmTempValue.Text = SelectedProfAlarmTemp + TempChar;
                    lblUH1Value.Text = SelectedPreheatUHPw + " %"; lblUH2Value.Text = SelectedSoakUHPw + " %"; lblUH3Value.Text = SelectedReflowUHPw + " %";
                    lblLH1Value.Text = SelectedPreheatLHPw + " %"; lblLH2Value.Text = SelectedSoakLHPw + " %"; lblLH3Value.Text = SelectedReflowLHPw + " %";
                    lblSH1Value.Text = SelectedPreheatSHPw + " %"; lblSH2Value.Text = SelectedSoakSHPw + " %"; lblSH3Value.Text = SelectedReflowSHPw + " %";
                    lblPreheatMsgValue.Text = SelectedPreheatMsg.ToString();
                    lblSoakMsgValue.Text = SelectedSoakMsg.ToString();
                    lblReflowMsgValue.Text = SelectedReflowMsg.ToString();

                    // Check the profile type and update
                    if (SelectedProfType == 0)
                    {
                        // Type 0 shows the nine power values and hides the chart; a type other
                        // than 0, 1 or 2 leaves the type label and both views as they were.
                        lblProfileTypeValue.Text = strFree;
                        panHeaterPowers.Visible = true;
                        ChartViewer.Visible = false;
                    }
                    else if (SelectedProfType == 1)
                    {
                        lblProfileTypeValue.Text = strLeaded;
                        panHeaterPowers.Visible = false;
                        DrawChart();
                    }
                    else if (SelectedProfType == 2)
                    {
                        lblProfileTypeValue.Text = strLeadFree;
                        panHeaterPowers.Visible = false;
                        DrawChart();
                    }
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Charting functions

        /// <summary>
        /// Builds a guide curve of 1441 samples from the selected temperatures. It rises from the
        /// start temperature to preheat, then to soak end, then to peak, holds at peak for
        /// SelectedProfPeakTime samples, and then falls until it drops below 25. Each rising zone's
        /// length is its temperature rise divided by the per-sample step (slope × 0.25). The curve
        /// is smoothed and rendered into ChartViewer.
        /// </summary>
        private void DrawChart()
        {
            int SoakStartingTemp = 0;
            double PreheatSlope = 0;
            double SoakSlope = 0;
            double PeakTemps1_60Slope = 0;
            double CoolTemps1_60Slope = 0;
            int ZoneA60MinuteNumber = 0;
            int ZoneB60MinuteNumber = 0;
            int ZoneC60MinuteNumber = 0;
            byte ZoneADisplay = 0;
            byte ZoneCDisplay = 0;
            int PeakTimeZone = 0;

            // Samples the curve never reaches keep 1.7e+308, ChartDirector's missing-point value
            // (Chart.NoValue), so the line ends where the cooling stops.
            double[] Temps = new double[1441];
            double[] MinuteArray = new double[1441]; // All temps

            // Initialize
            for (int i = 0; i < 1441; i++)
            {
                Temps[i] = 1.7e+308;
                // Uses integer division. Indexes 0 to 237 give 0, 238 to 476 give 1, and 477 gives
                // 2. With setLabelStep(239), the labels shown at 0, 239 and 478 read 0, 1, 2, so
                // 239 samples make one minute on the axis.
                MinuteArray[i] = (i + 1) / 239;
            }

            // Calculating the slopes
            if (Options.OptTempType == 0)
            {
                // The Celsius curve starts at 60 and moves 0.175, 0.275 and 0.175 per sample going
                // up, then 0.375 per sample coming down.
                SoakStartingTemp = 60;
                PreheatSlope = 0.7;
                SoakSlope = 1.1;
                PeakTemps1_60Slope = 0.7;
                CoolTemps1_60Slope = 1.5;
            }
            else
            {
                SoakStartingTemp = ClassSpecial.TempConvert(60, Options.OptTempType);
                // The Fahrenheit slopes are the Celsius ones times 1.8 (0.7×1.8=1.26,
                // 1.1×1.8=1.98, 1.5×1.8=2.7), so each zone spans about the same number of samples
                // in either unit.
                PreheatSlope = 1.26;
                SoakSlope = 1.98;
                PeakTemps1_60Slope = 1.26;
                CoolTemps1_60Slope = 2.7;
            }

            // Calculate zones and needed temps
            ZoneA60MinuteNumber = System.Convert.ToInt32((SelectedProfPreTemp - SoakStartingTemp) / (PreheatSlope * 0.25));
            ZoneB60MinuteNumber = System.Convert.ToInt32((SelectedProfSoakTemp - SelectedProfPreTemp) / (SoakSlope * 0.25)) + ZoneA60MinuteNumber;
            ZoneC60MinuteNumber = System.Convert.ToInt32((SelectedProfPeakTemp - SelectedProfSoakTemp) / (PeakTemps1_60Slope * 0.25)) + ZoneB60MinuteNumber;

            // Starting temp
            Temps[0] = SoakStartingTemp;

            // First zone
            for (int c = 1; c < ZoneA60MinuteNumber; c++)
            {
                // Each sample adds one step to the last, and the zone's end sample is then set to
                // the exact target, so rounding in the count does not carry into the next zone.
                Temps[c] = PreheatSlope * 0.25 + Temps[c - 1];
            }
            // Save the first separator line temp
            Temps[ZoneA60MinuteNumber] = SelectedProfPreTemp;

            // Second zone
            for (int c = ZoneA60MinuteNumber + 1; c < ZoneB60MinuteNumber; c++)
            {
                Temps[c] = SoakSlope * 0.25 + Temps[c - 1];
            }
            // Save the second separator line temp
            Temps[ZoneB60MinuteNumber] = SelectedProfSoakTemp;

            // Third zone
            for (int c = ZoneB60MinuteNumber + 1; c < ZoneC60MinuteNumber; c++)
            {
                Temps[c] = PeakTemps1_60Slope * 0.25 + Temps[c - 1];
            }

            // One sample per unit of peak time; with the example and a peak time of 30, samples
            // 852 to 882 inclusive hold 220.
            PeakTimeZone = SelectedProfPeakTime;

            // Hold the peak temp for the peak time
            for (int c = ZoneC60MinuteNumber; c <= ZoneC60MinuteNumber + PeakTimeZone; c++)
            {
                Temps[c] = SelectedProfPeakTemp;
            }

            // Go down the temps
            for (int c = ZoneC60MinuteNumber + PeakTimeZone; c < 1441; c++)
            {
                // Cooling starts at the last hold sample and overwrites it. From 220 in Celsius,
                // it first falls below 25 after 521 steps of 0.375, at sample 1402, and the loop
                // stops there; otherwise it runs to the end of the array.
                Temps[c] = Temps[c - 1] - CoolTemps1_60Slope * 0.25;
                if (Temps[c] < 25)
                    break;
            }

            // Initialize parameters
            XYChart charObject = new XYChart(367, 249, 0xffdddd, 0x000000, 1);

            // Add a rounded frame border
            charObject.setRoundedFrame(0xaa0000);

            // Set the plotarea at (50, 35) and of size 292 x 174 pixels, 
            // with white background and grey grid lines
            charObject.setPlotArea(50, 35, 292, 174,
                            0xffffff, -1, -1, 0xcccccc, 0xcccccc);
            // 0xFF000000 is ChartDirector's transparent colour, so the legend box has no
            // background.
            charObject.addLegend(50, 5, false, "Arial", 9).setBackground(unchecked((int)0xFF000000));
            if (Options.OptTempType == 1)
                charObject.yAxis().setTitle(LanguagePack.LanPkg[19] + " (" + (char)(176) + " F)");
            else
                charObject.yAxis().setTitle(LanguagePack.LanPkg[19] + " (" + (char)(176) + " C)");

            charObject.xAxis().setTitle(LanguagePack.LanPkg[20] + " (Min)");

            charObject.xAxis().setWidth(2);
            charObject.yAxis().setWidth(2);

            // The Y scale runs 32 to 632 °F in steps of 75, or 0 to 300 °C in steps of 50,
            // matching the unit in Options.
            if (Options.OptTempType == 1)
                charObject.yAxis().setLinearScale(32, 632, 75);
            else
                charObject.yAxis().setLinearScale(0, 300, 50);

            // Add a spline layer to the chart
            SplineLayer layer = charObject.addSplineLayer();
            layer.setLineWidth(2);

            // Add a blue spline to the plot area, with a legend key for it
            layer.addDataSet(new ArrayMath(Temps).lowess(0.1).result(), 0x0000C0, strChartGuideCurve);

            // Set labels for the tick marks and the tick moves every 239
            charObject.xAxis().setLabels(MinuteArray);
            charObject.xAxis().setLabelStep(239);

            // Add a text box at (380, 20) with a logo
            charObject.addText(380, 20, "<*block,valign=absmiddle*><*img=logo.jpg*> <*block*>");

            // Alarm temp marker
            if (SelectedProfAlarmTemp != 0)
            {
                Mark AlarmTempMarker = charObject.yAxis().addMark(SelectedProfAlarmTemp, 0xDC143C,
                    LanguagePack.LanPkg[8] + " = " + SelectedProfAlarmTemp + " " + TempChar);
                AlarmTempMarker.setLineWidth(1);
                // The marker label goes below the line when the alarm is near the top of the axis
                // (above 280 of 300 °C, or 550 of 632 °F) and above the line otherwise.
                if ((SelectedProfAlarmTemp > 280) && (Options.OptTempType == 0))
                {
                    AlarmTempMarker.setAlignment(Chart.BottomRight);
                }
                else if ((SelectedProfAlarmTemp > 550) && (Options.OptTempType == 1))
                {
                    AlarmTempMarker.setAlignment(Chart.BottomRight);
                }
                else
                {
                    AlarmTempMarker.setAlignment(Chart.TopRight);
                }
            }

            if (ZoneADisplay == 1)
                charObject.xAxis().addZone(ZoneA60MinuteNumber, ZoneB60MinuteNumber, 0xB0E2FF);
            if (ZoneCDisplay == 1)
                charObject.xAxis().addZone(ZoneC60MinuteNumber, ZoneC60MinuteNumber + PeakTimeZone, 0xB0E2FF);

            // The new image replaces the old one; this is where the chart becomes visible, while
            // ProfileViewFun hides it for type 0.
            ChartViewer.Image = charObject.makeImage();
            ChartViewer.Visible = true;
        }

        #endregion

        #region Profile Controls

        /// <summary>
        /// Uses EditUpperLowerParameters when UpperLowerHeaters is set and EditParameters
        /// otherwise; the array and the device are touched only when the chosen editor returns
        /// true.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (UpperLowerHeaters ? EditUpperLowerParameters() : EditParameters())
            {
                UpdateEditedProfile();
            }
        }

        //Shows the selected profile in the three-heater editor; true when it was changed there
        private bool EditParameters()
        {
            // Gather the information
            EditParametersForm Edit = new EditParametersForm();
            // Options and LanguagePack are handed over as they are; the temperatures go in already
            // converted to the display unit by ProfileViewFun.
            Edit.LanguagePack = LanguagePack;
            Edit.Options = Options;
            Edit.EditPreheatLHPw = SelectedPreheatLHPw;
            Edit.EditPreheatMsg = SelectedPreheatMsg;
            Edit.EditPreheatSHPw = SelectedPreheatSHPw;
            Edit.EditPreheatUHPw = SelectedPreheatUHPw;
            Edit.EditProfAlarmTemp = SelectedProfAlarmTemp;
            Edit.EditProfName = SelectedProfName;
            Edit.EditProfPeakTemp = SelectedProfPeakTemp;
            Edit.EditProfPeakTime = SelectedProfPeakTime;
            Edit.EditProfPreTemp = SelectedProfPreTemp;
            Edit.EditProfSoakTemp = SelectedProfSoakTemp;
            Edit.EditProfTempType = SelectedProfTempType;
            Edit.EditProfType = SelectedProfType;
            Edit.EditReflowLHPw = SelectedReflowLHPw;
            Edit.EditReflowMsg = SelectedReflowMsg;
            Edit.EditReflowSHPw = SelectedReflowSHPw;
            Edit.EditReflowUHPw = SelectedReflowUHPw;
            Edit.EditSoakLHPw = SelectedSoakLHPw;
            Edit.EditSoakMsg = SelectedSoakMsg;
            Edit.EditSoakSHPw = SelectedSoakSHPw;
            Edit.EditSoakUHPw = SelectedSoakUHPw;
            // The dialog is modal. Only OkFlag 1 copies the edited values back over the Selected*
            // fields, so a cancel leaves the shown profile unchanged.
            Edit.ShowDialog();

            // Check ok
            if (Edit.OkFlag == 1)
            {
                // Gather data
                SelectedPreheatLHPw = Edit.EditPreheatLHPw;
                SelectedPreheatMsg = Edit.EditPreheatMsg;
                SelectedPreheatSHPw = Edit.EditPreheatSHPw;
                SelectedPreheatUHPw = Edit.EditPreheatUHPw;
                SelectedProfAlarmTemp = Edit.EditProfAlarmTemp;
                SelectedProfName = Edit.EditProfName;
                SelectedProfPeakTemp = Edit.EditProfPeakTemp;
                SelectedProfPeakTime = Edit.EditProfPeakTime;
                SelectedProfPreTemp = Edit.EditProfPreTemp;
                SelectedProfSoakTemp = Edit.EditProfSoakTemp;
                SelectedProfTempType = Edit.EditProfTempType;
                SelectedProfType = Edit.EditProfType;
                SelectedReflowLHPw = Edit.EditReflowLHPw;
                SelectedReflowMsg = Edit.EditReflowMsg;
                SelectedReflowSHPw = Edit.EditReflowSHPw;
                SelectedReflowUHPw = Edit.EditReflowUHPw;
                SelectedSoakLHPw = Edit.EditSoakLHPw;
                SelectedSoakMsg = Edit.EditSoakMsg;
                SelectedSoakSHPw = Edit.EditSoakSHPw;
                SelectedSoakUHPw = Edit.EditSoakUHPw;
                return true;
            }
            return false;
        }

        //Keeps the edited profile and stores it on the station in place of the old one
        private void UpdateEditedProfile()
        {
            {
                // Update the local profile
                ProfilesArray[SelectedIndex].ProfName = SelectedProfName;
                // The array entry is updated before the device question, so later selections show
                // the edit even when the user declines or the download fails.
                ProfilesArray[SelectedIndex].ProfPreTemp = SelectedProfPreTemp;
                ProfilesArray[SelectedIndex].ProfSoakTemp = SelectedProfSoakTemp;
                ProfilesArray[SelectedIndex].ProfPeakTemp = SelectedProfPeakTemp;
                ProfilesArray[SelectedIndex].ProfPeakTime = SelectedProfPeakTime;
                ProfilesArray[SelectedIndex].ProfAlarmTemp = SelectedProfAlarmTemp;
                ProfilesArray[SelectedIndex].ProfType = SelectedProfType;
                ProfilesArray[SelectedIndex].ProfTempType = SelectedProfTempType;
                ProfilesArray[SelectedIndex].PreheatUHPw = SelectedPreheatUHPw;
                ProfilesArray[SelectedIndex].PreheatLHPw = SelectedPreheatLHPw;
                ProfilesArray[SelectedIndex].PreheatSHPw = SelectedPreheatSHPw;
                ProfilesArray[SelectedIndex].SoakUHPw = SelectedSoakUHPw;
                ProfilesArray[SelectedIndex].SoakLHPw = SelectedSoakLHPw;
                ProfilesArray[SelectedIndex].SoakSHPw = SelectedSoakSHPw;
                ProfilesArray[SelectedIndex].ReflowUHPw = SelectedReflowUHPw;
                ProfilesArray[SelectedIndex].ReflowLHPw = SelectedReflowLHPw;
                ProfilesArray[SelectedIndex].ReflowSHPw = SelectedReflowSHPw;
                ProfilesArray[SelectedIndex].PreheatMsg = SelectedPreheatMsg;
                ProfilesArray[SelectedIndex].SoakMsg = SelectedSoakMsg;
                ProfilesArray[SelectedIndex].ReflowMsg = SelectedReflowMsg;

                // Display data
                lblProfileNameValue.Text = SelectedProfName;
                lblPreheatTempValue.Text = SelectedProfPreTemp + TempChar;
                lblSoakTempValue.Text = SelectedProfSoakTemp + TempChar;
                lblPeakTempValue.Text = SelectedProfPeakTemp + TempChar;
                lblPeakTimeValue.Text = SelectedProfPeakTime + " sec";
                lblAlarmTempValue.Text = SelectedProfAlarmTemp + TempChar;
                lblUH1Value.Text = SelectedPreheatUHPw + " %"; lblUH2Value.Text = SelectedSoakUHPw + " %"; lblUH3Value.Text = SelectedReflowUHPw + " %";
                lblLH1Value.Text = SelectedPreheatLHPw + " %"; lblLH2Value.Text = SelectedSoakLHPw + " %"; lblLH3Value.Text = SelectedReflowLHPw + " %";
                lblSH1Value.Text = SelectedPreheatSHPw + " %"; lblSH2Value.Text = SelectedSoakSHPw + " %"; lblSH3Value.Text = SelectedReflowSHPw + " %";

                // Ask to update the device
                USBError = 0;
                // Answering No leaves USBError at 0, so the code below still restarts the timer,
                // refreshes the type display and redraws the list.
                if (MessageBox.Show(LanguagePack.MsgPkg[61], LanguagePack.MsgPkg[62], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The profile's ProfNumber picks the device copy to delete, and it is sent
                    // again at index 13 with the new data.
                    ExportProfileNumber = ProfilesArray[SelectedIndex].ProfNumber;

                    // Prepare data
                    ProfileToDownloadData = new byte[23];

                    // Temp
                    ProfileToDownloadData[1] = ClassSpecial.GetLowByte(SelectedProfPreTemp);
                    // Layout of the 23 bytes: index 0 stays 0. Indexes 1 to 10 hold preheat, soak,
                    // peak, peak time and alarm, two bytes each with GetLowByte's result first.
                    // Index 11 is the type, 12 the unit and 13 the number. Indexes 14 to 22 hold
                    // the nine powers in preheat, soak, reflow order, each as upper, lower, side.
                    ProfileToDownloadData[2] = ClassSpecial.GetHighByte(SelectedProfPreTemp);
                    ProfileToDownloadData[3] = ClassSpecial.GetLowByte(SelectedProfSoakTemp);
                    ProfileToDownloadData[4] = ClassSpecial.GetHighByte(SelectedProfSoakTemp);

                    // Peak temp
                    ProfileToDownloadData[5] = ClassSpecial.GetLowByte(SelectedProfPeakTemp);
                    ProfileToDownloadData[6] = ClassSpecial.GetHighByte(SelectedProfPeakTemp);

                    // Peak time
                    ProfileToDownloadData[7] = ClassSpecial.GetLowByte(SelectedProfPeakTime);
                    ProfileToDownloadData[8] = ClassSpecial.GetHighByte(SelectedProfPeakTime);

                    // Alarm temp
                    if (SelectedProfAlarmTemp == 0) // no alarm temp
                    {
                        // An alarm of 0 (none) is sent as byte.MaxValue in both bytes instead of
                        // as two zero bytes.
                        ProfileToDownloadData[9] = byte.MaxValue;
                        ProfileToDownloadData[10] = byte.MaxValue;
                    }
                    else
                    {
                        ProfileToDownloadData[9] = ClassSpecial.GetLowByte(SelectedProfAlarmTemp);
                        ProfileToDownloadData[10] = ClassSpecial.GetHighByte(SelectedProfAlarmTemp);
                    }

                    // Profile type and temp type
                    ProfileToDownloadData[11] = SelectedProfType;
                    // Sends the display unit, which matches the temperatures above because
                    // ProfileViewFun converted them into it.
                    ProfileToDownloadData[12] = SelectedProfTempType;
                    ProfileToDownloadData[13] = ExportProfileNumber;

                    // Heater powers and types
                    ProfileToDownloadData[14] = SelectedPreheatUHPw;
                    ProfileToDownloadData[15] = SelectedPreheatLHPw;
                    ProfileToDownloadData[16] = SelectedPreheatSHPw;
                    ProfileToDownloadData[17] = SelectedSoakUHPw;
                    ProfileToDownloadData[18] = SelectedSoakLHPw;
                    ProfileToDownloadData[19] = SelectedSoakSHPw;
                    ProfileToDownloadData[20] = SelectedReflowUHPw;
                    ProfileToDownloadData[21] = SelectedReflowLHPw;
                    ProfileToDownloadData[22] = SelectedReflowSHPw;

                    DownloadProfName = SelectedProfName;
                    DownloadPreheatMsg = SelectedPreheatMsg;
                    DownloadSoakMsg = SelectedSoakMsg;
                    DownloadReflowMsg = SelectedReflowMsg;

                    // Download process
                    // Delete old Re
                    USBError = 0;
                    // Deletes the old copy first. If that fails, nothing is downloaded, the lookup
                    // table is untouched, and the error branch below runs.
                    ClassSpecial.USBDeleteProfile(ref USBError, ExportProfileNumber);

                    if (USBError == 0)
                    {
                        //  Re array element number set to 0
                        LookupTable[ProfilesArray[SelectedIndex].REArrange] = 0;

                        // Download new Re
                        USBError = 0;
                        ClassSpecial.USBDownloadProfile(ref USBError, ProfileToDownloadData, DownloadProfName, DownloadPreheatMsg, DownloadSoakMsg, DownloadReflowMsg);

                        if (USBError == 0)
                        {
                            // Match the Re with an array proper index
                            for (int j = 0; j < 50; j++)
                            {
                                // The first free (0) entry takes the number, and REArrange records
                                // which entry it is so the next edit can clear it. This is the
                                // entry just freed unless an earlier one was already empty.
                                if (LookupTable[j] == 0)
                                {
                                    LookupTable[j] = ExportProfileNumber;
                                    ProfilesArray[SelectedIndex].REArrange = System.Convert.ToByte(j);
                                    break;
                                }
                            }

                            // Start updating the connection
                            mmTimerLive.Start();

                            // Success msg (Profile Exported)
                            MessageBox.Show(LanguagePack.MsgPkg[43], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                }

                // Check all operations are done
                if (USBError == 0)
                {
                    // Reached after a successful download or a declined prompt. Refreshes the type
                    // label, the power panel or chart, and the list, so a renamed profile shows
                    // its new name.
                    mmTimerLive.Start();

                    // Check profile type
                    if (SelectedProfType == 0)
                    {
                        lblProfileTypeValue.Text = strFree;
                        panHeaterPowers.Visible = true;
                        ChartViewer.Visible = false;
                    }
                    else if (SelectedProfType == 1)
                    {
                        lblProfileTypeValue.Text = strLeaded;
                        panHeaterPowers.Visible = false;
                        DrawChart();
                    }
                    else if (SelectedProfType == 2)
                    {
                        lblProfileTypeValue.Text = strLeadFree;
                        panHeaterPowers.Visible = false;
                        DrawChart();
                    }

                    DrawList();
                }
                else
                {
                    // Show error message
                    MessageBox.Show("Error 0xC00D :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    // Error getting the status
                    ControlsOfflineProperties();
                }
            }
        }

        /// <summary>
        /// Profiles with UpperLowerHeaters set go to SaveUpperLowerProfile instead. Otherwise the
        /// Selected* values, in the display unit, are written with BinaryWriter in a fixed order.
        /// The order is: name, five shorts (preheat, soak, peak, peak time, alarm), the type and
        /// unit bytes, three length-prefixed message strings, then nine power bytes. A reader must
        /// follow the same order and types.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (UpperLowerHeaters)
            {
                SaveUpperLowerProfile();
                return;
            }
            SaveFileDialog Save = new SaveFileDialog();
            Save.DefaultExt = "jprof";
            Save.Filter = strDialogSaveFilter + " (*.jprof)|*.jprof";
            Save.AddExtension = true;
            Save.RestoreDirectory = true;
            Save.Title = strDialogSaveTitle;
            Save.InitialDirectory = @"C:/";
            if (Save.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces any existing file with the chosen name.
                FileStream fs = new FileStream(Save.FileName, FileMode.Create);
                BinaryWriter w = new BinaryWriter(fs);

                // Write data
                w.Write(SelectedProfName);
                w.Write(SelectedProfPreTemp);
                w.Write(SelectedProfSoakTemp);
                w.Write(SelectedProfPeakTemp);
                w.Write(SelectedProfPeakTime);
                w.Write(SelectedProfAlarmTemp);
                w.Write(SelectedProfType);
                w.Write(SelectedProfTempType);
                w.Write(SelectedPreheatMsg);
                w.Write(SelectedSoakMsg);
                w.Write(SelectedReflowMsg);
                w.Write(SelectedPreheatUHPw);
                w.Write(SelectedPreheatLHPw);
                w.Write(SelectedPreheatSHPw);
                w.Write(SelectedSoakUHPw);
                w.Write(SelectedSoakLHPw);
                w.Write(SelectedSoakSHPw);
                w.Write(SelectedReflowUHPw);
                w.Write(SelectedReflowLHPw);
                w.Write(SelectedReflowSHPw);

                // Close files
                w.Close();
                // Closing the BinaryWriter already closes the stream beneath it, so this second
                // Close has nothing left to release.
                fs.Close();

                // Show success message
                MessageBox.Show(LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        #region Variables

        /// <summary>
        /// Working copy of the selected profile, filled by ProfileViewFun and by the editor. The
        /// labels, chart, file save and download read from here rather than from ProfilesArray.
        /// </summary>
        private byte SelectedProfNumber;
        /// <summary>
        /// Temperatures and peak time are 16-bit values, so each is sent to the device as two bytes
        /// and written to files as a short.
        /// </summary>
        private short SelectedProfPreTemp;
        private short SelectedProfSoakTemp;
        private short SelectedProfPeakTemp;
        private short SelectedProfPeakTime;
        private short SelectedProfAlarmTemp;
        private byte SelectedProfType;
        private byte SelectedProfTempType;
        /// <summary>
        /// Heater powers, one byte each per stage and heater, shown with a " %" suffix and sent as
        /// single bytes.
        /// </summary>
        private byte SelectedPreheatUHPw;
        private byte SelectedPreheatLHPw;
        private byte SelectedPreheatSHPw;
        private byte SelectedSoakUHPw;
        private byte SelectedSoakLHPw;
        private byte SelectedSoakSHPw;
        private byte SelectedReflowUHPw;
        private byte SelectedReflowLHPw;
        private byte SelectedReflowSHPw;
        private string SelectedProfName = "";
        private string SelectedPreheatMsg = "";
        private string SelectedSoakMsg = "";
        private string SelectedReflowMsg = "";

        // For exporting needs
        private byte ExportProfileNumber = 0;

        // Download arrays
        byte[] ProfileToDownloadData = new byte[23];
        /// <summary>
        /// Copies of the name and messages passed to USBDownloadProfile alongside
        /// ProfileToDownloadData.
        /// </summary>
        string DownloadProfName = "";
        string DownloadPreheatMsg = "";
        string DownloadSoakMsg = "";
        string DownloadReflowMsg = "";

        // MultiMedia live updating timer
        private Multimedia.Timer mmTimerLive;

        #endregion

        /// <summary>
        /// Deletes the profile at SelectedIndex on the device by its RENumber, frees its lookup
        /// entry, closes the gap in ProfilesArray and rebuilds the list. A device error closes the
        /// form with ClosingFlag 1, so FormClosing skips its own stop-and-hide.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Ask about deleting the profile
            if (SelectedFlag == 1)
            {
                // The profile shown (SelectedIndex), which Edit and Save act on too, is deleted.
                if (MessageBox.Show(LanguagePack.MsgPkg[40], LanguagePack.MsgPkg[41], MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Get the selected item from the List.
                    byte Item1index = System.Convert.ToByte(SelectedIndex);

                    // Stop the updating.
                    mmTimerLive.Stop();

                    // Delete the profile from RE
                    USBError = 0;
                    ClassSpecial.USBDeleteProfile(ref USBError, ProfilesArray[Item1index].RENumber);
                    if (USBError == 1)
                    {
                        // Show error message
                        MessageBox.Show("Error 0xC006 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        // Error getting the status
                        ControlsOfflineProperties();

                        // Close the form
                        ClosingFlag = 1;
                        Close();

                        return;
                    }

                    // Delete profile from LookUp Table
                    for (int i = 0; i < 50; i++)
                    {
                        // Only the first lookup entry holding this RENumber is cleared.
                        if (LookupTable[i] == ProfilesArray[Item1index].RENumber)
                        {
                            LookupTable[i] = 0;
                            break;
                        }
                    }

                    // Start the updating.
                    mmTimerLive.Start();

                    // Shift the profiles array
                    for (int i = Item1index; i < ProfilesNumber - 1; i++)
                    {
                        // Shifts later entries left. With 5 profiles and index 1 deleted, entries
                        // 2 to 4 move to 1 to 3, and index 4 is then cleared.
                        ProfilesArray[i] = ProfilesArray[i + 1];
                    }

                    // Free the last element
                    ProfilesArray[ProfilesNumber - 1].ProfNumber = 0;
                    ProfilesArray[ProfilesNumber - 1].RENumber = 0;

                    // Decrement the array index
                    ProfilesNumber--;

                    // Start the updating.
                    mmTimerLive.Start();

                    // Profile deleted
                    MessageBox.Show(LanguagePack.MsgPkg[42], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    DrawList();

                    // Check if everything is deleted
                    if (ProfilesNumber != 0)
                    {
                        // Check the next item
                        if (Item1index != ProfilesNumber)
                        {
                            // Keeps the same row, which now holds the next profile. When the
                            // deleted row was the last one, e.g. index 4 of 5, the selection moves
                            // back to row 3.
                            ProfileView.Items[Item1index].Selected = true;
                        }
                        else
                        {
                            ProfileView.Items[Item1index - 1].Selected = true;
                        }
                        // The details, and what Edit and Save act on, follow the new selection.
                        SelectedIndex = ProfileView.SelectedIndices[0];
                        ProfileViewFun();
                    }
                    else
                    {
                        // With no profiles left, the offline view hides everything; ConnectionFlag
                        // is then set back to 1 and the count label shown again, as the delete
                        // itself succeeded.
                        ControlsOfflineProperties();
                        ConnectionFlag = 1;
                        ProfileView.Enabled = true;
                    }

                    lblProfilesNumber.Text = strlblProfilesNumber + " : " + ProfilesNumber.ToString();
                    lblProfilesNumber.Visible = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds ProfileView from scratch with one row per live entry: the profile number, then
        /// the name as a subitem. Clearing drops any selection, and btnDelete_Click reselects a row
        /// afterwards.
        /// </summary>
        private void DrawList()
        {
            // Number the list depending on the number of profiles
            // erasing all the items from the list
            ProfileView.Items.Clear();

            // Add new items
            for (int i = 0; i < ProfilesNumber; i++)
            {
                ListViewItem Item1 = new ListViewItem(ProfilesArray[i].ProfNumber.ToString());
                Item1.SubItems.Add(ProfilesArray[i].ProfName);
                ProfileView.Items.Add(Item1);
            }
        }

        /// <summary>
        /// After the device clears all profiles, the lookup table is zeroed and ProfilesNumber set
        /// to 0, so DrawList shows an empty list. The list and button strip are shown again, but
        /// the strip is disabled, leaving its four buttons inactive.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // Ask about deleting the profile
            if (MessageBox.Show(LanguagePack.MsgPkg[40], LanguagePack.MsgPkg[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Stop the updating.
                mmTimerLive.Stop();

                // Delete all profiles
                USBError = 0;
                ClassSpecial.USBDeleteAllProfiles(ref USBError);
                // On a device error the form goes offline but stays open, unlike the single
                // delete, which closes it.
                if (USBError == 1)
                {
                    // Show error message
                    MessageBox.Show("Error 0xC040 :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    // Error getting the status
                    ControlsOfflineProperties();
                    return;
                }

                // Clear the lookup table
                for (int i = 0; i < 50; i++)
                {
                    LookupTable[i] = 0;
                }

                // Start the updating.
                mmTimerLive.Start();

                // Reset the profiles count
                ProfilesNumber = 0;
                for (int i = 0; i < ProfilesNumber; i++)
                    ProfilesArray[i].ProfNumber = 0;

                DrawList();

                ControlsOfflineProperties();
                ConnectionFlag = 1;
                ProfileView.Visible = true;
                flowLayoutPanel1.Visible = true;
                flowLayoutPanel1.Enabled = false;
                ProfileView.Enabled = true;

                lblProfilesNumber.Text = strlblProfilesNumber + " : " + ProfilesNumber.ToString();
                lblProfilesNumber.Visible = true;
            }
        }

        /// <summary>
        /// Details load on click, not on selection change. With HoverSelection on, hovering moves
        /// the selection, and ProfileView_SelectedIndexChanged only sets SelectedFlag.
        /// SelectedIndices[0] is the single selected row because MultiSelect is off.
        /// </summary>
        private void ProfileView_MouseClick(object sender, MouseEventArgs e)
        {
            // Update flags to display the profile populated data
            SelectedIndex = ProfileView.SelectedIndices[0];
            ProfileViewFun();
        }

        private void ProfileView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedFlag = 1;
        }

        /// <summary>
        /// When this code did not start the close, the handler stops the timer and hides the form.
        /// e.Cancel is not set, so the close still goes ahead.
        /// </summary>
        private void ProfileManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClosingFlag != 1)
            {
                mmTimerLive.Stop();
                Hide();
            }
        }

        #endregion
    }
}
