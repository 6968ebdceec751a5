using System;

namespace IxraTix
{
    partial class HomeFormBench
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IxraTix.HomeFormBench));
            this.ChartViewerProcess = new ChartDirector.WinChartViewer();
            this.btnStartProcess = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblTCValue = new System.Windows.Forms.Label();
            this.btnSaveGraph = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.backgndChartRefresh = new System.ComponentModel.BackgroundWorker();
            this.btnSettings = new System.Windows.Forms.Button();
            this.lblPreheater = new System.Windows.Forms.Label();
            this.lblHandPiece = new System.Windows.Forms.Label();
            this.timer1 = new Multimedia.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewerProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // ChartViewerProcess
            // 
            this.ChartViewerProcess.BackColor = System.Drawing.Color.Gainsboro;
            this.ChartViewerProcess.Location = new System.Drawing.Point(20, 95);
            this.ChartViewerProcess.Name = "ChartViewerProcess";
            this.ChartViewerProcess.Size = new System.Drawing.Size(560, 345);
            this.ChartViewerProcess.TabIndex = 98;
            this.ChartViewerProcess.TabStop = false;
            // 
            // btnStartProcess
            // 
            this.btnStartProcess.BackColor = System.Drawing.Color.Transparent;
            this.btnStartProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartProcess.Font = new System.Drawing.Font("Lucida Sans", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartProcess.ForeColor = System.Drawing.Color.Navy;
            this.btnStartProcess.Location = new System.Drawing.Point(337, 28);
            this.btnStartProcess.Name = "btnStartProcess";
            this.btnStartProcess.Size = new System.Drawing.Size(141, 29);
            this.btnStartProcess.TabIndex = 105;
            this.btnStartProcess.Text = "Start Monitoring";
            this.btnStartProcess.UseVisualStyleBackColor = false;
            this.btnStartProcess.Click += new System.EventHandler(this.btnStartProcess_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Crimson;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnExit.Font = new System.Drawing.Font("Constantia", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(643, 451);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(116, 47);
            this.btnExit.TabIndex = 106;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTCValue
            // 
            this.lblTCValue.BackColor = System.Drawing.Color.Transparent;
            this.lblTCValue.Font = new System.Drawing.Font("Lucida Sans", 16F, System.Drawing.FontStyle.Bold);
            this.lblTCValue.ForeColor = System.Drawing.Color.Navy;
            this.lblTCValue.Location = new System.Drawing.Point(337, 60);
            this.lblTCValue.Name = "lblTCValue";
            this.lblTCValue.Size = new System.Drawing.Size(141, 29);
            this.lblTCValue.TabIndex = 1;
            this.lblTCValue.Text = "TC : 100 *C";
            this.lblTCValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveGraph
            // 
            this.btnSaveGraph.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveGraph.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveGraph.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveGraph.ForeColor = System.Drawing.Color.Navy;
            this.btnSaveGraph.Location = new System.Drawing.Point(484, 28);
            this.btnSaveGraph.Name = "btnSaveGraph";
            this.btnSaveGraph.Size = new System.Drawing.Size(96, 29);
            this.btnSaveGraph.TabIndex = 118;
            this.btnSaveGraph.Text = "Save Graph";
            this.btnSaveGraph.UseVisualStyleBackColor = false;
            this.btnSaveGraph.Click += new System.EventHandler(this.btnSaveGraph_Click);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.White;
            this.lblTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblTime.Location = new System.Drawing.Point(502, 135);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(48, 16);
            this.lblTime.TabIndex = 123;
            this.lblTime.Text = "00 : 00";
            // 
            // backgndChartRefresh
            // 
            this.backgndChartRefresh.WorkerReportsProgress = true;
            this.backgndChartRefresh.WorkerSupportsCancellation = true;
            this.backgndChartRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckgndChartRefresh_DoWork);
            this.backgndChartRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgndChartRefresh_RunWorkerCompleted_1);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.ForeColor = System.Drawing.Color.Navy;
            this.btnSettings.Location = new System.Drawing.Point(484, 63);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(96, 29);
            this.btnSettings.TabIndex = 124;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // lblPreheater
            // 
            this.lblPreheater.AutoSize = true;
            this.lblPreheater.BackColor = System.Drawing.Color.Transparent;
            this.lblPreheater.Font = new System.Drawing.Font("Lucida Sans", 9F, System.Drawing.FontStyle.Bold);
            this.lblPreheater.ForeColor = System.Drawing.Color.Black;
            this.lblPreheater.Location = new System.Drawing.Point(255, 458);
            this.lblPreheater.Name = "lblPreheater";
            this.lblPreheater.Size = new System.Drawing.Size(161, 13);
            this.lblPreheater.TabIndex = 125;
            this.lblPreheater.Text = "Preheater is Connected";
            // 
            // lblHandPiece
            // 
            this.lblHandPiece.AutoSize = true;
            this.lblHandPiece.BackColor = System.Drawing.Color.Transparent;
            this.lblHandPiece.Font = new System.Drawing.Font("Lucida Sans", 9F, System.Drawing.FontStyle.Bold);
            this.lblHandPiece.ForeColor = System.Drawing.Color.Black;
            this.lblHandPiece.Location = new System.Drawing.Point(255, 483);
            this.lblHandPiece.Name = "lblHandPiece";
            this.lblHandPiece.Size = new System.Drawing.Size(168, 13);
            this.lblHandPiece.TabIndex = 126;
            this.lblHandPiece.Text = "Hand Piece is Connected";
            // 
            // timer1
            // 
            this.timer1.Mode = Multimedia.TimerMode.Periodic;
            this.timer1.Period = 1;
            this.timer1.Resolution = 1;
            this.timer1.SynchronizingObject = null;
            // 
            // HomeFormBench
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkRed;
            this.BackgroundImage = global::IxraTix.Properties.Resources.Capture1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(771, 508);
            this.Controls.Add(this.lblHandPiece);
            this.Controls.Add(this.lblPreheater);
            this.Controls.Add(this.lblTCValue);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.btnSaveGraph);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStartProcess);
            this.Controls.Add(this.ChartViewerProcess);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HomeFormBench";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Turbo IR";
            this.Load += new System.EventHandler(this.HomeForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ChartViewerProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ChartDirector.WinChartViewer ChartViewerProcess;
        private System.Windows.Forms.Button btnStartProcess;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblTCValue;
        private System.Windows.Forms.Button btnSaveGraph;
        private System.Windows.Forms.Label lblTime;
        private System.ComponentModel.BackgroundWorker backgndChartRefresh;
        private Multimedia.Timer timer1;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Label lblPreheater;
        private System.Windows.Forms.Label lblHandPiece;
    }
}
