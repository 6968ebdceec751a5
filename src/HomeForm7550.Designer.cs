namespace IxraTix
{
    partial class HomeForm7550
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeForm7550));
            this.lblProfileSoakPwsValue = new System.Windows.Forms.Label();
            this.lblProfileNameValue = new System.Windows.Forms.Label();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.lblProfileReflowPwsValue = new System.Windows.Forms.Label();
            this.lblProfilePreheatPwsValue = new System.Windows.Forms.Label();
            this.lblProfileReflowPws = new System.Windows.Forms.Label();
            this.lblProfileSoakPws = new System.Windows.Forms.Label();
            this.panFan2 = new System.Windows.Forms.Panel();
            this.btnCancelRunFan = new System.Windows.Forms.Button();
            this.lblFanSpeedPercentage = new System.Windows.Forms.Label();
            this.lblStartFan = new System.Windows.Forms.Label();
            this.sliderFanSpeed = new MB.Controls.ColorSlider();
            this.btnRunFan = new System.Windows.Forms.Button();
            this.btnRunManualProcess = new System.Windows.Forms.Button();
            this.lblProfilePreheatPws = new System.Windows.Forms.Label();
            this.lblProfileAlarmTempValue = new System.Windows.Forms.Label();
            this.btnRunProfile = new System.Windows.Forms.Button();
            this.lblProfilePeakZoneValue = new System.Windows.Forms.Label();
            this.lblProfilePeakTempValue = new System.Windows.Forms.Label();
            this.panLicense = new System.Windows.Forms.Panel();
            this.picLicenseWarning = new System.Windows.Forms.PictureBox();
            this.lblLicense1stLine = new System.Windows.Forms.Label();
            this.lblLicense3rdLine = new System.Windows.Forms.Label();
            this.lblLicense2ndLine = new System.Windows.Forms.Label();
            this.lblManualAlarmTemp = new System.Windows.Forms.Label();
            this.lblTempChar1 = new System.Windows.Forms.Label();
            this.txtManualAlarmTempValue = new System.Windows.Forms.TextBox();
            this.btnEditRunProfileParameters = new System.Windows.Forms.Button();
            this.lblProfileAlarmTemp = new System.Windows.Forms.Label();
            this.lblProfilePeakTemp = new System.Windows.Forms.Label();
            this.lblProfileSoakingTempValue = new System.Windows.Forms.Label();
            this.lblProfilePeakZone = new System.Windows.Forms.Label();
            this.lblProfilePreheatTempValue = new System.Windows.Forms.Label();
            this.lblProfileSoakingTemp = new System.Windows.Forms.Label();
            this.lblProfilePreheatTemp = new System.Windows.Forms.Label();
            this.panProfilePwHeaters = new System.Windows.Forms.Panel();
            this.panRunProcess = new System.Windows.Forms.Panel();
            this.btnMassProd = new System.Windows.Forms.Button();
            this.lblProfileMsg = new System.Windows.Forms.Label();
            this.panProcessControls = new System.Windows.Forms.Panel();
            this.btnStartProcess = new System.Windows.Forms.Button();
            this.btnStopProcess = new System.Windows.Forms.Button();
            this.btnHeatersState = new System.Windows.Forms.Button();
            this.panProfileParameters = new System.Windows.Forms.Panel();
            this.comboxTimeScale = new System.Windows.Forms.ComboBox();
            this.lblTCReading = new System.Windows.Forms.Label();
            this.lblSoftwareMode = new System.Windows.Forms.Label();
            this.btnTC1Status = new System.Windows.Forms.Button();
            this.btnExitHome = new System.Windows.Forms.Button();
            this.lblTCReadingValue = new System.Windows.Forms.Label();
            this.lblTimeScale = new System.Windows.Forms.Label();
            this.lblEvnetraSystems = new System.Windows.Forms.Label();
            this.panTC1Reading = new System.Windows.Forms.Panel();
            this.lblElepsedTimeValue = new System.Windows.Forms.Label();
            this.MenuGraphAnalysis162 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPercentChar1 = new System.Windows.Forms.Label();
            this.MenuDataAnalysis161 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPercentChar2 = new System.Windows.Forms.Label();
            this.lblLowerHeater = new System.Windows.Forms.Label();
            this.txtEditLHValue = new System.Windows.Forms.TextBox();
            this.panEditManualParameters = new System.Windows.Forms.Panel();
            this.cboxManualAlarm = new System.Windows.Forms.CheckBox();
            this.sliderEditLHValue = new MB.Controls.ColorSlider();
            this.sliderEditUHValue = new MB.Controls.ColorSlider();
            this.lblUpperHeater = new System.Windows.Forms.Label();
            this.txtEditUHValue = new System.Windows.Forms.TextBox();
            this.panMass = new System.Windows.Forms.Panel();
            this.txtMassPeakTemp = new System.Windows.Forms.TextBox();
            this.txtMassPeak = new System.Windows.Forms.TextBox();
            this.lblMassTimeUnit = new System.Windows.Forms.Label();
            this.lblMassPeakTime = new System.Windows.Forms.Label();
            this.lblMassPeakTemp = new System.Windows.Forms.Label();
            this.lblTempChar2 = new System.Windows.Forms.Label();
            this.panManualAlarm = new System.Windows.Forms.Panel();
            this.btnCancelEditHeaters = new System.Windows.Forms.Button();
            this.btnApplyHeaterChanges = new System.Windows.Forms.Button();
            this.btnConnectRE = new System.Windows.Forms.Button();
            this.btnTools = new System.Windows.Forms.Button();
            this.btnEvnetraProfiles = new System.Windows.Forms.Button();
            this.lblElepsedTime = new System.Windows.Forms.Label();
            this.panFan = new System.Windows.Forms.Panel();
            this.lblModeInfo = new System.Windows.Forms.Label();
            this.picEvnetraLogo = new System.Windows.Forms.PictureBox();
            this.ChartViewerProcess = new ChartDirector.WinChartViewer();
            this.backgndChartRefresh = new System.ComponentModel.BackgroundWorker();
            this.menuTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menubtnProcessAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnSavedProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnRunningProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnSaveProcessDataFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnSaveGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnFan = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuProfiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menubtnProfileEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnProfileManager = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnExportProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnImportProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.menubtnProfilesDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.lblLoading = new System.Windows.Forms.Label();
            this.panExportProfileNumber = new System.Windows.Forms.Panel();
            this.panExportProfileNumber2 = new System.Windows.Forms.Panel();
            this.lblProfileNumber1 = new System.Windows.Forms.Label();
            this.comboxExportProfileNum = new System.Windows.Forms.ComboBox();
            this.btnExportProfileNumberCancel = new System.Windows.Forms.Button();
            this.btnExportProfileNumberOk = new System.Windows.Forms.Button();
            this.panImportProfileNumber = new System.Windows.Forms.Panel();
            this.panImportProfileNumber2 = new System.Windows.Forms.Panel();
            this.lblProfileNumber2 = new System.Windows.Forms.Label();
            this.comboxImportProfileNum = new System.Windows.Forms.ComboBox();
            this.btnImportProfileNumberCancel = new System.Windows.Forms.Button();
            this.btnImportProfileNumberOk = new System.Windows.Forms.Button();
            this.panImportingAllProfiles2 = new System.Windows.Forms.Panel();
            this.btnCancelImportingAllProfiles = new System.Windows.Forms.Button();
            this.lblImportingAllProfilesProgress = new System.Windows.Forms.Label();
            this.lblImportingAllProfilesNote = new System.Windows.Forms.Label();
            this.lblImportingAllProfiles = new System.Windows.Forms.Label();
            this.panImportingAllProfiles = new System.Windows.Forms.Panel();
            this.btnMachineMode = new System.Windows.Forms.Button();
            this.panModeWarning = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnCancelModeWarning = new System.Windows.Forms.Button();
            this.lblModeWarning = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.panMassMessage = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnMassStartNewPeriod = new System.Windows.Forms.Button();
            this.lblMassMessage = new System.Windows.Forms.Label();
            this.panFan2.SuspendLayout();
            this.panLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLicenseWarning)).BeginInit();
            this.panProfilePwHeaters.SuspendLayout();
            this.panRunProcess.SuspendLayout();
            this.panProcessControls.SuspendLayout();
            this.panProfileParameters.SuspendLayout();
            this.panTC1Reading.SuspendLayout();
            this.panEditManualParameters.SuspendLayout();
            this.panMass.SuspendLayout();
            this.panManualAlarm.SuspendLayout();
            this.panFan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEvnetraLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewerProcess)).BeginInit();
            this.menuTools.SuspendLayout();
            this.menuProfiles.SuspendLayout();
            this.panExportProfileNumber.SuspendLayout();
            this.panExportProfileNumber2.SuspendLayout();
            this.panImportProfileNumber.SuspendLayout();
            this.panImportProfileNumber2.SuspendLayout();
            this.panImportingAllProfiles2.SuspendLayout();
            this.panImportingAllProfiles.SuspendLayout();
            this.panModeWarning.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panMassMessage.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProfileSoakPwsValue
            // 
            this.lblProfileSoakPwsValue.AutoSize = true;
            this.lblProfileSoakPwsValue.Location = new System.Drawing.Point(104, 13);
            this.lblProfileSoakPwsValue.Name = "lblProfileSoakPwsValue";
            this.lblProfileSoakPwsValue.Size = new System.Drawing.Size(51, 13);
            this.lblProfileSoakPwsValue.TabIndex = 4;
            this.lblProfileSoakPwsValue.Text = "00-00-00";
            // 
            // lblProfileNameValue
            // 
            this.lblProfileNameValue.AutoSize = true;
            this.lblProfileNameValue.Location = new System.Drawing.Point(144, 6);
            this.lblProfileNameValue.Name = "lblProfileNameValue";
            this.lblProfileNameValue.Size = new System.Drawing.Size(41, 13);
            this.lblProfileNameValue.TabIndex = 94;
            this.lblProfileNameValue.Text = "label12";
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.Location = new System.Drawing.Point(39, 6);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(74, 13);
            this.lblProfileName.TabIndex = 93;
            this.lblProfileName.Text = "Profile Name :";
            // 
            // lblProfileReflowPwsValue
            // 
            this.lblProfileReflowPwsValue.AutoSize = true;
            this.lblProfileReflowPwsValue.Location = new System.Drawing.Point(104, 25);
            this.lblProfileReflowPwsValue.Name = "lblProfileReflowPwsValue";
            this.lblProfileReflowPwsValue.Size = new System.Drawing.Size(51, 13);
            this.lblProfileReflowPwsValue.TabIndex = 5;
            this.lblProfileReflowPwsValue.Text = "00-00-00";
            // 
            // lblProfilePreheatPwsValue
            // 
            this.lblProfilePreheatPwsValue.AutoSize = true;
            this.lblProfilePreheatPwsValue.Location = new System.Drawing.Point(104, 1);
            this.lblProfilePreheatPwsValue.Name = "lblProfilePreheatPwsValue";
            this.lblProfilePreheatPwsValue.Size = new System.Drawing.Size(69, 13);
            this.lblProfilePreheatPwsValue.TabIndex = 3;
            this.lblProfilePreheatPwsValue.Text = "U00-L00-S00";
            // 
            // lblProfileReflowPws
            // 
            this.lblProfileReflowPws.AutoSize = true;
            this.lblProfileReflowPws.Location = new System.Drawing.Point(0, 26);
            this.lblProfileReflowPws.Name = "lblProfileReflowPws";
            this.lblProfileReflowPws.Size = new System.Drawing.Size(85, 13);
            this.lblProfileReflowPws.TabIndex = 2;
            this.lblProfileReflowPws.Text = "Reflow powers :";
            // 
            // lblProfileSoakPws
            // 
            this.lblProfileSoakPws.AutoSize = true;
            this.lblProfileSoakPws.Location = new System.Drawing.Point(0, 13);
            this.lblProfileSoakPws.Name = "lblProfileSoakPws";
            this.lblProfileSoakPws.Size = new System.Drawing.Size(89, 13);
            this.lblProfileSoakPws.TabIndex = 1;
            this.lblProfileSoakPws.Text = "Soaking powers :";
            // 
            // panFan2
            // 
            this.panFan2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panFan2.BackgroundImage = global::IxraTix.Properties.Resources.fanpanel;
            this.panFan2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panFan2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panFan2.Controls.Add(this.btnCancelRunFan);
            this.panFan2.Controls.Add(this.lblFanSpeedPercentage);
            this.panFan2.Controls.Add(this.lblStartFan);
            this.panFan2.Controls.Add(this.sliderFanSpeed);
            this.panFan2.Controls.Add(this.btnRunFan);
            this.panFan2.Location = new System.Drawing.Point(2, 2);
            this.panFan2.Name = "panFan2";
            this.panFan2.Size = new System.Drawing.Size(235, 110);
            this.panFan2.TabIndex = 124;
            // 
            // btnCancelRunFan
            // 
            this.btnCancelRunFan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancelRunFan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelRunFan.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelRunFan.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCancelRunFan.Location = new System.Drawing.Point(119, 79);
            this.btnCancelRunFan.Name = "btnCancelRunFan";
            this.btnCancelRunFan.Size = new System.Drawing.Size(88, 25);
            this.btnCancelRunFan.TabIndex = 72;
            this.btnCancelRunFan.Text = "Cancel";
            this.btnCancelRunFan.UseVisualStyleBackColor = false;
            this.btnCancelRunFan.Click += new System.EventHandler(this.btnCancelRunFan_Click);
            // 
            // lblFanSpeedPercentage
            // 
            this.lblFanSpeedPercentage.AutoSize = true;
            this.lblFanSpeedPercentage.BackColor = System.Drawing.Color.Transparent;
            this.lblFanSpeedPercentage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFanSpeedPercentage.ForeColor = System.Drawing.Color.White;
            this.lblFanSpeedPercentage.Location = new System.Drawing.Point(26, 63);
            this.lblFanSpeedPercentage.Name = "lblFanSpeedPercentage";
            this.lblFanSpeedPercentage.Size = new System.Drawing.Size(179, 13);
            this.lblFanSpeedPercentage.TabIndex = 73;
            this.lblFanSpeedPercentage.Text = "Fan Speed Percentage : 100 %";
            // 
            // lblStartFan
            // 
            this.lblStartFan.AutoSize = true;
            this.lblStartFan.BackColor = System.Drawing.Color.Transparent;
            this.lblStartFan.Font = new System.Drawing.Font("Times New Roman", 13.75F, System.Drawing.FontStyle.Bold);
            this.lblStartFan.ForeColor = System.Drawing.Color.White;
            this.lblStartFan.Location = new System.Drawing.Point(72, 10);
            this.lblStartFan.Name = "lblStartFan";
            this.lblStartFan.Size = new System.Drawing.Size(88, 22);
            this.lblStartFan.TabIndex = 70;
            this.lblStartFan.Text = "Start Fan";
            // 
            // sliderFanSpeed
            // 
            this.sliderFanSpeed.BackColor = System.Drawing.Color.Transparent;
            this.sliderFanSpeed.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderFanSpeed.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderFanSpeed.BarPenColor = System.Drawing.Color.White;
            this.sliderFanSpeed.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderFanSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderFanSpeed.DrawFocusRectangle = false;
            this.sliderFanSpeed.LargeChange = ((uint)(5u));
            this.sliderFanSpeed.Location = new System.Drawing.Point(25, 40);
            this.sliderFanSpeed.MouseEffects = false;
            this.sliderFanSpeed.Name = "sliderFanSpeed";
            this.sliderFanSpeed.Size = new System.Drawing.Size(179, 16);
            this.sliderFanSpeed.SmallChange = ((uint)(1u));
            this.sliderFanSpeed.TabIndex = 95;
            this.sliderFanSpeed.Text = "mmm";
            this.sliderFanSpeed.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderFanSpeed.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderFanSpeed.ThumbPenColor = System.Drawing.Color.White;
            this.sliderFanSpeed.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderFanSpeed.ThumbSize = 8;
            this.sliderFanSpeed.Value = 100;
            this.sliderFanSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderFanSpeed_Scroll);
            // 
            // btnRunFan
            // 
            this.btnRunFan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRunFan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunFan.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnRunFan.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRunFan.Location = new System.Drawing.Point(25, 79);
            this.btnRunFan.Name = "btnRunFan";
            this.btnRunFan.Size = new System.Drawing.Size(88, 25);
            this.btnRunFan.TabIndex = 71;
            this.btnRunFan.Text = "Run Fan";
            this.btnRunFan.UseVisualStyleBackColor = false;
            this.btnRunFan.Click += new System.EventHandler(this.btnRunFan_Click);
            // 
            // btnRunManualProcess
            // 
            this.btnRunManualProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRunManualProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunManualProcess.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRunManualProcess.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRunManualProcess.Location = new System.Drawing.Point(11, 63);
            this.btnRunManualProcess.Name = "btnRunManualProcess";
            this.btnRunManualProcess.Size = new System.Drawing.Size(250, 50);
            this.btnRunManualProcess.TabIndex = 39;
            this.btnRunManualProcess.Text = "Run Manual control Process";
            this.btnRunManualProcess.UseVisualStyleBackColor = false;
            this.btnRunManualProcess.Click += new System.EventHandler(this.btnRunManualProcess_Click);
            // 
            // lblProfilePreheatPws
            // 
            this.lblProfilePreheatPws.AutoSize = true;
            this.lblProfilePreheatPws.Location = new System.Drawing.Point(0, 0);
            this.lblProfilePreheatPws.Name = "lblProfilePreheatPws";
            this.lblProfilePreheatPws.Size = new System.Drawing.Size(90, 13);
            this.lblProfilePreheatPws.TabIndex = 0;
            this.lblProfilePreheatPws.Text = "Preheat powers :";
            // 
            // lblProfileAlarmTempValue
            // 
            this.lblProfileAlarmTempValue.AutoSize = true;
            this.lblProfileAlarmTempValue.Location = new System.Drawing.Point(144, 71);
            this.lblProfileAlarmTempValue.Name = "lblProfileAlarmTempValue";
            this.lblProfileAlarmTempValue.Size = new System.Drawing.Size(41, 13);
            this.lblProfileAlarmTempValue.TabIndex = 12;
            this.lblProfileAlarmTempValue.Text = "label21";
            // 
            // btnRunProfile
            // 
            this.btnRunProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRunProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunProfile.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRunProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRunProfile.Location = new System.Drawing.Point(11, 4);
            this.btnRunProfile.Name = "btnRunProfile";
            this.btnRunProfile.Size = new System.Drawing.Size(250, 50);
            this.btnRunProfile.TabIndex = 38;
            this.btnRunProfile.Text = "Run Profile Process";
            this.btnRunProfile.UseVisualStyleBackColor = false;
            this.btnRunProfile.Click += new System.EventHandler(this.btnRunProfile_Click);
            // 
            // lblProfilePeakZoneValue
            // 
            this.lblProfilePeakZoneValue.AutoSize = true;
            this.lblProfilePeakZoneValue.Location = new System.Drawing.Point(144, 58);
            this.lblProfilePeakZoneValue.Name = "lblProfilePeakZoneValue";
            this.lblProfilePeakZoneValue.Size = new System.Drawing.Size(41, 13);
            this.lblProfilePeakZoneValue.TabIndex = 10;
            this.lblProfilePeakZoneValue.Text = "label19";
            // 
            // lblProfilePeakTempValue
            // 
            this.lblProfilePeakTempValue.AutoSize = true;
            this.lblProfilePeakTempValue.Location = new System.Drawing.Point(144, 45);
            this.lblProfilePeakTempValue.Name = "lblProfilePeakTempValue";
            this.lblProfilePeakTempValue.Size = new System.Drawing.Size(41, 13);
            this.lblProfilePeakTempValue.TabIndex = 9;
            this.lblProfilePeakTempValue.Text = "label18";
            // 
            // panLicense
            // 
            this.panLicense.BackColor = System.Drawing.Color.Transparent;
            this.panLicense.Controls.Add(this.picLicenseWarning);
            this.panLicense.Controls.Add(this.lblLicense1stLine);
            this.panLicense.Controls.Add(this.lblLicense3rdLine);
            this.panLicense.Controls.Add(this.lblLicense2ndLine);
            this.panLicense.Location = new System.Drawing.Point(15, 178);
            this.panLicense.Name = "panLicense";
            this.panLicense.Size = new System.Drawing.Size(274, 179);
            this.panLicense.TabIndex = 127;
            // 
            // picLicenseWarning
            // 
            this.picLicenseWarning.BackgroundImage = global::IxraTix.Properties.Resources.warning_icon;
            this.picLicenseWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picLicenseWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLicenseWarning.Location = new System.Drawing.Point(117, 15);
            this.picLicenseWarning.Name = "picLicenseWarning";
            this.picLicenseWarning.Size = new System.Drawing.Size(40, 40);
            this.picLicenseWarning.TabIndex = 55;
            this.picLicenseWarning.TabStop = false;
            this.picLicenseWarning.Click += new System.EventHandler(this.picLicenseWarning_Click);
            // 
            // lblLicense1stLine
            // 
            this.lblLicense1stLine.AutoSize = true;
            this.lblLicense1stLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLicense1stLine.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense1stLine.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLicense1stLine.Location = new System.Drawing.Point(29, 57);
            this.lblLicense1stLine.Name = "lblLicense1stLine";
            this.lblLicense1stLine.Size = new System.Drawing.Size(217, 23);
            this.lblLicense1stLine.TabIndex = 2;
            this.lblLicense1stLine.Text = "Unlicensed Version";
            this.lblLicense1stLine.Click += new System.EventHandler(this.lblLicense1stLine_Click);
            // 
            // lblLicense3rdLine
            // 
            this.lblLicense3rdLine.AutoSize = true;
            this.lblLicense3rdLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLicense3rdLine.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense3rdLine.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLicense3rdLine.Location = new System.Drawing.Point(59, 114);
            this.lblLicense3rdLine.Name = "lblLicense3rdLine";
            this.lblLicense3rdLine.Size = new System.Drawing.Size(157, 19);
            this.lblLicense3rdLine.TabIndex = 1;
            this.lblLicense3rdLine.Text = "Contact Evnetra Systems";
            this.lblLicense3rdLine.Click += new System.EventHandler(this.lblLicense3rdLine_Click);
            // 
            // lblLicense2ndLine
            // 
            this.lblLicense2ndLine.AutoSize = true;
            this.lblLicense2ndLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLicense2ndLine.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense2ndLine.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLicense2ndLine.Location = new System.Drawing.Point(38, 93);
            this.lblLicense2ndLine.Name = "lblLicense2ndLine";
            this.lblLicense2ndLine.Size = new System.Drawing.Size(198, 19);
            this.lblLicense2ndLine.TabIndex = 0;
            this.lblLicense2ndLine.Text = "For Licensing Evnetra PC Suite";
            this.lblLicense2ndLine.Click += new System.EventHandler(this.lblLicense2ndLine_Click);
            // 
            // lblManualAlarmTemp
            // 
            this.lblManualAlarmTemp.AutoSize = true;
            this.lblManualAlarmTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblManualAlarmTemp.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManualAlarmTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.lblManualAlarmTemp.Location = new System.Drawing.Point(6, 58);
            this.lblManualAlarmTemp.Name = "lblManualAlarmTemp";
            this.lblManualAlarmTemp.Size = new System.Drawing.Size(80, 13);
            this.lblManualAlarmTemp.TabIndex = 95;
            this.lblManualAlarmTemp.Text = "Alarm Temp. :";
            // 
            // lblTempChar1
            // 
            this.lblTempChar1.AutoSize = true;
            this.lblTempChar1.BackColor = System.Drawing.Color.Transparent;
            this.lblTempChar1.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTempChar1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTempChar1.Location = new System.Drawing.Point(134, 58);
            this.lblTempChar1.Name = "lblTempChar1";
            this.lblTempChar1.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar1.TabIndex = 94;
            this.lblTempChar1.Text = "C";
            // 
            // txtManualAlarmTempValue
            // 
            this.txtManualAlarmTempValue.BackColor = System.Drawing.Color.White;
            this.txtManualAlarmTempValue.Enabled = false;
            this.txtManualAlarmTempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManualAlarmTempValue.ForeColor = System.Drawing.Color.DarkRed;
            this.txtManualAlarmTempValue.Location = new System.Drawing.Point(94, 54);
            this.txtManualAlarmTempValue.Name = "txtManualAlarmTempValue";
            this.txtManualAlarmTempValue.Size = new System.Drawing.Size(40, 21);
            this.txtManualAlarmTempValue.TabIndex = 93;
            this.txtManualAlarmTempValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtManualAlarmTempValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtManualAlarmTempValue_KeyPress);
            this.txtManualAlarmTempValue.Leave += new System.EventHandler(this.txtManualAlarmTempValue_Leave);
            // 
            // btnEditRunProfileParameters
            // 
            this.btnEditRunProfileParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnEditRunProfileParameters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditRunProfileParameters.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnEditRunProfileParameters.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEditRunProfileParameters.Location = new System.Drawing.Point(76, 3);
            this.btnEditRunProfileParameters.Name = "btnEditRunProfileParameters";
            this.btnEditRunProfileParameters.Size = new System.Drawing.Size(120, 25);
            this.btnEditRunProfileParameters.TabIndex = 88;
            this.btnEditRunProfileParameters.Text = "Edit Parameters";
            this.btnEditRunProfileParameters.UseVisualStyleBackColor = false;
            this.btnEditRunProfileParameters.Visible = false;
            this.btnEditRunProfileParameters.Click += new System.EventHandler(this.btnEditRunProfileParameters_Click);
            // 
            // lblProfileAlarmTemp
            // 
            this.lblProfileAlarmTemp.AutoSize = true;
            this.lblProfileAlarmTemp.Location = new System.Drawing.Point(39, 71);
            this.lblProfileAlarmTemp.Name = "lblProfileAlarmTemp";
            this.lblProfileAlarmTemp.Size = new System.Drawing.Size(74, 13);
            this.lblProfileAlarmTemp.TabIndex = 8;
            this.lblProfileAlarmTemp.Text = "Alarm Temp. :";
            // 
            // lblProfilePeakTemp
            // 
            this.lblProfilePeakTemp.AutoSize = true;
            this.lblProfilePeakTemp.Location = new System.Drawing.Point(39, 45);
            this.lblProfilePeakTemp.Name = "lblProfilePeakTemp";
            this.lblProfilePeakTemp.Size = new System.Drawing.Size(70, 13);
            this.lblProfilePeakTemp.TabIndex = 5;
            this.lblProfilePeakTemp.Text = "Peak Temp. :";
            // 
            // lblProfileSoakingTempValue
            // 
            this.lblProfileSoakingTempValue.AutoSize = true;
            this.lblProfileSoakingTempValue.Location = new System.Drawing.Point(144, 32);
            this.lblProfileSoakingTempValue.Name = "lblProfileSoakingTempValue";
            this.lblProfileSoakingTempValue.Size = new System.Drawing.Size(41, 13);
            this.lblProfileSoakingTempValue.TabIndex = 3;
            this.lblProfileSoakingTempValue.Text = "label13";
            // 
            // lblProfilePeakZone
            // 
            this.lblProfilePeakZone.AutoSize = true;
            this.lblProfilePeakZone.Location = new System.Drawing.Point(39, 58);
            this.lblProfilePeakZone.Name = "lblProfilePeakZone";
            this.lblProfilePeakZone.Size = new System.Drawing.Size(86, 13);
            this.lblProfilePeakZone.TabIndex = 6;
            this.lblProfilePeakZone.Text = "Peak zone time :";
            // 
            // lblProfilePreheatTempValue
            // 
            this.lblProfilePreheatTempValue.AutoSize = true;
            this.lblProfilePreheatTempValue.Location = new System.Drawing.Point(144, 19);
            this.lblProfilePreheatTempValue.Name = "lblProfilePreheatTempValue";
            this.lblProfilePreheatTempValue.Size = new System.Drawing.Size(41, 13);
            this.lblProfilePreheatTempValue.TabIndex = 2;
            this.lblProfilePreheatTempValue.Text = "label12";
            // 
            // lblProfileSoakingTemp
            // 
            this.lblProfileSoakingTemp.AutoSize = true;
            this.lblProfileSoakingTemp.Location = new System.Drawing.Point(39, 32);
            this.lblProfileSoakingTemp.Name = "lblProfileSoakingTemp";
            this.lblProfileSoakingTemp.Size = new System.Drawing.Size(105, 13);
            this.lblProfileSoakingTemp.TabIndex = 1;
            this.lblProfileSoakingTemp.Text = "Soaking end Temp. :";
            // 
            // lblProfilePreheatTemp
            // 
            this.lblProfilePreheatTemp.AutoSize = true;
            this.lblProfilePreheatTemp.Location = new System.Drawing.Point(39, 19);
            this.lblProfilePreheatTemp.Name = "lblProfilePreheatTemp";
            this.lblProfilePreheatTemp.Size = new System.Drawing.Size(99, 13);
            this.lblProfilePreheatTemp.TabIndex = 0;
            this.lblProfilePreheatTemp.Text = "Preheating Temp. :";
            // 
            // panProfilePwHeaters
            // 
            this.panProfilePwHeaters.Controls.Add(this.lblProfileReflowPwsValue);
            this.panProfilePwHeaters.Controls.Add(this.lblProfileSoakPwsValue);
            this.panProfilePwHeaters.Controls.Add(this.lblProfilePreheatPwsValue);
            this.panProfilePwHeaters.Controls.Add(this.lblProfileReflowPws);
            this.panProfilePwHeaters.Controls.Add(this.lblProfileSoakPws);
            this.panProfilePwHeaters.Controls.Add(this.lblProfilePreheatPws);
            this.panProfilePwHeaters.Location = new System.Drawing.Point(40, 83);
            this.panProfilePwHeaters.Name = "panProfilePwHeaters";
            this.panProfilePwHeaters.Size = new System.Drawing.Size(186, 53);
            this.panProfilePwHeaters.TabIndex = 88;
            // 
            // panRunProcess
            // 
            this.panRunProcess.BackColor = System.Drawing.Color.Transparent;
            this.panRunProcess.Controls.Add(this.btnMassProd);
            this.panRunProcess.Controls.Add(this.btnRunProfile);
            this.panRunProcess.Controls.Add(this.btnRunManualProcess);
            this.panRunProcess.Location = new System.Drawing.Point(15, 183);
            this.panRunProcess.Name = "panRunProcess";
            this.panRunProcess.Size = new System.Drawing.Size(272, 178);
            this.panRunProcess.TabIndex = 123;
            // 
            // btnMassProd
            // 
            this.btnMassProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnMassProd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMassProd.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMassProd.ForeColor = System.Drawing.Color.DarkRed;
            this.btnMassProd.Location = new System.Drawing.Point(10, 119);
            this.btnMassProd.Name = "btnMassProd";
            this.btnMassProd.Size = new System.Drawing.Size(250, 50);
            this.btnMassProd.TabIndex = 40;
            this.btnMassProd.Text = "Mass Production Process";
            this.btnMassProd.UseVisualStyleBackColor = false;
            this.btnMassProd.Click += new System.EventHandler(this.btnMassProd_Click);
            // 
            // lblProfileMsg
            // 
            this.lblProfileMsg.AutoSize = true;
            this.lblProfileMsg.BackColor = System.Drawing.Color.White;
            this.lblProfileMsg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProfileMsg.Location = new System.Drawing.Point(375, 74);
            this.lblProfileMsg.Name = "lblProfileMsg";
            this.lblProfileMsg.Size = new System.Drawing.Size(0, 14);
            this.lblProfileMsg.TabIndex = 119;
            this.lblProfileMsg.Visible = false;
            // 
            // panProcessControls
            // 
            this.panProcessControls.BackColor = System.Drawing.Color.Transparent;
            this.panProcessControls.Controls.Add(this.btnStartProcess);
            this.panProcessControls.Controls.Add(this.btnStopProcess);
            this.panProcessControls.Controls.Add(this.btnEditRunProfileParameters);
            this.panProcessControls.Controls.Add(this.btnHeatersState);
            this.panProcessControls.Location = new System.Drawing.Point(15, 190);
            this.panProcessControls.Name = "panProcessControls";
            this.panProcessControls.Size = new System.Drawing.Size(272, 31);
            this.panProcessControls.TabIndex = 121;
            this.panProcessControls.Visible = false;
            // 
            // btnStartProcess
            // 
            this.btnStartProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnStartProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartProcess.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnStartProcess.ForeColor = System.Drawing.Color.DarkRed;
            this.btnStartProcess.Location = new System.Drawing.Point(4, 4);
            this.btnStartProcess.Name = "btnStartProcess";
            this.btnStartProcess.Size = new System.Drawing.Size(130, 25);
            this.btnStartProcess.TabIndex = 11;
            this.btnStartProcess.Text = "Start";
            this.btnStartProcess.UseVisualStyleBackColor = false;
            this.btnStartProcess.Click += new System.EventHandler(this.btnStartProcess_Click);
            // 
            // btnStopProcess
            // 
            this.btnStopProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnStopProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStopProcess.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnStopProcess.ForeColor = System.Drawing.Color.DarkRed;
            this.btnStopProcess.Location = new System.Drawing.Point(140, 3);
            this.btnStopProcess.Name = "btnStopProcess";
            this.btnStopProcess.Size = new System.Drawing.Size(130, 25);
            this.btnStopProcess.TabIndex = 15;
            this.btnStopProcess.Text = "Stop";
            this.btnStopProcess.UseVisualStyleBackColor = false;
            this.btnStopProcess.Click += new System.EventHandler(this.btnStopProcess_Click);
            // 
            // btnHeatersState
            // 
            this.btnHeatersState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnHeatersState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHeatersState.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnHeatersState.ForeColor = System.Drawing.Color.DarkRed;
            this.btnHeatersState.Location = new System.Drawing.Point(76, 3);
            this.btnHeatersState.Name = "btnHeatersState";
            this.btnHeatersState.Size = new System.Drawing.Size(120, 25);
            this.btnHeatersState.TabIndex = 92;
            this.btnHeatersState.Text = "Stop Heaters";
            this.btnHeatersState.UseVisualStyleBackColor = false;
            this.btnHeatersState.Click += new System.EventHandler(this.btnHeatersState_Click);
            // 
            // panProfileParameters
            // 
            this.panProfileParameters.BackColor = System.Drawing.Color.Transparent;
            this.panProfileParameters.Controls.Add(this.lblProfileNameValue);
            this.panProfileParameters.Controls.Add(this.lblProfileName);
            this.panProfileParameters.Controls.Add(this.lblProfileAlarmTempValue);
            this.panProfileParameters.Controls.Add(this.lblProfilePeakZoneValue);
            this.panProfileParameters.Controls.Add(this.lblProfilePeakTempValue);
            this.panProfileParameters.Controls.Add(this.lblProfileAlarmTemp);
            this.panProfileParameters.Controls.Add(this.lblProfilePeakZone);
            this.panProfileParameters.Controls.Add(this.lblProfilePeakTemp);
            this.panProfileParameters.Controls.Add(this.lblProfileSoakingTempValue);
            this.panProfileParameters.Controls.Add(this.lblProfilePreheatTempValue);
            this.panProfileParameters.Controls.Add(this.lblProfileSoakingTemp);
            this.panProfileParameters.Controls.Add(this.lblProfilePreheatTemp);
            this.panProfileParameters.Controls.Add(this.panProfilePwHeaters);
            this.panProfileParameters.ForeColor = System.Drawing.Color.DarkRed;
            this.panProfileParameters.Location = new System.Drawing.Point(16, 222);
            this.panProfileParameters.Name = "panProfileParameters";
            this.panProfileParameters.Size = new System.Drawing.Size(268, 139);
            this.panProfileParameters.TabIndex = 122;
            this.panProfileParameters.Visible = false;
            // 
            // comboxTimeScale
            // 
            this.comboxTimeScale.BackColor = System.Drawing.Color.White;
            this.comboxTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxTimeScale.ForeColor = System.Drawing.Color.Black;
            this.comboxTimeScale.FormattingEnabled = true;
            this.comboxTimeScale.Items.AddRange(new object[] {
            "Sec",
            "Min"});
            this.comboxTimeScale.Location = new System.Drawing.Point(662, 8);
            this.comboxTimeScale.Name = "comboxTimeScale";
            this.comboxTimeScale.Size = new System.Drawing.Size(53, 21);
            this.comboxTimeScale.TabIndex = 101;
            this.comboxTimeScale.SelectedIndexChanged += new System.EventHandler(this.comboxTimeScale_TextChanged);
            // 
            // lblTCReading
            // 
            this.lblTCReading.AutoSize = true;
            this.lblTCReading.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTCReading.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTCReading.Location = new System.Drawing.Point(24, 4);
            this.lblTCReading.Name = "lblTCReading";
            this.lblTCReading.Size = new System.Drawing.Size(170, 16);
            this.lblTCReading.TabIndex = 47;
            this.lblTCReading.Text = "Thermo-Couple Reading :";
            // 
            // lblSoftwareMode
            // 
            this.lblSoftwareMode.AutoSize = true;
            this.lblSoftwareMode.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareMode.Font = new System.Drawing.Font("Book Antiqua", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareMode.ForeColor = System.Drawing.Color.Black;
            this.lblSoftwareMode.Location = new System.Drawing.Point(95, 364);
            this.lblSoftwareMode.Name = "lblSoftwareMode";
            this.lblSoftwareMode.Size = new System.Drawing.Size(52, 18);
            this.lblSoftwareMode.TabIndex = 108;
            this.lblSoftwareMode.Text = "label10";
            // 
            // btnTC1Status
            // 
            this.btnTC1Status.BackColor = System.Drawing.Color.Gray;
            this.btnTC1Status.Enabled = false;
            this.btnTC1Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTC1Status.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTC1Status.Location = new System.Drawing.Point(321, 6);
            this.btnTC1Status.Name = "btnTC1Status";
            this.btnTC1Status.Size = new System.Drawing.Size(114, 23);
            this.btnTC1Status.TabIndex = 102;
            this.btnTC1Status.Text = "TC-1 Connected";
            this.btnTC1Status.UseVisualStyleBackColor = false;
            this.btnTC1Status.Visible = false;
            // 
            // btnExitHome
            // 
            this.btnExitHome.BackColor = System.Drawing.Color.Firebrick;
            this.btnExitHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExitHome.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExitHome.ForeColor = System.Drawing.Color.White;
            this.btnExitHome.Location = new System.Drawing.Point(17, 361);
            this.btnExitHome.Name = "btnExitHome";
            this.btnExitHome.Size = new System.Drawing.Size(74, 24);
            this.btnExitHome.TabIndex = 94;
            this.btnExitHome.Text = "Exit";
            this.btnExitHome.UseVisualStyleBackColor = false;
            this.btnExitHome.Click += new System.EventHandler(this.btnExitHome_Click);
            // 
            // lblTCReadingValue
            // 
            this.lblTCReadingValue.AutoSize = true;
            this.lblTCReadingValue.BackColor = System.Drawing.Color.Transparent;
            this.lblTCReadingValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTCReadingValue.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTCReadingValue.Location = new System.Drawing.Point(195, 4);
            this.lblTCReadingValue.Name = "lblTCReadingValue";
            this.lblTCReadingValue.Size = new System.Drawing.Size(52, 16);
            this.lblTCReadingValue.TabIndex = 1;
            this.lblTCReadingValue.Text = "200 *C";
            // 
            // lblTimeScale
            // 
            this.lblTimeScale.AutoSize = true;
            this.lblTimeScale.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeScale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeScale.ForeColor = System.Drawing.Color.White;
            this.lblTimeScale.Location = new System.Drawing.Point(586, 12);
            this.lblTimeScale.Name = "lblTimeScale";
            this.lblTimeScale.Size = new System.Drawing.Size(74, 13);
            this.lblTimeScale.TabIndex = 100;
            this.lblTimeScale.Text = "Time Scale :";
            // 
            // lblEvnetraSystems
            // 
            this.lblEvnetraSystems.AutoSize = true;
            this.lblEvnetraSystems.BackColor = System.Drawing.Color.Transparent;
            this.lblEvnetraSystems.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEvnetraSystems.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvnetraSystems.ForeColor = System.Drawing.Color.Firebrick;
            this.lblEvnetraSystems.Location = new System.Drawing.Point(16, 20);
            this.lblEvnetraSystems.Name = "lblEvnetraSystems";
            this.lblEvnetraSystems.Size = new System.Drawing.Size(77, 14);
            this.lblEvnetraSystems.TabIndex = 99;
            this.lblEvnetraSystems.Text = "Evnetra Systems";
            this.lblEvnetraSystems.Click += new System.EventHandler(this.lblEvnetraSystems_Click);
            // 
            // panTC1Reading
            // 
            this.panTC1Reading.BackColor = System.Drawing.Color.Snow;
            this.panTC1Reading.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTC1Reading.Controls.Add(this.lblTCReading);
            this.panTC1Reading.Controls.Add(this.lblTCReadingValue);
            this.panTC1Reading.Location = new System.Drawing.Point(15, 144);
            this.panTC1Reading.Name = "panTC1Reading";
            this.panTC1Reading.Size = new System.Drawing.Size(274, 31);
            this.panTC1Reading.TabIndex = 109;
            // 
            // lblElepsedTimeValue
            // 
            this.lblElepsedTimeValue.AutoSize = true;
            this.lblElepsedTimeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblElepsedTimeValue.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElepsedTimeValue.ForeColor = System.Drawing.Color.White;
            this.lblElepsedTimeValue.Location = new System.Drawing.Point(813, 7);
            this.lblElepsedTimeValue.Name = "lblElepsedTimeValue";
            this.lblElepsedTimeValue.Size = new System.Drawing.Size(108, 23);
            this.lblElepsedTimeValue.TabIndex = 95;
            this.lblElepsedTimeValue.Text = "0 : 00 : 00";
            // 
            // MenuGraphAnalysis162
            // 
            this.MenuGraphAnalysis162.BackColor = System.Drawing.Color.MistyRose;
            this.MenuGraphAnalysis162.Name = "MenuGraphAnalysis162";
            this.MenuGraphAnalysis162.Size = new System.Drawing.Size(180, 22);
            this.MenuGraphAnalysis162.Text = "Graphical analysis ...";
            // 
            // lblPercentChar1
            // 
            this.lblPercentChar1.AutoSize = true;
            this.lblPercentChar1.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar1.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPercentChar1.Location = new System.Drawing.Point(243, 7);
            this.lblPercentChar1.Name = "lblPercentChar1";
            this.lblPercentChar1.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar1.TabIndex = 81;
            this.lblPercentChar1.Text = "%";
            // 
            // MenuDataAnalysis161
            // 
            this.MenuDataAnalysis161.BackColor = System.Drawing.Color.MistyRose;
            this.MenuDataAnalysis161.Name = "MenuDataAnalysis161";
            this.MenuDataAnalysis161.Size = new System.Drawing.Size(180, 22);
            this.MenuDataAnalysis161.Text = "Data analysis ...";
            // 
            // lblPercentChar2
            // 
            this.lblPercentChar2.AutoSize = true;
            this.lblPercentChar2.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar2.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPercentChar2.Location = new System.Drawing.Point(243, 33);
            this.lblPercentChar2.Name = "lblPercentChar2";
            this.lblPercentChar2.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar2.TabIndex = 85;
            this.lblPercentChar2.Text = "%";
            // 
            // lblLowerHeater
            // 
            this.lblLowerHeater.AutoSize = true;
            this.lblLowerHeater.BackColor = System.Drawing.Color.Transparent;
            this.lblLowerHeater.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowerHeater.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLowerHeater.Location = new System.Drawing.Point(5, 33);
            this.lblLowerHeater.Name = "lblLowerHeater";
            this.lblLowerHeater.Size = new System.Drawing.Size(84, 13);
            this.lblLowerHeater.TabIndex = 84;
            this.lblLowerHeater.Text = "Lower Heater :";
            // 
            // txtEditLHValue
            // 
            this.txtEditLHValue.BackColor = System.Drawing.Color.White;
            this.txtEditLHValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditLHValue.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLHValue.Location = new System.Drawing.Point(203, 29);
            this.txtEditLHValue.Name = "txtEditLHValue";
            this.txtEditLHValue.Size = new System.Drawing.Size(40, 21);
            this.txtEditLHValue.TabIndex = 83;
            this.txtEditLHValue.Text = "0";
            this.txtEditLHValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLHValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLHValue_KeyPress);
            this.txtEditLHValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLHValue_KeyUp);
            this.txtEditLHValue.Leave += new System.EventHandler(this.txtEditLHValue_Leave);
            // 
            // panEditManualParameters
            // 
            this.panEditManualParameters.BackColor = System.Drawing.Color.Transparent;
            this.panEditManualParameters.Controls.Add(this.txtManualAlarmTempValue);
            this.panEditManualParameters.Controls.Add(this.cboxManualAlarm);
            this.panEditManualParameters.Controls.Add(this.sliderEditLHValue);
            this.panEditManualParameters.Controls.Add(this.sliderEditUHValue);
            this.panEditManualParameters.Controls.Add(this.lblPercentChar2);
            this.panEditManualParameters.Controls.Add(this.lblLowerHeater);
            this.panEditManualParameters.Controls.Add(this.lblManualAlarmTemp);
            this.panEditManualParameters.Controls.Add(this.txtEditLHValue);
            this.panEditManualParameters.Controls.Add(this.lblPercentChar1);
            this.panEditManualParameters.Controls.Add(this.lblTempChar1);
            this.panEditManualParameters.Controls.Add(this.lblUpperHeater);
            this.panEditManualParameters.Controls.Add(this.txtEditUHValue);
            this.panEditManualParameters.Controls.Add(this.panMass);
            this.panEditManualParameters.Controls.Add(this.panManualAlarm);
            this.panEditManualParameters.Location = new System.Drawing.Point(17, 225);
            this.panEditManualParameters.Name = "panEditManualParameters";
            this.panEditManualParameters.Size = new System.Drawing.Size(265, 113);
            this.panEditManualParameters.TabIndex = 120;
            this.panEditManualParameters.Visible = false;
            // 
            // cboxManualAlarm
            // 
            this.cboxManualAlarm.AutoSize = true;
            this.cboxManualAlarm.Location = new System.Drawing.Point(154, 57);
            this.cboxManualAlarm.Name = "cboxManualAlarm";
            this.cboxManualAlarm.Size = new System.Drawing.Size(15, 14);
            this.cboxManualAlarm.TabIndex = 99;
            this.cboxManualAlarm.UseVisualStyleBackColor = true;
            this.cboxManualAlarm.CheckedChanged += new System.EventHandler(this.cboxManualAlarm_CheckedChanged);
            // 
            // sliderEditLHValue
            // 
            this.sliderEditLHValue.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLHValue.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLHValue.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLHValue.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLHValue.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLHValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLHValue.DrawFocusRectangle = false;
            this.sliderEditLHValue.LargeChange = ((uint)(5u));
            this.sliderEditLHValue.Location = new System.Drawing.Point(94, 31);
            this.sliderEditLHValue.MouseEffects = false;
            this.sliderEditLHValue.Name = "sliderEditLHValue";
            this.sliderEditLHValue.Size = new System.Drawing.Size(99, 16);
            this.sliderEditLHValue.SmallChange = ((uint)(1u));
            this.sliderEditLHValue.TabIndex = 97;
            this.sliderEditLHValue.Text = "mmm";
            this.sliderEditLHValue.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLHValue.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLHValue.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLHValue.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLHValue.ThumbSize = 8;
            this.sliderEditLHValue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLHValue_Scroll);
            // 
            // sliderEditUHValue
            // 
            this.sliderEditUHValue.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUHValue.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUHValue.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUHValue.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUHValue.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUHValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUHValue.DrawFocusRectangle = false;
            this.sliderEditUHValue.LargeChange = ((uint)(5u));
            this.sliderEditUHValue.Location = new System.Drawing.Point(94, 5);
            this.sliderEditUHValue.MouseEffects = false;
            this.sliderEditUHValue.Name = "sliderEditUHValue";
            this.sliderEditUHValue.Size = new System.Drawing.Size(99, 16);
            this.sliderEditUHValue.SmallChange = ((uint)(1u));
            this.sliderEditUHValue.TabIndex = 96;
            this.sliderEditUHValue.Text = "mmm";
            this.sliderEditUHValue.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUHValue.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUHValue.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUHValue.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUHValue.ThumbSize = 8;
            this.sliderEditUHValue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUHValue_Scroll);
            // 
            // lblUpperHeater
            // 
            this.lblUpperHeater.AutoSize = true;
            this.lblUpperHeater.BackColor = System.Drawing.Color.Transparent;
            this.lblUpperHeater.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpperHeater.ForeColor = System.Drawing.Color.DarkRed;
            this.lblUpperHeater.Location = new System.Drawing.Point(5, 7);
            this.lblUpperHeater.Name = "lblUpperHeater";
            this.lblUpperHeater.Size = new System.Drawing.Size(85, 13);
            this.lblUpperHeater.TabIndex = 80;
            this.lblUpperHeater.Text = "Upper Heater :";
            // 
            // txtEditUHValue
            // 
            this.txtEditUHValue.BackColor = System.Drawing.Color.White;
            this.txtEditUHValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditUHValue.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUHValue.Location = new System.Drawing.Point(203, 3);
            this.txtEditUHValue.Name = "txtEditUHValue";
            this.txtEditUHValue.Size = new System.Drawing.Size(40, 21);
            this.txtEditUHValue.TabIndex = 79;
            this.txtEditUHValue.Text = "0";
            this.txtEditUHValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUHValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUHValue_KeyPress);
            this.txtEditUHValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUHValue_KeyUp);
            this.txtEditUHValue.Leave += new System.EventHandler(this.txtEditUHValue_Leave);
            // 
            // panMass
            // 
            this.panMass.BackColor = System.Drawing.Color.Transparent;
            this.panMass.Controls.Add(this.txtMassPeakTemp);
            this.panMass.Controls.Add(this.txtMassPeak);
            this.panMass.Controls.Add(this.lblMassTimeUnit);
            this.panMass.Controls.Add(this.lblMassPeakTime);
            this.panMass.Controls.Add(this.lblMassPeakTemp);
            this.panMass.Controls.Add(this.lblTempChar2);
            this.panMass.Location = new System.Drawing.Point(0, 82);
            this.panMass.Name = "panMass";
            this.panMass.Size = new System.Drawing.Size(269, 30);
            this.panMass.TabIndex = 142;
            this.panMass.Visible = false;
            // 
            // txtMassPeakTemp
            // 
            this.txtMassPeakTemp.BackColor = System.Drawing.Color.White;
            this.txtMassPeakTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMassPeakTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMassPeakTemp.Location = new System.Drawing.Point(94, 3);
            this.txtMassPeakTemp.Name = "txtMassPeakTemp";
            this.txtMassPeakTemp.Size = new System.Drawing.Size(40, 21);
            this.txtMassPeakTemp.TabIndex = 93;
            this.txtMassPeakTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMassPeakTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMassPeakTemp_KeyPress);
            this.txtMassPeakTemp.Leave += new System.EventHandler(this.txtMassPeakTemp_Leave);
            // 
            // txtMassPeak
            // 
            this.txtMassPeak.BackColor = System.Drawing.Color.White;
            this.txtMassPeak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMassPeak.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMassPeak.Location = new System.Drawing.Point(203, 4);
            this.txtMassPeak.Name = "txtMassPeak";
            this.txtMassPeak.Size = new System.Drawing.Size(40, 21);
            this.txtMassPeak.TabIndex = 143;
            this.txtMassPeak.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMassPeak.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMassPeak_KeyPress);
            // 
            // lblMassTimeUnit
            // 
            this.lblMassTimeUnit.AutoSize = true;
            this.lblMassTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblMassTimeUnit.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMassTimeUnit.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMassTimeUnit.Location = new System.Drawing.Point(243, 8);
            this.lblMassTimeUnit.Name = "lblMassTimeUnit";
            this.lblMassTimeUnit.Size = new System.Drawing.Size(24, 13);
            this.lblMassTimeUnit.TabIndex = 146;
            this.lblMassTimeUnit.Text = "Sec";
            // 
            // lblMassPeakTime
            // 
            this.lblMassPeakTime.AutoSize = true;
            this.lblMassPeakTime.BackColor = System.Drawing.Color.Transparent;
            this.lblMassPeakTime.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMassPeakTime.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMassPeakTime.Location = new System.Drawing.Point(156, 7);
            this.lblMassPeakTime.Name = "lblMassPeakTime";
            this.lblMassPeakTime.Size = new System.Drawing.Size(40, 13);
            this.lblMassPeakTime.TabIndex = 145;
            this.lblMassPeakTime.Text = "Time :";
            // 
            // lblMassPeakTemp
            // 
            this.lblMassPeakTemp.AutoSize = true;
            this.lblMassPeakTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblMassPeakTemp.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMassPeakTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMassPeakTemp.Location = new System.Drawing.Point(7, 8);
            this.lblMassPeakTemp.Name = "lblMassPeakTemp";
            this.lblMassPeakTemp.Size = new System.Drawing.Size(74, 13);
            this.lblMassPeakTemp.TabIndex = 95;
            this.lblMassPeakTemp.Text = "Peak Temp. :";
            // 
            // lblTempChar2
            // 
            this.lblTempChar2.AutoSize = true;
            this.lblTempChar2.BackColor = System.Drawing.Color.Transparent;
            this.lblTempChar2.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTempChar2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTempChar2.Location = new System.Drawing.Point(135, 8);
            this.lblTempChar2.Name = "lblTempChar2";
            this.lblTempChar2.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar2.TabIndex = 94;
            this.lblTempChar2.Text = "C";
            // 
            // panManualAlarm
            // 
            this.panManualAlarm.BackColor = System.Drawing.Color.Transparent;
            this.panManualAlarm.Controls.Add(this.btnCancelEditHeaters);
            this.panManualAlarm.Controls.Add(this.btnApplyHeaterChanges);
            this.panManualAlarm.Location = new System.Drawing.Point(2, 79);
            this.panManualAlarm.Name = "panManualAlarm";
            this.panManualAlarm.Size = new System.Drawing.Size(259, 32);
            this.panManualAlarm.TabIndex = 141;
            this.panManualAlarm.Visible = false;
            // 
            // btnCancelEditHeaters
            // 
            this.btnCancelEditHeaters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancelEditHeaters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelEditHeaters.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelEditHeaters.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCancelEditHeaters.Location = new System.Drawing.Point(130, 5);
            this.btnCancelEditHeaters.Name = "btnCancelEditHeaters";
            this.btnCancelEditHeaters.Size = new System.Drawing.Size(65, 22);
            this.btnCancelEditHeaters.TabIndex = 100;
            this.btnCancelEditHeaters.Text = "Cancel";
            this.btnCancelEditHeaters.UseVisualStyleBackColor = false;
            this.btnCancelEditHeaters.Click += new System.EventHandler(this.btnCancelEditHeaters_Click);
            // 
            // btnApplyHeaterChanges
            // 
            this.btnApplyHeaterChanges.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnApplyHeaterChanges.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplyHeaterChanges.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnApplyHeaterChanges.ForeColor = System.Drawing.Color.DarkRed;
            this.btnApplyHeaterChanges.Location = new System.Drawing.Point(62, 6);
            this.btnApplyHeaterChanges.Name = "btnApplyHeaterChanges";
            this.btnApplyHeaterChanges.Size = new System.Drawing.Size(65, 21);
            this.btnApplyHeaterChanges.TabIndex = 101;
            this.btnApplyHeaterChanges.Text = "Apply";
            this.btnApplyHeaterChanges.UseVisualStyleBackColor = false;
            this.btnApplyHeaterChanges.Click += new System.EventHandler(this.btnApplyHeaterChanges_Click);
            // 
            // btnConnectRE
            // 
            this.btnConnectRE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnConnectRE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConnectRE.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnConnectRE.ForeColor = System.Drawing.Color.DarkRed;
            this.btnConnectRE.Location = new System.Drawing.Point(199, 363);
            this.btnConnectRE.Name = "btnConnectRE";
            this.btnConnectRE.Size = new System.Drawing.Size(99, 23);
            this.btnConnectRE.TabIndex = 118;
            this.btnConnectRE.Text = "Disconnect RE";
            this.btnConnectRE.UseVisualStyleBackColor = false;
            // 
            // btnTools
            // 
            this.btnTools.BackColor = System.Drawing.SystemColors.Menu;
            this.btnTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTools.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTools.ForeColor = System.Drawing.Color.DarkRed;
            this.btnTools.Location = new System.Drawing.Point(108, 6);
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(77, 23);
            this.btnTools.TabIndex = 117;
            this.btnTools.Text = "Tools";
            this.btnTools.UseVisualStyleBackColor = false;
            this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // btnEvnetraProfiles
            // 
            this.btnEvnetraProfiles.BackColor = System.Drawing.SystemColors.Menu;
            this.btnEvnetraProfiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEvnetraProfiles.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEvnetraProfiles.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEvnetraProfiles.Location = new System.Drawing.Point(187, 6);
            this.btnEvnetraProfiles.Name = "btnEvnetraProfiles";
            this.btnEvnetraProfiles.Size = new System.Drawing.Size(99, 23);
            this.btnEvnetraProfiles.TabIndex = 116;
            this.btnEvnetraProfiles.Text = "Evnetra Profiles";
            this.btnEvnetraProfiles.UseVisualStyleBackColor = false;
            this.btnEvnetraProfiles.Click += new System.EventHandler(this.btnEvnetraProfiles_Click);
            // 
            // lblElepsedTime
            // 
            this.lblElepsedTime.AutoSize = true;
            this.lblElepsedTime.BackColor = System.Drawing.Color.Transparent;
            this.lblElepsedTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblElepsedTime.ForeColor = System.Drawing.Color.White;
            this.lblElepsedTime.Location = new System.Drawing.Point(730, 13);
            this.lblElepsedTime.Name = "lblElepsedTime";
            this.lblElepsedTime.Size = new System.Drawing.Size(87, 13);
            this.lblElepsedTime.TabIndex = 97;
            this.lblElepsedTime.Text = "Elapsed Time :";
            // 
            // panFan
            // 
            this.panFan.BackColor = System.Drawing.Color.Black;
            this.panFan.Controls.Add(this.panFan2);
            this.panFan.Location = new System.Drawing.Point(522, 151);
            this.panFan.Name = "panFan";
            this.panFan.Size = new System.Drawing.Size(239, 114);
            this.panFan.TabIndex = 130;
            // 
            // lblModeInfo
            // 
            this.lblModeInfo.AutoSize = true;
            this.lblModeInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblModeInfo.ForeColor = System.Drawing.Color.Black;
            this.lblModeInfo.Location = new System.Drawing.Point(14, 342);
            this.lblModeInfo.Name = "lblModeInfo";
            this.lblModeInfo.Size = new System.Drawing.Size(260, 13);
            this.lblModeInfo.TabIndex = 114;
            this.lblModeInfo.Text = "for online mode connect device and Click Connect RE";
            this.lblModeInfo.Visible = false;
            // 
            // picEvnetraLogo
            // 
            this.picEvnetraLogo.BackgroundImage = global::IxraTix.Properties.Resources.log1;
            this.picEvnetraLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picEvnetraLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEvnetraLogo.Location = new System.Drawing.Point(45, 4);
            this.picEvnetraLogo.Name = "picEvnetraLogo";
            this.picEvnetraLogo.Size = new System.Drawing.Size(16, 16);
            this.picEvnetraLogo.TabIndex = 129;
            this.picEvnetraLogo.TabStop = false;
            this.picEvnetraLogo.Click += new System.EventHandler(this.picEvnetraLogo_Click);
            // 
            // ChartViewerProcess
            // 
            this.ChartViewerProcess.BackColor = System.Drawing.Color.Maroon;
            this.ChartViewerProcess.Location = new System.Drawing.Point(321, 36);
            this.ChartViewerProcess.Name = "ChartViewerProcess";
            this.ChartViewerProcess.Size = new System.Drawing.Size(600, 350);
            this.ChartViewerProcess.TabIndex = 96;
            this.ChartViewerProcess.TabStop = false;
            this.ChartViewerProcess.Visible = false;
            // 
            // backgndChartRefresh
            // 
            this.backgndChartRefresh.WorkerReportsProgress = true;
            this.backgndChartRefresh.WorkerSupportsCancellation = true;
            this.backgndChartRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckgndChartRefresh_DoWork);
            this.backgndChartRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bckgndChartRefresh_RunWorkerCompleted);
            // 
            // menuTools
            // 
            this.menuTools.BackColor = System.Drawing.Color.RosyBrown;
            this.menuTools.BackgroundImage = global::IxraTix.Properties.Resources.menu2;
            this.menuTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubtnProcessAnalysis,
            this.menubtnSaveProcessDataFile,
            this.menubtnSaveGraph,
            this.menubtnFan,
            this.menubtnSetting});
            this.menuTools.Name = "contextMenuStrip2";
            this.menuTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuTools.ShowImageMargin = false;
            this.menuTools.ShowItemToolTips = false;
            this.menuTools.Size = new System.Drawing.Size(185, 114);
            // 
            // menubtnProcessAnalysis
            // 
            this.menubtnProcessAnalysis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubtnSavedProcess,
            this.menubtnRunningProcess});
            this.menubtnProcessAnalysis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menubtnProcessAnalysis.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menubtnProcessAnalysis.Name = "menubtnProcessAnalysis";
            this.menubtnProcessAnalysis.Size = new System.Drawing.Size(184, 22);
            this.menubtnProcessAnalysis.Text = "Process Analysis";
            // 
            // menubtnSavedProcess
            // 
            this.menubtnSavedProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.menubtnSavedProcess.BackgroundImage = global::IxraTix.Properties.Resources.menu1;
            this.menubtnSavedProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menubtnSavedProcess.ForeColor = System.Drawing.Color.White;
            this.menubtnSavedProcess.Name = "menubtnSavedProcess";
            this.menubtnSavedProcess.Size = new System.Drawing.Size(177, 22);
            this.menubtnSavedProcess.Text = "Saved Process ...";
            this.menubtnSavedProcess.Click += new System.EventHandler(this.menubtnSavedProcess_Click);
            // 
            // menubtnRunningProcess
            // 
            this.menubtnRunningProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.menubtnRunningProcess.BackgroundImage = global::IxraTix.Properties.Resources.menu1;
            this.menubtnRunningProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menubtnRunningProcess.ForeColor = System.Drawing.Color.White;
            this.menubtnRunningProcess.Name = "menubtnRunningProcess";
            this.menubtnRunningProcess.Size = new System.Drawing.Size(177, 22);
            this.menubtnRunningProcess.Text = "Running Process ...";
            this.menubtnRunningProcess.Click += new System.EventHandler(this.menubtnRunningProcess_Click);
            // 
            // menubtnSaveProcessDataFile
            // 
            this.menubtnSaveProcessDataFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnSaveProcessDataFile.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menubtnSaveProcessDataFile.Name = "menubtnSaveProcessDataFile";
            this.menubtnSaveProcessDataFile.Size = new System.Drawing.Size(184, 22);
            this.menubtnSaveProcessDataFile.Text = "Save Process Data File ...";
            this.menubtnSaveProcessDataFile.Click += new System.EventHandler(this.menubtnSaveProcessDataFile_Click);
            // 
            // menubtnSaveGraph
            // 
            this.menubtnSaveGraph.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnSaveGraph.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menubtnSaveGraph.Name = "menubtnSaveGraph";
            this.menubtnSaveGraph.Size = new System.Drawing.Size(184, 22);
            this.menubtnSaveGraph.Text = "Save Graph ...";
            this.menubtnSaveGraph.Click += new System.EventHandler(this.menubtnSaveGraph_Click);
            // 
            // menubtnFan
            // 
            this.menubtnFan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnFan.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menubtnFan.Name = "menubtnFan";
            this.menubtnFan.Size = new System.Drawing.Size(184, 22);
            this.menubtnFan.Text = "Run Fan ...";
            this.menubtnFan.Click += new System.EventHandler(this.menubtnFan_Click);
            // 
            // menubtnSetting
            // 
            this.menubtnSetting.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnSetting.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menubtnSetting.Name = "menubtnSetting";
            this.menubtnSetting.Size = new System.Drawing.Size(184, 22);
            this.menubtnSetting.Text = "Settings ...";
            this.menubtnSetting.Click += new System.EventHandler(this.menubtnSetting_Click);
            // 
            // menuProfiles
            // 
            this.menuProfiles.BackColor = System.Drawing.Color.RosyBrown;
            this.menuProfiles.BackgroundImage = global::IxraTix.Properties.Resources.menu21;
            this.menuProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubtnProfileEditor,
            this.menubtnProfileManager,
            this.menubtnExportProfile,
            this.menubtnImportProfile,
            this.menubtnProfilesDatabase});
            this.menuProfiles.Name = "contextMenuStrip2";
            this.menuProfiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuProfiles.ShowImageMargin = false;
            this.menuProfiles.ShowItemToolTips = false;
            this.menuProfiles.Size = new System.Drawing.Size(222, 114);
            // 
            // menubtnProfileEditor
            // 
            this.menubtnProfileEditor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menubtnProfileEditor.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menubtnProfileEditor.Name = "menubtnProfileEditor";
            this.menubtnProfileEditor.Size = new System.Drawing.Size(221, 22);
            this.menubtnProfileEditor.Text = "Evnetra Profile Editor ...";
            this.menubtnProfileEditor.Click += new System.EventHandler(this.menubtnProfileEditor_Click);
            // 
            // menubtnProfileManager
            // 
            this.menubtnProfileManager.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnProfileManager.ForeColor = System.Drawing.Color.White;
            this.menubtnProfileManager.Name = "menubtnProfileManager";
            this.menubtnProfileManager.Size = new System.Drawing.Size(221, 22);
            this.menubtnProfileManager.Text = "Evnetra Profile Manager ...";
            this.menubtnProfileManager.Click += new System.EventHandler(this.menubtnProfileManager_Click);
            // 
            // menubtnExportProfile
            // 
            this.menubtnExportProfile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnExportProfile.ForeColor = System.Drawing.Color.White;
            this.menubtnExportProfile.Name = "menubtnExportProfile";
            this.menubtnExportProfile.Size = new System.Drawing.Size(221, 22);
            this.menubtnExportProfile.Text = "Export Profile to RE-8500 ...";
            this.menubtnExportProfile.Click += new System.EventHandler(this.menubtnExportProfile_Click);
            // 
            // menubtnImportProfile
            // 
            this.menubtnImportProfile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnImportProfile.ForeColor = System.Drawing.Color.White;
            this.menubtnImportProfile.Name = "menubtnImportProfile";
            this.menubtnImportProfile.Size = new System.Drawing.Size(221, 22);
            this.menubtnImportProfile.Text = "Import Profile from RE-8500 ...";
            this.menubtnImportProfile.Click += new System.EventHandler(this.menubtnImportProfile_Click);
            // 
            // menubtnProfilesDatabase
            // 
            this.menubtnProfilesDatabase.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.menubtnProfilesDatabase.ForeColor = System.Drawing.Color.White;
            this.menubtnProfilesDatabase.Name = "menubtnProfilesDatabase";
            this.menubtnProfilesDatabase.Size = new System.Drawing.Size(221, 22);
            this.menubtnProfilesDatabase.Text = "Profiles Database ...";
            this.menubtnProfilesDatabase.Click += new System.EventHandler(this.profilesDatabaseToolStripMenuItem_Click);
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.ForeColor = System.Drawing.Color.Gold;
            this.lblLoading.Location = new System.Drawing.Point(321, 362);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(280, 22);
            this.lblLoading.TabIndex = 131;
            this.lblLoading.Text = "Exporting Profile To RE-8500 ....";
            // 
            // panExportProfileNumber
            // 
            this.panExportProfileNumber.BackColor = System.Drawing.Color.Black;
            this.panExportProfileNumber.Controls.Add(this.panExportProfileNumber2);
            this.panExportProfileNumber.Location = new System.Drawing.Point(321, 121);
            this.panExportProfileNumber.Name = "panExportProfileNumber";
            this.panExportProfileNumber.Size = new System.Drawing.Size(239, 94);
            this.panExportProfileNumber.TabIndex = 132;
            this.panExportProfileNumber.Visible = false;
            // 
            // panExportProfileNumber2
            // 
            this.panExportProfileNumber2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panExportProfileNumber2.BackgroundImage = global::IxraTix.Properties.Resources.passwordform;
            this.panExportProfileNumber2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panExportProfileNumber2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panExportProfileNumber2.Controls.Add(this.lblProfileNumber1);
            this.panExportProfileNumber2.Controls.Add(this.comboxExportProfileNum);
            this.panExportProfileNumber2.Controls.Add(this.btnExportProfileNumberCancel);
            this.panExportProfileNumber2.Controls.Add(this.btnExportProfileNumberOk);
            this.panExportProfileNumber2.Location = new System.Drawing.Point(2, 2);
            this.panExportProfileNumber2.Name = "panExportProfileNumber2";
            this.panExportProfileNumber2.Size = new System.Drawing.Size(235, 90);
            this.panExportProfileNumber2.TabIndex = 124;
            // 
            // lblProfileNumber1
            // 
            this.lblProfileNumber1.AutoSize = true;
            this.lblProfileNumber1.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileNumber1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProfileNumber1.ForeColor = System.Drawing.Color.White;
            this.lblProfileNumber1.Location = new System.Drawing.Point(35, 21);
            this.lblProfileNumber1.Name = "lblProfileNumber1";
            this.lblProfileNumber1.Size = new System.Drawing.Size(96, 13);
            this.lblProfileNumber1.TabIndex = 115;
            this.lblProfileNumber1.Text = "Profile Number :";
            // 
            // comboxExportProfileNum
            // 
            this.comboxExportProfileNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxExportProfileNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxExportProfileNum.DropDownHeight = 25;
            this.comboxExportProfileNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxExportProfileNum.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.comboxExportProfileNum.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxExportProfileNum.FormattingEnabled = true;
            this.comboxExportProfileNum.IntegralHeight = false;
            this.comboxExportProfileNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboxExportProfileNum.Location = new System.Drawing.Point(141, 13);
            this.comboxExportProfileNum.Name = "comboxExportProfileNum";
            this.comboxExportProfileNum.Size = new System.Drawing.Size(54, 29);
            this.comboxExportProfileNum.TabIndex = 114;
            // 
            // btnExportProfileNumberCancel
            // 
            this.btnExportProfileNumberCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnExportProfileNumberCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportProfileNumberCancel.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportProfileNumberCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnExportProfileNumberCancel.Location = new System.Drawing.Point(118, 52);
            this.btnExportProfileNumberCancel.Name = "btnExportProfileNumberCancel";
            this.btnExportProfileNumberCancel.Size = new System.Drawing.Size(88, 25);
            this.btnExportProfileNumberCancel.TabIndex = 72;
            this.btnExportProfileNumberCancel.Text = "Cancel";
            this.btnExportProfileNumberCancel.UseVisualStyleBackColor = false;
            this.btnExportProfileNumberCancel.Click += new System.EventHandler(this.btnExportProfileNumberCancel_Click);
            // 
            // btnExportProfileNumberOk
            // 
            this.btnExportProfileNumberOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnExportProfileNumberOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportProfileNumberOk.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportProfileNumberOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnExportProfileNumberOk.Location = new System.Drawing.Point(24, 52);
            this.btnExportProfileNumberOk.Name = "btnExportProfileNumberOk";
            this.btnExportProfileNumberOk.Size = new System.Drawing.Size(88, 25);
            this.btnExportProfileNumberOk.TabIndex = 71;
            this.btnExportProfileNumberOk.Text = "Ok";
            this.btnExportProfileNumberOk.UseVisualStyleBackColor = false;
            this.btnExportProfileNumberOk.Click += new System.EventHandler(this.btnExportProfileNumberOk_Click);
            // 
            // panImportProfileNumber
            // 
            this.panImportProfileNumber.BackColor = System.Drawing.Color.Black;
            this.panImportProfileNumber.Controls.Add(this.panImportProfileNumber2);
            this.panImportProfileNumber.Location = new System.Drawing.Point(321, 121);
            this.panImportProfileNumber.Name = "panImportProfileNumber";
            this.panImportProfileNumber.Size = new System.Drawing.Size(239, 94);
            this.panImportProfileNumber.TabIndex = 133;
            this.panImportProfileNumber.Visible = false;
            // 
            // panImportProfileNumber2
            // 
            this.panImportProfileNumber2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panImportProfileNumber2.BackgroundImage = global::IxraTix.Properties.Resources.passwordform;
            this.panImportProfileNumber2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panImportProfileNumber2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panImportProfileNumber2.Controls.Add(this.lblProfileNumber2);
            this.panImportProfileNumber2.Controls.Add(this.comboxImportProfileNum);
            this.panImportProfileNumber2.Controls.Add(this.btnImportProfileNumberCancel);
            this.panImportProfileNumber2.Controls.Add(this.btnImportProfileNumberOk);
            this.panImportProfileNumber2.Location = new System.Drawing.Point(2, 2);
            this.panImportProfileNumber2.Name = "panImportProfileNumber2";
            this.panImportProfileNumber2.Size = new System.Drawing.Size(235, 90);
            this.panImportProfileNumber2.TabIndex = 124;
            // 
            // lblProfileNumber2
            // 
            this.lblProfileNumber2.AutoSize = true;
            this.lblProfileNumber2.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileNumber2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProfileNumber2.ForeColor = System.Drawing.Color.White;
            this.lblProfileNumber2.Location = new System.Drawing.Point(35, 21);
            this.lblProfileNumber2.Name = "lblProfileNumber2";
            this.lblProfileNumber2.Size = new System.Drawing.Size(96, 13);
            this.lblProfileNumber2.TabIndex = 115;
            this.lblProfileNumber2.Text = "Profile Number :";
            // 
            // comboxImportProfileNum
            // 
            this.comboxImportProfileNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxImportProfileNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxImportProfileNum.DropDownHeight = 25;
            this.comboxImportProfileNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxImportProfileNum.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.comboxImportProfileNum.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxImportProfileNum.FormattingEnabled = true;
            this.comboxImportProfileNum.IntegralHeight = false;
            this.comboxImportProfileNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboxImportProfileNum.Location = new System.Drawing.Point(141, 13);
            this.comboxImportProfileNum.Name = "comboxImportProfileNum";
            this.comboxImportProfileNum.Size = new System.Drawing.Size(54, 29);
            this.comboxImportProfileNum.TabIndex = 114;
            // 
            // btnImportProfileNumberCancel
            // 
            this.btnImportProfileNumberCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnImportProfileNumberCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportProfileNumberCancel.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportProfileNumberCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.btnImportProfileNumberCancel.Location = new System.Drawing.Point(118, 52);
            this.btnImportProfileNumberCancel.Name = "btnImportProfileNumberCancel";
            this.btnImportProfileNumberCancel.Size = new System.Drawing.Size(88, 25);
            this.btnImportProfileNumberCancel.TabIndex = 72;
            this.btnImportProfileNumberCancel.Text = "Cancel";
            this.btnImportProfileNumberCancel.UseVisualStyleBackColor = false;
            this.btnImportProfileNumberCancel.Click += new System.EventHandler(this.btnImportProfileNumberCancel_Click);
            // 
            // btnImportProfileNumberOk
            // 
            this.btnImportProfileNumberOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnImportProfileNumberOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportProfileNumberOk.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnImportProfileNumberOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnImportProfileNumberOk.Location = new System.Drawing.Point(24, 52);
            this.btnImportProfileNumberOk.Name = "btnImportProfileNumberOk";
            this.btnImportProfileNumberOk.Size = new System.Drawing.Size(88, 25);
            this.btnImportProfileNumberOk.TabIndex = 71;
            this.btnImportProfileNumberOk.Text = "Ok";
            this.btnImportProfileNumberOk.UseVisualStyleBackColor = false;
            this.btnImportProfileNumberOk.Click += new System.EventHandler(this.btnImportProfileNumberOk_Click);
            // 
            // panImportingAllProfiles2
            // 
            this.panImportingAllProfiles2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panImportingAllProfiles2.BackgroundImage = global::IxraTix.Properties.Resources.import;
            this.panImportingAllProfiles2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panImportingAllProfiles2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panImportingAllProfiles2.Controls.Add(this.btnCancelImportingAllProfiles);
            this.panImportingAllProfiles2.Controls.Add(this.lblImportingAllProfilesProgress);
            this.panImportingAllProfiles2.Controls.Add(this.lblImportingAllProfilesNote);
            this.panImportingAllProfiles2.Controls.Add(this.lblImportingAllProfiles);
            this.panImportingAllProfiles2.Location = new System.Drawing.Point(2, 2);
            this.panImportingAllProfiles2.Name = "panImportingAllProfiles2";
            this.panImportingAllProfiles2.Size = new System.Drawing.Size(326, 74);
            this.panImportingAllProfiles2.TabIndex = 134;
            // 
            // btnCancelImportingAllProfiles
            // 
            this.btnCancelImportingAllProfiles.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelImportingAllProfiles.CausesValidation = false;
            this.btnCancelImportingAllProfiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelImportingAllProfiles.FlatAppearance.BorderSize = 0;
            this.btnCancelImportingAllProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelImportingAllProfiles.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelImportingAllProfiles.ForeColor = System.Drawing.Color.White;
            this.btnCancelImportingAllProfiles.Location = new System.Drawing.Point(277, 50);
            this.btnCancelImportingAllProfiles.Name = "btnCancelImportingAllProfiles";
            this.btnCancelImportingAllProfiles.Size = new System.Drawing.Size(52, 23);
            this.btnCancelImportingAllProfiles.TabIndex = 6;
            this.btnCancelImportingAllProfiles.Text = "Cancel";
            this.btnCancelImportingAllProfiles.UseVisualStyleBackColor = false;
            this.btnCancelImportingAllProfiles.Click += new System.EventHandler(this.btnCancelImportingAllProfiles_Click);
            // 
            // lblImportingAllProfilesProgress
            // 
            this.lblImportingAllProfilesProgress.AutoSize = true;
            this.lblImportingAllProfilesProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblImportingAllProfilesProgress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportingAllProfilesProgress.ForeColor = System.Drawing.Color.Wheat;
            this.lblImportingAllProfilesProgress.Location = new System.Drawing.Point(85, 53);
            this.lblImportingAllProfilesProgress.Name = "lblImportingAllProfilesProgress";
            this.lblImportingAllProfilesProgress.Size = new System.Drawing.Size(154, 13);
            this.lblImportingAllProfilesProgress.TabIndex = 5;
            this.lblImportingAllProfilesProgress.Text = "( 50/50 profiles imported)";
            // 
            // lblImportingAllProfilesNote
            // 
            this.lblImportingAllProfilesNote.AutoSize = true;
            this.lblImportingAllProfilesNote.BackColor = System.Drawing.Color.Transparent;
            this.lblImportingAllProfilesNote.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblImportingAllProfilesNote.Location = new System.Drawing.Point(109, 37);
            this.lblImportingAllProfilesNote.Name = "lblImportingAllProfilesNote";
            this.lblImportingAllProfilesNote.Size = new System.Drawing.Size(107, 13);
            this.lblImportingAllProfilesNote.TabIndex = 4;
            this.lblImportingAllProfilesNote.Text = "may takes some time";
            // 
            // lblImportingAllProfiles
            // 
            this.lblImportingAllProfiles.AutoSize = true;
            this.lblImportingAllProfiles.BackColor = System.Drawing.Color.Transparent;
            this.lblImportingAllProfiles.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportingAllProfiles.ForeColor = System.Drawing.Color.White;
            this.lblImportingAllProfiles.Location = new System.Drawing.Point(33, 11);
            this.lblImportingAllProfiles.Name = "lblImportingAllProfiles";
            this.lblImportingAllProfiles.Size = new System.Drawing.Size(258, 18);
            this.lblImportingAllProfiles.TabIndex = 3;
            this.lblImportingAllProfiles.Text = "Importing Profiles from RE-8500 ";
            // 
            // panImportingAllProfiles
            // 
            this.panImportingAllProfiles.BackColor = System.Drawing.Color.Black;
            this.panImportingAllProfiles.Controls.Add(this.panImportingAllProfiles2);
            this.panImportingAllProfiles.Location = new System.Drawing.Point(321, 121);
            this.panImportingAllProfiles.Name = "panImportingAllProfiles";
            this.panImportingAllProfiles.Size = new System.Drawing.Size(330, 78);
            this.panImportingAllProfiles.TabIndex = 135;
            this.panImportingAllProfiles.Visible = false;
            // 
            // btnMachineMode
            // 
            this.btnMachineMode.BackColor = System.Drawing.Color.Gray;
            this.btnMachineMode.Enabled = false;
            this.btnMachineMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMachineMode.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMachineMode.Location = new System.Drawing.Point(443, 6);
            this.btnMachineMode.Name = "btnMachineMode";
            this.btnMachineMode.Size = new System.Drawing.Size(137, 23);
            this.btnMachineMode.TabIndex = 137;
            this.btnMachineMode.Text = "Machine Mode : Normal";
            this.btnMachineMode.UseVisualStyleBackColor = false;
            this.btnMachineMode.Visible = false;
            // 
            // panModeWarning
            // 
            this.panModeWarning.BackColor = System.Drawing.Color.Black;
            this.panModeWarning.Controls.Add(this.panel2);
            this.panModeWarning.Location = new System.Drawing.Point(466, 113);
            this.panModeWarning.Name = "panModeWarning";
            this.panModeWarning.Size = new System.Drawing.Size(299, 79);
            this.panModeWarning.TabIndex = 139;
            this.panModeWarning.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panel2.BackgroundImage = global::IxraTix.Properties.Resources.import;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnCancelModeWarning);
            this.panel2.Controls.Add(this.lblModeWarning);
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(295, 75);
            this.panel2.TabIndex = 134;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::IxraTix.Properties.Resources.warning_icon;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(125, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 35);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // btnCancelModeWarning
            // 
            this.btnCancelModeWarning.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelModeWarning.CausesValidation = false;
            this.btnCancelModeWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelModeWarning.FlatAppearance.BorderSize = 0;
            this.btnCancelModeWarning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelModeWarning.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelModeWarning.ForeColor = System.Drawing.Color.White;
            this.btnCancelModeWarning.Location = new System.Drawing.Point(236, 48);
            this.btnCancelModeWarning.Name = "btnCancelModeWarning";
            this.btnCancelModeWarning.Size = new System.Drawing.Size(52, 23);
            this.btnCancelModeWarning.TabIndex = 6;
            this.btnCancelModeWarning.Text = "Cancel";
            this.btnCancelModeWarning.UseVisualStyleBackColor = false;
            this.btnCancelModeWarning.Click += new System.EventHandler(this.btnCancelModeWarning_Click);
            // 
            // lblModeWarning
            // 
            this.lblModeWarning.AutoSize = true;
            this.lblModeWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblModeWarning.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeWarning.ForeColor = System.Drawing.Color.White;
            this.lblModeWarning.Location = new System.Drawing.Point(33, 11);
            this.lblModeWarning.Name = "lblModeWarning";
            this.lblModeWarning.Size = new System.Drawing.Size(225, 18);
            this.lblModeWarning.TabIndex = 3;
            this.lblModeWarning.Text = "Set RE-7550 to Normal Mode";
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.BackColor = System.Drawing.Color.Transparent;
            this.lblModelName.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.Firebrick;
            this.lblModelName.Location = new System.Drawing.Point(84, 74);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(143, 40);
            this.lblModelName.TabIndex = 140;
            this.lblModelName.Text = "RE-7550";
            // 
            // panMassMessage
            // 
            this.panMassMessage.BackColor = System.Drawing.Color.Black;
            this.panMassMessage.Controls.Add(this.panel3);
            this.panMassMessage.Location = new System.Drawing.Point(473, 96);
            this.panMassMessage.Name = "panMassMessage";
            this.panMassMessage.Size = new System.Drawing.Size(299, 79);
            this.panMassMessage.TabIndex = 141;
            this.panMassMessage.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panel3.BackgroundImage = global::IxraTix.Properties.Resources.import;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnMassStartNewPeriod);
            this.panel3.Controls.Add(this.lblMassMessage);
            this.panel3.Location = new System.Drawing.Point(2, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(295, 75);
            this.panel3.TabIndex = 134;
            // 
            // btnMassStartNewPeriod
            // 
            this.btnMassStartNewPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnMassStartNewPeriod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMassStartNewPeriod.Font = new System.Drawing.Font("Constantia", 9F, System.Drawing.FontStyle.Bold);
            this.btnMassStartNewPeriod.ForeColor = System.Drawing.Color.DarkRed;
            this.btnMassStartNewPeriod.Location = new System.Drawing.Point(81, 39);
            this.btnMassStartNewPeriod.Name = "btnMassStartNewPeriod";
            this.btnMassStartNewPeriod.Size = new System.Drawing.Size(130, 25);
            this.btnMassStartNewPeriod.TabIndex = 16;
            this.btnMassStartNewPeriod.Text = "Start New Period";
            this.btnMassStartNewPeriod.UseVisualStyleBackColor = false;
            this.btnMassStartNewPeriod.Click += new System.EventHandler(this.btnMassStartNewPeriod_Click);
            // 
            // lblMassMessage
            // 
            this.lblMassMessage.AutoSize = true;
            this.lblMassMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMassMessage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMassMessage.ForeColor = System.Drawing.Color.White;
            this.lblMassMessage.Location = new System.Drawing.Point(10, 12);
            this.lblMassMessage.Name = "lblMassMessage";
            this.lblMassMessage.Size = new System.Drawing.Size(267, 18);
            this.lblMassMessage.TabIndex = 3;
            this.lblMassMessage.Text = "Kindly Change PCB and Press Start";
            // 
            // HomeForm7550
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = global::IxraTix.Properties.Resources.HomeFormBGd;
            this.ClientSize = new System.Drawing.Size(930, 394);
            this.Controls.Add(this.panMassMessage);
            this.Controls.Add(this.panEditManualParameters);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.panModeWarning);
            this.Controls.Add(this.btnMachineMode);
            this.Controls.Add(this.panImportingAllProfiles);
            this.Controls.Add(this.panFan);
            this.Controls.Add(this.lblProfileMsg);
            this.Controls.Add(this.panImportProfileNumber);
            this.Controls.Add(this.picEvnetraLogo);
            this.Controls.Add(this.panExportProfileNumber);
            this.Controls.Add(this.comboxTimeScale);
            this.Controls.Add(this.lblTimeScale);
            this.Controls.Add(this.lblEvnetraSystems);
            this.Controls.Add(this.lblSoftwareMode);
            this.Controls.Add(this.btnExitHome);
            this.Controls.Add(this.btnTC1Status);
            this.Controls.Add(this.lblElepsedTimeValue);
            this.Controls.Add(this.btnTools);
            this.Controls.Add(this.btnEvnetraProfiles);
            this.Controls.Add(this.btnConnectRE);
            this.Controls.Add(this.lblElepsedTime);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.ChartViewerProcess);
            this.Controls.Add(this.panTC1Reading);
            this.Controls.Add(this.panProcessControls);
            this.Controls.Add(this.lblModeInfo);
            this.Controls.Add(this.panRunProcess);
            this.Controls.Add(this.panLicense);
            this.Controls.Add(this.panProfileParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HomeForm7550";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evnetra PC Suite";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeForm7550_FormClosing);
            this.Load += new System.EventHandler(this.HomeForm7550_Load);
            this.panFan2.ResumeLayout(false);
            this.panFan2.PerformLayout();
            this.panLicense.ResumeLayout(false);
            this.panLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLicenseWarning)).EndInit();
            this.panProfilePwHeaters.ResumeLayout(false);
            this.panProfilePwHeaters.PerformLayout();
            this.panRunProcess.ResumeLayout(false);
            this.panProcessControls.ResumeLayout(false);
            this.panProfileParameters.ResumeLayout(false);
            this.panProfileParameters.PerformLayout();
            this.panTC1Reading.ResumeLayout(false);
            this.panTC1Reading.PerformLayout();
            this.panEditManualParameters.ResumeLayout(false);
            this.panEditManualParameters.PerformLayout();
            this.panMass.ResumeLayout(false);
            this.panMass.PerformLayout();
            this.panManualAlarm.ResumeLayout(false);
            this.panFan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEvnetraLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewerProcess)).EndInit();
            this.menuTools.ResumeLayout(false);
            this.menuProfiles.ResumeLayout(false);
            this.panExportProfileNumber.ResumeLayout(false);
            this.panExportProfileNumber2.ResumeLayout(false);
            this.panExportProfileNumber2.PerformLayout();
            this.panImportProfileNumber.ResumeLayout(false);
            this.panImportProfileNumber2.ResumeLayout(false);
            this.panImportProfileNumber2.PerformLayout();
            this.panImportingAllProfiles2.ResumeLayout(false);
            this.panImportingAllProfiles2.PerformLayout();
            this.panImportingAllProfiles.ResumeLayout(false);
            this.panModeWarning.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panMassMessage.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProfilePreheatTempValue;
        private System.Windows.Forms.Label lblProfilePeakZoneValue;
        private System.Windows.Forms.Label lblProfilePeakTempValue;
        private System.Windows.Forms.Label lblProfileAlarmTempValue;
        private System.Windows.Forms.Label lblProfileSoakingTempValue;
        private System.Windows.Forms.Label lblProfilePreheatPwsValue;
        private System.Windows.Forms.Label lblProfileReflowPwsValue;
        private System.Windows.Forms.Label lblProfileSoakPwsValue;
        private System.Windows.Forms.Panel panFan2;
        private MB.Controls.ColorSlider sliderFanSpeed;
        private System.Windows.Forms.Button btnCancelRunFan;
        private System.Windows.Forms.Label lblFanSpeedPercentage;
        private System.Windows.Forms.Label lblStartFan;
        private System.Windows.Forms.Button btnRunFan;
        private System.Windows.Forms.Button btnRunManualProcess;
        private System.Windows.Forms.Label lblProfilePreheatPws;
        private System.Windows.Forms.Button btnRunProfile;
        private System.Windows.Forms.Label lblProfileReflowPws;
        private System.Windows.Forms.Label lblProfileSoakPws;
        private System.Windows.Forms.Panel panLicense;
        private System.Windows.Forms.Label lblLicense1stLine;
        private System.Windows.Forms.Label lblLicense3rdLine;
        private System.Windows.Forms.Label lblLicense2ndLine;
        private System.Windows.Forms.PictureBox picLicenseWarning;
        private System.Windows.Forms.TextBox txtManualAlarmTempValue;
        private System.Windows.Forms.Label lblManualAlarmTemp;
        private System.Windows.Forms.Label lblTempChar1;
        private System.Windows.Forms.Button btnEditRunProfileParameters;
        private System.Windows.Forms.Label lblProfileSoakingTemp;
        private System.Windows.Forms.Label lblProfileAlarmTemp;
        private System.Windows.Forms.Label lblProfilePeakZone;
        private System.Windows.Forms.Label lblProfilePeakTemp;
        private System.Windows.Forms.Label lblProfilePreheatTemp;
        private System.Windows.Forms.Panel panProfilePwHeaters;
        private System.Windows.Forms.Panel panRunProcess;
        private System.Windows.Forms.Label lblProfileMsg;
        private System.Windows.Forms.Panel panProcessControls;
        private System.Windows.Forms.Button btnStartProcess;
        private System.Windows.Forms.Button btnStopProcess;
        private System.Windows.Forms.Button btnHeatersState;
        private System.Windows.Forms.Panel panProfileParameters;
        private System.Windows.Forms.Label lblElepsedTimeValue;
        private System.Windows.Forms.ComboBox comboxTimeScale;
        private System.Windows.Forms.Label lblTimeScale;
        private System.Windows.Forms.Label lblEvnetraSystems;
        private System.Windows.Forms.Label lblTCReading;
        private System.Windows.Forms.Label lblSoftwareMode;
        private System.Windows.Forms.Button btnTC1Status;
        private System.Windows.Forms.Button btnExitHome;
        private System.Windows.Forms.Label lblTCReadingValue;
        private System.Windows.Forms.Panel panTC1Reading;
        private System.Windows.Forms.ToolStripMenuItem MenuGraphAnalysis162;
        private System.Windows.Forms.ToolStripMenuItem MenuDataAnalysis161;
        private System.Windows.Forms.Label lblPercentChar1;
        private System.Windows.Forms.Label lblPercentChar2;
        private System.Windows.Forms.Label lblLowerHeater;
        private System.Windows.Forms.TextBox txtEditLHValue;
        private System.Windows.Forms.Label lblUpperHeater;
        private System.Windows.Forms.TextBox txtEditUHValue;
        private System.Windows.Forms.Panel panEditManualParameters;
        private System.Windows.Forms.Button btnConnectRE;
        private System.Windows.Forms.Button btnTools;
        private System.Windows.Forms.Button btnEvnetraProfiles;
        private MB.Controls.ColorSlider sliderEditLHValue;
        private MB.Controls.ColorSlider sliderEditUHValue;
        private System.Windows.Forms.Label lblElepsedTime;
        private System.Windows.Forms.Panel panManualAlarm;
        private System.Windows.Forms.Button btnCancelEditHeaters;
        private System.Windows.Forms.Button btnApplyHeaterChanges;
        private System.Windows.Forms.Panel panFan;
        private ChartDirector.WinChartViewer ChartViewerProcess;
        private System.Windows.Forms.Label lblModeInfo;
        private System.Windows.Forms.PictureBox picEvnetraLogo;
        private System.ComponentModel.BackgroundWorker backgndChartRefresh;
        private System.Windows.Forms.ContextMenuStrip menuTools;
        private System.Windows.Forms.ToolStripMenuItem menubtnProcessAnalysis;
        private System.Windows.Forms.ToolStripMenuItem menubtnSaveProcessDataFile;
        private System.Windows.Forms.ToolStripMenuItem menubtnSaveGraph;
        private System.Windows.Forms.ToolStripMenuItem menubtnFan;
        private System.Windows.Forms.ToolStripMenuItem menubtnSetting;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip menuProfiles;
        private System.Windows.Forms.ToolStripMenuItem menubtnProfileEditor;
        private System.Windows.Forms.ToolStripMenuItem menubtnProfileManager;
        private System.Windows.Forms.ToolStripMenuItem menubtnExportProfile;
        private System.Windows.Forms.ToolStripMenuItem menubtnImportProfile;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Panel panExportProfileNumber;
        private System.Windows.Forms.Panel panExportProfileNumber2;
        private System.Windows.Forms.ComboBox comboxExportProfileNum;
        private System.Windows.Forms.Button btnExportProfileNumberCancel;
        private System.Windows.Forms.Button btnExportProfileNumberOk;
        private System.Windows.Forms.Panel panImportProfileNumber;
        private System.Windows.Forms.Panel panImportProfileNumber2;
        private System.Windows.Forms.Label lblProfileNumber1;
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
        private System.Windows.Forms.ToolStripMenuItem menubtnSavedProcess;
        private System.Windows.Forms.ToolStripMenuItem menubtnRunningProcess;
        private System.Windows.Forms.CheckBox cboxManualAlarm;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.Label lblProfileNameValue;
        private System.Windows.Forms.Button btnMachineMode;
        private System.Windows.Forms.Panel panModeWarning;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnCancelModeWarning;
        private System.Windows.Forms.Label lblModeWarning;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Panel panMass;
        private System.Windows.Forms.TextBox txtMassPeakTemp;
        private System.Windows.Forms.TextBox txtMassPeak;
        private System.Windows.Forms.Label lblMassTimeUnit;
        private System.Windows.Forms.Label lblMassPeakTime;
        private System.Windows.Forms.Label lblMassPeakTemp;
        private System.Windows.Forms.Label lblTempChar2;
        private System.Windows.Forms.Panel panMassMessage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnMassStartNewPeriod;
        private System.Windows.Forms.Label lblMassMessage;
        private System.Windows.Forms.Button btnMassProd;
    }
}
