namespace IxraTix {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class ProfileEditorForm7550 : System.Windows.Forms.Form {
        /// <summary>
        /// Builds all three tabs; layout stays suspended until every child is configured.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileEditorForm7550));
            this.tabControlProfileEditor = new System.Windows.Forms.TabControl();
            this.tabCreateProfile = new System.Windows.Forms.TabPage();
            this.lblCreateLoading = new System.Windows.Forms.Label();
            this.lblCreateProfileParameters = new System.Windows.Forms.Label();
            this.panCreateProfParameters = new System.Windows.Forms.Panel();
            this.lblCreateProfileName = new System.Windows.Forms.Label();
            this.txtCreateProfileName = new System.Windows.Forms.TextBox();
            this.lblCreateReflowMsg = new System.Windows.Forms.Label();
            this.lblCreateSoakingMsg = new System.Windows.Forms.Label();
            this.lblCreatePreheatingMsg = new System.Windows.Forms.Label();
            this.txtCreateReflowMsg = new System.Windows.Forms.TextBox();
            this.txtCreateSoakingMsg = new System.Windows.Forms.TextBox();
            this.txtCreatePreheatingMsg = new System.Windows.Forms.TextBox();
            this.panCreateHeatersPower = new System.Windows.Forms.FlowLayoutPanel();
            this.panPreheatPw = new System.Windows.Forms.Panel();
            this.lblCreateUH1 = new System.Windows.Forms.Label();
            this.txtCreateUH1 = new System.Windows.Forms.TextBox();
            this.lblPercentChar1 = new System.Windows.Forms.Label();
            this.lblCreatePreheatingStagePowers = new System.Windows.Forms.Label();
            this.sliderCreateUH1 = new MB.Controls.ColorSlider();
            this.txtCreateLH1 = new System.Windows.Forms.TextBox();
            this.lblCreateLH1 = new System.Windows.Forms.Label();
            this.lblPercentChar2 = new System.Windows.Forms.Label();
            this.sliderCreateLH1 = new MB.Controls.ColorSlider();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCreateUH2 = new System.Windows.Forms.Label();
            this.txtCreateUH2 = new System.Windows.Forms.TextBox();
            this.lblPercentChar4 = new System.Windows.Forms.Label();
            this.lblCreateSoakingStagePowers = new System.Windows.Forms.Label();
            this.sliderCreateUH2 = new MB.Controls.ColorSlider();
            this.txtCreateLH2 = new System.Windows.Forms.TextBox();
            this.lblCreateLH2 = new System.Windows.Forms.Label();
            this.lblPercentChar5 = new System.Windows.Forms.Label();
            this.sliderCreateLH2 = new MB.Controls.ColorSlider();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCreateUH3 = new System.Windows.Forms.Label();
            this.txtCreateUH3 = new System.Windows.Forms.TextBox();
            this.lblPercentChar7 = new System.Windows.Forms.Label();
            this.lblCreateReflowStagePowers = new System.Windows.Forms.Label();
            this.sliderCreateUH3 = new MB.Controls.ColorSlider();
            this.txtCreateLH3 = new System.Windows.Forms.TextBox();
            this.lblCreateLH3 = new System.Windows.Forms.Label();
            this.lblPercentChar8 = new System.Windows.Forms.Label();
            this.sliderCreateLH3 = new MB.Controls.ColorSlider();
            this.lblTempChar4 = new System.Windows.Forms.Label();
            this.txtCreateAlarmTemp = new System.Windows.Forms.TextBox();
            this.lblCreateAlarmTemp = new System.Windows.Forms.Label();
            this.lblCreatePreheatTemp = new System.Windows.Forms.Label();
            this.txtCreatePeakTemp = new System.Windows.Forms.TextBox();
            this.txtCreatePreheatTemp = new System.Windows.Forms.TextBox();
            this.txtCreatePeakTimeZone = new System.Windows.Forms.TextBox();
            this.txtCreateSoakEndTemp = new System.Windows.Forms.TextBox();
            this.lblTimeChar = new System.Windows.Forms.Label();
            this.lblCreatePeakTemp = new System.Windows.Forms.Label();
            this.lblTempChar2 = new System.Windows.Forms.Label();
            this.lblCreatePeakTimeZone = new System.Windows.Forms.Label();
            this.lblTempChar1 = new System.Windows.Forms.Label();
            this.lblTempChar3 = new System.Windows.Forms.Label();
            this.lblCreateSoakEndTemp = new System.Windows.Forms.Label();
            this.lblCreateOperationsOnProfile = new System.Windows.Forms.Label();
            this.panCreateControls = new System.Windows.Forms.Panel();
            this.comboxCreateExportProfileNum = new System.Windows.Forms.ComboBox();
            this.btnCreateSaveProfile = new System.Windows.Forms.Button();
            this.btnCreateRunProfile = new System.Windows.Forms.Button();
            this.btnCreateExportProfile = new System.Windows.Forms.Button();
            this.btnCreateExit = new System.Windows.Forms.Button();
            this.tabEditProfile = new System.Windows.Forms.TabPage();
            this.lblEditLoading = new System.Windows.Forms.Label();
            this.lblEditProfileParameters = new System.Windows.Forms.Label();
            this.panEditProfileParameters = new System.Windows.Forms.Panel();
            this.lblEditProfileName = new System.Windows.Forms.Label();
            this.txtEditProfileName = new System.Windows.Forms.TextBox();
            this.lblEditReflowMsg = new System.Windows.Forms.Label();
            this.lblEditSoakingMsg = new System.Windows.Forms.Label();
            this.lblEditPreheatingMsg = new System.Windows.Forms.Label();
            this.txtEditReflowMsg = new System.Windows.Forms.TextBox();
            this.txtEditSoakingMsg = new System.Windows.Forms.TextBox();
            this.txtEditPreheatingMsg = new System.Windows.Forms.TextBox();
            this.panEditHeatersPower = new System.Windows.Forms.FlowLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblEditUH1 = new System.Windows.Forms.Label();
            this.txtEditUH1 = new System.Windows.Forms.TextBox();
            this.lblPercentChar10 = new System.Windows.Forms.Label();
            this.lblEditPreheatingStagePowers = new System.Windows.Forms.Label();
            this.sliderEditUH1 = new MB.Controls.ColorSlider();
            this.txtEditLH1 = new System.Windows.Forms.TextBox();
            this.lblEditLH1 = new System.Windows.Forms.Label();
            this.lblPercentChar11 = new System.Windows.Forms.Label();
            this.sliderEditLH1 = new MB.Controls.ColorSlider();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblEditUH2 = new System.Windows.Forms.Label();
            this.txtEditUH2 = new System.Windows.Forms.TextBox();
            this.lblPercentChar13 = new System.Windows.Forms.Label();
            this.lbEditSoakingStagePowers = new System.Windows.Forms.Label();
            this.sliderEditUH2 = new MB.Controls.ColorSlider();
            this.txtEditLH2 = new System.Windows.Forms.TextBox();
            this.lblEditLH2 = new System.Windows.Forms.Label();
            this.lblPercentChar14 = new System.Windows.Forms.Label();
            this.sliderEditLH2 = new MB.Controls.ColorSlider();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblEditUH3 = new System.Windows.Forms.Label();
            this.txtEditUH3 = new System.Windows.Forms.TextBox();
            this.lblPercentChar16 = new System.Windows.Forms.Label();
            this.lblEditReflowStagePowers = new System.Windows.Forms.Label();
            this.sliderEditUH3 = new MB.Controls.ColorSlider();
            this.txtEditLH3 = new System.Windows.Forms.TextBox();
            this.lblEditLH3 = new System.Windows.Forms.Label();
            this.lblPercentChar17 = new System.Windows.Forms.Label();
            this.sliderEditLH3 = new MB.Controls.ColorSlider();
            this.lblTempChar8 = new System.Windows.Forms.Label();
            this.txtEditAlarmTemp = new System.Windows.Forms.TextBox();
            this.lblEditAlarmTemp = new System.Windows.Forms.Label();
            this.lblEditPreHeatingTemp = new System.Windows.Forms.Label();
            this.txtEditPeakTemp = new System.Windows.Forms.TextBox();
            this.txtEditPreheatTemp = new System.Windows.Forms.TextBox();
            this.txtEditPeakTimeZone = new System.Windows.Forms.TextBox();
            this.txtEditSoakEndTemp = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.lblEditPeaktemp = new System.Windows.Forms.Label();
            this.lblTempChar6 = new System.Windows.Forms.Label();
            this.lblEditPeakTimeZone = new System.Windows.Forms.Label();
            this.lblTempChar5 = new System.Windows.Forms.Label();
            this.lblTempChar7 = new System.Windows.Forms.Label();
            this.lblEditSoakingEndTemp = new System.Windows.Forms.Label();
            this.lblEditOperationsOnProfile = new System.Windows.Forms.Label();
            this.panEditControls = new System.Windows.Forms.Panel();
            this.comboxEditExportProfileNum = new System.Windows.Forms.ComboBox();
            this.btnEditSaveProfile = new System.Windows.Forms.Button();
            this.btnEditRunProfile = new System.Windows.Forms.Button();
            this.btnEditExportProfile = new System.Windows.Forms.Button();
            this.btnEditExit = new System.Windows.Forms.Button();
            this.lblProfileLocation = new System.Windows.Forms.Label();
            this.panEditImport = new System.Windows.Forms.Panel();
            this.btnEditImportProfileFromRE = new System.Windows.Forms.Button();
            this.btnEditImportProfileFromPC = new System.Windows.Forms.Button();
            this.comboxEditImportProfileNumber = new System.Windows.Forms.ComboBox();
            this.tabAdminstratorFeatures = new System.Windows.Forms.TabPage();
            this.btnAdminExit = new System.Windows.Forms.Button();
            this.lblAdminInfo = new System.Windows.Forms.Label();
            this.lblAdminDeleteProfile = new System.Windows.Forms.Label();
            this.panAdminDeleteProfile = new System.Windows.Forms.Panel();
            this.comboxAdminDeleteProfileNumber = new System.Windows.Forms.ComboBox();
            this.btnAdminDeleteProfile = new System.Windows.Forms.Button();
            this.lblAdminFormatMemory = new System.Windows.Forms.Label();
            this.panAdminFormatRE = new System.Windows.Forms.Panel();
            this.lblAdminProfileNumberInfo = new System.Windows.Forms.Label();
            this.btnAdminFormatMemory = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControlProfileEditor.SuspendLayout();
            this.tabCreateProfile.SuspendLayout();
            this.panCreateProfParameters.SuspendLayout();
            this.panCreateHeatersPower.SuspendLayout();
            this.panPreheatPw.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panCreateControls.SuspendLayout();
            this.tabEditProfile.SuspendLayout();
            this.panEditProfileParameters.SuspendLayout();
            this.panEditHeatersPower.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panEditControls.SuspendLayout();
            this.panEditImport.SuspendLayout();
            this.tabAdminstratorFeatures.SuspendLayout();
            this.panAdminDeleteProfile.SuspendLayout();
            this.panAdminFormatRE.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlProfileEditor
            // 
            this.tabControlProfileEditor.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlProfileEditor.Controls.Add(this.tabCreateProfile);
            this.tabControlProfileEditor.Controls.Add(this.tabEditProfile);
            this.tabControlProfileEditor.Controls.Add(this.tabAdminstratorFeatures);
            this.tabControlProfileEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProfileEditor.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabControlProfileEditor.Location = new System.Drawing.Point(0, 0);
            this.tabControlProfileEditor.Name = "tabControlProfileEditor";
            this.tabControlProfileEditor.SelectedIndex = 0;
            this.tabControlProfileEditor.Size = new System.Drawing.Size(707, 504);
            this.tabControlProfileEditor.TabIndex = 0;
            // 
            // tabCreateProfile
            // 
            this.tabCreateProfile.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.tabCreateProfile.BackgroundImage = global::IxraTix.Properties.Resources.profileeditor1;
            this.tabCreateProfile.Controls.Add(this.lblCreateLoading);
            this.tabCreateProfile.Controls.Add(this.lblCreateProfileParameters);
            this.tabCreateProfile.Controls.Add(this.panCreateProfParameters);
            this.tabCreateProfile.Controls.Add(this.lblCreateOperationsOnProfile);
            this.tabCreateProfile.Controls.Add(this.panCreateControls);
            this.tabCreateProfile.Controls.Add(this.btnCreateExit);
            this.tabCreateProfile.Font = new System.Drawing.Font("Tempus Sans ITC", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabCreateProfile.Location = new System.Drawing.Point(4, 30);
            this.tabCreateProfile.Name = "tabCreateProfile";
            this.tabCreateProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabCreateProfile.Size = new System.Drawing.Size(699, 470);
            this.tabCreateProfile.TabIndex = 0;
            this.tabCreateProfile.Text = "Create Profile   ";
            this.tabCreateProfile.UseVisualStyleBackColor = true;
            // 
            // lblCreateLoading
            // 
            this.lblCreateLoading.AutoSize = true;
            this.lblCreateLoading.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateLoading.ForeColor = System.Drawing.Color.Gold;
            this.lblCreateLoading.Location = new System.Drawing.Point(8, 435);
            this.lblCreateLoading.Name = "lblCreateLoading";
            this.lblCreateLoading.Size = new System.Drawing.Size(280, 22);
            this.lblCreateLoading.TabIndex = 113;
            this.lblCreateLoading.Text = "Exporting Profile To RE-8500 ....";
            // 
            // lblCreateProfileParameters
            // 
            this.lblCreateProfileParameters.AutoSize = true;
            this.lblCreateProfileParameters.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateProfileParameters.ForeColor = System.Drawing.Color.White;
            this.lblCreateProfileParameters.Location = new System.Drawing.Point(10, 64);
            this.lblCreateProfileParameters.Name = "lblCreateProfileParameters";
            this.lblCreateProfileParameters.Size = new System.Drawing.Size(141, 14);
            this.lblCreateProfileParameters.TabIndex = 103;
            this.lblCreateProfileParameters.Text = "Profile Parameters :";
            // 
            // panCreateProfParameters
            // 
            this.panCreateProfParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCreateProfParameters.Controls.Add(this.lblCreateProfileName);
            this.panCreateProfParameters.Controls.Add(this.txtCreateProfileName);
            this.panCreateProfParameters.Controls.Add(this.lblCreateReflowMsg);
            this.panCreateProfParameters.Controls.Add(this.lblCreateSoakingMsg);
            this.panCreateProfParameters.Controls.Add(this.lblCreatePreheatingMsg);
            this.panCreateProfParameters.Controls.Add(this.txtCreateReflowMsg);
            this.panCreateProfParameters.Controls.Add(this.txtCreateSoakingMsg);
            this.panCreateProfParameters.Controls.Add(this.txtCreatePreheatingMsg);
            this.panCreateProfParameters.Controls.Add(this.panCreateHeatersPower);
            this.panCreateProfParameters.Controls.Add(this.lblTempChar4);
            this.panCreateProfParameters.Controls.Add(this.txtCreateAlarmTemp);
            this.panCreateProfParameters.Controls.Add(this.lblCreateAlarmTemp);
            this.panCreateProfParameters.Controls.Add(this.lblCreatePreheatTemp);
            this.panCreateProfParameters.Controls.Add(this.txtCreatePeakTemp);
            this.panCreateProfParameters.Controls.Add(this.txtCreatePreheatTemp);
            this.panCreateProfParameters.Controls.Add(this.txtCreatePeakTimeZone);
            this.panCreateProfParameters.Controls.Add(this.txtCreateSoakEndTemp);
            this.panCreateProfParameters.Controls.Add(this.lblTimeChar);
            this.panCreateProfParameters.Controls.Add(this.lblCreatePeakTemp);
            this.panCreateProfParameters.Controls.Add(this.lblTempChar2);
            this.panCreateProfParameters.Controls.Add(this.lblCreatePeakTimeZone);
            this.panCreateProfParameters.Controls.Add(this.lblTempChar1);
            this.panCreateProfParameters.Controls.Add(this.lblTempChar3);
            this.panCreateProfParameters.Controls.Add(this.lblCreateSoakEndTemp);
            this.panCreateProfParameters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.panCreateProfParameters.Location = new System.Drawing.Point(6, 73);
            this.panCreateProfParameters.Name = "panCreateProfParameters";
            this.panCreateProfParameters.Size = new System.Drawing.Size(684, 293);
            this.panCreateProfParameters.TabIndex = 0;
            // 
            // lblCreateProfileName
            // 
            this.lblCreateProfileName.AutoSize = true;
            this.lblCreateProfileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateProfileName.ForeColor = System.Drawing.Color.White;
            this.lblCreateProfileName.Location = new System.Drawing.Point(18, 22);
            this.lblCreateProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreateProfileName.Name = "lblCreateProfileName";
            this.lblCreateProfileName.Size = new System.Drawing.Size(84, 13);
            this.lblCreateProfileName.TabIndex = 39;
            this.lblCreateProfileName.Text = "Profile Name :";
            // 
            // txtCreateProfileName
            // 
            this.txtCreateProfileName.BackColor = System.Drawing.Color.White;
            this.txtCreateProfileName.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtCreateProfileName.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateProfileName.Location = new System.Drawing.Point(124, 18);
            this.txtCreateProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.txtCreateProfileName.Name = "txtCreateProfileName";
            this.txtCreateProfileName.Size = new System.Drawing.Size(127, 23);
            this.txtCreateProfileName.TabIndex = 0;
            this.txtCreateProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateProfileName_KeyPress);
            // 
            // lblCreateReflowMsg
            // 
            this.lblCreateReflowMsg.AutoSize = true;
            this.lblCreateReflowMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateReflowMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreateReflowMsg.ForeColor = System.Drawing.Color.White;
            this.lblCreateReflowMsg.Location = new System.Drawing.Point(18, 254);
            this.lblCreateReflowMsg.Name = "lblCreateReflowMsg";
            this.lblCreateReflowMsg.Size = new System.Drawing.Size(77, 13);
            this.lblCreateReflowMsg.TabIndex = 57;
            this.lblCreateReflowMsg.Text = "Reflow Msg :";
            // 
            // lblCreateSoakingMsg
            // 
            this.lblCreateSoakingMsg.AutoSize = true;
            this.lblCreateSoakingMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateSoakingMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreateSoakingMsg.ForeColor = System.Drawing.Color.White;
            this.lblCreateSoakingMsg.Location = new System.Drawing.Point(18, 225);
            this.lblCreateSoakingMsg.Name = "lblCreateSoakingMsg";
            this.lblCreateSoakingMsg.Size = new System.Drawing.Size(84, 13);
            this.lblCreateSoakingMsg.TabIndex = 56;
            this.lblCreateSoakingMsg.Text = "Soaking Msg :";
            // 
            // lblCreatePreheatingMsg
            // 
            this.lblCreatePreheatingMsg.AutoSize = true;
            this.lblCreatePreheatingMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblCreatePreheatingMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreatePreheatingMsg.ForeColor = System.Drawing.Color.White;
            this.lblCreatePreheatingMsg.Location = new System.Drawing.Point(18, 196);
            this.lblCreatePreheatingMsg.Name = "lblCreatePreheatingMsg";
            this.lblCreatePreheatingMsg.Size = new System.Drawing.Size(101, 13);
            this.lblCreatePreheatingMsg.TabIndex = 55;
            this.lblCreatePreheatingMsg.Text = "Preheating Msg :";
            // 
            // txtCreateReflowMsg
            // 
            this.txtCreateReflowMsg.BackColor = System.Drawing.Color.White;
            this.txtCreateReflowMsg.Location = new System.Drawing.Point(124, 251);
            this.txtCreateReflowMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreateReflowMsg.Multiline = true;
            this.txtCreateReflowMsg.Name = "txtCreateReflowMsg";
            this.txtCreateReflowMsg.Size = new System.Drawing.Size(127, 22);
            this.txtCreateReflowMsg.TabIndex = 8;
            this.txtCreateReflowMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateReflowMsg_KeyPress);
            // 
            // txtCreateSoakingMsg
            // 
            this.txtCreateSoakingMsg.BackColor = System.Drawing.Color.White;
            this.txtCreateSoakingMsg.Location = new System.Drawing.Point(124, 222);
            this.txtCreateSoakingMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreateSoakingMsg.Multiline = true;
            this.txtCreateSoakingMsg.Name = "txtCreateSoakingMsg";
            this.txtCreateSoakingMsg.Size = new System.Drawing.Size(127, 22);
            this.txtCreateSoakingMsg.TabIndex = 7;
            this.txtCreateSoakingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateSoakingMsg_KeyPress);
            // 
            // txtCreatePreheatingMsg
            // 
            this.txtCreatePreheatingMsg.BackColor = System.Drawing.Color.White;
            this.txtCreatePreheatingMsg.Location = new System.Drawing.Point(124, 193);
            this.txtCreatePreheatingMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreatePreheatingMsg.Multiline = true;
            this.txtCreatePreheatingMsg.Name = "txtCreatePreheatingMsg";
            this.txtCreatePreheatingMsg.Size = new System.Drawing.Size(127, 22);
            this.txtCreatePreheatingMsg.TabIndex = 6;
            this.txtCreatePreheatingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreatePreheatingMsg_KeyPress);
            // 
            // panCreateHeatersPower
            // 
            this.panCreateHeatersPower.Controls.Add(this.panPreheatPw);
            this.panCreateHeatersPower.Controls.Add(this.panel1);
            this.panCreateHeatersPower.Controls.Add(this.panel2);
            this.panCreateHeatersPower.Location = new System.Drawing.Point(332, 28);
            this.panCreateHeatersPower.Name = "panCreateHeatersPower";
            this.panCreateHeatersPower.Size = new System.Drawing.Size(312, 234);
            this.panCreateHeatersPower.TabIndex = 9;
            // 
            // panPreheatPw
            // 
            this.panPreheatPw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPreheatPw.Controls.Add(this.lblCreateUH1);
            this.panPreheatPw.Controls.Add(this.txtCreateUH1);
            this.panPreheatPw.Controls.Add(this.lblPercentChar1);
            this.panPreheatPw.Controls.Add(this.lblCreatePreheatingStagePowers);
            this.panPreheatPw.Controls.Add(this.sliderCreateUH1);
            this.panPreheatPw.Controls.Add(this.txtCreateLH1);
            this.panPreheatPw.Controls.Add(this.lblCreateLH1);
            this.panPreheatPw.Controls.Add(this.lblPercentChar2);
            this.panPreheatPw.Controls.Add(this.sliderCreateLH1);
            this.panPreheatPw.Location = new System.Drawing.Point(0, 0);
            this.panPreheatPw.Margin = new System.Windows.Forms.Padding(0);
            this.panPreheatPw.Name = "panPreheatPw";
            this.panPreheatPw.Size = new System.Drawing.Size(306, 75);
            this.panPreheatPw.TabIndex = 0;
            // 
            // lblCreateUH1
            // 
            this.lblCreateUH1.AutoSize = true;
            this.lblCreateUH1.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateUH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateUH1.ForeColor = System.Drawing.Color.White;
            this.lblCreateUH1.Location = new System.Drawing.Point(10, 22);
            this.lblCreateUH1.Name = "lblCreateUH1";
            this.lblCreateUH1.Size = new System.Drawing.Size(79, 11);
            this.lblCreateUH1.TabIndex = 92;
            this.lblCreateUH1.Text = "Upper Heater :";
            this.lblCreateUH1.Click += new System.EventHandler(this.lblCreateUH1_Click);
            // 
            // txtCreateUH1
            // 
            this.txtCreateUH1.BackColor = System.Drawing.Color.White;
            this.txtCreateUH1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreateUH1.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateUH1.Location = new System.Drawing.Point(238, 17);
            this.txtCreateUH1.Name = "txtCreateUH1";
            this.txtCreateUH1.Size = new System.Drawing.Size(40, 21);
            this.txtCreateUH1.TabIndex = 0;
            this.txtCreateUH1.Text = "50";
            this.txtCreateUH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreateUH1.TextChanged += new System.EventHandler(this.txtCreateUH1_TextChanged);
            this.txtCreateUH1.Leave += new System.EventHandler(this.txtCreateUH1_Leave);
            this.txtCreateUH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCreateUH1_KeyUp);
            this.txtCreateUH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateUH1_KeyPress);
            // 
            // lblPercentChar1
            // 
            this.lblPercentChar1.AutoSize = true;
            this.lblPercentChar1.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar1.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar1.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar1.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar1.Name = "lblPercentChar1";
            this.lblPercentChar1.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar1.TabIndex = 93;
            this.lblPercentChar1.Text = "%";
            // 
            // lblCreatePreheatingStagePowers
            // 
            this.lblCreatePreheatingStagePowers.AutoSize = true;
            this.lblCreatePreheatingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreatePreheatingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblCreatePreheatingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblCreatePreheatingStagePowers.Name = "lblCreatePreheatingStagePowers";
            this.lblCreatePreheatingStagePowers.Size = new System.Drawing.Size(155, 13);
            this.lblCreatePreheatingStagePowers.TabIndex = 127;
            this.lblCreatePreheatingStagePowers.Text = "Preheating Stage Powers :";
            // 
            // sliderCreateUH1
            // 
            this.sliderCreateUH1.BackColor = System.Drawing.Color.Transparent;
            this.sliderCreateUH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderCreateUH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderCreateUH1.BarPenColor = System.Drawing.Color.White;
            this.sliderCreateUH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderCreateUH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderCreateUH1.DrawFocusRectangle = false;
            this.sliderCreateUH1.LargeChange = ((uint)(1u));
            this.sliderCreateUH1.Location = new System.Drawing.Point(95, 20);
            this.sliderCreateUH1.MouseEffects = false;
            this.sliderCreateUH1.Name = "sliderCreateUH1";
            this.sliderCreateUH1.Size = new System.Drawing.Size(127, 16);
            this.sliderCreateUH1.SmallChange = ((uint)(1u));
            this.sliderCreateUH1.TabIndex = 94;
            this.sliderCreateUH1.Text = "mmm";
            this.sliderCreateUH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderCreateUH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderCreateUH1.ThumbPenColor = System.Drawing.Color.White;
            this.sliderCreateUH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderCreateUH1.ThumbSize = 8;
            this.sliderCreateUH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderCreateUH1_Scroll);
            // 
            // txtCreateLH1
            // 
            this.txtCreateLH1.BackColor = System.Drawing.Color.White;
            this.txtCreateLH1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreateLH1.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateLH1.Location = new System.Drawing.Point(238, 41);
            this.txtCreateLH1.Name = "txtCreateLH1";
            this.txtCreateLH1.Size = new System.Drawing.Size(40, 21);
            this.txtCreateLH1.TabIndex = 1;
            this.txtCreateLH1.Text = "50";
            this.txtCreateLH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreateLH1.Leave += new System.EventHandler(this.txtCreateLH1_Leave);
            this.txtCreateLH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCreateLH1_KeyUp);
            this.txtCreateLH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateLH1_KeyPress);
            // 
            // lblCreateLH1
            // 
            this.lblCreateLH1.AutoSize = true;
            this.lblCreateLH1.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateLH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateLH1.ForeColor = System.Drawing.Color.White;
            this.lblCreateLH1.Location = new System.Drawing.Point(10, 46);
            this.lblCreateLH1.Name = "lblCreateLH1";
            this.lblCreateLH1.Size = new System.Drawing.Size(80, 11);
            this.lblCreateLH1.TabIndex = 96;
            this.lblCreateLH1.Text = "Lower Heater :";
            // 
            // lblPercentChar2
            // 
            this.lblPercentChar2.AutoSize = true;
            this.lblPercentChar2.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar2.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar2.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar2.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar2.Name = "lblPercentChar2";
            this.lblPercentChar2.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar2.TabIndex = 97;
            this.lblPercentChar2.Text = "%";
            // 
            // sliderCreateLH1
            // 
            this.sliderCreateLH1.BackColor = System.Drawing.Color.Transparent;
            this.sliderCreateLH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderCreateLH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderCreateLH1.BarPenColor = System.Drawing.Color.White;
            this.sliderCreateLH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderCreateLH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderCreateLH1.DrawFocusRectangle = false;
            this.sliderCreateLH1.LargeChange = ((uint)(1u));
            this.sliderCreateLH1.Location = new System.Drawing.Point(95, 44);
            this.sliderCreateLH1.MouseEffects = false;
            this.sliderCreateLH1.Name = "sliderCreateLH1";
            this.sliderCreateLH1.Size = new System.Drawing.Size(127, 16);
            this.sliderCreateLH1.SmallChange = ((uint)(1u));
            this.sliderCreateLH1.TabIndex = 98;
            this.sliderCreateLH1.Text = "mmm";
            this.sliderCreateLH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderCreateLH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderCreateLH1.ThumbPenColor = System.Drawing.Color.White;
            this.sliderCreateLH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderCreateLH1.ThumbSize = 8;
            this.sliderCreateLH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderCreateLH1_Scroll);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblCreateUH2);
            this.panel1.Controls.Add(this.txtCreateUH2);
            this.panel1.Controls.Add(this.lblPercentChar4);
            this.panel1.Controls.Add(this.lblCreateSoakingStagePowers);
            this.panel1.Controls.Add(this.sliderCreateUH2);
            this.panel1.Controls.Add(this.txtCreateLH2);
            this.panel1.Controls.Add(this.lblCreateLH2);
            this.panel1.Controls.Add(this.lblPercentChar5);
            this.panel1.Controls.Add(this.sliderCreateLH2);
            this.panel1.Location = new System.Drawing.Point(0, 75);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 75);
            this.panel1.TabIndex = 1;
            // 
            // lblCreateUH2
            // 
            this.lblCreateUH2.AutoSize = true;
            this.lblCreateUH2.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateUH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateUH2.ForeColor = System.Drawing.Color.White;
            this.lblCreateUH2.Location = new System.Drawing.Point(10, 22);
            this.lblCreateUH2.Name = "lblCreateUH2";
            this.lblCreateUH2.Size = new System.Drawing.Size(79, 11);
            this.lblCreateUH2.TabIndex = 92;
            this.lblCreateUH2.Text = "Upper Heater :";
            // 
            // txtCreateUH2
            // 
            this.txtCreateUH2.BackColor = System.Drawing.Color.White;
            this.txtCreateUH2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreateUH2.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateUH2.Location = new System.Drawing.Point(238, 17);
            this.txtCreateUH2.Name = "txtCreateUH2";
            this.txtCreateUH2.Size = new System.Drawing.Size(40, 21);
            this.txtCreateUH2.TabIndex = 0;
            this.txtCreateUH2.Text = "50";
            this.txtCreateUH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreateUH2.Leave += new System.EventHandler(this.txtCreateUH2_Leave);
            this.txtCreateUH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCreateUH2_KeyUp);
            this.txtCreateUH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateUH2_KeyPress);
            // 
            // lblPercentChar4
            // 
            this.lblPercentChar4.AutoSize = true;
            this.lblPercentChar4.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar4.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar4.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar4.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar4.Name = "lblPercentChar4";
            this.lblPercentChar4.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar4.TabIndex = 93;
            this.lblPercentChar4.Text = "%";
            // 
            // lblCreateSoakingStagePowers
            // 
            this.lblCreateSoakingStagePowers.AutoSize = true;
            this.lblCreateSoakingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateSoakingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblCreateSoakingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblCreateSoakingStagePowers.Name = "lblCreateSoakingStagePowers";
            this.lblCreateSoakingStagePowers.Size = new System.Drawing.Size(138, 13);
            this.lblCreateSoakingStagePowers.TabIndex = 127;
            this.lblCreateSoakingStagePowers.Text = "Soaking Stage Powers :";
            // 
            // sliderCreateUH2
            // 
            this.sliderCreateUH2.BackColor = System.Drawing.Color.Transparent;
            this.sliderCreateUH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderCreateUH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderCreateUH2.BarPenColor = System.Drawing.Color.White;
            this.sliderCreateUH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderCreateUH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderCreateUH2.DrawFocusRectangle = false;
            this.sliderCreateUH2.LargeChange = ((uint)(1u));
            this.sliderCreateUH2.Location = new System.Drawing.Point(95, 20);
            this.sliderCreateUH2.MouseEffects = false;
            this.sliderCreateUH2.Name = "sliderCreateUH2";
            this.sliderCreateUH2.Size = new System.Drawing.Size(127, 16);
            this.sliderCreateUH2.SmallChange = ((uint)(1u));
            this.sliderCreateUH2.TabIndex = 94;
            this.sliderCreateUH2.Text = "mmm";
            this.sliderCreateUH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderCreateUH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderCreateUH2.ThumbPenColor = System.Drawing.Color.White;
            this.sliderCreateUH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderCreateUH2.ThumbSize = 8;
            this.sliderCreateUH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderCreateUH2_Scroll);
            // 
            // txtCreateLH2
            // 
            this.txtCreateLH2.BackColor = System.Drawing.Color.White;
            this.txtCreateLH2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreateLH2.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateLH2.Location = new System.Drawing.Point(238, 41);
            this.txtCreateLH2.Name = "txtCreateLH2";
            this.txtCreateLH2.Size = new System.Drawing.Size(40, 21);
            this.txtCreateLH2.TabIndex = 1;
            this.txtCreateLH2.Text = "50";
            this.txtCreateLH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreateLH2.Leave += new System.EventHandler(this.txtCreateLH2_Leave);
            this.txtCreateLH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCreateLH2_KeyUp);
            this.txtCreateLH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateLH2_KeyPress);
            // 
            // lblCreateLH2
            // 
            this.lblCreateLH2.AutoSize = true;
            this.lblCreateLH2.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateLH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateLH2.ForeColor = System.Drawing.Color.White;
            this.lblCreateLH2.Location = new System.Drawing.Point(10, 46);
            this.lblCreateLH2.Name = "lblCreateLH2";
            this.lblCreateLH2.Size = new System.Drawing.Size(80, 11);
            this.lblCreateLH2.TabIndex = 96;
            this.lblCreateLH2.Text = "Lower Heater :";
            // 
            // lblPercentChar5
            // 
            this.lblPercentChar5.AutoSize = true;
            this.lblPercentChar5.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar5.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar5.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar5.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar5.Name = "lblPercentChar5";
            this.lblPercentChar5.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar5.TabIndex = 97;
            this.lblPercentChar5.Text = "%";
            // 
            // sliderCreateLH2
            // 
            this.sliderCreateLH2.BackColor = System.Drawing.Color.Transparent;
            this.sliderCreateLH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderCreateLH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderCreateLH2.BarPenColor = System.Drawing.Color.White;
            this.sliderCreateLH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderCreateLH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderCreateLH2.DrawFocusRectangle = false;
            this.sliderCreateLH2.LargeChange = ((uint)(1u));
            this.sliderCreateLH2.Location = new System.Drawing.Point(95, 44);
            this.sliderCreateLH2.MouseEffects = false;
            this.sliderCreateLH2.Name = "sliderCreateLH2";
            this.sliderCreateLH2.Size = new System.Drawing.Size(127, 16);
            this.sliderCreateLH2.SmallChange = ((uint)(1u));
            this.sliderCreateLH2.TabIndex = 98;
            this.sliderCreateLH2.Text = "mmm";
            this.sliderCreateLH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderCreateLH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderCreateLH2.ThumbPenColor = System.Drawing.Color.White;
            this.sliderCreateLH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderCreateLH2.ThumbSize = 8;
            this.sliderCreateLH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderCreateLH2_Scroll);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCreateUH3);
            this.panel2.Controls.Add(this.txtCreateUH3);
            this.panel2.Controls.Add(this.lblPercentChar7);
            this.panel2.Controls.Add(this.lblCreateReflowStagePowers);
            this.panel2.Controls.Add(this.sliderCreateUH3);
            this.panel2.Controls.Add(this.txtCreateLH3);
            this.panel2.Controls.Add(this.lblCreateLH3);
            this.panel2.Controls.Add(this.lblPercentChar8);
            this.panel2.Controls.Add(this.sliderCreateLH3);
            this.panel2.Location = new System.Drawing.Point(0, 150);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(306, 75);
            this.panel2.TabIndex = 2;
            // 
            // lblCreateUH3
            // 
            this.lblCreateUH3.AutoSize = true;
            this.lblCreateUH3.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateUH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateUH3.ForeColor = System.Drawing.Color.White;
            this.lblCreateUH3.Location = new System.Drawing.Point(10, 22);
            this.lblCreateUH3.Name = "lblCreateUH3";
            this.lblCreateUH3.Size = new System.Drawing.Size(79, 11);
            this.lblCreateUH3.TabIndex = 92;
            this.lblCreateUH3.Text = "Upper Heater :";
            // 
            // txtCreateUH3
            // 
            this.txtCreateUH3.BackColor = System.Drawing.Color.White;
            this.txtCreateUH3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreateUH3.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateUH3.Location = new System.Drawing.Point(238, 17);
            this.txtCreateUH3.Name = "txtCreateUH3";
            this.txtCreateUH3.Size = new System.Drawing.Size(40, 21);
            this.txtCreateUH3.TabIndex = 0;
            this.txtCreateUH3.Text = "50";
            this.txtCreateUH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreateUH3.Leave += new System.EventHandler(this.txtCreateUH3_Leave);
            this.txtCreateUH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCreateUH3_KeyUp);
            this.txtCreateUH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateUH3_KeyPress);
            // 
            // lblPercentChar7
            // 
            this.lblPercentChar7.AutoSize = true;
            this.lblPercentChar7.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar7.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar7.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar7.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar7.Name = "lblPercentChar7";
            this.lblPercentChar7.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar7.TabIndex = 93;
            this.lblPercentChar7.Text = "%";
            // 
            // lblCreateReflowStagePowers
            // 
            this.lblCreateReflowStagePowers.AutoSize = true;
            this.lblCreateReflowStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateReflowStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblCreateReflowStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblCreateReflowStagePowers.Name = "lblCreateReflowStagePowers";
            this.lblCreateReflowStagePowers.Size = new System.Drawing.Size(131, 13);
            this.lblCreateReflowStagePowers.TabIndex = 127;
            this.lblCreateReflowStagePowers.Text = "Reflow Stage Powers :";
            // 
            // sliderCreateUH3
            // 
            this.sliderCreateUH3.BackColor = System.Drawing.Color.Transparent;
            this.sliderCreateUH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderCreateUH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderCreateUH3.BarPenColor = System.Drawing.Color.White;
            this.sliderCreateUH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderCreateUH3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderCreateUH3.DrawFocusRectangle = false;
            this.sliderCreateUH3.LargeChange = ((uint)(1u));
            this.sliderCreateUH3.Location = new System.Drawing.Point(95, 20);
            this.sliderCreateUH3.MouseEffects = false;
            this.sliderCreateUH3.Name = "sliderCreateUH3";
            this.sliderCreateUH3.Size = new System.Drawing.Size(127, 16);
            this.sliderCreateUH3.SmallChange = ((uint)(1u));
            this.sliderCreateUH3.TabIndex = 94;
            this.sliderCreateUH3.Text = "mmm";
            this.sliderCreateUH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderCreateUH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderCreateUH3.ThumbPenColor = System.Drawing.Color.White;
            this.sliderCreateUH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderCreateUH3.ThumbSize = 8;
            this.sliderCreateUH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderCreateUH3_Scroll);
            // 
            // txtCreateLH3
            // 
            this.txtCreateLH3.BackColor = System.Drawing.Color.White;
            this.txtCreateLH3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreateLH3.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateLH3.Location = new System.Drawing.Point(238, 41);
            this.txtCreateLH3.Name = "txtCreateLH3";
            this.txtCreateLH3.Size = new System.Drawing.Size(40, 21);
            this.txtCreateLH3.TabIndex = 1;
            this.txtCreateLH3.Text = "50";
            this.txtCreateLH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCreateLH3.Leave += new System.EventHandler(this.txtCreateLH3_Leave);
            this.txtCreateLH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCreateLH3_KeyUp);
            this.txtCreateLH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateLH3_KeyPress);
            // 
            // lblCreateLH3
            // 
            this.lblCreateLH3.AutoSize = true;
            this.lblCreateLH3.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateLH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateLH3.ForeColor = System.Drawing.Color.White;
            this.lblCreateLH3.Location = new System.Drawing.Point(10, 46);
            this.lblCreateLH3.Name = "lblCreateLH3";
            this.lblCreateLH3.Size = new System.Drawing.Size(80, 11);
            this.lblCreateLH3.TabIndex = 96;
            this.lblCreateLH3.Text = "Lower Heater :";
            // 
            // lblPercentChar8
            // 
            this.lblPercentChar8.AutoSize = true;
            this.lblPercentChar8.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar8.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar8.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar8.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar8.Name = "lblPercentChar8";
            this.lblPercentChar8.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar8.TabIndex = 97;
            this.lblPercentChar8.Text = "%";
            // 
            // sliderCreateLH3
            // 
            this.sliderCreateLH3.BackColor = System.Drawing.Color.Transparent;
            this.sliderCreateLH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderCreateLH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderCreateLH3.BarPenColor = System.Drawing.Color.White;
            this.sliderCreateLH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderCreateLH3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderCreateLH3.DrawFocusRectangle = false;
            this.sliderCreateLH3.LargeChange = ((uint)(1u));
            this.sliderCreateLH3.Location = new System.Drawing.Point(95, 44);
            this.sliderCreateLH3.MouseEffects = false;
            this.sliderCreateLH3.Name = "sliderCreateLH3";
            this.sliderCreateLH3.Size = new System.Drawing.Size(127, 16);
            this.sliderCreateLH3.SmallChange = ((uint)(1u));
            this.sliderCreateLH3.TabIndex = 98;
            this.sliderCreateLH3.Text = "mmm";
            this.sliderCreateLH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderCreateLH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderCreateLH3.ThumbPenColor = System.Drawing.Color.White;
            this.sliderCreateLH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderCreateLH3.ThumbSize = 8;
            this.sliderCreateLH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderCreateLH3_Scroll);
            // 
            // lblTempChar4
            // 
            this.lblTempChar4.AutoSize = true;
            this.lblTempChar4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar4.ForeColor = System.Drawing.Color.White;
            this.lblTempChar4.Location = new System.Drawing.Point(177, 168);
            this.lblTempChar4.Name = "lblTempChar4";
            this.lblTempChar4.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar4.TabIndex = 50;
            this.lblTempChar4.Text = "C";
            // 
            // txtCreateAlarmTemp
            // 
            this.txtCreateAlarmTemp.BackColor = System.Drawing.Color.White;
            this.txtCreateAlarmTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtCreateAlarmTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateAlarmTemp.Location = new System.Drawing.Point(124, 164);
            this.txtCreateAlarmTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreateAlarmTemp.Name = "txtCreateAlarmTemp";
            this.txtCreateAlarmTemp.Size = new System.Drawing.Size(46, 21);
            this.txtCreateAlarmTemp.TabIndex = 5;
            this.txtCreateAlarmTemp.Leave += new System.EventHandler(this.txtCreateAlarmTemp_Leave);
            this.txtCreateAlarmTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateAlarmTemp_KeyPress);
            // 
            // lblCreateAlarmTemp
            // 
            this.lblCreateAlarmTemp.AutoSize = true;
            this.lblCreateAlarmTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreateAlarmTemp.ForeColor = System.Drawing.Color.White;
            this.lblCreateAlarmTemp.Location = new System.Drawing.Point(18, 168);
            this.lblCreateAlarmTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreateAlarmTemp.Name = "lblCreateAlarmTemp";
            this.lblCreateAlarmTemp.Size = new System.Drawing.Size(85, 13);
            this.lblCreateAlarmTemp.TabIndex = 49;
            this.lblCreateAlarmTemp.Text = "Alarm Temp. :";
            // 
            // lblCreatePreheatTemp
            // 
            this.lblCreatePreheatTemp.AutoSize = true;
            this.lblCreatePreheatTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreatePreheatTemp.ForeColor = System.Drawing.Color.White;
            this.lblCreatePreheatTemp.Location = new System.Drawing.Point(18, 51);
            this.lblCreatePreheatTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreatePreheatTemp.Name = "lblCreatePreheatTemp";
            this.lblCreatePreheatTemp.Size = new System.Drawing.Size(96, 13);
            this.lblCreatePreheatTemp.TabIndex = 40;
            this.lblCreatePreheatTemp.Text = "Preheat Temp. :";
            // 
            // txtCreatePeakTemp
            // 
            this.txtCreatePeakTemp.BackColor = System.Drawing.Color.White;
            this.txtCreatePeakTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtCreatePeakTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreatePeakTemp.Location = new System.Drawing.Point(124, 106);
            this.txtCreatePeakTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreatePeakTemp.Name = "txtCreatePeakTemp";
            this.txtCreatePeakTemp.Size = new System.Drawing.Size(46, 21);
            this.txtCreatePeakTemp.TabIndex = 3;
            this.txtCreatePeakTemp.Leave += new System.EventHandler(this.txtCreatePeakTemp_Leave);
            this.txtCreatePeakTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreatePeakTemp_KeyPress);
            // 
            // txtCreatePreheatTemp
            // 
            this.txtCreatePreheatTemp.BackColor = System.Drawing.Color.White;
            this.txtCreatePreheatTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCreatePreheatTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreatePreheatTemp.Location = new System.Drawing.Point(124, 48);
            this.txtCreatePreheatTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreatePreheatTemp.Name = "txtCreatePreheatTemp";
            this.txtCreatePreheatTemp.Size = new System.Drawing.Size(46, 21);
            this.txtCreatePreheatTemp.TabIndex = 1;
            this.txtCreatePreheatTemp.Leave += new System.EventHandler(this.txtCreatePreheatTemp_Leave);
            this.txtCreatePreheatTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreatePreheatTemp_KeyPress);
            // 
            // txtCreatePeakTimeZone
            // 
            this.txtCreatePeakTimeZone.BackColor = System.Drawing.Color.White;
            this.txtCreatePeakTimeZone.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtCreatePeakTimeZone.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreatePeakTimeZone.Location = new System.Drawing.Point(124, 135);
            this.txtCreatePeakTimeZone.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreatePeakTimeZone.Name = "txtCreatePeakTimeZone";
            this.txtCreatePeakTimeZone.Size = new System.Drawing.Size(46, 21);
            this.txtCreatePeakTimeZone.TabIndex = 4;
            this.txtCreatePeakTimeZone.Leave += new System.EventHandler(this.txtCreatePeakTimeZone_Leave);
            this.txtCreatePeakTimeZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreatePeakTimeZone_KeyPress);
            // 
            // txtCreateSoakEndTemp
            // 
            this.txtCreateSoakEndTemp.BackColor = System.Drawing.Color.White;
            this.txtCreateSoakEndTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtCreateSoakEndTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCreateSoakEndTemp.Location = new System.Drawing.Point(124, 77);
            this.txtCreateSoakEndTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtCreateSoakEndTemp.Name = "txtCreateSoakEndTemp";
            this.txtCreateSoakEndTemp.Size = new System.Drawing.Size(46, 21);
            this.txtCreateSoakEndTemp.TabIndex = 2;
            this.txtCreateSoakEndTemp.Leave += new System.EventHandler(this.txtCreateSoakEndTemp_Leave);
            this.txtCreateSoakEndTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreateSoakEndTemp_KeyPress);
            // 
            // lblTimeChar
            // 
            this.lblTimeChar.AutoSize = true;
            this.lblTimeChar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTimeChar.ForeColor = System.Drawing.Color.White;
            this.lblTimeChar.Location = new System.Drawing.Point(177, 139);
            this.lblTimeChar.Name = "lblTimeChar";
            this.lblTimeChar.Size = new System.Drawing.Size(27, 13);
            this.lblTimeChar.TabIndex = 48;
            this.lblTimeChar.Text = "Sec";
            // 
            // lblCreatePeakTemp
            // 
            this.lblCreatePeakTemp.AutoSize = true;
            this.lblCreatePeakTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreatePeakTemp.ForeColor = System.Drawing.Color.White;
            this.lblCreatePeakTemp.Location = new System.Drawing.Point(18, 108);
            this.lblCreatePeakTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreatePeakTemp.Name = "lblCreatePeakTemp";
            this.lblCreatePeakTemp.Size = new System.Drawing.Size(79, 13);
            this.lblCreatePeakTemp.TabIndex = 43;
            this.lblCreatePeakTemp.Text = "Peak Temp. :";
            // 
            // lblTempChar2
            // 
            this.lblTempChar2.AutoSize = true;
            this.lblTempChar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar2.ForeColor = System.Drawing.Color.White;
            this.lblTempChar2.Location = new System.Drawing.Point(177, 79);
            this.lblTempChar2.Name = "lblTempChar2";
            this.lblTempChar2.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar2.TabIndex = 47;
            this.lblTempChar2.Text = "C";
            // 
            // lblCreatePeakTimeZone
            // 
            this.lblCreatePeakTimeZone.AutoSize = true;
            this.lblCreatePeakTimeZone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreatePeakTimeZone.ForeColor = System.Drawing.Color.White;
            this.lblCreatePeakTimeZone.Location = new System.Drawing.Point(18, 139);
            this.lblCreatePeakTimeZone.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreatePeakTimeZone.Name = "lblCreatePeakTimeZone";
            this.lblCreatePeakTimeZone.Size = new System.Drawing.Size(103, 13);
            this.lblCreatePeakTimeZone.TabIndex = 44;
            this.lblCreatePeakTimeZone.Text = "Peak Time Zone :";
            // 
            // lblTempChar1
            // 
            this.lblTempChar1.AutoSize = true;
            this.lblTempChar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar1.ForeColor = System.Drawing.Color.White;
            this.lblTempChar1.Location = new System.Drawing.Point(177, 52);
            this.lblTempChar1.Name = "lblTempChar1";
            this.lblTempChar1.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar1.TabIndex = 45;
            this.lblTempChar1.Text = "C";
            this.lblTempChar1.Click += new System.EventHandler(this.lblTempChar1_Click);
            // 
            // lblTempChar3
            // 
            this.lblTempChar3.AutoSize = true;
            this.lblTempChar3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar3.ForeColor = System.Drawing.Color.White;
            this.lblTempChar3.Location = new System.Drawing.Point(177, 110);
            this.lblTempChar3.Name = "lblTempChar3";
            this.lblTempChar3.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar3.TabIndex = 46;
            this.lblTempChar3.Text = "C";
            // 
            // lblCreateSoakEndTemp
            // 
            this.lblCreateSoakEndTemp.AutoSize = true;
            this.lblCreateSoakEndTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCreateSoakEndTemp.ForeColor = System.Drawing.Color.White;
            this.lblCreateSoakEndTemp.Location = new System.Drawing.Point(18, 81);
            this.lblCreateSoakEndTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblCreateSoakEndTemp.Name = "lblCreateSoakEndTemp";
            this.lblCreateSoakEndTemp.Size = new System.Drawing.Size(103, 13);
            this.lblCreateSoakEndTemp.TabIndex = 42;
            this.lblCreateSoakEndTemp.Text = "Soak end Temp. :";
            // 
            // lblCreateOperationsOnProfile
            // 
            this.lblCreateOperationsOnProfile.AutoSize = true;
            this.lblCreateOperationsOnProfile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCreateOperationsOnProfile.ForeColor = System.Drawing.Color.White;
            this.lblCreateOperationsOnProfile.Location = new System.Drawing.Point(10, 369);
            this.lblCreateOperationsOnProfile.Name = "lblCreateOperationsOnProfile";
            this.lblCreateOperationsOnProfile.Size = new System.Drawing.Size(157, 14);
            this.lblCreateOperationsOnProfile.TabIndex = 112;
            this.lblCreateOperationsOnProfile.Text = "Operations on Profile :";
            // 
            // panCreateControls
            // 
            this.panCreateControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCreateControls.Controls.Add(this.comboxCreateExportProfileNum);
            this.panCreateControls.Controls.Add(this.btnCreateSaveProfile);
            this.panCreateControls.Controls.Add(this.btnCreateRunProfile);
            this.panCreateControls.Controls.Add(this.btnCreateExportProfile);
            this.panCreateControls.Location = new System.Drawing.Point(6, 378);
            this.panCreateControls.Name = "panCreateControls";
            this.panCreateControls.Size = new System.Drawing.Size(684, 48);
            this.panCreateControls.TabIndex = 111;
            // 
            // comboxCreateExportProfileNum
            // 
            this.comboxCreateExportProfileNum.BackColor = System.Drawing.SystemColors.Menu;
            this.comboxCreateExportProfileNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxCreateExportProfileNum.DropDownHeight = 25;
            this.comboxCreateExportProfileNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxCreateExportProfileNum.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.comboxCreateExportProfileNum.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxCreateExportProfileNum.FormattingEnabled = true;
            this.comboxCreateExportProfileNum.IntegralHeight = false;
            this.comboxCreateExportProfileNum.Items.AddRange(new object[] {
            "No Space",
            "1",
            "Full"});
            this.comboxCreateExportProfileNum.Location = new System.Drawing.Point(407, 12);
            this.comboxCreateExportProfileNum.Name = "comboxCreateExportProfileNum";
            this.comboxCreateExportProfileNum.Size = new System.Drawing.Size(59, 29);
            this.comboxCreateExportProfileNum.TabIndex = 113;
            // 
            // btnCreateSaveProfile
            // 
            this.btnCreateSaveProfile.BackColor = System.Drawing.SystemColors.Menu;
            this.btnCreateSaveProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateSaveProfile.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCreateSaveProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCreateSaveProfile.Location = new System.Drawing.Point(9, 11);
            this.btnCreateSaveProfile.Name = "btnCreateSaveProfile";
            this.btnCreateSaveProfile.Size = new System.Drawing.Size(180, 31);
            this.btnCreateSaveProfile.TabIndex = 109;
            this.btnCreateSaveProfile.Text = "Save Profile to PC";
            this.btnCreateSaveProfile.UseVisualStyleBackColor = false;
            this.btnCreateSaveProfile.Click += new System.EventHandler(this.btnCreateSaveProfile_Click);
            // 
            // btnCreateRunProfile
            // 
            this.btnCreateRunProfile.BackColor = System.Drawing.SystemColors.Menu;
            this.btnCreateRunProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateRunProfile.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCreateRunProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCreateRunProfile.Location = new System.Drawing.Point(495, 11);
            this.btnCreateRunProfile.Name = "btnCreateRunProfile";
            this.btnCreateRunProfile.Size = new System.Drawing.Size(180, 31);
            this.btnCreateRunProfile.TabIndex = 106;
            this.btnCreateRunProfile.Text = "Run Profile on RE-8500";
            this.btnCreateRunProfile.UseVisualStyleBackColor = false;
            this.btnCreateRunProfile.Click += new System.EventHandler(this.btnCreateRunProfile_Click);
            // 
            // btnCreateExportProfile
            // 
            this.btnCreateExportProfile.BackColor = System.Drawing.SystemColors.Menu;
            this.btnCreateExportProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateExportProfile.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCreateExportProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnCreateExportProfile.Location = new System.Drawing.Point(221, 11);
            this.btnCreateExportProfile.Name = "btnCreateExportProfile";
            this.btnCreateExportProfile.Size = new System.Drawing.Size(180, 31);
            this.btnCreateExportProfile.TabIndex = 108;
            this.btnCreateExportProfile.Text = "Export Profile to RE-8500";
            this.btnCreateExportProfile.UseVisualStyleBackColor = false;
            this.btnCreateExportProfile.Click += new System.EventHandler(this.btnCreateExportProfile_Click);
            // 
            // btnCreateExit
            // 
            this.btnCreateExit.BackColor = System.Drawing.Color.Firebrick;
            this.btnCreateExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCreateExit.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCreateExit.ForeColor = System.Drawing.Color.White;
            this.btnCreateExit.Location = new System.Drawing.Point(538, 432);
            this.btnCreateExit.Name = "btnCreateExit";
            this.btnCreateExit.Size = new System.Drawing.Size(152, 31);
            this.btnCreateExit.TabIndex = 110;
            this.btnCreateExit.Text = "Exit Profile Editor";
            this.btnCreateExit.UseVisualStyleBackColor = false;
            this.btnCreateExit.Click += new System.EventHandler(this.btnCreateExit_Click);
            // 
            // tabEditProfile
            // 
            this.tabEditProfile.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.tabEditProfile.BackgroundImage = global::IxraTix.Properties.Resources.profileeditor1;
            this.tabEditProfile.Controls.Add(this.lblEditLoading);
            this.tabEditProfile.Controls.Add(this.lblEditProfileParameters);
            this.tabEditProfile.Controls.Add(this.panEditProfileParameters);
            this.tabEditProfile.Controls.Add(this.lblEditOperationsOnProfile);
            this.tabEditProfile.Controls.Add(this.panEditControls);
            this.tabEditProfile.Controls.Add(this.btnEditExit);
            this.tabEditProfile.Controls.Add(this.lblProfileLocation);
            this.tabEditProfile.Controls.Add(this.panEditImport);
            this.tabEditProfile.Font = new System.Drawing.Font("Tempus Sans ITC", 11.25F);
            this.tabEditProfile.Location = new System.Drawing.Point(4, 30);
            this.tabEditProfile.Name = "tabEditProfile";
            this.tabEditProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabEditProfile.Size = new System.Drawing.Size(699, 470);
            this.tabEditProfile.TabIndex = 1;
            this.tabEditProfile.Text = "Edit Profile   ";
            this.tabEditProfile.UseVisualStyleBackColor = true;
            // 
            // lblEditLoading
            // 
            this.lblEditLoading.AutoSize = true;
            this.lblEditLoading.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditLoading.ForeColor = System.Drawing.Color.Gold;
            this.lblEditLoading.Location = new System.Drawing.Point(8, 435);
            this.lblEditLoading.Name = "lblEditLoading";
            this.lblEditLoading.Size = new System.Drawing.Size(280, 22);
            this.lblEditLoading.TabIndex = 120;
            this.lblEditLoading.Text = "Exporting Profile To RE-8500 ....";
            // 
            // lblEditProfileParameters
            // 
            this.lblEditProfileParameters.AutoSize = true;
            this.lblEditProfileParameters.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditProfileParameters.ForeColor = System.Drawing.Color.White;
            this.lblEditProfileParameters.Location = new System.Drawing.Point(10, 64);
            this.lblEditProfileParameters.Name = "lblEditProfileParameters";
            this.lblEditProfileParameters.Size = new System.Drawing.Size(141, 14);
            this.lblEditProfileParameters.TabIndex = 116;
            this.lblEditProfileParameters.Text = "Profile Parameters :";
            // 
            // panEditProfileParameters
            // 
            this.panEditProfileParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEditProfileParameters.Controls.Add(this.lblEditProfileName);
            this.panEditProfileParameters.Controls.Add(this.txtEditProfileName);
            this.panEditProfileParameters.Controls.Add(this.lblEditReflowMsg);
            this.panEditProfileParameters.Controls.Add(this.lblEditSoakingMsg);
            this.panEditProfileParameters.Controls.Add(this.lblEditPreheatingMsg);
            this.panEditProfileParameters.Controls.Add(this.txtEditReflowMsg);
            this.panEditProfileParameters.Controls.Add(this.txtEditSoakingMsg);
            this.panEditProfileParameters.Controls.Add(this.txtEditPreheatingMsg);
            this.panEditProfileParameters.Controls.Add(this.panEditHeatersPower);
            this.panEditProfileParameters.Controls.Add(this.lblTempChar8);
            this.panEditProfileParameters.Controls.Add(this.txtEditAlarmTemp);
            this.panEditProfileParameters.Controls.Add(this.lblEditAlarmTemp);
            this.panEditProfileParameters.Controls.Add(this.lblEditPreHeatingTemp);
            this.panEditProfileParameters.Controls.Add(this.txtEditPeakTemp);
            this.panEditProfileParameters.Controls.Add(this.txtEditPreheatTemp);
            this.panEditProfileParameters.Controls.Add(this.txtEditPeakTimeZone);
            this.panEditProfileParameters.Controls.Add(this.txtEditSoakEndTemp);
            this.panEditProfileParameters.Controls.Add(this.label88);
            this.panEditProfileParameters.Controls.Add(this.lblEditPeaktemp);
            this.panEditProfileParameters.Controls.Add(this.lblTempChar6);
            this.panEditProfileParameters.Controls.Add(this.lblEditPeakTimeZone);
            this.panEditProfileParameters.Controls.Add(this.lblTempChar5);
            this.panEditProfileParameters.Controls.Add(this.lblTempChar7);
            this.panEditProfileParameters.Controls.Add(this.lblEditSoakingEndTemp);
            this.panEditProfileParameters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.panEditProfileParameters.Location = new System.Drawing.Point(6, 73);
            this.panEditProfileParameters.Name = "panEditProfileParameters";
            this.panEditProfileParameters.Size = new System.Drawing.Size(684, 293);
            this.panEditProfileParameters.TabIndex = 1;
            // 
            // lblEditProfileName
            // 
            this.lblEditProfileName.AutoSize = true;
            this.lblEditProfileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditProfileName.ForeColor = System.Drawing.Color.White;
            this.lblEditProfileName.Location = new System.Drawing.Point(18, 22);
            this.lblEditProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditProfileName.Name = "lblEditProfileName";
            this.lblEditProfileName.Size = new System.Drawing.Size(84, 13);
            this.lblEditProfileName.TabIndex = 39;
            this.lblEditProfileName.Text = "Profile Name :";
            // 
            // txtEditProfileName
            // 
            this.txtEditProfileName.BackColor = System.Drawing.Color.White;
            this.txtEditProfileName.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtEditProfileName.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditProfileName.Location = new System.Drawing.Point(124, 18);
            this.txtEditProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.txtEditProfileName.Name = "txtEditProfileName";
            this.txtEditProfileName.Size = new System.Drawing.Size(127, 23);
            this.txtEditProfileName.TabIndex = 0;
            this.txtEditProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditProfileName_KeyPress);
            // 
            // lblEditReflowMsg
            // 
            this.lblEditReflowMsg.AutoSize = true;
            this.lblEditReflowMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblEditReflowMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditReflowMsg.ForeColor = System.Drawing.Color.White;
            this.lblEditReflowMsg.Location = new System.Drawing.Point(18, 254);
            this.lblEditReflowMsg.Name = "lblEditReflowMsg";
            this.lblEditReflowMsg.Size = new System.Drawing.Size(77, 13);
            this.lblEditReflowMsg.TabIndex = 57;
            this.lblEditReflowMsg.Text = "Reflow Msg :";
            // 
            // lblEditSoakingMsg
            // 
            this.lblEditSoakingMsg.AutoSize = true;
            this.lblEditSoakingMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblEditSoakingMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditSoakingMsg.ForeColor = System.Drawing.Color.White;
            this.lblEditSoakingMsg.Location = new System.Drawing.Point(18, 225);
            this.lblEditSoakingMsg.Name = "lblEditSoakingMsg";
            this.lblEditSoakingMsg.Size = new System.Drawing.Size(84, 13);
            this.lblEditSoakingMsg.TabIndex = 56;
            this.lblEditSoakingMsg.Text = "Soaking Msg :";
            // 
            // lblEditPreheatingMsg
            // 
            this.lblEditPreheatingMsg.AutoSize = true;
            this.lblEditPreheatingMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblEditPreheatingMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPreheatingMsg.ForeColor = System.Drawing.Color.White;
            this.lblEditPreheatingMsg.Location = new System.Drawing.Point(18, 196);
            this.lblEditPreheatingMsg.Name = "lblEditPreheatingMsg";
            this.lblEditPreheatingMsg.Size = new System.Drawing.Size(101, 13);
            this.lblEditPreheatingMsg.TabIndex = 55;
            this.lblEditPreheatingMsg.Text = "Preheating Msg :";
            // 
            // txtEditReflowMsg
            // 
            this.txtEditReflowMsg.BackColor = System.Drawing.Color.White;
            this.txtEditReflowMsg.Location = new System.Drawing.Point(124, 251);
            this.txtEditReflowMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditReflowMsg.Multiline = true;
            this.txtEditReflowMsg.Name = "txtEditReflowMsg";
            this.txtEditReflowMsg.Size = new System.Drawing.Size(127, 22);
            this.txtEditReflowMsg.TabIndex = 8;
            this.txtEditReflowMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditReflowMsg_KeyPress);
            // 
            // txtEditSoakingMsg
            // 
            this.txtEditSoakingMsg.BackColor = System.Drawing.Color.White;
            this.txtEditSoakingMsg.Location = new System.Drawing.Point(124, 222);
            this.txtEditSoakingMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditSoakingMsg.Multiline = true;
            this.txtEditSoakingMsg.Name = "txtEditSoakingMsg";
            this.txtEditSoakingMsg.Size = new System.Drawing.Size(127, 22);
            this.txtEditSoakingMsg.TabIndex = 7;
            this.txtEditSoakingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSoakingMsg_KeyPress);
            // 
            // txtEditPreheatingMsg
            // 
            this.txtEditPreheatingMsg.BackColor = System.Drawing.Color.White;
            this.txtEditPreheatingMsg.Location = new System.Drawing.Point(124, 193);
            this.txtEditPreheatingMsg.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPreheatingMsg.Multiline = true;
            this.txtEditPreheatingMsg.Name = "txtEditPreheatingMsg";
            this.txtEditPreheatingMsg.Size = new System.Drawing.Size(127, 22);
            this.txtEditPreheatingMsg.TabIndex = 6;
            this.txtEditPreheatingMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPreheatingMsg_KeyPress);
            // 
            // panEditHeatersPower
            // 
            this.panEditHeatersPower.Controls.Add(this.panel12);
            this.panEditHeatersPower.Controls.Add(this.panel13);
            this.panEditHeatersPower.Controls.Add(this.panel14);
            this.panEditHeatersPower.Location = new System.Drawing.Point(332, 28);
            this.panEditHeatersPower.Name = "panEditHeatersPower";
            this.panEditHeatersPower.Size = new System.Drawing.Size(312, 234);
            this.panEditHeatersPower.TabIndex = 51;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.lblEditUH1);
            this.panel12.Controls.Add(this.txtEditUH1);
            this.panel12.Controls.Add(this.lblPercentChar10);
            this.panel12.Controls.Add(this.lblEditPreheatingStagePowers);
            this.panel12.Controls.Add(this.sliderEditUH1);
            this.panel12.Controls.Add(this.txtEditLH1);
            this.panel12.Controls.Add(this.lblEditLH1);
            this.panel12.Controls.Add(this.lblPercentChar11);
            this.panel12.Controls.Add(this.sliderEditLH1);
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(306, 75);
            this.panel12.TabIndex = 133;
            // 
            // lblEditUH1
            // 
            this.lblEditUH1.AutoSize = true;
            this.lblEditUH1.BackColor = System.Drawing.Color.Transparent;
            this.lblEditUH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditUH1.ForeColor = System.Drawing.Color.White;
            this.lblEditUH1.Location = new System.Drawing.Point(10, 22);
            this.lblEditUH1.Name = "lblEditUH1";
            this.lblEditUH1.Size = new System.Drawing.Size(79, 11);
            this.lblEditUH1.TabIndex = 92;
            this.lblEditUH1.Text = "Upper Heater :";
            // 
            // txtEditUH1
            // 
            this.txtEditUH1.BackColor = System.Drawing.Color.White;
            this.txtEditUH1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditUH1.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUH1.Location = new System.Drawing.Point(238, 17);
            this.txtEditUH1.Name = "txtEditUH1";
            this.txtEditUH1.Size = new System.Drawing.Size(40, 21);
            this.txtEditUH1.TabIndex = 91;
            this.txtEditUH1.Text = "50";
            this.txtEditUH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUH1.Leave += new System.EventHandler(this.txtEditUH1_Leave);
            this.txtEditUH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH1_KeyUp);
            this.txtEditUH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH1_KeyPress);
            // 
            // lblPercentChar10
            // 
            this.lblPercentChar10.AutoSize = true;
            this.lblPercentChar10.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar10.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar10.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar10.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar10.Name = "lblPercentChar10";
            this.lblPercentChar10.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar10.TabIndex = 93;
            this.lblPercentChar10.Text = "%";
            // 
            // lblEditPreheatingStagePowers
            // 
            this.lblEditPreheatingStagePowers.AutoSize = true;
            this.lblEditPreheatingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditPreheatingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblEditPreheatingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblEditPreheatingStagePowers.Name = "lblEditPreheatingStagePowers";
            this.lblEditPreheatingStagePowers.Size = new System.Drawing.Size(155, 13);
            this.lblEditPreheatingStagePowers.TabIndex = 127;
            this.lblEditPreheatingStagePowers.Text = "Preheating Stage Powers :";
            // 
            // sliderEditUH1
            // 
            this.sliderEditUH1.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUH1.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUH1.DrawFocusRectangle = false;
            this.sliderEditUH1.LargeChange = ((uint)(1u));
            this.sliderEditUH1.Location = new System.Drawing.Point(95, 20);
            this.sliderEditUH1.MouseEffects = false;
            this.sliderEditUH1.Name = "sliderEditUH1";
            this.sliderEditUH1.Size = new System.Drawing.Size(127, 16);
            this.sliderEditUH1.SmallChange = ((uint)(1u));
            this.sliderEditUH1.TabIndex = 94;
            this.sliderEditUH1.Text = "mmm";
            this.sliderEditUH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUH1.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUH1.ThumbSize = 8;
            this.sliderEditUH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUH1_Scroll);
            // 
            // txtEditLH1
            // 
            this.txtEditLH1.BackColor = System.Drawing.Color.White;
            this.txtEditLH1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditLH1.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLH1.Location = new System.Drawing.Point(238, 41);
            this.txtEditLH1.Name = "txtEditLH1";
            this.txtEditLH1.Size = new System.Drawing.Size(40, 21);
            this.txtEditLH1.TabIndex = 95;
            this.txtEditLH1.Text = "50";
            this.txtEditLH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLH1.Leave += new System.EventHandler(this.txtEditLH1_Leave);
            this.txtEditLH1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH1_KeyUp);
            this.txtEditLH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH1_KeyPress);
            // 
            // lblEditLH1
            // 
            this.lblEditLH1.AutoSize = true;
            this.lblEditLH1.BackColor = System.Drawing.Color.Transparent;
            this.lblEditLH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditLH1.ForeColor = System.Drawing.Color.White;
            this.lblEditLH1.Location = new System.Drawing.Point(10, 46);
            this.lblEditLH1.Name = "lblEditLH1";
            this.lblEditLH1.Size = new System.Drawing.Size(80, 11);
            this.lblEditLH1.TabIndex = 96;
            this.lblEditLH1.Text = "Lower Heater :";
            // 
            // lblPercentChar11
            // 
            this.lblPercentChar11.AutoSize = true;
            this.lblPercentChar11.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar11.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar11.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar11.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar11.Name = "lblPercentChar11";
            this.lblPercentChar11.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar11.TabIndex = 97;
            this.lblPercentChar11.Text = "%";
            // 
            // sliderEditLH1
            // 
            this.sliderEditLH1.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLH1.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLH1.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLH1.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLH1.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLH1.DrawFocusRectangle = false;
            this.sliderEditLH1.LargeChange = ((uint)(1u));
            this.sliderEditLH1.Location = new System.Drawing.Point(95, 44);
            this.sliderEditLH1.MouseEffects = false;
            this.sliderEditLH1.Name = "sliderEditLH1";
            this.sliderEditLH1.Size = new System.Drawing.Size(127, 16);
            this.sliderEditLH1.SmallChange = ((uint)(1u));
            this.sliderEditLH1.TabIndex = 98;
            this.sliderEditLH1.Text = "mmm";
            this.sliderEditLH1.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLH1.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLH1.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLH1.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLH1.ThumbSize = 8;
            this.sliderEditLH1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLH1_Scroll);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.lblEditUH2);
            this.panel13.Controls.Add(this.txtEditUH2);
            this.panel13.Controls.Add(this.lblPercentChar13);
            this.panel13.Controls.Add(this.lbEditSoakingStagePowers);
            this.panel13.Controls.Add(this.sliderEditUH2);
            this.panel13.Controls.Add(this.txtEditLH2);
            this.panel13.Controls.Add(this.lblEditLH2);
            this.panel13.Controls.Add(this.lblPercentChar14);
            this.panel13.Controls.Add(this.sliderEditLH2);
            this.panel13.Location = new System.Drawing.Point(0, 75);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(306, 75);
            this.panel13.TabIndex = 134;
            // 
            // lblEditUH2
            // 
            this.lblEditUH2.AutoSize = true;
            this.lblEditUH2.BackColor = System.Drawing.Color.Transparent;
            this.lblEditUH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditUH2.ForeColor = System.Drawing.Color.White;
            this.lblEditUH2.Location = new System.Drawing.Point(10, 22);
            this.lblEditUH2.Name = "lblEditUH2";
            this.lblEditUH2.Size = new System.Drawing.Size(79, 11);
            this.lblEditUH2.TabIndex = 92;
            this.lblEditUH2.Text = "Upper Heater :";
            // 
            // txtEditUH2
            // 
            this.txtEditUH2.BackColor = System.Drawing.Color.White;
            this.txtEditUH2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditUH2.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUH2.Location = new System.Drawing.Point(238, 17);
            this.txtEditUH2.Name = "txtEditUH2";
            this.txtEditUH2.Size = new System.Drawing.Size(40, 21);
            this.txtEditUH2.TabIndex = 91;
            this.txtEditUH2.Text = "50";
            this.txtEditUH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUH2.Leave += new System.EventHandler(this.txtEditUH2_Leave);
            this.txtEditUH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH2_KeyUp);
            this.txtEditUH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH2_KeyPress);
            // 
            // lblPercentChar13
            // 
            this.lblPercentChar13.AutoSize = true;
            this.lblPercentChar13.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar13.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar13.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar13.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar13.Name = "lblPercentChar13";
            this.lblPercentChar13.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar13.TabIndex = 93;
            this.lblPercentChar13.Text = "%";
            // 
            // lbEditSoakingStagePowers
            // 
            this.lbEditSoakingStagePowers.AutoSize = true;
            this.lbEditSoakingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbEditSoakingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lbEditSoakingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lbEditSoakingStagePowers.Name = "lbEditSoakingStagePowers";
            this.lbEditSoakingStagePowers.Size = new System.Drawing.Size(138, 13);
            this.lbEditSoakingStagePowers.TabIndex = 127;
            this.lbEditSoakingStagePowers.Text = "Soaking Stage Powers :";
            // 
            // sliderEditUH2
            // 
            this.sliderEditUH2.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUH2.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUH2.DrawFocusRectangle = false;
            this.sliderEditUH2.LargeChange = ((uint)(1u));
            this.sliderEditUH2.Location = new System.Drawing.Point(95, 20);
            this.sliderEditUH2.MouseEffects = false;
            this.sliderEditUH2.Name = "sliderEditUH2";
            this.sliderEditUH2.Size = new System.Drawing.Size(127, 16);
            this.sliderEditUH2.SmallChange = ((uint)(1u));
            this.sliderEditUH2.TabIndex = 94;
            this.sliderEditUH2.Text = "mmm";
            this.sliderEditUH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUH2.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUH2.ThumbSize = 8;
            this.sliderEditUH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUH2_Scroll);
            // 
            // txtEditLH2
            // 
            this.txtEditLH2.BackColor = System.Drawing.Color.White;
            this.txtEditLH2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditLH2.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLH2.Location = new System.Drawing.Point(238, 41);
            this.txtEditLH2.Name = "txtEditLH2";
            this.txtEditLH2.Size = new System.Drawing.Size(40, 21);
            this.txtEditLH2.TabIndex = 95;
            this.txtEditLH2.Text = "50";
            this.txtEditLH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLH2.Leave += new System.EventHandler(this.txtEditLH2_Leave);
            this.txtEditLH2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH2_KeyUp);
            this.txtEditLH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH2_KeyPress);
            // 
            // lblEditLH2
            // 
            this.lblEditLH2.AutoSize = true;
            this.lblEditLH2.BackColor = System.Drawing.Color.Transparent;
            this.lblEditLH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditLH2.ForeColor = System.Drawing.Color.White;
            this.lblEditLH2.Location = new System.Drawing.Point(10, 46);
            this.lblEditLH2.Name = "lblEditLH2";
            this.lblEditLH2.Size = new System.Drawing.Size(80, 11);
            this.lblEditLH2.TabIndex = 96;
            this.lblEditLH2.Text = "Lower Heater :";
            // 
            // lblPercentChar14
            // 
            this.lblPercentChar14.AutoSize = true;
            this.lblPercentChar14.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar14.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar14.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar14.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar14.Name = "lblPercentChar14";
            this.lblPercentChar14.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar14.TabIndex = 97;
            this.lblPercentChar14.Text = "%";
            // 
            // sliderEditLH2
            // 
            this.sliderEditLH2.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLH2.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLH2.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLH2.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLH2.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLH2.DrawFocusRectangle = false;
            this.sliderEditLH2.LargeChange = ((uint)(1u));
            this.sliderEditLH2.Location = new System.Drawing.Point(95, 44);
            this.sliderEditLH2.MouseEffects = false;
            this.sliderEditLH2.Name = "sliderEditLH2";
            this.sliderEditLH2.Size = new System.Drawing.Size(127, 16);
            this.sliderEditLH2.SmallChange = ((uint)(1u));
            this.sliderEditLH2.TabIndex = 98;
            this.sliderEditLH2.Text = "mmm";
            this.sliderEditLH2.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLH2.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLH2.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLH2.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLH2.ThumbSize = 8;
            this.sliderEditLH2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLH2_Scroll);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.lblEditUH3);
            this.panel14.Controls.Add(this.txtEditUH3);
            this.panel14.Controls.Add(this.lblPercentChar16);
            this.panel14.Controls.Add(this.lblEditReflowStagePowers);
            this.panel14.Controls.Add(this.sliderEditUH3);
            this.panel14.Controls.Add(this.txtEditLH3);
            this.panel14.Controls.Add(this.lblEditLH3);
            this.panel14.Controls.Add(this.lblPercentChar17);
            this.panel14.Controls.Add(this.sliderEditLH3);
            this.panel14.Location = new System.Drawing.Point(0, 150);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(306, 75);
            this.panel14.TabIndex = 135;
            // 
            // lblEditUH3
            // 
            this.lblEditUH3.AutoSize = true;
            this.lblEditUH3.BackColor = System.Drawing.Color.Transparent;
            this.lblEditUH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditUH3.ForeColor = System.Drawing.Color.White;
            this.lblEditUH3.Location = new System.Drawing.Point(10, 22);
            this.lblEditUH3.Name = "lblEditUH3";
            this.lblEditUH3.Size = new System.Drawing.Size(79, 11);
            this.lblEditUH3.TabIndex = 92;
            this.lblEditUH3.Text = "Upper Heater :";
            // 
            // txtEditUH3
            // 
            this.txtEditUH3.BackColor = System.Drawing.Color.White;
            this.txtEditUH3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditUH3.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditUH3.Location = new System.Drawing.Point(238, 17);
            this.txtEditUH3.Name = "txtEditUH3";
            this.txtEditUH3.Size = new System.Drawing.Size(40, 21);
            this.txtEditUH3.TabIndex = 91;
            this.txtEditUH3.Text = "50";
            this.txtEditUH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditUH3.Leave += new System.EventHandler(this.txtEditUH3_Leave);
            this.txtEditUH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditUH3_KeyUp);
            this.txtEditUH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditUH3_KeyPress);
            // 
            // lblPercentChar16
            // 
            this.lblPercentChar16.AutoSize = true;
            this.lblPercentChar16.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar16.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar16.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar16.Location = new System.Drawing.Point(278, 21);
            this.lblPercentChar16.Name = "lblPercentChar16";
            this.lblPercentChar16.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar16.TabIndex = 93;
            this.lblPercentChar16.Text = "%";
            // 
            // lblEditReflowStagePowers
            // 
            this.lblEditReflowStagePowers.AutoSize = true;
            this.lblEditReflowStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditReflowStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblEditReflowStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblEditReflowStagePowers.Name = "lblEditReflowStagePowers";
            this.lblEditReflowStagePowers.Size = new System.Drawing.Size(131, 13);
            this.lblEditReflowStagePowers.TabIndex = 127;
            this.lblEditReflowStagePowers.Text = "Reflow Stage Powers :";
            // 
            // sliderEditUH3
            // 
            this.sliderEditUH3.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditUH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditUH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditUH3.BarPenColor = System.Drawing.Color.White;
            this.sliderEditUH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditUH3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditUH3.DrawFocusRectangle = false;
            this.sliderEditUH3.LargeChange = ((uint)(1u));
            this.sliderEditUH3.Location = new System.Drawing.Point(95, 20);
            this.sliderEditUH3.MouseEffects = false;
            this.sliderEditUH3.Name = "sliderEditUH3";
            this.sliderEditUH3.Size = new System.Drawing.Size(127, 16);
            this.sliderEditUH3.SmallChange = ((uint)(1u));
            this.sliderEditUH3.TabIndex = 94;
            this.sliderEditUH3.Text = "mmm";
            this.sliderEditUH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditUH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditUH3.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditUH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditUH3.ThumbSize = 8;
            this.sliderEditUH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditUH3_Scroll);
            // 
            // txtEditLH3
            // 
            this.txtEditLH3.BackColor = System.Drawing.Color.White;
            this.txtEditLH3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditLH3.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditLH3.Location = new System.Drawing.Point(238, 41);
            this.txtEditLH3.Name = "txtEditLH3";
            this.txtEditLH3.Size = new System.Drawing.Size(40, 21);
            this.txtEditLH3.TabIndex = 95;
            this.txtEditLH3.Text = "50";
            this.txtEditLH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEditLH3.Leave += new System.EventHandler(this.txtEditLH3_Leave);
            this.txtEditLH3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditLH3_KeyUp);
            this.txtEditLH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditLH3_KeyPress);
            // 
            // lblEditLH3
            // 
            this.lblEditLH3.AutoSize = true;
            this.lblEditLH3.BackColor = System.Drawing.Color.Transparent;
            this.lblEditLH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditLH3.ForeColor = System.Drawing.Color.White;
            this.lblEditLH3.Location = new System.Drawing.Point(10, 46);
            this.lblEditLH3.Name = "lblEditLH3";
            this.lblEditLH3.Size = new System.Drawing.Size(80, 11);
            this.lblEditLH3.TabIndex = 96;
            this.lblEditLH3.Text = "Lower Heater :";
            // 
            // lblPercentChar17
            // 
            this.lblPercentChar17.AutoSize = true;
            this.lblPercentChar17.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentChar17.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercentChar17.ForeColor = System.Drawing.Color.White;
            this.lblPercentChar17.Location = new System.Drawing.Point(278, 47);
            this.lblPercentChar17.Name = "lblPercentChar17";
            this.lblPercentChar17.Size = new System.Drawing.Size(16, 13);
            this.lblPercentChar17.TabIndex = 97;
            this.lblPercentChar17.Text = "%";
            // 
            // sliderEditLH3
            // 
            this.sliderEditLH3.BackColor = System.Drawing.Color.Transparent;
            this.sliderEditLH3.BarInnerColor = System.Drawing.SystemColors.ControlDark;
            this.sliderEditLH3.BarOuterColor = System.Drawing.SystemColors.ButtonFace;
            this.sliderEditLH3.BarPenColor = System.Drawing.Color.White;
            this.sliderEditLH3.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.sliderEditLH3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sliderEditLH3.DrawFocusRectangle = false;
            this.sliderEditLH3.LargeChange = ((uint)(1u));
            this.sliderEditLH3.Location = new System.Drawing.Point(95, 44);
            this.sliderEditLH3.MouseEffects = false;
            this.sliderEditLH3.Name = "sliderEditLH3";
            this.sliderEditLH3.Size = new System.Drawing.Size(127, 16);
            this.sliderEditLH3.SmallChange = ((uint)(1u));
            this.sliderEditLH3.TabIndex = 98;
            this.sliderEditLH3.Text = "mmm";
            this.sliderEditLH3.ThumbInnerColor = System.Drawing.Color.DarkRed;
            this.sliderEditLH3.ThumbOuterColor = System.Drawing.Color.IndianRed;
            this.sliderEditLH3.ThumbPenColor = System.Drawing.Color.White;
            this.sliderEditLH3.ThumbRoundRectSize = new System.Drawing.Size(1, 20);
            this.sliderEditLH3.ThumbSize = 8;
            this.sliderEditLH3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sliderEditLH3_Scroll);
            // 
            // lblTempChar8
            // 
            this.lblTempChar8.AutoSize = true;
            this.lblTempChar8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar8.ForeColor = System.Drawing.Color.White;
            this.lblTempChar8.Location = new System.Drawing.Point(177, 168);
            this.lblTempChar8.Name = "lblTempChar8";
            this.lblTempChar8.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar8.TabIndex = 50;
            this.lblTempChar8.Text = "C";
            // 
            // txtEditAlarmTemp
            // 
            this.txtEditAlarmTemp.BackColor = System.Drawing.Color.White;
            this.txtEditAlarmTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditAlarmTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditAlarmTemp.Location = new System.Drawing.Point(124, 164);
            this.txtEditAlarmTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditAlarmTemp.Name = "txtEditAlarmTemp";
            this.txtEditAlarmTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditAlarmTemp.TabIndex = 5;
            this.txtEditAlarmTemp.Leave += new System.EventHandler(this.txtEditAlarmTemp_Leave);
            this.txtEditAlarmTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditAlarmTemp_KeyPress);
            // 
            // lblEditAlarmTemp
            // 
            this.lblEditAlarmTemp.AutoSize = true;
            this.lblEditAlarmTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditAlarmTemp.ForeColor = System.Drawing.Color.White;
            this.lblEditAlarmTemp.Location = new System.Drawing.Point(18, 168);
            this.lblEditAlarmTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditAlarmTemp.Name = "lblEditAlarmTemp";
            this.lblEditAlarmTemp.Size = new System.Drawing.Size(85, 13);
            this.lblEditAlarmTemp.TabIndex = 49;
            this.lblEditAlarmTemp.Text = "Alarm Temp. :";
            // 
            // lblEditPreHeatingTemp
            // 
            this.lblEditPreHeatingTemp.AutoSize = true;
            this.lblEditPreHeatingTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPreHeatingTemp.ForeColor = System.Drawing.Color.White;
            this.lblEditPreHeatingTemp.Location = new System.Drawing.Point(18, 51);
            this.lblEditPreHeatingTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPreHeatingTemp.Name = "lblEditPreHeatingTemp";
            this.lblEditPreHeatingTemp.Size = new System.Drawing.Size(96, 13);
            this.lblEditPreHeatingTemp.TabIndex = 40;
            this.lblEditPreHeatingTemp.Text = "Preheat Temp. :";
            // 
            // txtEditPeakTemp
            // 
            this.txtEditPeakTemp.BackColor = System.Drawing.Color.White;
            this.txtEditPeakTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditPeakTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPeakTemp.Location = new System.Drawing.Point(124, 106);
            this.txtEditPeakTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPeakTemp.Name = "txtEditPeakTemp";
            this.txtEditPeakTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditPeakTemp.TabIndex = 3;
            this.txtEditPeakTemp.Leave += new System.EventHandler(this.txtEditPeakTemp_Leave);
            this.txtEditPeakTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPeakTemp_KeyPress);
            // 
            // txtEditPreheatTemp
            // 
            this.txtEditPreheatTemp.BackColor = System.Drawing.Color.White;
            this.txtEditPreheatTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEditPreheatTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPreheatTemp.Location = new System.Drawing.Point(124, 48);
            this.txtEditPreheatTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPreheatTemp.Name = "txtEditPreheatTemp";
            this.txtEditPreheatTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditPreheatTemp.TabIndex = 1;
            this.txtEditPreheatTemp.Leave += new System.EventHandler(this.txtEditPreheatTemp_Leave);
            this.txtEditPreheatTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPreheatTemp_KeyPress);
            // 
            // txtEditPeakTimeZone
            // 
            this.txtEditPeakTimeZone.BackColor = System.Drawing.Color.White;
            this.txtEditPeakTimeZone.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditPeakTimeZone.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditPeakTimeZone.Location = new System.Drawing.Point(124, 135);
            this.txtEditPeakTimeZone.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditPeakTimeZone.Name = "txtEditPeakTimeZone";
            this.txtEditPeakTimeZone.Size = new System.Drawing.Size(46, 21);
            this.txtEditPeakTimeZone.TabIndex = 4;
            this.txtEditPeakTimeZone.Leave += new System.EventHandler(this.txtEditPeakTimeZone_Leave);
            this.txtEditPeakTimeZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditPeakTimeZone_KeyPress);
            // 
            // txtEditSoakEndTemp
            // 
            this.txtEditSoakEndTemp.BackColor = System.Drawing.Color.White;
            this.txtEditSoakEndTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtEditSoakEndTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtEditSoakEndTemp.Location = new System.Drawing.Point(124, 77);
            this.txtEditSoakEndTemp.Margin = new System.Windows.Forms.Padding(10);
            this.txtEditSoakEndTemp.Name = "txtEditSoakEndTemp";
            this.txtEditSoakEndTemp.Size = new System.Drawing.Size(46, 21);
            this.txtEditSoakEndTemp.TabIndex = 2;
            this.txtEditSoakEndTemp.Leave += new System.EventHandler(this.txtEditSoakEndTemp_Leave);
            this.txtEditSoakEndTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditSoakEndTemp_KeyPress);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Location = new System.Drawing.Point(177, 139);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(27, 13);
            this.label88.TabIndex = 48;
            this.label88.Text = "Sec";
            // 
            // lblEditPeaktemp
            // 
            this.lblEditPeaktemp.AutoSize = true;
            this.lblEditPeaktemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPeaktemp.ForeColor = System.Drawing.Color.White;
            this.lblEditPeaktemp.Location = new System.Drawing.Point(18, 108);
            this.lblEditPeaktemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPeaktemp.Name = "lblEditPeaktemp";
            this.lblEditPeaktemp.Size = new System.Drawing.Size(79, 13);
            this.lblEditPeaktemp.TabIndex = 43;
            this.lblEditPeaktemp.Text = "Peak Temp. :";
            // 
            // lblTempChar6
            // 
            this.lblTempChar6.AutoSize = true;
            this.lblTempChar6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar6.ForeColor = System.Drawing.Color.White;
            this.lblTempChar6.Location = new System.Drawing.Point(177, 79);
            this.lblTempChar6.Name = "lblTempChar6";
            this.lblTempChar6.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar6.TabIndex = 47;
            this.lblTempChar6.Text = "C";
            // 
            // lblEditPeakTimeZone
            // 
            this.lblEditPeakTimeZone.AutoSize = true;
            this.lblEditPeakTimeZone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditPeakTimeZone.ForeColor = System.Drawing.Color.White;
            this.lblEditPeakTimeZone.Location = new System.Drawing.Point(18, 139);
            this.lblEditPeakTimeZone.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditPeakTimeZone.Name = "lblEditPeakTimeZone";
            this.lblEditPeakTimeZone.Size = new System.Drawing.Size(103, 13);
            this.lblEditPeakTimeZone.TabIndex = 44;
            this.lblEditPeakTimeZone.Text = "Peak Time Zone :";
            // 
            // lblTempChar5
            // 
            this.lblTempChar5.AutoSize = true;
            this.lblTempChar5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar5.ForeColor = System.Drawing.Color.White;
            this.lblTempChar5.Location = new System.Drawing.Point(177, 52);
            this.lblTempChar5.Name = "lblTempChar5";
            this.lblTempChar5.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar5.TabIndex = 45;
            this.lblTempChar5.Text = "C";
            // 
            // lblTempChar7
            // 
            this.lblTempChar7.AutoSize = true;
            this.lblTempChar7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTempChar7.ForeColor = System.Drawing.Color.White;
            this.lblTempChar7.Location = new System.Drawing.Point(177, 110);
            this.lblTempChar7.Name = "lblTempChar7";
            this.lblTempChar7.Size = new System.Drawing.Size(14, 13);
            this.lblTempChar7.TabIndex = 46;
            this.lblTempChar7.Text = "C";
            // 
            // lblEditSoakingEndTemp
            // 
            this.lblEditSoakingEndTemp.AutoSize = true;
            this.lblEditSoakingEndTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEditSoakingEndTemp.ForeColor = System.Drawing.Color.White;
            this.lblEditSoakingEndTemp.Location = new System.Drawing.Point(18, 81);
            this.lblEditSoakingEndTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEditSoakingEndTemp.Name = "lblEditSoakingEndTemp";
            this.lblEditSoakingEndTemp.Size = new System.Drawing.Size(103, 13);
            this.lblEditSoakingEndTemp.TabIndex = 42;
            this.lblEditSoakingEndTemp.Text = "Soak end Temp. :";
            // 
            // lblEditOperationsOnProfile
            // 
            this.lblEditOperationsOnProfile.AutoSize = true;
            this.lblEditOperationsOnProfile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEditOperationsOnProfile.ForeColor = System.Drawing.Color.White;
            this.lblEditOperationsOnProfile.Location = new System.Drawing.Point(10, 369);
            this.lblEditOperationsOnProfile.Name = "lblEditOperationsOnProfile";
            this.lblEditOperationsOnProfile.Size = new System.Drawing.Size(157, 14);
            this.lblEditOperationsOnProfile.TabIndex = 119;
            this.lblEditOperationsOnProfile.Text = "Operations on Profile :";
            // 
            // panEditControls
            // 
            this.panEditControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEditControls.Controls.Add(this.comboxEditExportProfileNum);
            this.panEditControls.Controls.Add(this.btnEditSaveProfile);
            this.panEditControls.Controls.Add(this.btnEditRunProfile);
            this.panEditControls.Controls.Add(this.btnEditExportProfile);
            this.panEditControls.Location = new System.Drawing.Point(6, 378);
            this.panEditControls.Name = "panEditControls";
            this.panEditControls.Size = new System.Drawing.Size(684, 48);
            this.panEditControls.TabIndex = 118;
            // 
            // comboxEditExportProfileNum
            // 
            this.comboxEditExportProfileNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxEditExportProfileNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxEditExportProfileNum.DropDownHeight = 25;
            this.comboxEditExportProfileNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxEditExportProfileNum.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.comboxEditExportProfileNum.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxEditExportProfileNum.FormattingEnabled = true;
            this.comboxEditExportProfileNum.IntegralHeight = false;
            this.comboxEditExportProfileNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboxEditExportProfileNum.Location = new System.Drawing.Point(407, 12);
            this.comboxEditExportProfileNum.Name = "comboxEditExportProfileNum";
            this.comboxEditExportProfileNum.Size = new System.Drawing.Size(59, 29);
            this.comboxEditExportProfileNum.TabIndex = 113;
            // 
            // btnEditSaveProfile
            // 
            this.btnEditSaveProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnEditSaveProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditSaveProfile.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditSaveProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEditSaveProfile.Location = new System.Drawing.Point(9, 11);
            this.btnEditSaveProfile.Name = "btnEditSaveProfile";
            this.btnEditSaveProfile.Size = new System.Drawing.Size(180, 31);
            this.btnEditSaveProfile.TabIndex = 109;
            this.btnEditSaveProfile.Text = "Save Profile to PC";
            this.btnEditSaveProfile.UseVisualStyleBackColor = false;
            this.btnEditSaveProfile.Click += new System.EventHandler(this.btnEditSaveProfile_Click);
            // 
            // btnEditRunProfile
            // 
            this.btnEditRunProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnEditRunProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditRunProfile.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditRunProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEditRunProfile.Location = new System.Drawing.Point(495, 11);
            this.btnEditRunProfile.Name = "btnEditRunProfile";
            this.btnEditRunProfile.Size = new System.Drawing.Size(180, 31);
            this.btnEditRunProfile.TabIndex = 106;
            this.btnEditRunProfile.Text = "Run Profile on RE-8500";
            this.btnEditRunProfile.UseVisualStyleBackColor = false;
            this.btnEditRunProfile.Click += new System.EventHandler(this.btnEditRunProfile_Click);
            // 
            // btnEditExportProfile
            // 
            this.btnEditExportProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnEditExportProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditExportProfile.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditExportProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEditExportProfile.Location = new System.Drawing.Point(221, 11);
            this.btnEditExportProfile.Name = "btnEditExportProfile";
            this.btnEditExportProfile.Size = new System.Drawing.Size(180, 31);
            this.btnEditExportProfile.TabIndex = 108;
            this.btnEditExportProfile.Text = "Export Profile to RE-8500";
            this.btnEditExportProfile.UseVisualStyleBackColor = false;
            this.btnEditExportProfile.Click += new System.EventHandler(this.btnEditExportProfile_Click);
            // 
            // btnEditExit
            // 
            this.btnEditExit.BackColor = System.Drawing.Color.Firebrick;
            this.btnEditExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditExit.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditExit.ForeColor = System.Drawing.Color.White;
            this.btnEditExit.Location = new System.Drawing.Point(538, 432);
            this.btnEditExit.Name = "btnEditExit";
            this.btnEditExit.Size = new System.Drawing.Size(152, 31);
            this.btnEditExit.TabIndex = 117;
            this.btnEditExit.Text = "Exit Profile Editor";
            this.btnEditExit.UseVisualStyleBackColor = false;
            this.btnEditExit.Click += new System.EventHandler(this.btnEditExit_Click);
            // 
            // lblProfileLocation
            // 
            this.lblProfileLocation.AutoSize = true;
            this.lblProfileLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblProfileLocation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblProfileLocation.ForeColor = System.Drawing.Color.White;
            this.lblProfileLocation.Location = new System.Drawing.Point(10, 7);
            this.lblProfileLocation.Name = "lblProfileLocation";
            this.lblProfileLocation.Size = new System.Drawing.Size(120, 14);
            this.lblProfileLocation.TabIndex = 1;
            this.lblProfileLocation.Text = "Profile Location :";
            // 
            // panEditImport
            // 
            this.panEditImport.BackColor = System.Drawing.Color.Transparent;
            this.panEditImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panEditImport.Controls.Add(this.btnEditImportProfileFromRE);
            this.panEditImport.Controls.Add(this.btnEditImportProfileFromPC);
            this.panEditImport.Controls.Add(this.comboxEditImportProfileNumber);
            this.panEditImport.Location = new System.Drawing.Point(6, 15);
            this.panEditImport.Name = "panEditImport";
            this.panEditImport.Size = new System.Drawing.Size(480, 40);
            this.panEditImport.TabIndex = 5;
            // 
            // btnEditImportProfileFromRE
            // 
            this.btnEditImportProfileFromRE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnEditImportProfileFromRE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditImportProfileFromRE.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditImportProfileFromRE.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEditImportProfileFromRE.Location = new System.Drawing.Point(216, 8);
            this.btnEditImportProfileFromRE.Name = "btnEditImportProfileFromRE";
            this.btnEditImportProfileFromRE.Size = new System.Drawing.Size(180, 27);
            this.btnEditImportProfileFromRE.TabIndex = 117;
            this.btnEditImportProfileFromRE.Text = "Import Profile From RE-8500";
            this.btnEditImportProfileFromRE.UseVisualStyleBackColor = false;
            this.btnEditImportProfileFromRE.Click += new System.EventHandler(this.btnEditImportProfileFromRE_Click);
            // 
            // btnEditImportProfileFromPC
            // 
            this.btnEditImportProfileFromPC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnEditImportProfileFromPC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditImportProfileFromPC.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEditImportProfileFromPC.ForeColor = System.Drawing.Color.DarkRed;
            this.btnEditImportProfileFromPC.Location = new System.Drawing.Point(21, 8);
            this.btnEditImportProfileFromPC.Name = "btnEditImportProfileFromPC";
            this.btnEditImportProfileFromPC.Size = new System.Drawing.Size(180, 27);
            this.btnEditImportProfileFromPC.TabIndex = 116;
            this.btnEditImportProfileFromPC.Text = "Import Profile From PC";
            this.btnEditImportProfileFromPC.UseVisualStyleBackColor = false;
            this.btnEditImportProfileFromPC.Click += new System.EventHandler(this.btnEditImportProfileFromPC_Click);
            // 
            // comboxEditImportProfileNumber
            // 
            this.comboxEditImportProfileNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxEditImportProfileNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxEditImportProfileNumber.DropDownHeight = 25;
            this.comboxEditImportProfileNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxEditImportProfileNumber.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.comboxEditImportProfileNumber.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxEditImportProfileNumber.FormattingEnabled = true;
            this.comboxEditImportProfileNumber.IntegralHeight = false;
            this.comboxEditImportProfileNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "Empty"});
            this.comboxEditImportProfileNumber.Location = new System.Drawing.Point(402, 8);
            this.comboxEditImportProfileNumber.Name = "comboxEditImportProfileNumber";
            this.comboxEditImportProfileNumber.Size = new System.Drawing.Size(70, 26);
            this.comboxEditImportProfileNumber.TabIndex = 114;
            // 
            // tabAdminstratorFeatures
            // 
            this.tabAdminstratorFeatures.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.tabAdminstratorFeatures.BackgroundImage = global::IxraTix.Properties.Resources.profileeditor31;
            this.tabAdminstratorFeatures.Controls.Add(this.btnAdminExit);
            this.tabAdminstratorFeatures.Controls.Add(this.lblAdminInfo);
            this.tabAdminstratorFeatures.Controls.Add(this.lblAdminDeleteProfile);
            this.tabAdminstratorFeatures.Controls.Add(this.panAdminDeleteProfile);
            this.tabAdminstratorFeatures.Controls.Add(this.lblAdminFormatMemory);
            this.tabAdminstratorFeatures.Controls.Add(this.panAdminFormatRE);
            this.tabAdminstratorFeatures.Location = new System.Drawing.Point(4, 30);
            this.tabAdminstratorFeatures.Name = "tabAdminstratorFeatures";
            this.tabAdminstratorFeatures.Size = new System.Drawing.Size(699, 470);
            this.tabAdminstratorFeatures.TabIndex = 2;
            this.tabAdminstratorFeatures.Text = "Adminstrator Features   ";
            this.tabAdminstratorFeatures.UseVisualStyleBackColor = true;
            // 
            // btnAdminExit
            // 
            this.btnAdminExit.BackColor = System.Drawing.Color.Firebrick;
            this.btnAdminExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdminExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdminExit.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnAdminExit.ForeColor = System.Drawing.Color.White;
            this.btnAdminExit.Location = new System.Drawing.Point(539, 432);
            this.btnAdminExit.Name = "btnAdminExit";
            this.btnAdminExit.Size = new System.Drawing.Size(152, 31);
            this.btnAdminExit.TabIndex = 118;
            this.btnAdminExit.Text = "Exit Profile Editor";
            this.btnAdminExit.UseVisualStyleBackColor = false;
            this.btnAdminExit.Click += new System.EventHandler(this.btnAdminExit_Click);
            // 
            // lblAdminInfo
            // 
            this.lblAdminInfo.AutoSize = true;
            this.lblAdminInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblAdminInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAdminInfo.ForeColor = System.Drawing.Color.BlanchedAlmond;
            this.lblAdminInfo.Location = new System.Drawing.Point(12, 15);
            this.lblAdminInfo.Name = "lblAdminInfo";
            this.lblAdminInfo.Size = new System.Drawing.Size(445, 14);
            this.lblAdminInfo.TabIndex = 117;
            this.lblAdminInfo.Text = "Only Activate RE-8500 Password to Enable Adminstrator Features";
            // 
            // lblAdminDeleteProfile
            // 
            this.lblAdminDeleteProfile.AutoSize = true;
            this.lblAdminDeleteProfile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAdminDeleteProfile.ForeColor = System.Drawing.Color.White;
            this.lblAdminDeleteProfile.Location = new System.Drawing.Point(12, 47);
            this.lblAdminDeleteProfile.Name = "lblAdminDeleteProfile";
            this.lblAdminDeleteProfile.Size = new System.Drawing.Size(208, 14);
            this.lblAdminDeleteProfile.TabIndex = 105;
            this.lblAdminDeleteProfile.Text = "Delete Profile From RE-8500 :";
            // 
            // panAdminDeleteProfile
            // 
            this.panAdminDeleteProfile.BackColor = System.Drawing.Color.Transparent;
            this.panAdminDeleteProfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAdminDeleteProfile.Controls.Add(this.comboxAdminDeleteProfileNumber);
            this.panAdminDeleteProfile.Controls.Add(this.btnAdminDeleteProfile);
            this.panAdminDeleteProfile.Location = new System.Drawing.Point(8, 55);
            this.panAdminDeleteProfile.Name = "panAdminDeleteProfile";
            this.panAdminDeleteProfile.Size = new System.Drawing.Size(336, 52);
            this.panAdminDeleteProfile.TabIndex = 104;
            // 
            // comboxAdminDeleteProfileNumber
            // 
            this.comboxAdminDeleteProfileNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxAdminDeleteProfileNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxAdminDeleteProfileNumber.DropDownHeight = 25;
            this.comboxAdminDeleteProfileNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxAdminDeleteProfileNumber.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.comboxAdminDeleteProfileNumber.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxAdminDeleteProfileNumber.FormattingEnabled = true;
            this.comboxAdminDeleteProfileNumber.IntegralHeight = false;
            this.comboxAdminDeleteProfileNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboxAdminDeleteProfileNumber.Location = new System.Drawing.Point(239, 11);
            this.comboxAdminDeleteProfileNumber.Name = "comboxAdminDeleteProfileNumber";
            this.comboxAdminDeleteProfileNumber.Size = new System.Drawing.Size(70, 29);
            this.comboxAdminDeleteProfileNumber.TabIndex = 121;
            // 
            // btnAdminDeleteProfile
            // 
            this.btnAdminDeleteProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAdminDeleteProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdminDeleteProfile.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdminDeleteProfile.ForeColor = System.Drawing.Color.DarkRed;
            this.btnAdminDeleteProfile.Location = new System.Drawing.Point(43, 10);
            this.btnAdminDeleteProfile.Name = "btnAdminDeleteProfile";
            this.btnAdminDeleteProfile.Size = new System.Drawing.Size(190, 31);
            this.btnAdminDeleteProfile.TabIndex = 120;
            this.btnAdminDeleteProfile.Text = "Delete Profile From RE-7550";
            this.btnAdminDeleteProfile.UseVisualStyleBackColor = false;
            this.btnAdminDeleteProfile.Click += new System.EventHandler(this.btnAdminDeleteProfile_Click);
            // 
            // lblAdminFormatMemory
            // 
            this.lblAdminFormatMemory.AutoSize = true;
            this.lblAdminFormatMemory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAdminFormatMemory.ForeColor = System.Drawing.Color.White;
            this.lblAdminFormatMemory.Location = new System.Drawing.Point(12, 117);
            this.lblAdminFormatMemory.Name = "lblAdminFormatMemory";
            this.lblAdminFormatMemory.Size = new System.Drawing.Size(183, 14);
            this.lblAdminFormatMemory.TabIndex = 103;
            this.lblAdminFormatMemory.Text = "Format RE-8500 Memory :";
            // 
            // panAdminFormatRE
            // 
            this.panAdminFormatRE.BackColor = System.Drawing.Color.Transparent;
            this.panAdminFormatRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAdminFormatRE.Controls.Add(this.lblAdminProfileNumberInfo);
            this.panAdminFormatRE.Controls.Add(this.btnAdminFormatMemory);
            this.panAdminFormatRE.Location = new System.Drawing.Point(8, 125);
            this.panAdminFormatRE.Name = "panAdminFormatRE";
            this.panAdminFormatRE.Size = new System.Drawing.Size(336, 62);
            this.panAdminFormatRE.TabIndex = 102;
            // 
            // lblAdminProfileNumberInfo
            // 
            this.lblAdminProfileNumberInfo.AutoSize = true;
            this.lblAdminProfileNumberInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblAdminProfileNumberInfo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAdminProfileNumberInfo.ForeColor = System.Drawing.Color.White;
            this.lblAdminProfileNumberInfo.Location = new System.Drawing.Point(41, 45);
            this.lblAdminProfileNumberInfo.Name = "lblAdminProfileNumberInfo";
            this.lblAdminProfileNumberInfo.Size = new System.Drawing.Size(218, 11);
            this.lblAdminProfileNumberInfo.TabIndex = 122;
            this.lblAdminProfileNumberInfo.Text = "Number of Profiles Saved on RE-8500 : 10";
            // 
            // btnAdminFormatMemory
            // 
            this.btnAdminFormatMemory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAdminFormatMemory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdminFormatMemory.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdminFormatMemory.ForeColor = System.Drawing.Color.DarkRed;
            this.btnAdminFormatMemory.Location = new System.Drawing.Point(43, 11);
            this.btnAdminFormatMemory.Name = "btnAdminFormatMemory";
            this.btnAdminFormatMemory.Size = new System.Drawing.Size(190, 31);
            this.btnAdminFormatMemory.TabIndex = 121;
            this.btnAdminFormatMemory.Text = "Format Memory";
            this.btnAdminFormatMemory.UseVisualStyleBackColor = false;
            this.btnAdminFormatMemory.Click += new System.EventHandler(this.btnAdminFormatMemory_Click);
            // 
            // ProfileEditorForm7550
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.ClientSize = new System.Drawing.Size(707, 504);
            this.Controls.Add(this.tabControlProfileEditor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ProfileEditorForm7550";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evnetra Profile Editor";
            this.Load += new System.EventHandler(this.ProfileEditorForm7550_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProfileEditorForm7550_FormClosing);
            this.tabControlProfileEditor.ResumeLayout(false);
            this.tabCreateProfile.ResumeLayout(false);
            this.tabCreateProfile.PerformLayout();
            this.panCreateProfParameters.ResumeLayout(false);
            this.panCreateProfParameters.PerformLayout();
            this.panCreateHeatersPower.ResumeLayout(false);
            this.panPreheatPw.ResumeLayout(false);
            this.panPreheatPw.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panCreateControls.ResumeLayout(false);
            this.tabEditProfile.ResumeLayout(false);
            this.tabEditProfile.PerformLayout();
            this.panEditProfileParameters.ResumeLayout(false);
            this.panEditProfileParameters.PerformLayout();
            this.panEditHeatersPower.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panEditControls.ResumeLayout(false);
            this.panEditImport.ResumeLayout(false);
            this.tabAdminstratorFeatures.ResumeLayout(false);
            this.tabAdminstratorFeatures.PerformLayout();
            this.panAdminDeleteProfile.ResumeLayout(false);
            this.panAdminFormatRE.ResumeLayout(false);
            this.panAdminFormatRE.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
