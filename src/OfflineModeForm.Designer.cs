namespace IxraTix
{
    partial class OfflineModeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineModeForm));
            this.btnProfileEditor = new System.Windows.Forms.Button();
            this.btnProcessAnalysis = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnExitHome = new System.Windows.Forms.Button();
            this.lblOfflineMode = new System.Windows.Forms.Label();
            this.comboxDevice = new System.Windows.Forms.ComboBox();
            this.lblProfileMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnProfileEditor
            // 
            this.btnProfileEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnProfileEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProfileEditor.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProfileEditor.ForeColor = System.Drawing.Color.DarkRed;
            this.btnProfileEditor.Location = new System.Drawing.Point(29, 165);
            this.btnProfileEditor.Name = "btnProfileEditor";
            this.btnProfileEditor.Size = new System.Drawing.Size(250, 31);
            this.btnProfileEditor.TabIndex = 40;
            this.btnProfileEditor.Text = "Profile Editor";
            this.btnProfileEditor.UseVisualStyleBackColor = false;
            this.btnProfileEditor.Click += new System.EventHandler(this.btnProfileEditor_Click);
            // 
            // btnProcessAnalysis
            // 
            this.btnProcessAnalysis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnProcessAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcessAnalysis.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcessAnalysis.ForeColor = System.Drawing.Color.DarkRed;
            this.btnProcessAnalysis.Location = new System.Drawing.Point(29, 202);
            this.btnProcessAnalysis.Name = "btnProcessAnalysis";
            this.btnProcessAnalysis.Size = new System.Drawing.Size(250, 31);
            this.btnProcessAnalysis.TabIndex = 41;
            this.btnProcessAnalysis.Text = "Process Analysis";
            this.btnProcessAnalysis.UseVisualStyleBackColor = false;
            this.btnProcessAnalysis.Click += new System.EventHandler(this.btnProcessAnalysis_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSettings.ForeColor = System.Drawing.Color.DarkRed;
            this.btnSettings.Location = new System.Drawing.Point(307, 202);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(108, 31);
            this.btnSettings.TabIndex = 42;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnExitHome
            // 
            this.btnExitHome.BackColor = System.Drawing.Color.Firebrick;
            this.btnExitHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExitHome.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExitHome.ForeColor = System.Drawing.Color.White;
            this.btnExitHome.Location = new System.Drawing.Point(307, 256);
            this.btnExitHome.Name = "btnExitHome";
            this.btnExitHome.Size = new System.Drawing.Size(108, 28);
            this.btnExitHome.TabIndex = 95;
            this.btnExitHome.Text = "Exit";
            this.btnExitHome.UseVisualStyleBackColor = false;
            this.btnExitHome.Click += new System.EventHandler(this.btnExitHome_Click);
            // 
            // lblOfflineMode
            // 
            this.lblOfflineMode.AutoSize = true;
            this.lblOfflineMode.BackColor = System.Drawing.Color.Transparent;
            this.lblOfflineMode.Font = new System.Drawing.Font("Book Antiqua", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfflineMode.ForeColor = System.Drawing.Color.Black;
            this.lblOfflineMode.Location = new System.Drawing.Point(30, 258);
            this.lblOfflineMode.Name = "lblOfflineMode";
            this.lblOfflineMode.Size = new System.Drawing.Size(118, 22);
            this.lblOfflineMode.TabIndex = 109;
            this.lblOfflineMode.Text = "Offline Mode";
            // 
            // comboxDevice
            // 
            this.comboxDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboxDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxDevice.Font = new System.Drawing.Font("Copperplate Gothic Bold", 12.75F);
            this.comboxDevice.ForeColor = System.Drawing.Color.DarkRed;
            this.comboxDevice.FormattingEnabled = true;
            this.comboxDevice.Location = new System.Drawing.Point(307, 165);
            this.comboxDevice.Name = "comboxDevice";
            this.comboxDevice.Size = new System.Drawing.Size(108, 27);
            this.comboxDevice.TabIndex = 110;
            this.comboxDevice.SelectedIndexChanged += new System.EventHandler(this.comboxDevice_SelectedIndexChanged);
            // 
            // lblProfileMode
            // 
            this.lblProfileMode.AutoSize = true;
            this.lblProfileMode.ForeColor = System.Drawing.Color.White;
            this.lblProfileMode.Location = new System.Drawing.Point(320, 152);
            this.lblProfileMode.Name = "lblProfileMode";
            this.lblProfileMode.Size = new System.Drawing.Size(66, 13);
            this.lblProfileMode.TabIndex = 111;
            this.lblProfileMode.Text = "Profile Mode";
            // 
            // OfflineModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BackgroundImage = global::IxraTix.Properties.Resources.offline_mode;
            this.ClientSize = new System.Drawing.Size(444, 299);
            this.Controls.Add(this.comboxDevice);
            this.Controls.Add(this.lblProfileMode);
            this.Controls.Add(this.lblOfflineMode);
            this.Controls.Add(this.btnExitHome);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnProcessAnalysis);
            this.Controls.Add(this.btnProfileEditor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OfflineModeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evnetra PC Suite ver.2.00";
            this.Load += new System.EventHandler(this.OfflineModeForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OfflineModeForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnProfileEditor;
        private System.Windows.Forms.Button btnProcessAnalysis;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnExitHome;
        public System.Windows.Forms.Label lblOfflineMode;
        private System.Windows.Forms.ComboBox comboxDevice;
        private System.Windows.Forms.Label lblProfileMode;
    }
}
