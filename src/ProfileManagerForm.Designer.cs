namespace IxraTix
{
    partial class ProfileManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileManagerForm));
            this.lblProfileParameters = new System.Windows.Forms.Label();
            this.panProfParameters = new System.Windows.Forms.Panel();
            this.panHeaterPowers = new System.Windows.Forms.FlowLayoutPanel();
            this.panPreheatPw = new System.Windows.Forms.Panel();
            this.lblLH1Value = new System.Windows.Forms.Label();
            this.lblSH1Value = new System.Windows.Forms.Label();
            this.lblUH1Value = new System.Windows.Forms.Label();
            this.lblUH1 = new System.Windows.Forms.Label();
            this.lblPreheatingStagePowers = new System.Windows.Forms.Label();
            this.lblLH1 = new System.Windows.Forms.Label();
            this.lblSH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLH2Value = new System.Windows.Forms.Label();
            this.lblSH2Value = new System.Windows.Forms.Label();
            this.lblUH2Value = new System.Windows.Forms.Label();
            this.lblUH2 = new System.Windows.Forms.Label();
            this.lblSoakingStagePowers = new System.Windows.Forms.Label();
            this.lblLH2 = new System.Windows.Forms.Label();
            this.lblSH2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblLH3Value = new System.Windows.Forms.Label();
            this.lblSH3Value = new System.Windows.Forms.Label();
            this.lblUH3 = new System.Windows.Forms.Label();
            this.lblReflowStagePowers = new System.Windows.Forms.Label();
            this.lblUH3Value = new System.Windows.Forms.Label();
            this.lblLH3 = new System.Windows.Forms.Label();
            this.lblSH3 = new System.Windows.Forms.Label();
            this.ChartViewer = new ChartDirector.WinChartViewer();
            this.lblProfileNameValue = new System.Windows.Forms.Label();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.lblProfileTypeValue = new System.Windows.Forms.Label();
            this.lblProfileType = new System.Windows.Forms.Label();
            this.lblPeakTimeValue = new System.Windows.Forms.Label();
            this.lblReflowMsgValue = new System.Windows.Forms.Label();
            this.lblSoakMsgValue = new System.Windows.Forms.Label();
            this.lblPeakTempValue = new System.Windows.Forms.Label();
            this.lblPreheatMsgValue = new System.Windows.Forms.Label();
            this.lblAlarmTempValue = new System.Windows.Forms.Label();
            this.lblPreheatTempValue = new System.Windows.Forms.Label();
            this.lblSoakTempValue = new System.Windows.Forms.Label();
            this.lblReflowMsg = new System.Windows.Forms.Label();
            this.lblSoakMsg = new System.Windows.Forms.Label();
            this.lblPreheatMsg = new System.Windows.Forms.Label();
            this.lblAlarmTemp = new System.Windows.Forms.Label();
            this.lblPreheatTemp = new System.Windows.Forms.Label();
            this.lblPeakTemp = new System.Windows.Forms.Label();
            this.lblPeakTime = new System.Windows.Forms.Label();
            this.lblSoakTemp = new System.Windows.Forms.Label();
            this.ProfileView = new System.Windows.Forms.ListView();
            this.columnNumber = new System.Windows.Forms.ColumnHeader();
            this.columnProfileName = new System.Windows.Forms.ColumnHeader();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblProfilesNumber = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panProfParameters.SuspendLayout();
            this.panHeaterPowers.SuspendLayout();
            this.panPreheatPw.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewer)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProfileParameters
            // 
            this.lblProfileParameters.AutoSize = true;
            this.lblProfileParameters.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfileParameters.ForeColor = System.Drawing.Color.White;
            this.lblProfileParameters.Location = new System.Drawing.Point(273, 80);
            this.lblProfileParameters.Name = "lblProfileParameters";
            this.lblProfileParameters.Size = new System.Drawing.Size(141, 14);
            this.lblProfileParameters.TabIndex = 105;
            this.lblProfileParameters.Text = "Profile Parameters :";
            // 
            // panProfParameters
            // 
            this.panProfParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panProfParameters.Controls.Add(this.panHeaterPowers);
            this.panProfParameters.Controls.Add(this.ChartViewer);
            this.panProfParameters.Controls.Add(this.lblProfileNameValue);
            this.panProfParameters.Controls.Add(this.lblProfileName);
            this.panProfParameters.Controls.Add(this.lblProfileTypeValue);
            this.panProfParameters.Controls.Add(this.lblProfileType);
            this.panProfParameters.Controls.Add(this.lblPeakTimeValue);
            this.panProfParameters.Controls.Add(this.lblReflowMsgValue);
            this.panProfParameters.Controls.Add(this.lblSoakMsgValue);
            this.panProfParameters.Controls.Add(this.lblPeakTempValue);
            this.panProfParameters.Controls.Add(this.lblPreheatMsgValue);
            this.panProfParameters.Controls.Add(this.lblAlarmTempValue);
            this.panProfParameters.Controls.Add(this.lblPreheatTempValue);
            this.panProfParameters.Controls.Add(this.lblSoakTempValue);
            this.panProfParameters.Controls.Add(this.lblReflowMsg);
            this.panProfParameters.Controls.Add(this.lblSoakMsg);
            this.panProfParameters.Controls.Add(this.lblPreheatMsg);
            this.panProfParameters.Controls.Add(this.lblAlarmTemp);
            this.panProfParameters.Controls.Add(this.lblPreheatTemp);
            this.panProfParameters.Controls.Add(this.lblPeakTemp);
            this.panProfParameters.Controls.Add(this.lblPeakTime);
            this.panProfParameters.Controls.Add(this.lblSoakTemp);
            this.panProfParameters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panProfParameters.Location = new System.Drawing.Point(269, 89);
            this.panProfParameters.Name = "panProfParameters";
            this.panProfParameters.Size = new System.Drawing.Size(587, 300);
            this.panProfParameters.TabIndex = 104;
            // 
            // panHeaterPowers
            // 
            this.panHeaterPowers.Controls.Add(this.panPreheatPw);
            this.panHeaterPowers.Controls.Add(this.panel1);
            this.panHeaterPowers.Controls.Add(this.panel2);
            this.panHeaterPowers.Location = new System.Drawing.Point(328, 11);
            this.panHeaterPowers.Name = "panHeaterPowers";
            this.panHeaterPowers.Size = new System.Drawing.Size(192, 276);
            this.panHeaterPowers.TabIndex = 51;
            // 
            // panPreheatPw
            // 
            this.panPreheatPw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPreheatPw.Controls.Add(this.lblLH1Value);
            this.panPreheatPw.Controls.Add(this.lblSH1Value);
            this.panPreheatPw.Controls.Add(this.lblUH1Value);
            this.panPreheatPw.Controls.Add(this.lblUH1);
            this.panPreheatPw.Controls.Add(this.lblPreheatingStagePowers);
            this.panPreheatPw.Controls.Add(this.lblLH1);
            this.panPreheatPw.Controls.Add(this.lblSH1);
            this.panPreheatPw.Location = new System.Drawing.Point(0, 0);
            this.panPreheatPw.Margin = new System.Windows.Forms.Padding(0);
            this.panPreheatPw.Name = "panPreheatPw";
            this.panPreheatPw.Size = new System.Drawing.Size(187, 92);
            this.panPreheatPw.TabIndex = 133;
            // 
            // lblLH1Value
            // 
            this.lblLH1Value.AutoSize = true;
            this.lblLH1Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblLH1Value.ForeColor = System.Drawing.Color.White;
            this.lblLH1Value.Location = new System.Drawing.Point(92, 46);
            this.lblLH1Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblLH1Value.Name = "lblLH1Value";
            this.lblLH1Value.Size = new System.Drawing.Size(41, 11);
            this.lblLH1Value.TabIndex = 134;
            this.lblLH1Value.Text = "100 %";
            // 
            // lblSH1Value
            // 
            this.lblSH1Value.AutoSize = true;
            this.lblSH1Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblSH1Value.ForeColor = System.Drawing.Color.White;
            this.lblSH1Value.Location = new System.Drawing.Point(92, 69);
            this.lblSH1Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblSH1Value.Name = "lblSH1Value";
            this.lblSH1Value.Size = new System.Drawing.Size(41, 11);
            this.lblSH1Value.TabIndex = 133;
            this.lblSH1Value.Text = "100 %";
            // 
            // lblUH1Value
            // 
            this.lblUH1Value.AutoSize = true;
            this.lblUH1Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblUH1Value.ForeColor = System.Drawing.Color.White;
            this.lblUH1Value.Location = new System.Drawing.Point(92, 22);
            this.lblUH1Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblUH1Value.Name = "lblUH1Value";
            this.lblUH1Value.Size = new System.Drawing.Size(41, 11);
            this.lblUH1Value.TabIndex = 132;
            this.lblUH1Value.Text = "100 %";
            // 
            // lblUH1
            // 
            this.lblUH1.AutoSize = true;
            this.lblUH1.BackColor = System.Drawing.Color.Transparent;
            this.lblUH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUH1.ForeColor = System.Drawing.Color.White;
            this.lblUH1.Location = new System.Drawing.Point(10, 22);
            this.lblUH1.Name = "lblUH1";
            this.lblUH1.Size = new System.Drawing.Size(79, 11);
            this.lblUH1.TabIndex = 92;
            this.lblUH1.Text = "Upper Heater :";
            // 
            // lblPreheatingStagePowers
            // 
            this.lblPreheatingStagePowers.AutoSize = true;
            this.lblPreheatingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreheatingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblPreheatingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblPreheatingStagePowers.Name = "lblPreheatingStagePowers";
            this.lblPreheatingStagePowers.Size = new System.Drawing.Size(155, 13);
            this.lblPreheatingStagePowers.TabIndex = 127;
            this.lblPreheatingStagePowers.Text = "Preheating Stage Powers :";
            // 
            // lblLH1
            // 
            this.lblLH1.AutoSize = true;
            this.lblLH1.BackColor = System.Drawing.Color.Transparent;
            this.lblLH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLH1.ForeColor = System.Drawing.Color.White;
            this.lblLH1.Location = new System.Drawing.Point(10, 46);
            this.lblLH1.Name = "lblLH1";
            this.lblLH1.Size = new System.Drawing.Size(80, 11);
            this.lblLH1.TabIndex = 96;
            this.lblLH1.Text = "Lower Heater :";
            // 
            // lblSH1
            // 
            this.lblSH1.AutoSize = true;
            this.lblSH1.BackColor = System.Drawing.Color.Transparent;
            this.lblSH1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSH1.ForeColor = System.Drawing.Color.White;
            this.lblSH1.Location = new System.Drawing.Point(10, 70);
            this.lblSH1.Name = "lblSH1";
            this.lblSH1.Size = new System.Drawing.Size(75, 11);
            this.lblSH1.TabIndex = 100;
            this.lblSH1.Text = "Side Heaters :";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblLH2Value);
            this.panel1.Controls.Add(this.lblSH2Value);
            this.panel1.Controls.Add(this.lblUH2Value);
            this.panel1.Controls.Add(this.lblUH2);
            this.panel1.Controls.Add(this.lblSoakingStagePowers);
            this.panel1.Controls.Add(this.lblLH2);
            this.panel1.Controls.Add(this.lblSH2);
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 92);
            this.panel1.TabIndex = 134;
            // 
            // lblLH2Value
            // 
            this.lblLH2Value.AutoSize = true;
            this.lblLH2Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblLH2Value.ForeColor = System.Drawing.Color.White;
            this.lblLH2Value.Location = new System.Drawing.Point(92, 46);
            this.lblLH2Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblLH2Value.Name = "lblLH2Value";
            this.lblLH2Value.Size = new System.Drawing.Size(41, 11);
            this.lblLH2Value.TabIndex = 131;
            this.lblLH2Value.Text = "100 %";
            // 
            // lblSH2Value
            // 
            this.lblSH2Value.AutoSize = true;
            this.lblSH2Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblSH2Value.ForeColor = System.Drawing.Color.White;
            this.lblSH2Value.Location = new System.Drawing.Point(92, 69);
            this.lblSH2Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblSH2Value.Name = "lblSH2Value";
            this.lblSH2Value.Size = new System.Drawing.Size(41, 11);
            this.lblSH2Value.TabIndex = 130;
            this.lblSH2Value.Text = "100 %";
            // 
            // lblUH2Value
            // 
            this.lblUH2Value.AutoSize = true;
            this.lblUH2Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblUH2Value.ForeColor = System.Drawing.Color.White;
            this.lblUH2Value.Location = new System.Drawing.Point(92, 22);
            this.lblUH2Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblUH2Value.Name = "lblUH2Value";
            this.lblUH2Value.Size = new System.Drawing.Size(41, 11);
            this.lblUH2Value.TabIndex = 128;
            this.lblUH2Value.Text = "100 %";
            // 
            // lblUH2
            // 
            this.lblUH2.AutoSize = true;
            this.lblUH2.BackColor = System.Drawing.Color.Transparent;
            this.lblUH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUH2.ForeColor = System.Drawing.Color.White;
            this.lblUH2.Location = new System.Drawing.Point(10, 22);
            this.lblUH2.Name = "lblUH2";
            this.lblUH2.Size = new System.Drawing.Size(79, 11);
            this.lblUH2.TabIndex = 92;
            this.lblUH2.Text = "Upper Heater :";
            // 
            // lblSoakingStagePowers
            // 
            this.lblSoakingStagePowers.AutoSize = true;
            this.lblSoakingStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoakingStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblSoakingStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblSoakingStagePowers.Name = "lblSoakingStagePowers";
            this.lblSoakingStagePowers.Size = new System.Drawing.Size(138, 13);
            this.lblSoakingStagePowers.TabIndex = 127;
            this.lblSoakingStagePowers.Text = "Soaking Stage Powers :";
            // 
            // lblLH2
            // 
            this.lblLH2.AutoSize = true;
            this.lblLH2.BackColor = System.Drawing.Color.Transparent;
            this.lblLH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLH2.ForeColor = System.Drawing.Color.White;
            this.lblLH2.Location = new System.Drawing.Point(10, 46);
            this.lblLH2.Name = "lblLH2";
            this.lblLH2.Size = new System.Drawing.Size(80, 11);
            this.lblLH2.TabIndex = 96;
            this.lblLH2.Text = "Lower Heater :";
            // 
            // lblSH2
            // 
            this.lblSH2.AutoSize = true;
            this.lblSH2.BackColor = System.Drawing.Color.Transparent;
            this.lblSH2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSH2.ForeColor = System.Drawing.Color.White;
            this.lblSH2.Location = new System.Drawing.Point(10, 70);
            this.lblSH2.Name = "lblSH2";
            this.lblSH2.Size = new System.Drawing.Size(75, 11);
            this.lblSH2.TabIndex = 100;
            this.lblSH2.Text = "Side Heaters :";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblLH3Value);
            this.panel2.Controls.Add(this.lblSH3Value);
            this.panel2.Controls.Add(this.lblUH3);
            this.panel2.Controls.Add(this.lblReflowStagePowers);
            this.panel2.Controls.Add(this.lblUH3Value);
            this.panel2.Controls.Add(this.lblLH3);
            this.panel2.Controls.Add(this.lblSH3);
            this.panel2.Location = new System.Drawing.Point(0, 184);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 92);
            this.panel2.TabIndex = 135;
            // 
            // lblLH3Value
            // 
            this.lblLH3Value.AutoSize = true;
            this.lblLH3Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblLH3Value.ForeColor = System.Drawing.Color.White;
            this.lblLH3Value.Location = new System.Drawing.Point(93, 46);
            this.lblLH3Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblLH3Value.Name = "lblLH3Value";
            this.lblLH3Value.Size = new System.Drawing.Size(41, 11);
            this.lblLH3Value.TabIndex = 131;
            this.lblLH3Value.Text = "100 %";
            // 
            // lblSH3Value
            // 
            this.lblSH3Value.AutoSize = true;
            this.lblSH3Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblSH3Value.ForeColor = System.Drawing.Color.White;
            this.lblSH3Value.Location = new System.Drawing.Point(92, 70);
            this.lblSH3Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblSH3Value.Name = "lblSH3Value";
            this.lblSH3Value.Size = new System.Drawing.Size(41, 11);
            this.lblSH3Value.TabIndex = 130;
            this.lblSH3Value.Text = "100 %";
            // 
            // lblUH3
            // 
            this.lblUH3.AutoSize = true;
            this.lblUH3.BackColor = System.Drawing.Color.Transparent;
            this.lblUH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUH3.ForeColor = System.Drawing.Color.White;
            this.lblUH3.Location = new System.Drawing.Point(10, 22);
            this.lblUH3.Name = "lblUH3";
            this.lblUH3.Size = new System.Drawing.Size(79, 11);
            this.lblUH3.TabIndex = 92;
            this.lblUH3.Text = "Upper Heater :";
            // 
            // lblReflowStagePowers
            // 
            this.lblReflowStagePowers.AutoSize = true;
            this.lblReflowStagePowers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReflowStagePowers.ForeColor = System.Drawing.Color.White;
            this.lblReflowStagePowers.Location = new System.Drawing.Point(2, 2);
            this.lblReflowStagePowers.Name = "lblReflowStagePowers";
            this.lblReflowStagePowers.Size = new System.Drawing.Size(131, 13);
            this.lblReflowStagePowers.TabIndex = 127;
            this.lblReflowStagePowers.Text = "Reflow Stage Powers :";
            // 
            // lblUH3Value
            // 
            this.lblUH3Value.AutoSize = true;
            this.lblUH3Value.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblUH3Value.ForeColor = System.Drawing.Color.White;
            this.lblUH3Value.Location = new System.Drawing.Point(93, 22);
            this.lblUH3Value.Margin = new System.Windows.Forms.Padding(0);
            this.lblUH3Value.Name = "lblUH3Value";
            this.lblUH3Value.Size = new System.Drawing.Size(41, 11);
            this.lblUH3Value.TabIndex = 129;
            this.lblUH3Value.Text = "100 %";
            // 
            // lblLH3
            // 
            this.lblLH3.AutoSize = true;
            this.lblLH3.BackColor = System.Drawing.Color.Transparent;
            this.lblLH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLH3.ForeColor = System.Drawing.Color.White;
            this.lblLH3.Location = new System.Drawing.Point(10, 46);
            this.lblLH3.Name = "lblLH3";
            this.lblLH3.Size = new System.Drawing.Size(80, 11);
            this.lblLH3.TabIndex = 96;
            this.lblLH3.Text = "Lower Heater :";
            // 
            // lblSH3
            // 
            this.lblSH3.AutoSize = true;
            this.lblSH3.BackColor = System.Drawing.Color.Transparent;
            this.lblSH3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSH3.ForeColor = System.Drawing.Color.White;
            this.lblSH3.Location = new System.Drawing.Point(10, 70);
            this.lblSH3.Name = "lblSH3";
            this.lblSH3.Size = new System.Drawing.Size(75, 11);
            this.lblSH3.TabIndex = 100;
            this.lblSH3.Text = "Side Heaters :";
            // 
            // ChartViewer
            // 
            this.ChartViewer.BackColor = System.Drawing.Color.Maroon;
            this.ChartViewer.Location = new System.Drawing.Point(212, 35);
            this.ChartViewer.Name = "ChartViewer";
            this.ChartViewer.Size = new System.Drawing.Size(367, 249);
            this.ChartViewer.TabIndex = 58;
            this.ChartViewer.TabStop = false;
            this.ChartViewer.Visible = false;
            // 
            // lblProfileNameValue
            // 
            this.lblProfileNameValue.AutoSize = true;
            this.lblProfileNameValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProfileNameValue.ForeColor = System.Drawing.Color.White;
            this.lblProfileNameValue.Location = new System.Drawing.Point(100, 15);
            this.lblProfileNameValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileNameValue.Name = "lblProfileNameValue";
            this.lblProfileNameValue.Size = new System.Drawing.Size(187, 13);
            this.lblProfileNameValue.TabIndex = 70;
            this.lblProfileNameValue.Text = "mmmmmnnnnnmmmmmnnnnn";
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProfileName.ForeColor = System.Drawing.Color.White;
            this.lblProfileName.Location = new System.Drawing.Point(17, 15);
            this.lblProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(84, 13);
            this.lblProfileName.TabIndex = 69;
            this.lblProfileName.Text = "Profile Name :";
            // 
            // lblProfileTypeValue
            // 
            this.lblProfileTypeValue.AutoSize = true;
            this.lblProfileTypeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProfileTypeValue.ForeColor = System.Drawing.Color.White;
            this.lblProfileTypeValue.Location = new System.Drawing.Point(100, 41);
            this.lblProfileTypeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileTypeValue.Name = "lblProfileTypeValue";
            this.lblProfileTypeValue.Size = new System.Drawing.Size(48, 13);
            this.lblProfileTypeValue.TabIndex = 68;
            this.lblProfileTypeValue.Text = "Leaded";
            // 
            // lblProfileType
            // 
            this.lblProfileType.AutoSize = true;
            this.lblProfileType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProfileType.ForeColor = System.Drawing.Color.White;
            this.lblProfileType.Location = new System.Drawing.Point(17, 41);
            this.lblProfileType.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileType.Name = "lblProfileType";
            this.lblProfileType.Size = new System.Drawing.Size(80, 13);
            this.lblProfileType.TabIndex = 67;
            this.lblProfileType.Text = "Profile Type :";
            // 
            // lblPeakTimeValue
            // 
            this.lblPeakTimeValue.AutoSize = true;
            this.lblPeakTimeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeakTimeValue.ForeColor = System.Drawing.Color.White;
            this.lblPeakTimeValue.Location = new System.Drawing.Point(127, 156);
            this.lblPeakTimeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblPeakTimeValue.Name = "lblPeakTimeValue";
            this.lblPeakTimeValue.Size = new System.Drawing.Size(61, 13);
            this.lblPeakTimeValue.TabIndex = 66;
            this.lblPeakTimeValue.Text = "180 * Sec";
            // 
            // lblReflowMsgValue
            // 
            this.lblReflowMsgValue.AutoSize = true;
            this.lblReflowMsgValue.BackColor = System.Drawing.Color.Transparent;
            this.lblReflowMsgValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReflowMsgValue.ForeColor = System.Drawing.Color.White;
            this.lblReflowMsgValue.Location = new System.Drawing.Point(127, 271);
            this.lblReflowMsgValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblReflowMsgValue.Name = "lblReflowMsgValue";
            this.lblReflowMsgValue.Size = new System.Drawing.Size(48, 13);
            this.lblReflowMsgValue.TabIndex = 65;
            this.lblReflowMsgValue.Text = "180 * C";
            // 
            // lblSoakMsgValue
            // 
            this.lblSoakMsgValue.AutoSize = true;
            this.lblSoakMsgValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSoakMsgValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSoakMsgValue.ForeColor = System.Drawing.Color.White;
            this.lblSoakMsgValue.Location = new System.Drawing.Point(127, 242);
            this.lblSoakMsgValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblSoakMsgValue.Name = "lblSoakMsgValue";
            this.lblSoakMsgValue.Size = new System.Drawing.Size(48, 13);
            this.lblSoakMsgValue.TabIndex = 64;
            this.lblSoakMsgValue.Text = "180 * C";
            // 
            // lblPeakTempValue
            // 
            this.lblPeakTempValue.AutoSize = true;
            this.lblPeakTempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeakTempValue.ForeColor = System.Drawing.Color.White;
            this.lblPeakTempValue.Location = new System.Drawing.Point(127, 127);
            this.lblPeakTempValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblPeakTempValue.Name = "lblPeakTempValue";
            this.lblPeakTempValue.Size = new System.Drawing.Size(48, 13);
            this.lblPeakTempValue.TabIndex = 63;
            this.lblPeakTempValue.Text = "180 * C";
            // 
            // lblPreheatMsgValue
            // 
            this.lblPreheatMsgValue.AutoSize = true;
            this.lblPreheatMsgValue.BackColor = System.Drawing.Color.Transparent;
            this.lblPreheatMsgValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPreheatMsgValue.ForeColor = System.Drawing.Color.White;
            this.lblPreheatMsgValue.Location = new System.Drawing.Point(127, 213);
            this.lblPreheatMsgValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblPreheatMsgValue.Name = "lblPreheatMsgValue";
            this.lblPreheatMsgValue.Size = new System.Drawing.Size(48, 13);
            this.lblPreheatMsgValue.TabIndex = 62;
            this.lblPreheatMsgValue.Text = "180 * C";
            // 
            // lblAlarmTempValue
            // 
            this.lblAlarmTempValue.AutoSize = true;
            this.lblAlarmTempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAlarmTempValue.ForeColor = System.Drawing.Color.White;
            this.lblAlarmTempValue.Location = new System.Drawing.Point(127, 184);
            this.lblAlarmTempValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblAlarmTempValue.Name = "lblAlarmTempValue";
            this.lblAlarmTempValue.Size = new System.Drawing.Size(48, 13);
            this.lblAlarmTempValue.TabIndex = 61;
            this.lblAlarmTempValue.Text = "180 * C";
            // 
            // lblPreheatTempValue
            // 
            this.lblPreheatTempValue.AutoSize = true;
            this.lblPreheatTempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPreheatTempValue.ForeColor = System.Drawing.Color.White;
            this.lblPreheatTempValue.Location = new System.Drawing.Point(127, 68);
            this.lblPreheatTempValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblPreheatTempValue.Name = "lblPreheatTempValue";
            this.lblPreheatTempValue.Size = new System.Drawing.Size(48, 13);
            this.lblPreheatTempValue.TabIndex = 60;
            this.lblPreheatTempValue.Text = "180 * C";
            // 
            // lblSoakTempValue
            // 
            this.lblSoakTempValue.AutoSize = true;
            this.lblSoakTempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSoakTempValue.ForeColor = System.Drawing.Color.White;
            this.lblSoakTempValue.Location = new System.Drawing.Point(127, 100);
            this.lblSoakTempValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblSoakTempValue.Name = "lblSoakTempValue";
            this.lblSoakTempValue.Size = new System.Drawing.Size(48, 13);
            this.lblSoakTempValue.TabIndex = 59;
            this.lblSoakTempValue.Text = "180 * C";
            // 
            // lblReflowMsg
            // 
            this.lblReflowMsg.AutoSize = true;
            this.lblReflowMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblReflowMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReflowMsg.ForeColor = System.Drawing.Color.White;
            this.lblReflowMsg.Location = new System.Drawing.Point(17, 271);
            this.lblReflowMsg.Name = "lblReflowMsg";
            this.lblReflowMsg.Size = new System.Drawing.Size(77, 13);
            this.lblReflowMsg.TabIndex = 57;
            this.lblReflowMsg.Text = "Reflow Msg :";
            // 
            // lblSoakMsg
            // 
            this.lblSoakMsg.AutoSize = true;
            this.lblSoakMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblSoakMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSoakMsg.ForeColor = System.Drawing.Color.White;
            this.lblSoakMsg.Location = new System.Drawing.Point(17, 242);
            this.lblSoakMsg.Name = "lblSoakMsg";
            this.lblSoakMsg.Size = new System.Drawing.Size(84, 13);
            this.lblSoakMsg.TabIndex = 56;
            this.lblSoakMsg.Text = "Soaking Msg :";
            // 
            // lblPreheatMsg
            // 
            this.lblPreheatMsg.AutoSize = true;
            this.lblPreheatMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblPreheatMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPreheatMsg.ForeColor = System.Drawing.Color.White;
            this.lblPreheatMsg.Location = new System.Drawing.Point(17, 213);
            this.lblPreheatMsg.Name = "lblPreheatMsg";
            this.lblPreheatMsg.Size = new System.Drawing.Size(101, 13);
            this.lblPreheatMsg.TabIndex = 55;
            this.lblPreheatMsg.Text = "Preheating Msg :";
            // 
            // lblAlarmTemp
            // 
            this.lblAlarmTemp.AutoSize = true;
            this.lblAlarmTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAlarmTemp.ForeColor = System.Drawing.Color.White;
            this.lblAlarmTemp.Location = new System.Drawing.Point(17, 184);
            this.lblAlarmTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblAlarmTemp.Name = "lblAlarmTemp";
            this.lblAlarmTemp.Size = new System.Drawing.Size(85, 13);
            this.lblAlarmTemp.TabIndex = 49;
            this.lblAlarmTemp.Text = "Alarm Temp. :";
            // 
            // lblPreheatTemp
            // 
            this.lblPreheatTemp.AutoSize = true;
            this.lblPreheatTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPreheatTemp.ForeColor = System.Drawing.Color.White;
            this.lblPreheatTemp.Location = new System.Drawing.Point(17, 68);
            this.lblPreheatTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblPreheatTemp.Name = "lblPreheatTemp";
            this.lblPreheatTemp.Size = new System.Drawing.Size(96, 13);
            this.lblPreheatTemp.TabIndex = 40;
            this.lblPreheatTemp.Text = "Preheat Temp. :";
            // 
            // lblPeakTemp
            // 
            this.lblPeakTemp.AutoSize = true;
            this.lblPeakTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeakTemp.ForeColor = System.Drawing.Color.White;
            this.lblPeakTemp.Location = new System.Drawing.Point(17, 127);
            this.lblPeakTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblPeakTemp.Name = "lblPeakTemp";
            this.lblPeakTemp.Size = new System.Drawing.Size(79, 13);
            this.lblPeakTemp.TabIndex = 43;
            this.lblPeakTemp.Text = "Peak Temp. :";
            // 
            // lblPeakTime
            // 
            this.lblPeakTime.AutoSize = true;
            this.lblPeakTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeakTime.ForeColor = System.Drawing.Color.White;
            this.lblPeakTime.Location = new System.Drawing.Point(17, 156);
            this.lblPeakTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblPeakTime.Name = "lblPeakTime";
            this.lblPeakTime.Size = new System.Drawing.Size(103, 13);
            this.lblPeakTime.TabIndex = 44;
            this.lblPeakTime.Text = "Peak Time Zone :";
            // 
            // lblSoakTemp
            // 
            this.lblSoakTemp.AutoSize = true;
            this.lblSoakTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSoakTemp.ForeColor = System.Drawing.Color.White;
            this.lblSoakTemp.Location = new System.Drawing.Point(17, 98);
            this.lblSoakTemp.Margin = new System.Windows.Forms.Padding(0);
            this.lblSoakTemp.Name = "lblSoakTemp";
            this.lblSoakTemp.Size = new System.Drawing.Size(103, 13);
            this.lblSoakTemp.TabIndex = 42;
            this.lblSoakTemp.Text = "Soak end Temp. :";
            // 
            // ProfileView
            // 
            this.ProfileView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ProfileView.BackColor = System.Drawing.Color.White;
            this.ProfileView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNumber,
            this.columnProfileName});
            this.ProfileView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ProfileView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProfileView.ForeColor = System.Drawing.Color.Black;
            this.ProfileView.FullRowSelect = true;
            this.ProfileView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ProfileView.HideSelection = false;
            this.ProfileView.HotTracking = true;
            this.ProfileView.HoverSelection = true;
            this.ProfileView.Location = new System.Drawing.Point(9, 131);
            this.ProfileView.MultiSelect = false;
            this.ProfileView.Name = "ProfileView";
            this.ProfileView.Size = new System.Drawing.Size(252, 258);
            this.ProfileView.TabIndex = 106;
            this.ProfileView.UseCompatibleStateImageBehavior = false;
            this.ProfileView.View = System.Windows.Forms.View.Details;
            this.ProfileView.SelectedIndexChanged += new System.EventHandler(this.ProfileView_SelectedIndexChanged);
            this.ProfileView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ProfileView_MouseClick);
            // 
            // columnNumber
            // 
            this.columnNumber.Text = "Number";
            this.columnNumber.Width = 70;
            // 
            // columnProfileName
            // 
            this.columnProfileName.Text = "Profile Name";
            this.columnProfileName.Width = 177;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Firebrick;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(704, 395);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(152, 31);
            this.btnExit.TabIndex = 118;
            this.btnExit.Text = "Exit Profile Manager";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblProfilesNumber
            // 
            this.lblProfilesNumber.AutoSize = true;
            this.lblProfilesNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfilesNumber.ForeColor = System.Drawing.Color.White;
            this.lblProfilesNumber.Location = new System.Drawing.Point(8, 404);
            this.lblProfilesNumber.Name = "lblProfilesNumber";
            this.lblProfilesNumber.Size = new System.Drawing.Size(279, 13);
            this.lblProfilesNumber.TabIndex = 119;
            this.lblProfilesNumber.Text = "Number of Profiles Saved on RE-8500 : 10";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteAll);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 81);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(254, 44);
            this.flowLayoutPanel1.TabIndex = 121;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.White;
            this.btnEdit.BackgroundImage = global::IxraTix.Properties.Resources.book_edit_icon;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Location = new System.Drawing.Point(0, 2);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(40, 40);
            this.btnEdit.TabIndex = 129;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnEdit_MouseMove);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.BackgroundImage = global::IxraTix.Properties.Resources._3floppy_unmount_icon;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(41, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(40, 40);
            this.btnSave.TabIndex = 127;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseMove);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.BackgroundImage = global::IxraTix.Properties.Resources.Symbol_Blue_Delete;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(83, 2);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 130;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseMove);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.White;
            this.btnDeleteAll.BackgroundImage = global::IxraTix.Properties.Resources.Windows_Close_Program_icon;
            this.btnDeleteAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteAll.Location = new System.Drawing.Point(125, 2);
            this.btnDeleteAll.Margin = new System.Windows.Forms.Padding(1, 2, 2, 2);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(40, 40);
            this.btnDeleteAll.TabIndex = 128;
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            this.btnDeleteAll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnDeleteAll_MouseMove);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 2500;
            // 
            // ProfileManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BackgroundImage = global::IxraTix.Properties.Resources.ProfileManagerBG;
            this.ClientSize = new System.Drawing.Size(863, 430);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblProfilesNumber);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.ProfileView);
            this.Controls.Add(this.lblProfileParameters);
            this.Controls.Add(this.panProfParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProfileManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evnetra Profile Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProfileManagerForm_FormClosing);
            this.Load += new System.EventHandler(this.ProfileManagerForm_Load);
            this.panProfParameters.ResumeLayout(false);
            this.panProfParameters.PerformLayout();
            this.panHeaterPowers.ResumeLayout(false);
            this.panPreheatPw.ResumeLayout(false);
            this.panPreheatPw.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewer)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProfileParameters;
        private System.Windows.Forms.Panel panProfParameters;
        private System.Windows.Forms.Label lblPeakTimeValue;
        private System.Windows.Forms.Label lblReflowMsgValue;
        private System.Windows.Forms.Label lblSoakMsgValue;
        private System.Windows.Forms.Label lblPeakTempValue;
        private System.Windows.Forms.Label lblPreheatMsgValue;
        private System.Windows.Forms.Label lblAlarmTempValue;
        private System.Windows.Forms.Label lblPreheatTempValue;
        private System.Windows.Forms.Label lblSoakTempValue;
        private System.Windows.Forms.Label lblReflowMsg;
        private System.Windows.Forms.Label lblSoakMsg;
        private System.Windows.Forms.Label lblPreheatMsg;
        private System.Windows.Forms.FlowLayoutPanel panHeaterPowers;
        private System.Windows.Forms.Panel panPreheatPw;
        private System.Windows.Forms.Label lblUH1;
        private System.Windows.Forms.Label lblPreheatingStagePowers;
        private System.Windows.Forms.Label lblLH1;
        private System.Windows.Forms.Label lblSH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblUH2Value;
        private System.Windows.Forms.Label lblUH2;
        private System.Windows.Forms.Label lblSoakingStagePowers;
        private System.Windows.Forms.Label lblLH2;
        private System.Windows.Forms.Label lblSH2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblUH3;
        private System.Windows.Forms.Label lblReflowStagePowers;
        private System.Windows.Forms.Label lblLH3;
        private System.Windows.Forms.Label lblSH3;
        private System.Windows.Forms.Label lblAlarmTemp;
        private System.Windows.Forms.Label lblPreheatTemp;
        private System.Windows.Forms.Label lblPeakTemp;
        private System.Windows.Forms.Label lblPeakTime;
        private System.Windows.Forms.Label lblSoakTemp;
        private ChartDirector.WinChartViewer ChartViewer;
        private System.Windows.Forms.Label lblLH1Value;
        private System.Windows.Forms.Label lblSH1Value;
        private System.Windows.Forms.Label lblUH1Value;
        private System.Windows.Forms.Label lblLH2Value;
        private System.Windows.Forms.Label lblSH2Value;
        private System.Windows.Forms.Label lblLH3Value;
        private System.Windows.Forms.Label lblSH3Value;
        private System.Windows.Forms.Label lblUH3Value;
        private System.Windows.Forms.Label lblProfileNameValue;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.Label lblProfileTypeValue;
        private System.Windows.Forms.Label lblProfileType;
        private System.Windows.Forms.ListView ProfileView;
        private System.Windows.Forms.ColumnHeader columnNumber;
        private System.Windows.Forms.ColumnHeader columnProfileName;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblProfilesNumber;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
