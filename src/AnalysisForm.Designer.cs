using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ChartDirector;
using IxraTix.Properties;

namespace IxraTix
{
    public partial class AnalysisForm : Form
    {
        /// <summary>
        /// Builds both tabs; DataView2 lacks TC4/TC5 columns and overlaps DataView at the same
        /// position and size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDataStep = new System.Windows.Forms.Label();
            this.btnDataStepOk = new System.Windows.Forms.Button();
            this.txtDataStep = new System.Windows.Forms.TextBox();
            this.btnDataExitAnalysis = new System.Windows.Forms.Button();
            this.panDataTime = new System.Windows.Forms.Panel();
            this.lblDataProcessTimeValue = new System.Windows.Forms.Label();
            this.lblDataProcessTime = new System.Windows.Forms.Label();
            this.cboxDataRangeOfTime = new System.Windows.Forms.CheckBox();
            this.lblDataReadingAtTime = new System.Windows.Forms.Label();
            this.lblDataReadingsTempRanges = new System.Windows.Forms.Label();
            this.panDataFile = new System.Windows.Forms.Panel();
            this.lblDataFileNameValue = new System.Windows.Forms.Label();
            this.lblDataFileName = new System.Windows.Forms.Label();
            this.lblDataTimeToTemp = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnDataGetTime = new System.Windows.Forms.Button();
            this.lblDataTemp = new System.Windows.Forms.Label();
            this.lblDataTC2TimeValue = new System.Windows.Forms.Label();
            this.txtCertainTemp = new System.Windows.Forms.TextBox();
            this.lblDataTC1TimeValue = new System.Windows.Forms.Label();
            this.lblDataTempChar1 = new System.Windows.Forms.Label();
            this.lblDataTC3TimeValue = new System.Windows.Forms.Label();
            this.lblDataTC4TimeValue = new System.Windows.Forms.Label();
            this.lblDataTC1Time = new System.Windows.Forms.Label();
            this.lblDataTC5TimeValue = new System.Windows.Forms.Label();
            this.lblDataTC2Time = new System.Windows.Forms.Label();
            this.lblDataTC3Time = new System.Windows.Forms.Label();
            this.lblDataTC4Time = new System.Windows.Forms.Label();
            this.lblSec5 = new System.Windows.Forms.Label();
            this.lblDataTC5Time = new System.Windows.Forms.Label();
            this.lblSec4 = new System.Windows.Forms.Label();
            this.lblSec3 = new System.Windows.Forms.Label();
            this.lblSec1 = new System.Windows.Forms.Label();
            this.lblSec2 = new System.Windows.Forms.Label();
            this.DataView = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colTC1 = new System.Windows.Forms.ColumnHeader();
            this.colTC2 = new System.Windows.Forms.ColumnHeader();
            this.colTC3 = new System.Windows.Forms.ColumnHeader();
            this.colTC4 = new System.Windows.Forms.ColumnHeader();
            this.colTC5 = new System.Windows.Forms.ColumnHeader();
            this.colUH = new System.Windows.Forms.ColumnHeader();
            this.colLH = new System.Windows.Forms.ColumnHeader();
            this.colSH = new System.Windows.Forms.ColumnHeader();
            this.panReadings = new System.Windows.Forms.Panel();
            this.btnDataGetReading = new System.Windows.Forms.Button();
            this.lblDataTime = new System.Windows.Forms.Label();
            this.lblDataTC2ReadingValue = new System.Windows.Forms.Label();
            this.txtCertainTime = new System.Windows.Forms.TextBox();
            this.lblDataTC1ReadingValue = new System.Windows.Forms.Label();
            this.lblDataTC3ReadingValue = new System.Windows.Forms.Label();
            this.lblDataTC4ReadingValue = new System.Windows.Forms.Label();
            this.lblDataTC1Reading = new System.Windows.Forms.Label();
            this.lblDataTC5ReadingValue = new System.Windows.Forms.Label();
            this.lblDataTC2Reading = new System.Windows.Forms.Label();
            this.lblDataTC3Reading = new System.Windows.Forms.Label();
            this.lblDataTC4Reading = new System.Windows.Forms.Label();
            this.lblDataTempChar6 = new System.Windows.Forms.Label();
            this.lblDataTC5Reading = new System.Windows.Forms.Label();
            this.lblDataTempChar5 = new System.Windows.Forms.Label();
            this.comboxDataReadingAtTimeScale = new System.Windows.Forms.ComboBox();
            this.lblDataTempChar4 = new System.Windows.Forms.Label();
            this.lblDataTempChar2 = new System.Windows.Forms.Label();
            this.lblDataTempChar3 = new System.Windows.Forms.Label();
            this.panRange = new System.Windows.Forms.Panel();
            this.btnDataRangeOfTimeOk = new System.Windows.Forms.Button();
            this.txtDataStartTime = new System.Windows.Forms.TextBox();
            this.txtDataEndTime = new System.Windows.Forms.TextBox();
            this.comboxDataEndTimeScale = new System.Windows.Forms.ComboBox();
            this.lblDataStartTime = new System.Windows.Forms.Label();
            this.lblDataEndTime = new System.Windows.Forms.Label();
            this.comboxDataStartTimeScale = new System.Windows.Forms.ComboBox();
            this.panMaxMin = new System.Windows.Forms.Panel();
            this.lblDataTC2Range = new System.Windows.Forms.Label();
            this.lblDataMax5 = new System.Windows.Forms.Label();
            this.lblDataTC3Range = new System.Windows.Forms.Label();
            this.lblDataMin5 = new System.Windows.Forms.Label();
            this.lblDataTC4Range = new System.Windows.Forms.Label();
            this.lblDataTC5RangeMax = new System.Windows.Forms.Label();
            this.lblDataTC5Range = new System.Windows.Forms.Label();
            this.lblDataTC5RangeMin = new System.Windows.Forms.Label();
            this.lblDataTC1Range = new System.Windows.Forms.Label();
            this.lblDataMax4 = new System.Windows.Forms.Label();
            this.lblDataTC1RangeMin = new System.Windows.Forms.Label();
            this.lblDataMin4 = new System.Windows.Forms.Label();
            this.lblDataTC1RangeMax = new System.Windows.Forms.Label();
            this.lblDataTC4RangeMax = new System.Windows.Forms.Label();
            this.lblDataMin1 = new System.Windows.Forms.Label();
            this.lblDataTC4RangeMin = new System.Windows.Forms.Label();
            this.lblDataMax1 = new System.Windows.Forms.Label();
            this.lblDataMax3 = new System.Windows.Forms.Label();
            this.lblDataTC2RangeMin = new System.Windows.Forms.Label();
            this.lblDataMin3 = new System.Windows.Forms.Label();
            this.lblDataTC2RangeMax = new System.Windows.Forms.Label();
            this.lblDataTC3RangeMax = new System.Windows.Forms.Label();
            this.lblDataMin2 = new System.Windows.Forms.Label();
            this.lblDataTC3RangeMin = new System.Windows.Forms.Label();
            this.lblDataMax2 = new System.Windows.Forms.Label();
            this.tabPageGraphical = new System.Windows.Forms.TabPage();
            this.line2 = new CDI.LineControl.Line();
            this.line1 = new CDI.LineControl.Line();
            this.picCur = new System.Windows.Forms.PictureBox();
            this.cboxGraphRangeOfTime = new System.Windows.Forms.CheckBox();
            this.cboxGraphRangeOfTemp = new System.Windows.Forms.CheckBox();
            this.panTime = new System.Windows.Forms.Panel();
            this.comboxGraphStartTimeScale = new System.Windows.Forms.ComboBox();
            this.txtGraphStartTime = new System.Windows.Forms.TextBox();
            this.txtGraphEndTime = new System.Windows.Forms.TextBox();
            this.lblGraphStartTime = new System.Windows.Forms.Label();
            this.lblGraphEndTime = new System.Windows.Forms.Label();
            this.btnGraphTimeRangeOk = new System.Windows.Forms.Button();
            this.comboxGraphEndTimeScale = new System.Windows.Forms.ComboBox();
            this.panTemp = new System.Windows.Forms.Panel();
            this.txtGraphEndTemp = new System.Windows.Forms.TextBox();
            this.lblGraphTempChar2 = new System.Windows.Forms.Label();
            this.txtGraphStartTemp = new System.Windows.Forms.TextBox();
            this.lblGraphStartTemp = new System.Windows.Forms.Label();
            this.lblGraphTempChar1 = new System.Windows.Forms.Label();
            this.lblGraphEndTemp = new System.Windows.Forms.Label();
            this.btnGraphTempRangeOk = new System.Windows.Forms.Button();
            this.btnGraphExitAnalysis = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblGraphMainTC = new System.Windows.Forms.Label();
            this.cboxGraphEnableCursor = new System.Windows.Forms.CheckBox();
            this.comboxGraphMainTC = new System.Windows.Forms.ComboBox();
            this.panGraphTime = new System.Windows.Forms.Panel();
            this.lblGraphProcessTimeValue = new System.Windows.Forms.Label();
            this.lblGraphProcessTime = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnGraphTC1Draw = new System.Windows.Forms.Button();
            this.btnGraphTC2Draw = new System.Windows.Forms.Button();
            this.btnGraphTC3Draw = new System.Windows.Forms.Button();
            this.btnGraphTC4Draw = new System.Windows.Forms.Button();
            this.btnGraphTC5Draw = new System.Windows.Forms.Button();
            this.btnGraphSaveGraph = new System.Windows.Forms.Button();
            this.btnGraphTimeScale = new System.Windows.Forms.Button();
            this.btnGraphColorOptions = new System.Windows.Forms.Button();
            this.lblMaxTemp = new System.Windows.Forms.Label();
            this.ChartViewer = new ChartDirector.WinChartViewer();
            this.flowpanCur = new System.Windows.Forms.FlowLayoutPanel();
            this.panGraphTC1 = new System.Windows.Forms.Panel();
            this.lblGraphTC1 = new System.Windows.Forms.Label();
            this.lblGraphTC1TimeValue = new System.Windows.Forms.Label();
            this.lblGraphTemp1 = new System.Windows.Forms.Label();
            this.lblGraphTC1TempValue = new System.Windows.Forms.Label();
            this.lblGraphTime1 = new System.Windows.Forms.Label();
            this.panGraphTC2 = new System.Windows.Forms.Panel();
            this.lblGraphTC2 = new System.Windows.Forms.Label();
            this.lblGraphTC2TimeValue = new System.Windows.Forms.Label();
            this.lblGraphTemp2 = new System.Windows.Forms.Label();
            this.lblGraphTC2TempValue = new System.Windows.Forms.Label();
            this.lblGraphTime2 = new System.Windows.Forms.Label();
            this.panGraphTC3 = new System.Windows.Forms.Panel();
            this.lblGraphTC3 = new System.Windows.Forms.Label();
            this.lblGraphTC3TimeValue = new System.Windows.Forms.Label();
            this.lblGraphTemp3 = new System.Windows.Forms.Label();
            this.lblGraphTC3TempValue = new System.Windows.Forms.Label();
            this.lblGraphTime3 = new System.Windows.Forms.Label();
            this.panGraphTC4 = new System.Windows.Forms.Panel();
            this.lblGraphTC4 = new System.Windows.Forms.Label();
            this.lblGraphTC4TimeValue = new System.Windows.Forms.Label();
            this.lblGraphTemp4 = new System.Windows.Forms.Label();
            this.lblGraphTC4TempValue = new System.Windows.Forms.Label();
            this.lblGraphTime4 = new System.Windows.Forms.Label();
            this.panGraphTC5 = new System.Windows.Forms.Panel();
            this.lblGraphTC5 = new System.Windows.Forms.Label();
            this.lblGraphTC5TimeValue = new System.Windows.Forms.Label();
            this.lblGraphTemp5 = new System.Windows.Forms.Label();
            this.lblGraphTC5TempValue = new System.Windows.Forms.Label();
            this.lblGraphTime5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.DataView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panDataTime.SuspendLayout();
            this.panDataFile.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panReadings.SuspendLayout();
            this.panRange.SuspendLayout();
            this.panMaxMin.SuspendLayout();
            this.tabPageGraphical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCur)).BeginInit();
            this.panTime.SuspendLayout();
            this.panTemp.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panGraphTime.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewer)).BeginInit();
            this.flowpanCur.SuspendLayout();
            this.panGraphTC1.SuspendLayout();
            this.panGraphTC2.SuspendLayout();
            this.panGraphTC3.SuspendLayout();
            this.panGraphTC4.SuspendLayout();
            this.panGraphTC5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPageData);
            this.tabControl1.Controls.Add(this.tabPageGraphical);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(908, 584);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageData
            // 
            this.tabPageData.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.tabPageData.BackgroundImage = global::IxraTix.Properties.Resources.analysisformbg;
            this.tabPageData.Controls.Add(this.DataView2);
            this.tabPageData.Controls.Add(this.panel3);
            this.tabPageData.Controls.Add(this.btnDataExitAnalysis);
            this.tabPageData.Controls.Add(this.panDataTime);
            this.tabPageData.Controls.Add(this.cboxDataRangeOfTime);
            this.tabPageData.Controls.Add(this.lblDataReadingAtTime);
            this.tabPageData.Controls.Add(this.lblDataReadingsTempRanges);
            this.tabPageData.Controls.Add(this.panDataFile);
            this.tabPageData.Controls.Add(this.lblDataTimeToTemp);
            this.tabPageData.Controls.Add(this.panel5);
            this.tabPageData.Controls.Add(this.DataView);
            this.tabPageData.Controls.Add(this.panReadings);
            this.tabPageData.Controls.Add(this.panRange);
            this.tabPageData.Controls.Add(this.panMaxMin);
            this.tabPageData.Font = new System.Drawing.Font("Tempus Sans ITC", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageData.Location = new System.Drawing.Point(4, 27);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(900, 553);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data Analysis   ";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblDataStep);
            this.panel3.Controls.Add(this.btnDataStepOk);
            this.panel3.Controls.Add(this.txtDataStep);
            this.panel3.Location = new System.Drawing.Point(506, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(100, 59);
            this.panel3.TabIndex = 138;
            // 
            // lblDataStep
            // 
            this.lblDataStep.AutoSize = true;
            this.lblDataStep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataStep.ForeColor = System.Drawing.Color.White;
            this.lblDataStep.Location = new System.Drawing.Point(8, 11);
            this.lblDataStep.Name = "lblDataStep";
            this.lblDataStep.Size = new System.Drawing.Size(39, 13);
            this.lblDataStep.TabIndex = 139;
            this.lblDataStep.Text = "Step :";
            // 
            // btnDataStepOk
            // 
            this.btnDataStepOk.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDataStepOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataStepOk.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataStepOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDataStepOk.Location = new System.Drawing.Point(11, 31);
            this.btnDataStepOk.Name = "btnDataStepOk";
            this.btnDataStepOk.Size = new System.Drawing.Size(79, 23);
            this.btnDataStepOk.TabIndex = 139;
            this.btnDataStepOk.Text = "Ok";
            this.btnDataStepOk.UseVisualStyleBackColor = false;
            this.btnDataStepOk.Click += new System.EventHandler(this.btnDataStepOk_Click);
            // 
            // txtDataStep
            // 
            this.txtDataStep.BackColor = System.Drawing.Color.White;
            this.txtDataStep.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDataStep.ForeColor = System.Drawing.Color.DarkRed;
            this.txtDataStep.Location = new System.Drawing.Point(50, 6);
            this.txtDataStep.Margin = new System.Windows.Forms.Padding(0);
            this.txtDataStep.Name = "txtDataStep";
            this.txtDataStep.Size = new System.Drawing.Size(40, 22);
            this.txtDataStep.TabIndex = 126;
            this.txtDataStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataStep_KeyPress);
            this.txtDataStep.Leave += new System.EventHandler(this.txtDataStep_Leave);
            // 
            // btnDataExitAnalysis
            // 
            this.btnDataExitAnalysis.BackColor = System.Drawing.Color.Firebrick;
            this.btnDataExitAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataExitAnalysis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDataExitAnalysis.Font = new System.Drawing.Font("Constantia", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataExitAnalysis.ForeColor = System.Drawing.Color.White;
            this.btnDataExitAnalysis.Location = new System.Drawing.Point(762, 502);
            this.btnDataExitAnalysis.Name = "btnDataExitAnalysis";
            this.btnDataExitAnalysis.Size = new System.Drawing.Size(135, 43);
            this.btnDataExitAnalysis.TabIndex = 137;
            this.btnDataExitAnalysis.Text = "Exit Analysis";
            this.btnDataExitAnalysis.UseVisualStyleBackColor = false;
            this.btnDataExitAnalysis.Click += new System.EventHandler(this.btnDataExitAnalysis_Click);
            // 
            // panDataTime
            // 
            this.panDataTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDataTime.Controls.Add(this.lblDataProcessTimeValue);
            this.panDataTime.Controls.Add(this.lblDataProcessTime);
            this.panDataTime.Location = new System.Drawing.Point(757, 92);
            this.panDataTime.Name = "panDataTime";
            this.panDataTime.Size = new System.Drawing.Size(135, 59);
            this.panDataTime.TabIndex = 136;
            // 
            // lblDataProcessTimeValue
            // 
            this.lblDataProcessTimeValue.AutoSize = true;
            this.lblDataProcessTimeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDataProcessTimeValue.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataProcessTimeValue.ForeColor = System.Drawing.Color.White;
            this.lblDataProcessTimeValue.Location = new System.Drawing.Point(29, 30);
            this.lblDataProcessTimeValue.Name = "lblDataProcessTimeValue";
            this.lblDataProcessTimeValue.Size = new System.Drawing.Size(75, 23);
            this.lblDataProcessTimeValue.TabIndex = 135;
            this.lblDataProcessTimeValue.Text = "15 Min";
            // 
            // lblDataProcessTime
            // 
            this.lblDataProcessTime.AutoSize = true;
            this.lblDataProcessTime.BackColor = System.Drawing.Color.Transparent;
            this.lblDataProcessTime.Font = new System.Drawing.Font("Times New Roman", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblDataProcessTime.ForeColor = System.Drawing.Color.White;
            this.lblDataProcessTime.Location = new System.Drawing.Point(6, 4);
            this.lblDataProcessTime.Name = "lblDataProcessTime";
            this.lblDataProcessTime.Size = new System.Drawing.Size(109, 19);
            this.lblDataProcessTime.TabIndex = 134;
            this.lblDataProcessTime.Text = "Process Time";
            // 
            // cboxDataRangeOfTime
            // 
            this.cboxDataRangeOfTime.AutoSize = true;
            this.cboxDataRangeOfTime.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.cboxDataRangeOfTime.ForeColor = System.Drawing.Color.White;
            this.cboxDataRangeOfTime.Location = new System.Drawing.Point(11, 447);
            this.cboxDataRangeOfTime.Name = "cboxDataRangeOfTime";
            this.cboxDataRangeOfTime.Size = new System.Drawing.Size(121, 19);
            this.cboxDataRangeOfTime.TabIndex = 58;
            this.cboxDataRangeOfTime.Text = "Range of Time :";
            this.cboxDataRangeOfTime.UseVisualStyleBackColor = true;
            this.cboxDataRangeOfTime.CheckedChanged += new System.EventHandler(this.cboxDataRangeOfTime_CheckedChanged);
            // 
            // lblDataReadingAtTime
            // 
            this.lblDataReadingAtTime.AutoSize = true;
            this.lblDataReadingAtTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblDataReadingAtTime.ForeColor = System.Drawing.Color.White;
            this.lblDataReadingAtTime.Location = new System.Drawing.Point(513, 278);
            this.lblDataReadingAtTime.Name = "lblDataReadingAtTime";
            this.lblDataReadingAtTime.Size = new System.Drawing.Size(122, 14);
            this.lblDataReadingAtTime.TabIndex = 134;
            this.lblDataReadingAtTime.Text = "Reading at Time :";
            // 
            // lblDataReadingsTempRanges
            // 
            this.lblDataReadingsTempRanges.AutoSize = true;
            this.lblDataReadingsTempRanges.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblDataReadingsTempRanges.ForeColor = System.Drawing.Color.White;
            this.lblDataReadingsTempRanges.Location = new System.Drawing.Point(513, 154);
            this.lblDataReadingsTempRanges.Name = "lblDataReadingsTempRanges";
            this.lblDataReadingsTempRanges.Size = new System.Drawing.Size(172, 14);
            this.lblDataReadingsTempRanges.TabIndex = 125;
            this.lblDataReadingsTempRanges.Text = "Readings Temp. Ranges :";
            // 
            // panDataFile
            // 
            this.panDataFile.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.panDataFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panDataFile.Controls.Add(this.lblDataFileNameValue);
            this.panDataFile.Controls.Add(this.lblDataFileName);
            this.panDataFile.Location = new System.Drawing.Point(612, 92);
            this.panDataFile.Name = "panDataFile";
            this.panDataFile.Size = new System.Drawing.Size(139, 59);
            this.panDataFile.TabIndex = 128;
            // 
            // lblDataFileNameValue
            // 
            this.lblDataFileNameValue.AutoSize = true;
            this.lblDataFileNameValue.BackColor = System.Drawing.Color.Transparent;
            this.lblDataFileNameValue.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFileNameValue.ForeColor = System.Drawing.Color.White;
            this.lblDataFileNameValue.Location = new System.Drawing.Point(12, 30);
            this.lblDataFileNameValue.Name = "lblDataFileNameValue";
            this.lblDataFileNameValue.Size = new System.Drawing.Size(113, 23);
            this.lblDataFileNameValue.TabIndex = 137;
            this.lblDataFileNameValue.Text = "Profile one";
            // 
            // lblDataFileName
            // 
            this.lblDataFileName.AutoSize = true;
            this.lblDataFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblDataFileName.Font = new System.Drawing.Font("Times New Roman", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblDataFileName.ForeColor = System.Drawing.Color.White;
            this.lblDataFileName.Location = new System.Drawing.Point(21, 4);
            this.lblDataFileName.Name = "lblDataFileName";
            this.lblDataFileName.Size = new System.Drawing.Size(86, 19);
            this.lblDataFileName.TabIndex = 136;
            this.lblDataFileName.Text = "File Name";
            // 
            // lblDataTimeToTemp
            // 
            this.lblDataTimeToTemp.AutoSize = true;
            this.lblDataTimeToTemp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblDataTimeToTemp.ForeColor = System.Drawing.Color.White;
            this.lblDataTimeToTemp.Location = new System.Drawing.Point(708, 278);
            this.lblDataTimeToTemp.Name = "lblDataTimeToTemp";
            this.lblDataTimeToTemp.Size = new System.Drawing.Size(154, 14);
            this.lblDataTimeToTemp.TabIndex = 102;
            this.lblDataTimeToTemp.Text = "Time to Temperature :";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnDataGetTime);
            this.panel5.Controls.Add(this.lblDataTemp);
            this.panel5.Controls.Add(this.lblDataTC2TimeValue);
            this.panel5.Controls.Add(this.txtCertainTemp);
            this.panel5.Controls.Add(this.lblDataTC1TimeValue);
            this.panel5.Controls.Add(this.lblDataTempChar1);
            this.panel5.Controls.Add(this.lblDataTC3TimeValue);
            this.panel5.Controls.Add(this.lblDataTC4TimeValue);
            this.panel5.Controls.Add(this.lblDataTC1Time);
            this.panel5.Controls.Add(this.lblDataTC5TimeValue);
            this.panel5.Controls.Add(this.lblDataTC2Time);
            this.panel5.Controls.Add(this.lblDataTC3Time);
            this.panel5.Controls.Add(this.lblDataTC4Time);
            this.panel5.Controls.Add(this.lblSec5);
            this.panel5.Controls.Add(this.lblDataTC5Time);
            this.panel5.Controls.Add(this.lblSec4);
            this.panel5.Controls.Add(this.lblSec3);
            this.panel5.Controls.Add(this.lblSec1);
            this.panel5.Controls.Add(this.lblSec2);
            this.panel5.Location = new System.Drawing.Point(704, 287);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(190, 208);
            this.panel5.TabIndex = 131;
            // 
            // btnDataGetTime
            // 
            this.btnDataGetTime.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDataGetTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataGetTime.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataGetTime.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDataGetTime.Location = new System.Drawing.Point(16, 47);
            this.btnDataGetTime.Name = "btnDataGetTime";
            this.btnDataGetTime.Size = new System.Drawing.Size(159, 25);
            this.btnDataGetTime.TabIndex = 135;
            this.btnDataGetTime.Text = "Get Time";
            this.btnDataGetTime.UseVisualStyleBackColor = false;
            this.btnDataGetTime.Click += new System.EventHandler(this.btnDataGetTime_Click);
            // 
            // lblDataTemp
            // 
            this.lblDataTemp.AutoSize = true;
            this.lblDataTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTemp.ForeColor = System.Drawing.Color.White;
            this.lblDataTemp.Location = new System.Drawing.Point(14, 23);
            this.lblDataTemp.Name = "lblDataTemp";
            this.lblDataTemp.Size = new System.Drawing.Size(48, 13);
            this.lblDataTemp.TabIndex = 103;
            this.lblDataTemp.Text = "Temp. :";
            // 
            // lblDataTC2TimeValue
            // 
            this.lblDataTC2TimeValue.AutoSize = true;
            this.lblDataTC2TimeValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC2TimeValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2TimeValue.Location = new System.Drawing.Point(100, 104);
            this.lblDataTC2TimeValue.Name = "lblDataTC2TimeValue";
            this.lblDataTC2TimeValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC2TimeValue.TabIndex = 92;
            // 
            // txtCertainTemp
            // 
            this.txtCertainTemp.BackColor = System.Drawing.Color.White;
            this.txtCertainTemp.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtCertainTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCertainTemp.Location = new System.Drawing.Point(68, 20);
            this.txtCertainTemp.Name = "txtCertainTemp";
            this.txtCertainTemp.Size = new System.Drawing.Size(75, 21);
            this.txtCertainTemp.TabIndex = 99;
            this.txtCertainTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCertainTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertainTemp_KeyPress);
            this.txtCertainTemp.Leave += new System.EventHandler(this.txtCertainTemp_Leave);
            // 
            // lblDataTC1TimeValue
            // 
            this.lblDataTC1TimeValue.AutoSize = true;
            this.lblDataTC1TimeValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC1TimeValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1TimeValue.Location = new System.Drawing.Point(100, 78);
            this.lblDataTC1TimeValue.Name = "lblDataTC1TimeValue";
            this.lblDataTC1TimeValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC1TimeValue.TabIndex = 91;
            // 
            // lblDataTempChar1
            // 
            this.lblDataTempChar1.AutoSize = true;
            this.lblDataTempChar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTempChar1.ForeColor = System.Drawing.Color.White;
            this.lblDataTempChar1.Location = new System.Drawing.Point(149, 25);
            this.lblDataTempChar1.Name = "lblDataTempChar1";
            this.lblDataTempChar1.Size = new System.Drawing.Size(23, 13);
            this.lblDataTempChar1.TabIndex = 101;
            this.lblDataTempChar1.Text = "° C";
            // 
            // lblDataTC3TimeValue
            // 
            this.lblDataTC3TimeValue.AutoSize = true;
            this.lblDataTC3TimeValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC3TimeValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3TimeValue.Location = new System.Drawing.Point(100, 130);
            this.lblDataTC3TimeValue.Name = "lblDataTC3TimeValue";
            this.lblDataTC3TimeValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC3TimeValue.TabIndex = 90;
            // 
            // lblDataTC4TimeValue
            // 
            this.lblDataTC4TimeValue.AutoSize = true;
            this.lblDataTC4TimeValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC4TimeValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4TimeValue.Location = new System.Drawing.Point(99, 156);
            this.lblDataTC4TimeValue.Name = "lblDataTC4TimeValue";
            this.lblDataTC4TimeValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC4TimeValue.TabIndex = 89;
            // 
            // lblDataTC1Time
            // 
            this.lblDataTC1Time.AutoSize = true;
            this.lblDataTC1Time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC1Time.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1Time.Location = new System.Drawing.Point(12, 78);
            this.lblDataTC1Time.Name = "lblDataTC1Time";
            this.lblDataTC1Time.Size = new System.Drawing.Size(75, 13);
            this.lblDataTC1Time.TabIndex = 47;
            this.lblDataTC1Time.Text = "Max1 Time :";
            // 
            // lblDataTC5TimeValue
            // 
            this.lblDataTC5TimeValue.AutoSize = true;
            this.lblDataTC5TimeValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC5TimeValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5TimeValue.Location = new System.Drawing.Point(100, 182);
            this.lblDataTC5TimeValue.Name = "lblDataTC5TimeValue";
            this.lblDataTC5TimeValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC5TimeValue.TabIndex = 88;
            // 
            // lblDataTC2Time
            // 
            this.lblDataTC2Time.AutoSize = true;
            this.lblDataTC2Time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC2Time.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2Time.Location = new System.Drawing.Point(12, 104);
            this.lblDataTC2Time.Name = "lblDataTC2Time";
            this.lblDataTC2Time.Size = new System.Drawing.Size(75, 13);
            this.lblDataTC2Time.TabIndex = 48;
            this.lblDataTC2Time.Text = "Max2 Time :";
            // 
            // lblDataTC3Time
            // 
            this.lblDataTC3Time.AutoSize = true;
            this.lblDataTC3Time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC3Time.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3Time.Location = new System.Drawing.Point(12, 130);
            this.lblDataTC3Time.Name = "lblDataTC3Time";
            this.lblDataTC3Time.Size = new System.Drawing.Size(75, 13);
            this.lblDataTC3Time.TabIndex = 49;
            this.lblDataTC3Time.Text = "Max3 Time :";
            // 
            // lblDataTC4Time
            // 
            this.lblDataTC4Time.AutoSize = true;
            this.lblDataTC4Time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC4Time.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4Time.Location = new System.Drawing.Point(12, 156);
            this.lblDataTC4Time.Name = "lblDataTC4Time";
            this.lblDataTC4Time.Size = new System.Drawing.Size(75, 13);
            this.lblDataTC4Time.TabIndex = 50;
            this.lblDataTC4Time.Text = "Max4 Time :";
            // 
            // lblSec5
            // 
            this.lblSec5.AutoSize = true;
            this.lblSec5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSec5.ForeColor = System.Drawing.Color.White;
            this.lblSec5.Location = new System.Drawing.Point(149, 182);
            this.lblSec5.Name = "lblSec5";
            this.lblSec5.Size = new System.Drawing.Size(27, 13);
            this.lblSec5.TabIndex = 78;
            this.lblSec5.Text = "Sec";
            // 
            // lblDataTC5Time
            // 
            this.lblDataTC5Time.AutoSize = true;
            this.lblDataTC5Time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC5Time.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5Time.Location = new System.Drawing.Point(12, 182);
            this.lblDataTC5Time.Name = "lblDataTC5Time";
            this.lblDataTC5Time.Size = new System.Drawing.Size(75, 13);
            this.lblDataTC5Time.TabIndex = 51;
            this.lblDataTC5Time.Text = "Max5 Time :";
            // 
            // lblSec4
            // 
            this.lblSec4.AutoSize = true;
            this.lblSec4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSec4.ForeColor = System.Drawing.Color.White;
            this.lblSec4.Location = new System.Drawing.Point(149, 156);
            this.lblSec4.Name = "lblSec4";
            this.lblSec4.Size = new System.Drawing.Size(27, 13);
            this.lblSec4.TabIndex = 77;
            this.lblSec4.Text = "Sec";
            // 
            // lblSec3
            // 
            this.lblSec3.AutoSize = true;
            this.lblSec3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSec3.ForeColor = System.Drawing.Color.White;
            this.lblSec3.Location = new System.Drawing.Point(149, 130);
            this.lblSec3.Name = "lblSec3";
            this.lblSec3.Size = new System.Drawing.Size(27, 13);
            this.lblSec3.TabIndex = 76;
            this.lblSec3.Text = "Sec";
            // 
            // lblSec1
            // 
            this.lblSec1.AutoSize = true;
            this.lblSec1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSec1.ForeColor = System.Drawing.Color.White;
            this.lblSec1.Location = new System.Drawing.Point(149, 78);
            this.lblSec1.Name = "lblSec1";
            this.lblSec1.Size = new System.Drawing.Size(27, 13);
            this.lblSec1.TabIndex = 74;
            this.lblSec1.Text = "Sec";
            // 
            // lblSec2
            // 
            this.lblSec2.AutoSize = true;
            this.lblSec2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSec2.ForeColor = System.Drawing.Color.White;
            this.lblSec2.Location = new System.Drawing.Point(149, 104);
            this.lblSec2.Name = "lblSec2";
            this.lblSec2.Size = new System.Drawing.Size(27, 13);
            this.lblSec2.TabIndex = 75;
            this.lblSec2.Text = "Sec";
            // 
            // DataView
            // 
            this.DataView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.DataView.BackColor = System.Drawing.Color.White;
            this.DataView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colTC1,
            this.colTC2,
            this.colTC3,
            this.colTC4,
            this.colTC5,
            this.colUH,
            this.colLH,
            this.colSH});
            this.DataView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DataView.ForeColor = System.Drawing.Color.Black;
            this.DataView.FullRowSelect = true;
            this.DataView.GridLines = true;
            this.DataView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DataView.HideSelection = false;
            this.DataView.Location = new System.Drawing.Point(6, 92);
            this.DataView.Name = "DataView";
            this.DataView.ShowItemToolTips = true;
            this.DataView.Size = new System.Drawing.Size(498, 349);
            this.DataView.TabIndex = 127;
            this.DataView.UseCompatibleStateImageBehavior = false;
            this.DataView.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "time (sec)";
            this.colTime.Width = 59;
            // 
            // colTC1
            // 
            this.colTC1.Text = "Max 1";
            this.colTC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTC1.Width = 50;
            // 
            // colTC2
            // 
            this.colTC2.Text = "Max 2";
            this.colTC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTC2.Width = 41;
            // 
            // colTC3
            // 
            this.colTC3.Text = "Max 3";
            this.colTC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTC3.Width = 50;
            // 
            // colTC4
            // 
            this.colTC4.Text = "Max 4";
            this.colTC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTC4.Width = 50;
            // 
            // colTC5
            // 
            this.colTC5.Text = "Max 5";
            this.colTC5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTC5.Width = 50;
            // 
            // colUH
            // 
            this.colUH.Text = "Upper Heater";
            this.colUH.Width = 55;
            // 
            // colLH
            // 
            this.colLH.Text = "Lower Heater";
            this.colLH.Width = 55;
            // 
            // colSH
            // 
            this.colSH.Text = "Side Heater";
            this.colSH.Width = 55;
            // 
            // panReadings
            // 
            this.panReadings.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.panReadings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panReadings.Controls.Add(this.btnDataGetReading);
            this.panReadings.Controls.Add(this.lblDataTime);
            this.panReadings.Controls.Add(this.lblDataTC2ReadingValue);
            this.panReadings.Controls.Add(this.txtCertainTime);
            this.panReadings.Controls.Add(this.lblDataTC1ReadingValue);
            this.panReadings.Controls.Add(this.lblDataTC3ReadingValue);
            this.panReadings.Controls.Add(this.lblDataTC4ReadingValue);
            this.panReadings.Controls.Add(this.lblDataTC1Reading);
            this.panReadings.Controls.Add(this.lblDataTC5ReadingValue);
            this.panReadings.Controls.Add(this.lblDataTC2Reading);
            this.panReadings.Controls.Add(this.lblDataTC3Reading);
            this.panReadings.Controls.Add(this.lblDataTC4Reading);
            this.panReadings.Controls.Add(this.lblDataTempChar6);
            this.panReadings.Controls.Add(this.lblDataTC5Reading);
            this.panReadings.Controls.Add(this.lblDataTempChar5);
            this.panReadings.Controls.Add(this.comboxDataReadingAtTimeScale);
            this.panReadings.Controls.Add(this.lblDataTempChar4);
            this.panReadings.Controls.Add(this.lblDataTempChar2);
            this.panReadings.Controls.Add(this.lblDataTempChar3);
            this.panReadings.Location = new System.Drawing.Point(509, 286);
            this.panReadings.Name = "panReadings";
            this.panReadings.Size = new System.Drawing.Size(190, 209);
            this.panReadings.TabIndex = 129;
            // 
            // btnDataGetReading
            // 
            this.btnDataGetReading.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDataGetReading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataGetReading.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataGetReading.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDataGetReading.Location = new System.Drawing.Point(16, 48);
            this.btnDataGetReading.Name = "btnDataGetReading";
            this.btnDataGetReading.Size = new System.Drawing.Size(159, 25);
            this.btnDataGetReading.TabIndex = 134;
            this.btnDataGetReading.Text = "Get Reading";
            this.btnDataGetReading.UseVisualStyleBackColor = false;
            this.btnDataGetReading.Click += new System.EventHandler(this.btnDataGetReading_Click);
            // 
            // lblDataTime
            // 
            this.lblDataTime.AutoSize = true;
            this.lblDataTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTime.ForeColor = System.Drawing.Color.White;
            this.lblDataTime.Location = new System.Drawing.Point(13, 23);
            this.lblDataTime.Name = "lblDataTime";
            this.lblDataTime.Size = new System.Drawing.Size(41, 13);
            this.lblDataTime.TabIndex = 93;
            this.lblDataTime.Text = "Time :";
            // 
            // lblDataTC2ReadingValue
            // 
            this.lblDataTC2ReadingValue.AutoSize = true;
            this.lblDataTC2ReadingValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC2ReadingValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2ReadingValue.Location = new System.Drawing.Point(113, 103);
            this.lblDataTC2ReadingValue.Name = "lblDataTC2ReadingValue";
            this.lblDataTC2ReadingValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC2ReadingValue.TabIndex = 92;
            // 
            // txtCertainTime
            // 
            this.txtCertainTime.BackColor = System.Drawing.Color.White;
            this.txtCertainTime.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.txtCertainTime.ForeColor = System.Drawing.Color.DarkRed;
            this.txtCertainTime.Location = new System.Drawing.Point(60, 21);
            this.txtCertainTime.Name = "txtCertainTime";
            this.txtCertainTime.Size = new System.Drawing.Size(59, 21);
            this.txtCertainTime.TabIndex = 45;
            this.txtCertainTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCertainTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertainTime_KeyPress);
            this.txtCertainTime.Leave += new System.EventHandler(this.txtCertainTime_Leave);
            // 
            // lblDataTC1ReadingValue
            // 
            this.lblDataTC1ReadingValue.AutoSize = true;
            this.lblDataTC1ReadingValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC1ReadingValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1ReadingValue.Location = new System.Drawing.Point(113, 78);
            this.lblDataTC1ReadingValue.Name = "lblDataTC1ReadingValue";
            this.lblDataTC1ReadingValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC1ReadingValue.TabIndex = 91;
            // 
            // lblDataTC3ReadingValue
            // 
            this.lblDataTC3ReadingValue.AutoSize = true;
            this.lblDataTC3ReadingValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC3ReadingValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3ReadingValue.Location = new System.Drawing.Point(113, 129);
            this.lblDataTC3ReadingValue.Name = "lblDataTC3ReadingValue";
            this.lblDataTC3ReadingValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC3ReadingValue.TabIndex = 90;
            // 
            // lblDataTC4ReadingValue
            // 
            this.lblDataTC4ReadingValue.AutoSize = true;
            this.lblDataTC4ReadingValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC4ReadingValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4ReadingValue.Location = new System.Drawing.Point(113, 156);
            this.lblDataTC4ReadingValue.Name = "lblDataTC4ReadingValue";
            this.lblDataTC4ReadingValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC4ReadingValue.TabIndex = 89;
            // 
            // lblDataTC1Reading
            // 
            this.lblDataTC1Reading.AutoSize = true;
            this.lblDataTC1Reading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC1Reading.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1Reading.Location = new System.Drawing.Point(14, 78);
            this.lblDataTC1Reading.Name = "lblDataTC1Reading";
            this.lblDataTC1Reading.Size = new System.Drawing.Size(93, 13);
            this.lblDataTC1Reading.TabIndex = 47;
            this.lblDataTC1Reading.Text = "Max1 Reading :";
            // 
            // lblDataTC5ReadingValue
            // 
            this.lblDataTC5ReadingValue.AutoSize = true;
            this.lblDataTC5ReadingValue.Font = new System.Drawing.Font("Franklin Gothic Book", 9F, System.Drawing.FontStyle.Bold);
            this.lblDataTC5ReadingValue.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5ReadingValue.Location = new System.Drawing.Point(113, 182);
            this.lblDataTC5ReadingValue.Name = "lblDataTC5ReadingValue";
            this.lblDataTC5ReadingValue.Size = new System.Drawing.Size(0, 16);
            this.lblDataTC5ReadingValue.TabIndex = 88;
            // 
            // lblDataTC2Reading
            // 
            this.lblDataTC2Reading.AutoSize = true;
            this.lblDataTC2Reading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC2Reading.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2Reading.Location = new System.Drawing.Point(14, 104);
            this.lblDataTC2Reading.Name = "lblDataTC2Reading";
            this.lblDataTC2Reading.Size = new System.Drawing.Size(93, 13);
            this.lblDataTC2Reading.TabIndex = 48;
            this.lblDataTC2Reading.Text = "Max2 Reading :";
            // 
            // lblDataTC3Reading
            // 
            this.lblDataTC3Reading.AutoSize = true;
            this.lblDataTC3Reading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC3Reading.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3Reading.Location = new System.Drawing.Point(14, 130);
            this.lblDataTC3Reading.Name = "lblDataTC3Reading";
            this.lblDataTC3Reading.Size = new System.Drawing.Size(93, 13);
            this.lblDataTC3Reading.TabIndex = 49;
            this.lblDataTC3Reading.Text = "Max3 Reading :";
            // 
            // lblDataTC4Reading
            // 
            this.lblDataTC4Reading.AutoSize = true;
            this.lblDataTC4Reading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC4Reading.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4Reading.Location = new System.Drawing.Point(14, 156);
            this.lblDataTC4Reading.Name = "lblDataTC4Reading";
            this.lblDataTC4Reading.Size = new System.Drawing.Size(93, 13);
            this.lblDataTC4Reading.TabIndex = 50;
            this.lblDataTC4Reading.Text = "Max4 Reading :";
            // 
            // lblDataTempChar6
            // 
            this.lblDataTempChar6.AutoSize = true;
            this.lblDataTempChar6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTempChar6.ForeColor = System.Drawing.Color.White;
            this.lblDataTempChar6.Location = new System.Drawing.Point(153, 182);
            this.lblDataTempChar6.Name = "lblDataTempChar6";
            this.lblDataTempChar6.Size = new System.Drawing.Size(23, 13);
            this.lblDataTempChar6.TabIndex = 78;
            this.lblDataTempChar6.Text = "° C";
            // 
            // lblDataTC5Reading
            // 
            this.lblDataTC5Reading.AutoSize = true;
            this.lblDataTC5Reading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC5Reading.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5Reading.Location = new System.Drawing.Point(14, 182);
            this.lblDataTC5Reading.Name = "lblDataTC5Reading";
            this.lblDataTC5Reading.Size = new System.Drawing.Size(93, 13);
            this.lblDataTC5Reading.TabIndex = 51;
            this.lblDataTC5Reading.Text = "Max5 Reading :";
            // 
            // lblDataTempChar5
            // 
            this.lblDataTempChar5.AutoSize = true;
            this.lblDataTempChar5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTempChar5.ForeColor = System.Drawing.Color.White;
            this.lblDataTempChar5.Location = new System.Drawing.Point(153, 156);
            this.lblDataTempChar5.Name = "lblDataTempChar5";
            this.lblDataTempChar5.Size = new System.Drawing.Size(23, 13);
            this.lblDataTempChar5.TabIndex = 77;
            this.lblDataTempChar5.Text = "° C";
            // 
            // comboxDataReadingAtTimeScale
            // 
            this.comboxDataReadingAtTimeScale.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboxDataReadingAtTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxDataReadingAtTimeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxDataReadingAtTimeScale.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.comboxDataReadingAtTimeScale.FormattingEnabled = true;
            this.comboxDataReadingAtTimeScale.Location = new System.Drawing.Point(121, 20);
            this.comboxDataReadingAtTimeScale.Name = "comboxDataReadingAtTimeScale";
            this.comboxDataReadingAtTimeScale.Size = new System.Drawing.Size(54, 23);
            this.comboxDataReadingAtTimeScale.TabIndex = 73;
            // 
            // lblDataTempChar4
            // 
            this.lblDataTempChar4.AutoSize = true;
            this.lblDataTempChar4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTempChar4.ForeColor = System.Drawing.Color.White;
            this.lblDataTempChar4.Location = new System.Drawing.Point(153, 130);
            this.lblDataTempChar4.Name = "lblDataTempChar4";
            this.lblDataTempChar4.Size = new System.Drawing.Size(23, 13);
            this.lblDataTempChar4.TabIndex = 76;
            this.lblDataTempChar4.Text = "° C";
            // 
            // lblDataTempChar2
            // 
            this.lblDataTempChar2.AutoSize = true;
            this.lblDataTempChar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTempChar2.ForeColor = System.Drawing.Color.White;
            this.lblDataTempChar2.Location = new System.Drawing.Point(153, 78);
            this.lblDataTempChar2.Name = "lblDataTempChar2";
            this.lblDataTempChar2.Size = new System.Drawing.Size(23, 13);
            this.lblDataTempChar2.TabIndex = 74;
            this.lblDataTempChar2.Text = "° C";
            // 
            // lblDataTempChar3
            // 
            this.lblDataTempChar3.AutoSize = true;
            this.lblDataTempChar3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataTempChar3.ForeColor = System.Drawing.Color.White;
            this.lblDataTempChar3.Location = new System.Drawing.Point(153, 104);
            this.lblDataTempChar3.Name = "lblDataTempChar3";
            this.lblDataTempChar3.Size = new System.Drawing.Size(23, 13);
            this.lblDataTempChar3.TabIndex = 75;
            this.lblDataTempChar3.Text = "° C";
            // 
            // panRange
            // 
            this.panRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panRange.Controls.Add(this.btnDataRangeOfTimeOk);
            this.panRange.Controls.Add(this.txtDataStartTime);
            this.panRange.Controls.Add(this.txtDataEndTime);
            this.panRange.Controls.Add(this.comboxDataEndTimeScale);
            this.panRange.Controls.Add(this.lblDataStartTime);
            this.panRange.Controls.Add(this.lblDataEndTime);
            this.panRange.Controls.Add(this.comboxDataStartTimeScale);
            this.panRange.Location = new System.Drawing.Point(6, 457);
            this.panRange.Name = "panRange";
            this.panRange.Size = new System.Drawing.Size(497, 38);
            this.panRange.TabIndex = 130;
            // 
            // btnDataRangeOfTimeOk
            // 
            this.btnDataRangeOfTimeOk.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDataRangeOfTimeOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataRangeOfTimeOk.Enabled = false;
            this.btnDataRangeOfTimeOk.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataRangeOfTimeOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDataRangeOfTimeOk.Location = new System.Drawing.Point(431, 6);
            this.btnDataRangeOfTimeOk.Name = "btnDataRangeOfTimeOk";
            this.btnDataRangeOfTimeOk.Size = new System.Drawing.Size(46, 25);
            this.btnDataRangeOfTimeOk.TabIndex = 138;
            this.btnDataRangeOfTimeOk.Text = "Ok";
            this.btnDataRangeOfTimeOk.UseVisualStyleBackColor = false;
            this.btnDataRangeOfTimeOk.Click += new System.EventHandler(this.btnDataRangeOfTimeOk_Click);
            // 
            // txtDataStartTime
            // 
            this.txtDataStartTime.BackColor = System.Drawing.Color.White;
            this.txtDataStartTime.Enabled = false;
            this.txtDataStartTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDataStartTime.ForeColor = System.Drawing.Color.DarkRed;
            this.txtDataStartTime.Location = new System.Drawing.Point(152, 7);
            this.txtDataStartTime.Margin = new System.Windows.Forms.Padding(0);
            this.txtDataStartTime.Name = "txtDataStartTime";
            this.txtDataStartTime.Size = new System.Drawing.Size(48, 22);
            this.txtDataStartTime.TabIndex = 126;
            this.txtDataStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataStartTime_KeyPress);
            // 
            // txtDataEndTime
            // 
            this.txtDataEndTime.BackColor = System.Drawing.Color.White;
            this.txtDataEndTime.Enabled = false;
            this.txtDataEndTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtDataEndTime.ForeColor = System.Drawing.Color.DarkRed;
            this.txtDataEndTime.Location = new System.Drawing.Point(324, 7);
            this.txtDataEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.txtDataEndTime.Name = "txtDataEndTime";
            this.txtDataEndTime.Size = new System.Drawing.Size(48, 22);
            this.txtDataEndTime.TabIndex = 125;
            this.txtDataEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataEndTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataEndTime_KeyPress);
            // 
            // comboxDataEndTimeScale
            // 
            this.comboxDataEndTimeScale.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboxDataEndTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxDataEndTimeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxDataEndTimeScale.Enabled = false;
            this.comboxDataEndTimeScale.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.comboxDataEndTimeScale.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxDataEndTimeScale.FormattingEnabled = true;
            this.comboxDataEndTimeScale.Location = new System.Drawing.Point(375, 7);
            this.comboxDataEndTimeScale.Name = "comboxDataEndTimeScale";
            this.comboxDataEndTimeScale.Size = new System.Drawing.Size(48, 23);
            this.comboxDataEndTimeScale.TabIndex = 124;
            // 
            // lblDataStartTime
            // 
            this.lblDataStartTime.AutoSize = true;
            this.lblDataStartTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataStartTime.ForeColor = System.Drawing.Color.White;
            this.lblDataStartTime.Location = new System.Drawing.Point(76, 11);
            this.lblDataStartTime.Name = "lblDataStartTime";
            this.lblDataStartTime.Size = new System.Drawing.Size(73, 13);
            this.lblDataStartTime.TabIndex = 60;
            this.lblDataStartTime.Text = "Start Time :";
            // 
            // lblDataEndTime
            // 
            this.lblDataEndTime.AutoSize = true;
            this.lblDataEndTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataEndTime.ForeColor = System.Drawing.Color.White;
            this.lblDataEndTime.Location = new System.Drawing.Point(257, 11);
            this.lblDataEndTime.Name = "lblDataEndTime";
            this.lblDataEndTime.Size = new System.Drawing.Size(64, 13);
            this.lblDataEndTime.TabIndex = 62;
            this.lblDataEndTime.Text = "End Time :";
            // 
            // comboxDataStartTimeScale
            // 
            this.comboxDataStartTimeScale.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboxDataStartTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxDataStartTimeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxDataStartTimeScale.Enabled = false;
            this.comboxDataStartTimeScale.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.comboxDataStartTimeScale.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxDataStartTimeScale.FormattingEnabled = true;
            this.comboxDataStartTimeScale.Location = new System.Drawing.Point(204, 7);
            this.comboxDataStartTimeScale.Name = "comboxDataStartTimeScale";
            this.comboxDataStartTimeScale.Size = new System.Drawing.Size(48, 23);
            this.comboxDataStartTimeScale.TabIndex = 71;
            // 
            // panMaxMin
            // 
            this.panMaxMin.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.panMaxMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMaxMin.Controls.Add(this.lblDataTC2Range);
            this.panMaxMin.Controls.Add(this.lblDataMax5);
            this.panMaxMin.Controls.Add(this.lblDataTC3Range);
            this.panMaxMin.Controls.Add(this.lblDataMin5);
            this.panMaxMin.Controls.Add(this.lblDataTC4Range);
            this.panMaxMin.Controls.Add(this.lblDataTC5RangeMax);
            this.panMaxMin.Controls.Add(this.lblDataTC5Range);
            this.panMaxMin.Controls.Add(this.lblDataTC5RangeMin);
            this.panMaxMin.Controls.Add(this.lblDataTC1Range);
            this.panMaxMin.Controls.Add(this.lblDataMax4);
            this.panMaxMin.Controls.Add(this.lblDataTC1RangeMin);
            this.panMaxMin.Controls.Add(this.lblDataMin4);
            this.panMaxMin.Controls.Add(this.lblDataTC1RangeMax);
            this.panMaxMin.Controls.Add(this.lblDataTC4RangeMax);
            this.panMaxMin.Controls.Add(this.lblDataMin1);
            this.panMaxMin.Controls.Add(this.lblDataTC4RangeMin);
            this.panMaxMin.Controls.Add(this.lblDataMax1);
            this.panMaxMin.Controls.Add(this.lblDataMax3);
            this.panMaxMin.Controls.Add(this.lblDataTC2RangeMin);
            this.panMaxMin.Controls.Add(this.lblDataMin3);
            this.panMaxMin.Controls.Add(this.lblDataTC2RangeMax);
            this.panMaxMin.Controls.Add(this.lblDataTC3RangeMax);
            this.panMaxMin.Controls.Add(this.lblDataMin2);
            this.panMaxMin.Controls.Add(this.lblDataTC3RangeMin);
            this.panMaxMin.Controls.Add(this.lblDataMax2);
            this.panMaxMin.Location = new System.Drawing.Point(509, 162);
            this.panMaxMin.Name = "panMaxMin";
            this.panMaxMin.Size = new System.Drawing.Size(384, 114);
            this.panMaxMin.TabIndex = 132;
            // 
            // lblDataTC2Range
            // 
            this.lblDataTC2Range.AutoSize = true;
            this.lblDataTC2Range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC2Range.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2Range.Location = new System.Drawing.Point(19, 33);
            this.lblDataTC2Range.Name = "lblDataTC2Range";
            this.lblDataTC2Range.Size = new System.Drawing.Size(83, 13);
            this.lblDataTC2Range.TabIndex = 124;
            this.lblDataTC2Range.Text = "Max2 Range :";
            // 
            // lblDataMax5
            // 
            this.lblDataMax5.AutoSize = true;
            this.lblDataMax5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMax5.ForeColor = System.Drawing.Color.White;
            this.lblDataMax5.Location = new System.Drawing.Point(124, 83);
            this.lblDataMax5.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMax5.Name = "lblDataMax5";
            this.lblDataMax5.Size = new System.Drawing.Size(59, 11);
            this.lblDataMax5.TabIndex = 64;
            this.lblDataMax5.Text = "Maximum :";
            // 
            // lblDataTC3Range
            // 
            this.lblDataTC3Range.AutoSize = true;
            this.lblDataTC3Range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC3Range.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3Range.Location = new System.Drawing.Point(19, 49);
            this.lblDataTC3Range.Name = "lblDataTC3Range";
            this.lblDataTC3Range.Size = new System.Drawing.Size(83, 13);
            this.lblDataTC3Range.TabIndex = 123;
            this.lblDataTC3Range.Text = "Max3 Range :";
            // 
            // lblDataMin5
            // 
            this.lblDataMin5.AutoSize = true;
            this.lblDataMin5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMin5.ForeColor = System.Drawing.Color.White;
            this.lblDataMin5.Location = new System.Drawing.Point(267, 83);
            this.lblDataMin5.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMin5.Name = "lblDataMin5";
            this.lblDataMin5.Size = new System.Drawing.Size(56, 11);
            this.lblDataMin5.TabIndex = 66;
            this.lblDataMin5.Text = "Minimum :";
            // 
            // lblDataTC4Range
            // 
            this.lblDataTC4Range.AutoSize = true;
            this.lblDataTC4Range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC4Range.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4Range.Location = new System.Drawing.Point(19, 65);
            this.lblDataTC4Range.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC4Range.Name = "lblDataTC4Range";
            this.lblDataTC4Range.Size = new System.Drawing.Size(83, 13);
            this.lblDataTC4Range.TabIndex = 122;
            this.lblDataTC4Range.Text = "Max4 Range :";
            // 
            // lblDataTC5RangeMax
            // 
            this.lblDataTC5RangeMax.AutoSize = true;
            this.lblDataTC5RangeMax.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC5RangeMax.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5RangeMax.Location = new System.Drawing.Point(188, 83);
            this.lblDataTC5RangeMax.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC5RangeMax.Name = "lblDataTC5RangeMax";
            this.lblDataTC5RangeMax.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC5RangeMax.TabIndex = 95;
            this.lblDataTC5RangeMax.Text = "-";
            // 
            // lblDataTC5Range
            // 
            this.lblDataTC5Range.AutoSize = true;
            this.lblDataTC5Range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC5Range.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5Range.Location = new System.Drawing.Point(19, 81);
            this.lblDataTC5Range.Name = "lblDataTC5Range";
            this.lblDataTC5Range.Size = new System.Drawing.Size(83, 13);
            this.lblDataTC5Range.TabIndex = 121;
            this.lblDataTC5Range.Text = "Max5 Range :";
            // 
            // lblDataTC5RangeMin
            // 
            this.lblDataTC5RangeMin.AutoSize = true;
            this.lblDataTC5RangeMin.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC5RangeMin.ForeColor = System.Drawing.Color.White;
            this.lblDataTC5RangeMin.Location = new System.Drawing.Point(325, 83);
            this.lblDataTC5RangeMin.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC5RangeMin.Name = "lblDataTC5RangeMin";
            this.lblDataTC5RangeMin.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC5RangeMin.TabIndex = 96;
            this.lblDataTC5RangeMin.Text = "-";
            // 
            // lblDataTC1Range
            // 
            this.lblDataTC1Range.AutoSize = true;
            this.lblDataTC1Range.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC1Range.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1Range.Location = new System.Drawing.Point(19, 17);
            this.lblDataTC1Range.Name = "lblDataTC1Range";
            this.lblDataTC1Range.Size = new System.Drawing.Size(83, 13);
            this.lblDataTC1Range.TabIndex = 120;
            this.lblDataTC1Range.Text = "Max1 Range :";
            // 
            // lblDataMax4
            // 
            this.lblDataMax4.AutoSize = true;
            this.lblDataMax4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMax4.ForeColor = System.Drawing.Color.White;
            this.lblDataMax4.Location = new System.Drawing.Point(124, 67);
            this.lblDataMax4.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMax4.Name = "lblDataMax4";
            this.lblDataMax4.Size = new System.Drawing.Size(59, 11);
            this.lblDataMax4.TabIndex = 104;
            this.lblDataMax4.Text = "Maximum :";
            // 
            // lblDataTC1RangeMin
            // 
            this.lblDataTC1RangeMin.AutoSize = true;
            this.lblDataTC1RangeMin.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC1RangeMin.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1RangeMin.Location = new System.Drawing.Point(325, 19);
            this.lblDataTC1RangeMin.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC1RangeMin.Name = "lblDataTC1RangeMin";
            this.lblDataTC1RangeMin.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC1RangeMin.TabIndex = 119;
            this.lblDataTC1RangeMin.Text = "-";
            // 
            // lblDataMin4
            // 
            this.lblDataMin4.AutoSize = true;
            this.lblDataMin4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMin4.ForeColor = System.Drawing.Color.White;
            this.lblDataMin4.Location = new System.Drawing.Point(267, 67);
            this.lblDataMin4.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMin4.Name = "lblDataMin4";
            this.lblDataMin4.Size = new System.Drawing.Size(56, 11);
            this.lblDataMin4.TabIndex = 105;
            this.lblDataMin4.Text = "Minimum :";
            // 
            // lblDataTC1RangeMax
            // 
            this.lblDataTC1RangeMax.AutoSize = true;
            this.lblDataTC1RangeMax.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC1RangeMax.ForeColor = System.Drawing.Color.White;
            this.lblDataTC1RangeMax.Location = new System.Drawing.Point(188, 19);
            this.lblDataTC1RangeMax.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC1RangeMax.Name = "lblDataTC1RangeMax";
            this.lblDataTC1RangeMax.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC1RangeMax.TabIndex = 118;
            this.lblDataTC1RangeMax.Text = "-";
            // 
            // lblDataTC4RangeMax
            // 
            this.lblDataTC4RangeMax.AutoSize = true;
            this.lblDataTC4RangeMax.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC4RangeMax.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4RangeMax.Location = new System.Drawing.Point(188, 67);
            this.lblDataTC4RangeMax.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC4RangeMax.Name = "lblDataTC4RangeMax";
            this.lblDataTC4RangeMax.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC4RangeMax.TabIndex = 106;
            this.lblDataTC4RangeMax.Text = "-";
            // 
            // lblDataMin1
            // 
            this.lblDataMin1.AutoSize = true;
            this.lblDataMin1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMin1.ForeColor = System.Drawing.Color.White;
            this.lblDataMin1.Location = new System.Drawing.Point(267, 19);
            this.lblDataMin1.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMin1.Name = "lblDataMin1";
            this.lblDataMin1.Size = new System.Drawing.Size(56, 11);
            this.lblDataMin1.TabIndex = 117;
            this.lblDataMin1.Text = "Minimum :";
            // 
            // lblDataTC4RangeMin
            // 
            this.lblDataTC4RangeMin.AutoSize = true;
            this.lblDataTC4RangeMin.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC4RangeMin.ForeColor = System.Drawing.Color.White;
            this.lblDataTC4RangeMin.Location = new System.Drawing.Point(325, 67);
            this.lblDataTC4RangeMin.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC4RangeMin.Name = "lblDataTC4RangeMin";
            this.lblDataTC4RangeMin.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC4RangeMin.TabIndex = 107;
            this.lblDataTC4RangeMin.Text = "-";
            // 
            // lblDataMax1
            // 
            this.lblDataMax1.AutoSize = true;
            this.lblDataMax1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMax1.ForeColor = System.Drawing.Color.White;
            this.lblDataMax1.Location = new System.Drawing.Point(124, 19);
            this.lblDataMax1.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMax1.Name = "lblDataMax1";
            this.lblDataMax1.Size = new System.Drawing.Size(59, 11);
            this.lblDataMax1.TabIndex = 116;
            this.lblDataMax1.Text = "Maximum :";
            // 
            // lblDataMax3
            // 
            this.lblDataMax3.AutoSize = true;
            this.lblDataMax3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMax3.ForeColor = System.Drawing.Color.White;
            this.lblDataMax3.Location = new System.Drawing.Point(124, 51);
            this.lblDataMax3.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMax3.Name = "lblDataMax3";
            this.lblDataMax3.Size = new System.Drawing.Size(59, 11);
            this.lblDataMax3.TabIndex = 108;
            this.lblDataMax3.Text = "Maximum :";
            // 
            // lblDataTC2RangeMin
            // 
            this.lblDataTC2RangeMin.AutoSize = true;
            this.lblDataTC2RangeMin.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC2RangeMin.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2RangeMin.Location = new System.Drawing.Point(325, 35);
            this.lblDataTC2RangeMin.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC2RangeMin.Name = "lblDataTC2RangeMin";
            this.lblDataTC2RangeMin.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC2RangeMin.TabIndex = 115;
            this.lblDataTC2RangeMin.Text = "-";
            // 
            // lblDataMin3
            // 
            this.lblDataMin3.AutoSize = true;
            this.lblDataMin3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMin3.ForeColor = System.Drawing.Color.White;
            this.lblDataMin3.Location = new System.Drawing.Point(267, 51);
            this.lblDataMin3.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMin3.Name = "lblDataMin3";
            this.lblDataMin3.Size = new System.Drawing.Size(56, 11);
            this.lblDataMin3.TabIndex = 109;
            this.lblDataMin3.Text = "Minimum :";
            // 
            // lblDataTC2RangeMax
            // 
            this.lblDataTC2RangeMax.AutoSize = true;
            this.lblDataTC2RangeMax.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC2RangeMax.ForeColor = System.Drawing.Color.White;
            this.lblDataTC2RangeMax.Location = new System.Drawing.Point(188, 35);
            this.lblDataTC2RangeMax.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC2RangeMax.Name = "lblDataTC2RangeMax";
            this.lblDataTC2RangeMax.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC2RangeMax.TabIndex = 114;
            this.lblDataTC2RangeMax.Text = "-";
            // 
            // lblDataTC3RangeMax
            // 
            this.lblDataTC3RangeMax.AutoSize = true;
            this.lblDataTC3RangeMax.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC3RangeMax.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3RangeMax.Location = new System.Drawing.Point(188, 51);
            this.lblDataTC3RangeMax.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC3RangeMax.Name = "lblDataTC3RangeMax";
            this.lblDataTC3RangeMax.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC3RangeMax.TabIndex = 110;
            this.lblDataTC3RangeMax.Text = "-";
            // 
            // lblDataMin2
            // 
            this.lblDataMin2.AutoSize = true;
            this.lblDataMin2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMin2.ForeColor = System.Drawing.Color.White;
            this.lblDataMin2.Location = new System.Drawing.Point(267, 35);
            this.lblDataMin2.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMin2.Name = "lblDataMin2";
            this.lblDataMin2.Size = new System.Drawing.Size(56, 11);
            this.lblDataMin2.TabIndex = 113;
            this.lblDataMin2.Text = "Minimum :";
            // 
            // lblDataTC3RangeMin
            // 
            this.lblDataTC3RangeMin.AutoSize = true;
            this.lblDataTC3RangeMin.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTC3RangeMin.ForeColor = System.Drawing.Color.White;
            this.lblDataTC3RangeMin.Location = new System.Drawing.Point(325, 51);
            this.lblDataTC3RangeMin.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataTC3RangeMin.Name = "lblDataTC3RangeMin";
            this.lblDataTC3RangeMin.Size = new System.Drawing.Size(9, 11);
            this.lblDataTC3RangeMin.TabIndex = 111;
            this.lblDataTC3RangeMin.Text = "-";
            // 
            // lblDataMax2
            // 
            this.lblDataMax2.AutoSize = true;
            this.lblDataMax2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataMax2.ForeColor = System.Drawing.Color.White;
            this.lblDataMax2.Location = new System.Drawing.Point(124, 35);
            this.lblDataMax2.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataMax2.Name = "lblDataMax2";
            this.lblDataMax2.Size = new System.Drawing.Size(59, 11);
            this.lblDataMax2.TabIndex = 112;
            this.lblDataMax2.Text = "Maximum :";
            // 
            // tabPageGraphical
            // 
            this.tabPageGraphical.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.tabPageGraphical.Controls.Add(this.line2);
            this.tabPageGraphical.Controls.Add(this.line1);
            this.tabPageGraphical.Controls.Add(this.picCur);
            this.tabPageGraphical.Controls.Add(this.cboxGraphRangeOfTime);
            this.tabPageGraphical.Controls.Add(this.cboxGraphRangeOfTemp);
            this.tabPageGraphical.Controls.Add(this.panTime);
            this.tabPageGraphical.Controls.Add(this.panTemp);
            this.tabPageGraphical.Controls.Add(this.btnGraphExitAnalysis);
            this.tabPageGraphical.Controls.Add(this.panel2);
            this.tabPageGraphical.Controls.Add(this.panGraphTime);
            this.tabPageGraphical.Controls.Add(this.flowLayoutPanel1);
            this.tabPageGraphical.Controls.Add(this.btnGraphSaveGraph);
            this.tabPageGraphical.Controls.Add(this.btnGraphTimeScale);
            this.tabPageGraphical.Controls.Add(this.btnGraphColorOptions);
            this.tabPageGraphical.Controls.Add(this.lblMaxTemp);
            this.tabPageGraphical.Controls.Add(this.ChartViewer);
            this.tabPageGraphical.Controls.Add(this.flowpanCur);
            this.tabPageGraphical.Font = new System.Drawing.Font("Tempus Sans ITC", 11.25F);
            this.tabPageGraphical.Location = new System.Drawing.Point(4, 27);
            this.tabPageGraphical.Name = "tabPageGraphical";
            this.tabPageGraphical.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGraphical.Size = new System.Drawing.Size(900, 553);
            this.tabPageGraphical.TabIndex = 1;
            this.tabPageGraphical.Text = "Graphical Analysis   ";
            // 
            // line2
            // 
            this.line2.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.line2.LineColor1 = System.Drawing.Color.Red;
            this.line2.LineColor2 = System.Drawing.Color.Black;
            this.line2.Location = new System.Drawing.Point(0, 0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(675, 1);
            this.line2.TabIndex = 144;
            this.line2.Visible = false;
            // 
            // line1
            // 
            this.line1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.line1.LineColor1 = System.Drawing.Color.Red;
            this.line1.LineColor2 = System.Drawing.Color.Black;
            this.line1.LineDirection = CDI.LineControl.LineDirections.Vertical;
            this.line1.Location = new System.Drawing.Point(0, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(1, 355);
            this.line1.TabIndex = 145;
            this.line1.Visible = false;
            // 
            // picCur
            // 
            this.picCur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCur.Location = new System.Drawing.Point(-10, -10);
            this.picCur.Name = "picCur";
            this.picCur.Size = new System.Drawing.Size(10, 10);
            this.picCur.TabIndex = 146;
            this.picCur.TabStop = false;
            this.picCur.Visible = false;
            // 
            // cboxGraphRangeOfTime
            // 
            this.cboxGraphRangeOfTime.AutoSize = true;
            this.cboxGraphRangeOfTime.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.cboxGraphRangeOfTime.ForeColor = System.Drawing.Color.White;
            this.cboxGraphRangeOfTime.Location = new System.Drawing.Point(374, 494);
            this.cboxGraphRangeOfTime.Name = "cboxGraphRangeOfTime";
            this.cboxGraphRangeOfTime.Size = new System.Drawing.Size(114, 19);
            this.cboxGraphRangeOfTime.TabIndex = 143;
            this.cboxGraphRangeOfTime.Text = "Range of Time";
            this.cboxGraphRangeOfTime.UseVisualStyleBackColor = true;
            this.cboxGraphRangeOfTime.CheckStateChanged += new System.EventHandler(this.cboxGraphRangeOfTime_CheckStateChanged);
            // 
            // cboxGraphRangeOfTemp
            // 
            this.cboxGraphRangeOfTemp.AutoSize = true;
            this.cboxGraphRangeOfTemp.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.cboxGraphRangeOfTemp.ForeColor = System.Drawing.Color.White;
            this.cboxGraphRangeOfTemp.Location = new System.Drawing.Point(10, 494);
            this.cboxGraphRangeOfTemp.Name = "cboxGraphRangeOfTemp";
            this.cboxGraphRangeOfTemp.Size = new System.Drawing.Size(117, 19);
            this.cboxGraphRangeOfTemp.TabIndex = 140;
            this.cboxGraphRangeOfTemp.Text = "Range of Temp";
            this.cboxGraphRangeOfTemp.UseVisualStyleBackColor = true;
            this.cboxGraphRangeOfTemp.CheckStateChanged += new System.EventHandler(this.cboxGraphRangeOfTemp_CheckStateChanged);
            // 
            // panTime
            // 
            this.panTime.BackColor = System.Drawing.Color.Transparent;
            this.panTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTime.Controls.Add(this.comboxGraphStartTimeScale);
            this.panTime.Controls.Add(this.txtGraphStartTime);
            this.panTime.Controls.Add(this.txtGraphEndTime);
            this.panTime.Controls.Add(this.lblGraphStartTime);
            this.panTime.Controls.Add(this.lblGraphEndTime);
            this.panTime.Controls.Add(this.btnGraphTimeRangeOk);
            this.panTime.Controls.Add(this.comboxGraphEndTimeScale);
            this.panTime.Location = new System.Drawing.Point(370, 505);
            this.panTime.Name = "panTime";
            this.panTime.Size = new System.Drawing.Size(386, 40);
            this.panTime.TabIndex = 142;
            // 
            // comboxGraphStartTimeScale
            // 
            this.comboxGraphStartTimeScale.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboxGraphStartTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxGraphStartTimeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxGraphStartTimeScale.Enabled = false;
            this.comboxGraphStartTimeScale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.comboxGraphStartTimeScale.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxGraphStartTimeScale.FormattingEnabled = true;
            this.comboxGraphStartTimeScale.Location = new System.Drawing.Point(124, 11);
            this.comboxGraphStartTimeScale.Name = "comboxGraphStartTimeScale";
            this.comboxGraphStartTimeScale.Size = new System.Drawing.Size(48, 22);
            this.comboxGraphStartTimeScale.TabIndex = 72;
            // 
            // txtGraphStartTime
            // 
            this.txtGraphStartTime.BackColor = System.Drawing.Color.White;
            this.txtGraphStartTime.Enabled = false;
            this.txtGraphStartTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtGraphStartTime.ForeColor = System.Drawing.Color.DarkRed;
            this.txtGraphStartTime.Location = new System.Drawing.Point(82, 11);
            this.txtGraphStartTime.Margin = new System.Windows.Forms.Padding(0);
            this.txtGraphStartTime.Name = "txtGraphStartTime";
            this.txtGraphStartTime.Size = new System.Drawing.Size(37, 22);
            this.txtGraphStartTime.TabIndex = 121;
            this.txtGraphStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGraphStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGraphStartTime_KeyPress);
            // 
            // txtGraphEndTime
            // 
            this.txtGraphEndTime.BackColor = System.Drawing.Color.White;
            this.txtGraphEndTime.Enabled = false;
            this.txtGraphEndTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtGraphEndTime.ForeColor = System.Drawing.Color.DarkRed;
            this.txtGraphEndTime.Location = new System.Drawing.Point(241, 11);
            this.txtGraphEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.txtGraphEndTime.Name = "txtGraphEndTime";
            this.txtGraphEndTime.Size = new System.Drawing.Size(37, 22);
            this.txtGraphEndTime.TabIndex = 122;
            this.txtGraphEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGraphEndTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGraphEndTime_KeyPress);
            // 
            // lblGraphStartTime
            // 
            this.lblGraphStartTime.AutoSize = true;
            this.lblGraphStartTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphStartTime.ForeColor = System.Drawing.Color.White;
            this.lblGraphStartTime.Location = new System.Drawing.Point(7, 16);
            this.lblGraphStartTime.Name = "lblGraphStartTime";
            this.lblGraphStartTime.Size = new System.Drawing.Size(73, 13);
            this.lblGraphStartTime.TabIndex = 69;
            this.lblGraphStartTime.Text = "Start Time :";
            // 
            // lblGraphEndTime
            // 
            this.lblGraphEndTime.AutoSize = true;
            this.lblGraphEndTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphEndTime.ForeColor = System.Drawing.Color.White;
            this.lblGraphEndTime.Location = new System.Drawing.Point(176, 16);
            this.lblGraphEndTime.Name = "lblGraphEndTime";
            this.lblGraphEndTime.Size = new System.Drawing.Size(64, 13);
            this.lblGraphEndTime.TabIndex = 71;
            this.lblGraphEndTime.Text = "End Time :";
            // 
            // btnGraphTimeRangeOk
            // 
            this.btnGraphTimeRangeOk.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGraphTimeRangeOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTimeRangeOk.Enabled = false;
            this.btnGraphTimeRangeOk.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGraphTimeRangeOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnGraphTimeRangeOk.Location = new System.Drawing.Point(331, 9);
            this.btnGraphTimeRangeOk.Name = "btnGraphTimeRangeOk";
            this.btnGraphTimeRangeOk.Size = new System.Drawing.Size(50, 27);
            this.btnGraphTimeRangeOk.TabIndex = 94;
            this.btnGraphTimeRangeOk.Text = "Ok";
            this.btnGraphTimeRangeOk.UseVisualStyleBackColor = false;
            this.btnGraphTimeRangeOk.Click += new System.EventHandler(this.btnGraphTimeRangeOk_Click);
            // 
            // comboxGraphEndTimeScale
            // 
            this.comboxGraphEndTimeScale.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboxGraphEndTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxGraphEndTimeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxGraphEndTimeScale.Enabled = false;
            this.comboxGraphEndTimeScale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.comboxGraphEndTimeScale.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxGraphEndTimeScale.FormattingEnabled = true;
            this.comboxGraphEndTimeScale.Location = new System.Drawing.Point(281, 11);
            this.comboxGraphEndTimeScale.Name = "comboxGraphEndTimeScale";
            this.comboxGraphEndTimeScale.Size = new System.Drawing.Size(48, 22);
            this.comboxGraphEndTimeScale.TabIndex = 73;
            // 
            // panTemp
            // 
            this.panTemp.BackColor = System.Drawing.Color.Transparent;
            this.panTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTemp.Controls.Add(this.txtGraphEndTemp);
            this.panTemp.Controls.Add(this.lblGraphTempChar2);
            this.panTemp.Controls.Add(this.txtGraphStartTemp);
            this.panTemp.Controls.Add(this.lblGraphStartTemp);
            this.panTemp.Controls.Add(this.lblGraphTempChar1);
            this.panTemp.Controls.Add(this.lblGraphEndTemp);
            this.panTemp.Controls.Add(this.btnGraphTempRangeOk);
            this.panTemp.Location = new System.Drawing.Point(6, 505);
            this.panTemp.Name = "panTemp";
            this.panTemp.Size = new System.Drawing.Size(362, 40);
            this.panTemp.TabIndex = 141;
            // 
            // txtGraphEndTemp
            // 
            this.txtGraphEndTemp.BackColor = System.Drawing.Color.White;
            this.txtGraphEndTemp.Enabled = false;
            this.txtGraphEndTemp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtGraphEndTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtGraphEndTemp.Location = new System.Drawing.Point(240, 12);
            this.txtGraphEndTemp.Margin = new System.Windows.Forms.Padding(0);
            this.txtGraphEndTemp.Name = "txtGraphEndTemp";
            this.txtGraphEndTemp.Size = new System.Drawing.Size(37, 22);
            this.txtGraphEndTemp.TabIndex = 122;
            this.txtGraphEndTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGraphEndTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGraphEndTemp_KeyPress);
            // 
            // lblGraphTempChar2
            // 
            this.lblGraphTempChar2.AutoSize = true;
            this.lblGraphTempChar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphTempChar2.ForeColor = System.Drawing.Color.White;
            this.lblGraphTempChar2.Location = new System.Drawing.Point(277, 16);
            this.lblGraphTempChar2.Name = "lblGraphTempChar2";
            this.lblGraphTempChar2.Size = new System.Drawing.Size(24, 13);
            this.lblGraphTempChar2.TabIndex = 124;
            this.lblGraphTempChar2.Text = "* C";
            // 
            // txtGraphStartTemp
            // 
            this.txtGraphStartTemp.BackColor = System.Drawing.Color.White;
            this.txtGraphStartTemp.Enabled = false;
            this.txtGraphStartTemp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGraphStartTemp.ForeColor = System.Drawing.Color.DarkRed;
            this.txtGraphStartTemp.Location = new System.Drawing.Point(89, 12);
            this.txtGraphStartTemp.Margin = new System.Windows.Forms.Padding(0);
            this.txtGraphStartTemp.Name = "txtGraphStartTemp";
            this.txtGraphStartTemp.Size = new System.Drawing.Size(37, 22);
            this.txtGraphStartTemp.TabIndex = 122;
            this.txtGraphStartTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGraphStartTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGraphStartTemp_KeyPress);
            // 
            // lblGraphStartTemp
            // 
            this.lblGraphStartTemp.AutoSize = true;
            this.lblGraphStartTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphStartTemp.ForeColor = System.Drawing.Color.White;
            this.lblGraphStartTemp.Location = new System.Drawing.Point(12, 16);
            this.lblGraphStartTemp.Name = "lblGraphStartTemp";
            this.lblGraphStartTemp.Size = new System.Drawing.Size(74, 13);
            this.lblGraphStartTemp.TabIndex = 81;
            this.lblGraphStartTemp.Text = "Min. Temp. :";
            // 
            // lblGraphTempChar1
            // 
            this.lblGraphTempChar1.AutoSize = true;
            this.lblGraphTempChar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphTempChar1.ForeColor = System.Drawing.Color.White;
            this.lblGraphTempChar1.Location = new System.Drawing.Point(126, 16);
            this.lblGraphTempChar1.Name = "lblGraphTempChar1";
            this.lblGraphTempChar1.Size = new System.Drawing.Size(24, 13);
            this.lblGraphTempChar1.TabIndex = 122;
            this.lblGraphTempChar1.Text = "* C";
            // 
            // lblGraphEndTemp
            // 
            this.lblGraphEndTemp.AutoSize = true;
            this.lblGraphEndTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphEndTemp.ForeColor = System.Drawing.Color.White;
            this.lblGraphEndTemp.Location = new System.Drawing.Point(159, 16);
            this.lblGraphEndTemp.Name = "lblGraphEndTemp";
            this.lblGraphEndTemp.Size = new System.Drawing.Size(78, 13);
            this.lblGraphEndTemp.TabIndex = 83;
            this.lblGraphEndTemp.Text = "Max. Temp. :";
            // 
            // btnGraphTempRangeOk
            // 
            this.btnGraphTempRangeOk.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGraphTempRangeOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTempRangeOk.Enabled = false;
            this.btnGraphTempRangeOk.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGraphTempRangeOk.ForeColor = System.Drawing.Color.DarkRed;
            this.btnGraphTempRangeOk.Location = new System.Drawing.Point(307, 9);
            this.btnGraphTempRangeOk.Name = "btnGraphTempRangeOk";
            this.btnGraphTempRangeOk.Size = new System.Drawing.Size(50, 27);
            this.btnGraphTempRangeOk.TabIndex = 93;
            this.btnGraphTempRangeOk.Text = "Ok";
            this.btnGraphTempRangeOk.UseVisualStyleBackColor = false;
            this.btnGraphTempRangeOk.Click += new System.EventHandler(this.btnGraphTempRangeOk_Click);
            // 
            // btnGraphExitAnalysis
            // 
            this.btnGraphExitAnalysis.BackColor = System.Drawing.Color.Firebrick;
            this.btnGraphExitAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphExitAnalysis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGraphExitAnalysis.Font = new System.Drawing.Font("Constantia", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGraphExitAnalysis.ForeColor = System.Drawing.Color.White;
            this.btnGraphExitAnalysis.Location = new System.Drawing.Point(762, 502);
            this.btnGraphExitAnalysis.Name = "btnGraphExitAnalysis";
            this.btnGraphExitAnalysis.Size = new System.Drawing.Size(135, 43);
            this.btnGraphExitAnalysis.TabIndex = 134;
            this.btnGraphExitAnalysis.Text = "Exit Analysis";
            this.btnGraphExitAnalysis.UseVisualStyleBackColor = false;
            this.btnGraphExitAnalysis.Click += new System.EventHandler(this.btnGraphExitAnalysis_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblGraphMainTC);
            this.panel2.Controls.Add(this.cboxGraphEnableCursor);
            this.panel2.Controls.Add(this.comboxGraphMainTC);
            this.panel2.Location = new System.Drawing.Point(759, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(135, 64);
            this.panel2.TabIndex = 133;
            // 
            // lblGraphMainTC
            // 
            this.lblGraphMainTC.AutoSize = true;
            this.lblGraphMainTC.BackColor = System.Drawing.Color.Transparent;
            this.lblGraphMainTC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphMainTC.ForeColor = System.Drawing.Color.White;
            this.lblGraphMainTC.Location = new System.Drawing.Point(-1, 34);
            this.lblGraphMainTC.Name = "lblGraphMainTC";
            this.lblGraphMainTC.Size = new System.Drawing.Size(67, 13);
            this.lblGraphMainTC.TabIndex = 130;
            this.lblGraphMainTC.Text = "Main Max :";
            // 
            // cboxGraphEnableCursor
            // 
            this.cboxGraphEnableCursor.AutoSize = true;
            this.cboxGraphEnableCursor.BackColor = System.Drawing.Color.Transparent;
            this.cboxGraphEnableCursor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cboxGraphEnableCursor.ForeColor = System.Drawing.Color.White;
            this.cboxGraphEnableCursor.Location = new System.Drawing.Point(8, 6);
            this.cboxGraphEnableCursor.Name = "cboxGraphEnableCursor";
            this.cboxGraphEnableCursor.Size = new System.Drawing.Size(104, 17);
            this.cboxGraphEnableCursor.TabIndex = 128;
            this.cboxGraphEnableCursor.Text = "enable Cursor";
            this.cboxGraphEnableCursor.UseVisualStyleBackColor = false;
            this.cboxGraphEnableCursor.CheckStateChanged += new System.EventHandler(this.cboxGraphEnableCursor_CheckStateChanged);
            // 
            // comboxGraphMainTC
            // 
            this.comboxGraphMainTC.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboxGraphMainTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxGraphMainTC.Enabled = false;
            this.comboxGraphMainTC.Font = new System.Drawing.Font("Lucida Bright", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboxGraphMainTC.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxGraphMainTC.FormattingEnabled = true;
            this.comboxGraphMainTC.Location = new System.Drawing.Point(77, 31);
            this.comboxGraphMainTC.Name = "comboxGraphMainTC";
            this.comboxGraphMainTC.Size = new System.Drawing.Size(52, 22);
            this.comboxGraphMainTC.TabIndex = 129;
            this.comboxGraphMainTC.SelectedIndexChanged += new System.EventHandler(this.comboxGraphMainTC_SelectedIndexChanged);
            // 
            // panGraphTime
            // 
            this.panGraphTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panGraphTime.Controls.Add(this.lblGraphProcessTimeValue);
            this.panGraphTime.Controls.Add(this.lblGraphProcessTime);
            this.panGraphTime.Location = new System.Drawing.Point(759, 17);
            this.panGraphTime.Name = "panGraphTime";
            this.panGraphTime.Size = new System.Drawing.Size(135, 59);
            this.panGraphTime.TabIndex = 132;
            // 
            // lblGraphProcessTimeValue
            // 
            this.lblGraphProcessTimeValue.AutoSize = true;
            this.lblGraphProcessTimeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblGraphProcessTimeValue.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphProcessTimeValue.ForeColor = System.Drawing.Color.White;
            this.lblGraphProcessTimeValue.Location = new System.Drawing.Point(29, 30);
            this.lblGraphProcessTimeValue.Name = "lblGraphProcessTimeValue";
            this.lblGraphProcessTimeValue.Size = new System.Drawing.Size(75, 23);
            this.lblGraphProcessTimeValue.TabIndex = 135;
            this.lblGraphProcessTimeValue.Text = "15 Min";
            // 
            // lblGraphProcessTime
            // 
            this.lblGraphProcessTime.AutoSize = true;
            this.lblGraphProcessTime.BackColor = System.Drawing.Color.Transparent;
            this.lblGraphProcessTime.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphProcessTime.ForeColor = System.Drawing.Color.White;
            this.lblGraphProcessTime.Location = new System.Drawing.Point(6, 4);
            this.lblGraphProcessTime.Name = "lblGraphProcessTime";
            this.lblGraphProcessTime.Size = new System.Drawing.Size(121, 22);
            this.lblGraphProcessTime.TabIndex = 134;
            this.lblGraphProcessTime.Text = "Process Time";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnGraphTC1Draw);
            this.flowLayoutPanel1.Controls.Add(this.btnGraphTC2Draw);
            this.flowLayoutPanel1.Controls.Add(this.btnGraphTC3Draw);
            this.flowLayoutPanel1.Controls.Add(this.btnGraphTC4Draw);
            this.flowLayoutPanel1.Controls.Add(this.btnGraphTC5Draw);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(367, 31);
            this.flowLayoutPanel1.TabIndex = 131;
            // 
            // btnGraphTC1Draw
            // 
            this.btnGraphTC1Draw.BackColor = System.Drawing.Color.Ivory;
            this.btnGraphTC1Draw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTC1Draw.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphTC1Draw.ForeColor = System.Drawing.Color.Black;
            this.btnGraphTC1Draw.Location = new System.Drawing.Point(0, 0);
            this.btnGraphTC1Draw.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.btnGraphTC1Draw.Name = "btnGraphTC1Draw";
            this.btnGraphTC1Draw.Size = new System.Drawing.Size(71, 31);
            this.btnGraphTC1Draw.TabIndex = 109;
            this.btnGraphTC1Draw.Text = "TC-1";
            this.btnGraphTC1Draw.UseVisualStyleBackColor = false;
            this.btnGraphTC1Draw.Click += new System.EventHandler(this.btnGraphTC1Darw_Click);
            // 
            // btnGraphTC2Draw
            // 
            this.btnGraphTC2Draw.BackColor = System.Drawing.Color.Ivory;
            this.btnGraphTC2Draw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTC2Draw.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphTC2Draw.ForeColor = System.Drawing.Color.Black;
            this.btnGraphTC2Draw.Location = new System.Drawing.Point(73, 0);
            this.btnGraphTC2Draw.Margin = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.btnGraphTC2Draw.Name = "btnGraphTC2Draw";
            this.btnGraphTC2Draw.Size = new System.Drawing.Size(72, 31);
            this.btnGraphTC2Draw.TabIndex = 110;
            this.btnGraphTC2Draw.Text = "TC-2";
            this.btnGraphTC2Draw.UseVisualStyleBackColor = false;
            this.btnGraphTC2Draw.Click += new System.EventHandler(this.btnGraphTC2Darw_Click);
            // 
            // btnGraphTC3Draw
            // 
            this.btnGraphTC3Draw.BackColor = System.Drawing.Color.Ivory;
            this.btnGraphTC3Draw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTC3Draw.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphTC3Draw.ForeColor = System.Drawing.Color.Black;
            this.btnGraphTC3Draw.Location = new System.Drawing.Point(147, 0);
            this.btnGraphTC3Draw.Margin = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.btnGraphTC3Draw.Name = "btnGraphTC3Draw";
            this.btnGraphTC3Draw.Size = new System.Drawing.Size(72, 31);
            this.btnGraphTC3Draw.TabIndex = 111;
            this.btnGraphTC3Draw.Text = "TC-3";
            this.btnGraphTC3Draw.UseVisualStyleBackColor = false;
            this.btnGraphTC3Draw.Click += new System.EventHandler(this.btnGraphTC3Darw_Click);
            // 
            // btnGraphTC4Draw
            // 
            this.btnGraphTC4Draw.BackColor = System.Drawing.Color.Ivory;
            this.btnGraphTC4Draw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTC4Draw.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnGraphTC4Draw.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphTC4Draw.ForeColor = System.Drawing.Color.Black;
            this.btnGraphTC4Draw.Location = new System.Drawing.Point(221, 0);
            this.btnGraphTC4Draw.Margin = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.btnGraphTC4Draw.Name = "btnGraphTC4Draw";
            this.btnGraphTC4Draw.Size = new System.Drawing.Size(72, 31);
            this.btnGraphTC4Draw.TabIndex = 112;
            this.btnGraphTC4Draw.Text = "TC-4";
            this.btnGraphTC4Draw.UseVisualStyleBackColor = false;
            this.btnGraphTC4Draw.Click += new System.EventHandler(this.btnGraphTC4Darw_Click);
            // 
            // btnGraphTC5Draw
            // 
            this.btnGraphTC5Draw.BackColor = System.Drawing.Color.Ivory;
            this.btnGraphTC5Draw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTC5Draw.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphTC5Draw.ForeColor = System.Drawing.Color.Black;
            this.btnGraphTC5Draw.Location = new System.Drawing.Point(295, 0);
            this.btnGraphTC5Draw.Margin = new System.Windows.Forms.Padding(1, 0, 0, 3);
            this.btnGraphTC5Draw.Name = "btnGraphTC5Draw";
            this.btnGraphTC5Draw.Size = new System.Drawing.Size(72, 31);
            this.btnGraphTC5Draw.TabIndex = 113;
            this.btnGraphTC5Draw.Text = "TC-5";
            this.btnGraphTC5Draw.UseVisualStyleBackColor = false;
            this.btnGraphTC5Draw.Click += new System.EventHandler(this.btnGraphTC5Darw_Click);
            // 
            // btnGraphSaveGraph
            // 
            this.btnGraphSaveGraph.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGraphSaveGraph.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphSaveGraph.Font = new System.Drawing.Font("Constantia", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphSaveGraph.ForeColor = System.Drawing.Color.DarkRed;
            this.btnGraphSaveGraph.Location = new System.Drawing.Point(375, 17);
            this.btnGraphSaveGraph.Name = "btnGraphSaveGraph";
            this.btnGraphSaveGraph.Size = new System.Drawing.Size(113, 31);
            this.btnGraphSaveGraph.TabIndex = 130;
            this.btnGraphSaveGraph.Text = "Save Graph";
            this.btnGraphSaveGraph.UseVisualStyleBackColor = false;
            this.btnGraphSaveGraph.Click += new System.EventHandler(this.btnGraphSaveGraph_Click);
            // 
            // btnGraphTimeScale
            // 
            this.btnGraphTimeScale.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGraphTimeScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphTimeScale.Font = new System.Drawing.Font("Constantia", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphTimeScale.ForeColor = System.Drawing.Color.DarkRed;
            this.btnGraphTimeScale.Location = new System.Drawing.Point(491, 17);
            this.btnGraphTimeScale.Name = "btnGraphTimeScale";
            this.btnGraphTimeScale.Size = new System.Drawing.Size(136, 31);
            this.btnGraphTimeScale.TabIndex = 128;
            this.btnGraphTimeScale.Text = "Time Scale : Sec";
            this.btnGraphTimeScale.UseVisualStyleBackColor = false;
            this.btnGraphTimeScale.Click += new System.EventHandler(this.btnGraphTimeScale_Click);
            // 
            // btnGraphColorOptions
            // 
            this.btnGraphColorOptions.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGraphColorOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphColorOptions.Font = new System.Drawing.Font("Constantia", 10F, System.Drawing.FontStyle.Bold);
            this.btnGraphColorOptions.ForeColor = System.Drawing.Color.DarkRed;
            this.btnGraphColorOptions.Location = new System.Drawing.Point(630, 17);
            this.btnGraphColorOptions.Name = "btnGraphColorOptions";
            this.btnGraphColorOptions.Size = new System.Drawing.Size(124, 31);
            this.btnGraphColorOptions.TabIndex = 129;
            this.btnGraphColorOptions.Text = "Color Options";
            this.btnGraphColorOptions.UseVisualStyleBackColor = false;
            this.btnGraphColorOptions.Click += new System.EventHandler(this.btnGraphColorOptions_Click);
            // 
            // lblMaxTemp
            // 
            this.lblMaxTemp.AutoSize = true;
            this.lblMaxTemp.BackColor = System.Drawing.Color.FromArgb(255, 221, 221);
            this.lblMaxTemp.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblMaxTemp.ForeColor = System.Drawing.Color.Black;
            this.lblMaxTemp.Location = new System.Drawing.Point(28, 83);
            this.lblMaxTemp.Name = "lblMaxTemp";
            this.lblMaxTemp.Size = new System.Drawing.Size(35, 13);
            this.lblMaxTemp.TabIndex = 123;
            this.lblMaxTemp.Text = "label2";
            this.lblMaxTemp.Visible = false;
            // 
            // ChartViewer
            // 
            this.ChartViewer.Location = new System.Drawing.Point(6, 52);
            this.ChartViewer.Name = "ChartViewer";
            this.ChartViewer.Size = new System.Drawing.Size(750, 440);
            this.ChartViewer.TabIndex = 139;
            this.ChartViewer.TabStop = false;
            this.ChartViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartViewer_MouseMove);
            // 
            // flowpanCur
            // 
            this.flowpanCur.BackColor = System.Drawing.Color.Transparent;
            this.flowpanCur.Controls.Add(this.panGraphTC1);
            this.flowpanCur.Controls.Add(this.panGraphTC2);
            this.flowpanCur.Controls.Add(this.panGraphTC3);
            this.flowpanCur.Controls.Add(this.panGraphTC4);
            this.flowpanCur.Controls.Add(this.panGraphTC5);
            this.flowpanCur.ForeColor = System.Drawing.Color.White;
            this.flowpanCur.Location = new System.Drawing.Point(752, 152);
            this.flowpanCur.Name = "flowpanCur";
            this.flowpanCur.Size = new System.Drawing.Size(135, 344);
            this.flowpanCur.TabIndex = 124;
            this.flowpanCur.Visible = false;
            // 
            // panGraphTC1
            // 
            this.panGraphTC1.BackColor = System.Drawing.Color.Transparent;
            this.panGraphTC1.Controls.Add(this.lblGraphTC1);
            this.panGraphTC1.Controls.Add(this.lblGraphTC1TimeValue);
            this.panGraphTC1.Controls.Add(this.lblGraphTemp1);
            this.panGraphTC1.Controls.Add(this.lblGraphTC1TempValue);
            this.panGraphTC1.Controls.Add(this.lblGraphTime1);
            this.panGraphTC1.Location = new System.Drawing.Point(4, 0);
            this.panGraphTC1.Margin = new System.Windows.Forms.Padding(4, 0, 3, 0);
            this.panGraphTC1.Name = "panGraphTC1";
            this.panGraphTC1.Size = new System.Drawing.Size(126, 68);
            this.panGraphTC1.TabIndex = 4;
            // 
            // lblGraphTC1
            // 
            this.lblGraphTC1.AutoSize = true;
            this.lblGraphTC1.Font = new System.Drawing.Font("Garamond", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC1.ForeColor = System.Drawing.Color.White;
            this.lblGraphTC1.Location = new System.Drawing.Point(42, 6);
            this.lblGraphTC1.Name = "lblGraphTC1";
            this.lblGraphTC1.Size = new System.Drawing.Size(43, 17);
            this.lblGraphTC1.TabIndex = 5;
            this.lblGraphTC1.Text = "Max1";
            // 
            // lblGraphTC1TimeValue
            // 
            this.lblGraphTC1TimeValue.AutoSize = true;
            this.lblGraphTC1TimeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC1TimeValue.ForeColor = System.Drawing.Color.White;
            this.lblGraphTC1TimeValue.Location = new System.Drawing.Point(61, 26);
            this.lblGraphTC1TimeValue.Name = "lblGraphTC1TimeValue";
            this.lblGraphTC1TimeValue.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTC1TimeValue.TabIndex = 4;
            this.lblGraphTC1TimeValue.Text = "123.00";
            // 
            // lblGraphTemp1
            // 
            this.lblGraphTemp1.AutoSize = true;
            this.lblGraphTemp1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTemp1.ForeColor = System.Drawing.Color.White;
            this.lblGraphTemp1.Location = new System.Drawing.Point(14, 40);
            this.lblGraphTemp1.Name = "lblGraphTemp1";
            this.lblGraphTemp1.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTemp1.TabIndex = 3;
            this.lblGraphTemp1.Text = "Temp :";
            // 
            // lblGraphTC1TempValue
            // 
            this.lblGraphTC1TempValue.AutoSize = true;
            this.lblGraphTC1TempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC1TempValue.ForeColor = System.Drawing.Color.White;
            this.lblGraphTC1TempValue.Location = new System.Drawing.Point(61, 40);
            this.lblGraphTC1TempValue.Name = "lblGraphTC1TempValue";
            this.lblGraphTC1TempValue.Size = new System.Drawing.Size(52, 13);
            this.lblGraphTC1TempValue.TabIndex = 2;
            this.lblGraphTC1TempValue.Text = "1231.00";
            // 
            // lblGraphTime1
            // 
            this.lblGraphTime1.AutoSize = true;
            this.lblGraphTime1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTime1.Location = new System.Drawing.Point(14, 26);
            this.lblGraphTime1.Name = "lblGraphTime1";
            this.lblGraphTime1.Size = new System.Drawing.Size(41, 13);
            this.lblGraphTime1.TabIndex = 1;
            this.lblGraphTime1.Text = "Time :";
            // 
            // panGraphTC2
            // 
            this.panGraphTC2.BackColor = System.Drawing.Color.Transparent;
            this.panGraphTC2.Controls.Add(this.lblGraphTC2);
            this.panGraphTC2.Controls.Add(this.lblGraphTC2TimeValue);
            this.panGraphTC2.Controls.Add(this.lblGraphTemp2);
            this.panGraphTC2.Controls.Add(this.lblGraphTC2TempValue);
            this.panGraphTC2.Controls.Add(this.lblGraphTime2);
            this.panGraphTC2.Location = new System.Drawing.Point(4, 68);
            this.panGraphTC2.Margin = new System.Windows.Forms.Padding(4, 0, 3, 0);
            this.panGraphTC2.Name = "panGraphTC2";
            this.panGraphTC2.Size = new System.Drawing.Size(126, 68);
            this.panGraphTC2.TabIndex = 5;
            // 
            // lblGraphTC2
            // 
            this.lblGraphTC2.AutoSize = true;
            this.lblGraphTC2.Font = new System.Drawing.Font("Garamond", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphTC2.Location = new System.Drawing.Point(41, 6);
            this.lblGraphTC2.Name = "lblGraphTC2";
            this.lblGraphTC2.Size = new System.Drawing.Size(44, 17);
            this.lblGraphTC2.TabIndex = 5;
            this.lblGraphTC2.Text = "Max2";
            // 
            // lblGraphTC2TimeValue
            // 
            this.lblGraphTC2TimeValue.AutoSize = true;
            this.lblGraphTC2TimeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC2TimeValue.Location = new System.Drawing.Point(61, 26);
            this.lblGraphTC2TimeValue.Name = "lblGraphTC2TimeValue";
            this.lblGraphTC2TimeValue.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTC2TimeValue.TabIndex = 4;
            this.lblGraphTC2TimeValue.Text = "123.00";
            // 
            // lblGraphTemp2
            // 
            this.lblGraphTemp2.AutoSize = true;
            this.lblGraphTemp2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTemp2.Location = new System.Drawing.Point(14, 40);
            this.lblGraphTemp2.Name = "lblGraphTemp2";
            this.lblGraphTemp2.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTemp2.TabIndex = 3;
            this.lblGraphTemp2.Text = "Temp :";
            // 
            // lblGraphTC2TempValue
            // 
            this.lblGraphTC2TempValue.AutoSize = true;
            this.lblGraphTC2TempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC2TempValue.Location = new System.Drawing.Point(61, 40);
            this.lblGraphTC2TempValue.Name = "lblGraphTC2TempValue";
            this.lblGraphTC2TempValue.Size = new System.Drawing.Size(52, 13);
            this.lblGraphTC2TempValue.TabIndex = 2;
            this.lblGraphTC2TempValue.Text = "1231.00";
            // 
            // lblGraphTime2
            // 
            this.lblGraphTime2.AutoSize = true;
            this.lblGraphTime2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTime2.Location = new System.Drawing.Point(14, 26);
            this.lblGraphTime2.Name = "lblGraphTime2";
            this.lblGraphTime2.Size = new System.Drawing.Size(41, 13);
            this.lblGraphTime2.TabIndex = 1;
            this.lblGraphTime2.Text = "Time :";
            // 
            // panGraphTC3
            // 
            this.panGraphTC3.BackColor = System.Drawing.Color.Transparent;
            this.panGraphTC3.Controls.Add(this.lblGraphTC3);
            this.panGraphTC3.Controls.Add(this.lblGraphTC3TimeValue);
            this.panGraphTC3.Controls.Add(this.lblGraphTemp3);
            this.panGraphTC3.Controls.Add(this.lblGraphTC3TempValue);
            this.panGraphTC3.Controls.Add(this.lblGraphTime3);
            this.panGraphTC3.Location = new System.Drawing.Point(4, 136);
            this.panGraphTC3.Margin = new System.Windows.Forms.Padding(4, 0, 3, 0);
            this.panGraphTC3.Name = "panGraphTC3";
            this.panGraphTC3.Size = new System.Drawing.Size(126, 68);
            this.panGraphTC3.TabIndex = 6;
            // 
            // lblGraphTC3
            // 
            this.lblGraphTC3.AutoSize = true;
            this.lblGraphTC3.Font = new System.Drawing.Font("Garamond", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphTC3.Location = new System.Drawing.Point(41, 6);
            this.lblGraphTC3.Name = "lblGraphTC3";
            this.lblGraphTC3.Size = new System.Drawing.Size(44, 17);
            this.lblGraphTC3.TabIndex = 5;
            this.lblGraphTC3.Text = "Max3";
            // 
            // lblGraphTC3TimeValue
            // 
            this.lblGraphTC3TimeValue.AutoSize = true;
            this.lblGraphTC3TimeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC3TimeValue.Location = new System.Drawing.Point(61, 26);
            this.lblGraphTC3TimeValue.Name = "lblGraphTC3TimeValue";
            this.lblGraphTC3TimeValue.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTC3TimeValue.TabIndex = 4;
            this.lblGraphTC3TimeValue.Text = "123.00";
            // 
            // lblGraphTemp3
            // 
            this.lblGraphTemp3.AutoSize = true;
            this.lblGraphTemp3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTemp3.Location = new System.Drawing.Point(14, 40);
            this.lblGraphTemp3.Name = "lblGraphTemp3";
            this.lblGraphTemp3.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTemp3.TabIndex = 3;
            this.lblGraphTemp3.Text = "Temp :";
            // 
            // lblGraphTC3TempValue
            // 
            this.lblGraphTC3TempValue.AutoSize = true;
            this.lblGraphTC3TempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC3TempValue.Location = new System.Drawing.Point(61, 40);
            this.lblGraphTC3TempValue.Name = "lblGraphTC3TempValue";
            this.lblGraphTC3TempValue.Size = new System.Drawing.Size(52, 13);
            this.lblGraphTC3TempValue.TabIndex = 2;
            this.lblGraphTC3TempValue.Text = "1231.00";
            // 
            // lblGraphTime3
            // 
            this.lblGraphTime3.AutoSize = true;
            this.lblGraphTime3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTime3.Location = new System.Drawing.Point(14, 26);
            this.lblGraphTime3.Name = "lblGraphTime3";
            this.lblGraphTime3.Size = new System.Drawing.Size(41, 13);
            this.lblGraphTime3.TabIndex = 1;
            this.lblGraphTime3.Text = "Time :";
            // 
            // panGraphTC4
            // 
            this.panGraphTC4.BackColor = System.Drawing.Color.Transparent;
            this.panGraphTC4.Controls.Add(this.lblGraphTC4);
            this.panGraphTC4.Controls.Add(this.lblGraphTC4TimeValue);
            this.panGraphTC4.Controls.Add(this.lblGraphTemp4);
            this.panGraphTC4.Controls.Add(this.lblGraphTC4TempValue);
            this.panGraphTC4.Controls.Add(this.lblGraphTime4);
            this.panGraphTC4.Location = new System.Drawing.Point(4, 204);
            this.panGraphTC4.Margin = new System.Windows.Forms.Padding(4, 0, 3, 0);
            this.panGraphTC4.Name = "panGraphTC4";
            this.panGraphTC4.Size = new System.Drawing.Size(126, 68);
            this.panGraphTC4.TabIndex = 7;
            // 
            // lblGraphTC4
            // 
            this.lblGraphTC4.AutoSize = true;
            this.lblGraphTC4.Font = new System.Drawing.Font("Garamond", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphTC4.Location = new System.Drawing.Point(41, 6);
            this.lblGraphTC4.Name = "lblGraphTC4";
            this.lblGraphTC4.Size = new System.Drawing.Size(44, 17);
            this.lblGraphTC4.TabIndex = 5;
            this.lblGraphTC4.Text = "Max4";
            // 
            // lblGraphTC4TimeValue
            // 
            this.lblGraphTC4TimeValue.AutoSize = true;
            this.lblGraphTC4TimeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC4TimeValue.Location = new System.Drawing.Point(61, 26);
            this.lblGraphTC4TimeValue.Name = "lblGraphTC4TimeValue";
            this.lblGraphTC4TimeValue.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTC4TimeValue.TabIndex = 4;
            this.lblGraphTC4TimeValue.Text = "123.00";
            // 
            // lblGraphTemp4
            // 
            this.lblGraphTemp4.AutoSize = true;
            this.lblGraphTemp4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTemp4.Location = new System.Drawing.Point(14, 40);
            this.lblGraphTemp4.Name = "lblGraphTemp4";
            this.lblGraphTemp4.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTemp4.TabIndex = 3;
            this.lblGraphTemp4.Text = "Temp :";
            // 
            // lblGraphTC4TempValue
            // 
            this.lblGraphTC4TempValue.AutoSize = true;
            this.lblGraphTC4TempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC4TempValue.Location = new System.Drawing.Point(61, 40);
            this.lblGraphTC4TempValue.Name = "lblGraphTC4TempValue";
            this.lblGraphTC4TempValue.Size = new System.Drawing.Size(52, 13);
            this.lblGraphTC4TempValue.TabIndex = 2;
            this.lblGraphTC4TempValue.Text = "1231.00";
            // 
            // lblGraphTime4
            // 
            this.lblGraphTime4.AutoSize = true;
            this.lblGraphTime4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTime4.Location = new System.Drawing.Point(14, 26);
            this.lblGraphTime4.Name = "lblGraphTime4";
            this.lblGraphTime4.Size = new System.Drawing.Size(41, 13);
            this.lblGraphTime4.TabIndex = 1;
            this.lblGraphTime4.Text = "Time :";
            // 
            // panGraphTC5
            // 
            this.panGraphTC5.BackColor = System.Drawing.Color.Transparent;
            this.panGraphTC5.Controls.Add(this.lblGraphTC5);
            this.panGraphTC5.Controls.Add(this.lblGraphTC5TimeValue);
            this.panGraphTC5.Controls.Add(this.lblGraphTemp5);
            this.panGraphTC5.Controls.Add(this.lblGraphTC5TempValue);
            this.panGraphTC5.Controls.Add(this.lblGraphTime5);
            this.panGraphTC5.Location = new System.Drawing.Point(4, 272);
            this.panGraphTC5.Margin = new System.Windows.Forms.Padding(4, 0, 3, 0);
            this.panGraphTC5.Name = "panGraphTC5";
            this.panGraphTC5.Size = new System.Drawing.Size(126, 68);
            this.panGraphTC5.TabIndex = 8;
            // 
            // lblGraphTC5
            // 
            this.lblGraphTC5.AutoSize = true;
            this.lblGraphTC5.Font = new System.Drawing.Font("Garamond", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGraphTC5.Location = new System.Drawing.Point(41, 6);
            this.lblGraphTC5.Name = "lblGraphTC5";
            this.lblGraphTC5.Size = new System.Drawing.Size(44, 17);
            this.lblGraphTC5.TabIndex = 5;
            this.lblGraphTC5.Text = "Max5";
            // 
            // lblGraphTC5TimeValue
            // 
            this.lblGraphTC5TimeValue.AutoSize = true;
            this.lblGraphTC5TimeValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC5TimeValue.Location = new System.Drawing.Point(61, 26);
            this.lblGraphTC5TimeValue.Name = "lblGraphTC5TimeValue";
            this.lblGraphTC5TimeValue.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTC5TimeValue.TabIndex = 4;
            this.lblGraphTC5TimeValue.Text = "123.00";
            // 
            // lblGraphTemp5
            // 
            this.lblGraphTemp5.AutoSize = true;
            this.lblGraphTemp5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTemp5.Location = new System.Drawing.Point(14, 40);
            this.lblGraphTemp5.Name = "lblGraphTemp5";
            this.lblGraphTemp5.Size = new System.Drawing.Size(45, 13);
            this.lblGraphTemp5.TabIndex = 3;
            this.lblGraphTemp5.Text = "Temp :";
            // 
            // lblGraphTC5TempValue
            // 
            this.lblGraphTC5TempValue.AutoSize = true;
            this.lblGraphTC5TempValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTC5TempValue.Location = new System.Drawing.Point(61, 40);
            this.lblGraphTC5TempValue.Name = "lblGraphTC5TempValue";
            this.lblGraphTC5TempValue.Size = new System.Drawing.Size(52, 13);
            this.lblGraphTC5TempValue.TabIndex = 2;
            this.lblGraphTC5TempValue.Text = "1231.00";
            // 
            // lblGraphTime5
            // 
            this.lblGraphTime5.AutoSize = true;
            this.lblGraphTime5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTime5.Location = new System.Drawing.Point(14, 26);
            this.lblGraphTime5.Name = "lblGraphTime5";
            this.lblGraphTime5.Size = new System.Drawing.Size(41, 13);
            this.lblGraphTime5.TabIndex = 1;
            this.lblGraphTime5.Text = "Time :";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 2500;
            // 
            // DataView2
            // 
            this.DataView2.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.DataView2.BackColor = System.Drawing.Color.White;
            this.DataView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.DataView2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DataView2.ForeColor = System.Drawing.Color.Black;
            this.DataView2.FullRowSelect = true;
            this.DataView2.GridLines = true;
            this.DataView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DataView2.HideSelection = false;
            this.DataView2.Location = new System.Drawing.Point(6, 92);
            this.DataView2.Name = "DataView2";
            this.DataView2.ShowItemToolTips = true;
            this.DataView2.Size = new System.Drawing.Size(498, 349);
            this.DataView2.TabIndex = 139;
            this.DataView2.UseCompatibleStateImageBehavior = false;
            this.DataView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "time (sec)";
            this.columnHeader1.Width = 59;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Max 1";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Max 2";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 41;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Max 3";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Upper Heater";
            this.columnHeader7.Width = 55;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Lower Heater";
            this.columnHeader8.Width = 55;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Side Heater";
            this.columnHeader9.Width = 55;
            // 
            // AnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 0, 0);
            this.ClientSize = new System.Drawing.Size(908, 584);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AnalysisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evnetra Process Analysis";
            this.Load += new System.EventHandler(this.AnalysisForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panDataTime.ResumeLayout(false);
            this.panDataTime.PerformLayout();
            this.panDataFile.ResumeLayout(false);
            this.panDataFile.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panReadings.ResumeLayout(false);
            this.panReadings.PerformLayout();
            this.panRange.ResumeLayout(false);
            this.panRange.PerformLayout();
            this.panMaxMin.ResumeLayout(false);
            this.panMaxMin.PerformLayout();
            this.tabPageGraphical.ResumeLayout(false);
            this.tabPageGraphical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCur)).EndInit();
            this.panTime.ResumeLayout(false);
            this.panTime.PerformLayout();
            this.panTemp.ResumeLayout(false);
            this.panTemp.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panGraphTime.ResumeLayout(false);
            this.panGraphTime.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewer)).EndInit();
            this.flowpanCur.ResumeLayout(false);
            this.panGraphTC1.ResumeLayout(false);
            this.panGraphTC1.PerformLayout();
            this.panGraphTC2.ResumeLayout(false);
            this.panGraphTC2.PerformLayout();
            this.panGraphTC3.ResumeLayout(false);
            this.panGraphTC3.PerformLayout();
            this.panGraphTC4.ResumeLayout(false);
            this.panGraphTC4.PerformLayout();
            this.panGraphTC5.ResumeLayout(false);
            this.panGraphTC5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
