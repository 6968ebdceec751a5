namespace IxraTix
{
    partial class BootloaderForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BootloaderForm));
            this.probarDownload = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.lblSNValue = new System.Windows.Forms.Label();
            this.lblBLVerValue = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.lblBLVer = new System.Windows.Forms.Label();
            this.btnDownloadFirmware = new System.Windows.Forms.Button();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblDeviceCode = new System.Windows.Forms.Label();
            this.lblDeviceCodeValue = new System.Windows.Forms.Label();
            this.panInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // probarDownload
            // 
            this.probarDownload.Location = new System.Drawing.Point(10, 158);
            this.probarDownload.Name = "probarDownload";
            this.probarDownload.Size = new System.Drawing.Size(287, 20);
            this.probarDownload.TabIndex = 32;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("Constantia", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.DarkRed;
            this.btnExit.Location = new System.Drawing.Point(193, 184);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(104, 25);
            this.btnExit.TabIndex = 31;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.AutoSize = true;
            this.lblDeviceInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceInfo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblDeviceInfo.ForeColor = System.Drawing.Color.White;
            this.lblDeviceInfo.Location = new System.Drawing.Point(14, 27);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(143, 14);
            this.lblDeviceInfo.TabIndex = 30;
            this.lblDeviceInfo.Text = "Device Information :";
            // 
            // lblSNValue
            // 
            this.lblSNValue.AutoSize = true;
            this.lblSNValue.ForeColor = System.Drawing.Color.White;
            this.lblSNValue.Location = new System.Drawing.Point(143, 40);
            this.lblSNValue.Name = "lblSNValue";
            this.lblSNValue.Size = new System.Drawing.Size(60, 13);
            this.lblSNValue.TabIndex = 29;
            this.lblSNValue.Text = "loading ....";
            // 
            // lblBLVerValue
            // 
            this.lblBLVerValue.AutoSize = true;
            this.lblBLVerValue.ForeColor = System.Drawing.Color.White;
            this.lblBLVerValue.Location = new System.Drawing.Point(143, 27);
            this.lblBLVerValue.Name = "lblBLVerValue";
            this.lblBLVerValue.Size = new System.Drawing.Size(60, 13);
            this.lblBLVerValue.TabIndex = 27;
            this.lblBLVerValue.Text = "loading ....";
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSN.ForeColor = System.Drawing.Color.White;
            this.lblSN.Location = new System.Drawing.Point(16, 39);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(68, 13);
            this.lblSN.TabIndex = 26;
            this.lblSN.Text = "Device SN :";
            // 
            // lblBLVer
            // 
            this.lblBLVer.AutoSize = true;
            this.lblBLVer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBLVer.ForeColor = System.Drawing.Color.White;
            this.lblBLVer.Location = new System.Drawing.Point(16, 26);
            this.lblBLVer.Name = "lblBLVer";
            this.lblBLVer.Size = new System.Drawing.Size(103, 13);
            this.lblBLVer.TabIndex = 25;
            this.lblBLVer.Text = "Boot Loader Ver :";
            // 
            // btnDownloadFirmware
            // 
            this.btnDownloadFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnDownloadFirmware.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownloadFirmware.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDownloadFirmware.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDownloadFirmware.Location = new System.Drawing.Point(10, 104);
            this.btnDownloadFirmware.Name = "btnDownloadFirmware";
            this.btnDownloadFirmware.Size = new System.Drawing.Size(287, 48);
            this.btnDownloadFirmware.TabIndex = 24;
            this.btnDownloadFirmware.Text = "Import Evnetra Firmware File to RE-8500";
            this.btnDownloadFirmware.UseVisualStyleBackColor = false;
            this.btnDownloadFirmware.Click += new System.EventHandler(this.btnDownloadFirmware_Click);
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.Transparent;
            this.panInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInfo.Controls.Add(this.lblDeviceCode);
            this.panInfo.Controls.Add(this.lblDeviceCodeValue);
            this.panInfo.Controls.Add(this.lblBLVer);
            this.panInfo.Controls.Add(this.lblSN);
            this.panInfo.Controls.Add(this.lblBLVerValue);
            this.panInfo.Controls.Add(this.lblSNValue);
            this.panInfo.Location = new System.Drawing.Point(10, 35);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(287, 63);
            this.panInfo.TabIndex = 67;
            // 
            // lblDeviceCode
            // 
            this.lblDeviceCode.AutoSize = true;
            this.lblDeviceCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceCode.ForeColor = System.Drawing.Color.White;
            this.lblDeviceCode.Location = new System.Drawing.Point(17, 13);
            this.lblDeviceCode.Name = "lblDeviceCode";
            this.lblDeviceCode.Size = new System.Drawing.Size(67, 13);
            this.lblDeviceCode.TabIndex = 68;
            this.lblDeviceCode.Text = "Device ID :";
            // 
            // lblDeviceCodeValue
            // 
            this.lblDeviceCodeValue.AutoSize = true;
            this.lblDeviceCodeValue.ForeColor = System.Drawing.Color.White;
            this.lblDeviceCodeValue.Location = new System.Drawing.Point(144, 14);
            this.lblDeviceCodeValue.Name = "lblDeviceCodeValue";
            this.lblDeviceCodeValue.Size = new System.Drawing.Size(60, 13);
            this.lblDeviceCodeValue.TabIndex = 69;
            this.lblDeviceCodeValue.Text = "loading ....";
            // 
            // BootloaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BackgroundImage = global::IxraTix.Properties.Resources.settingform;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(309, 219);
            this.Controls.Add(this.lblDeviceInfo);
            this.Controls.Add(this.panInfo);
            this.Controls.Add(this.probarDownload);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnDownloadFirmware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BootloaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evnetra RE-8500 Bootloader";
            this.Load += new System.EventHandler(this.BootloaderForm_Load);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar probarDownload;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblDeviceInfo;
        public System.Windows.Forms.Label lblSNValue;
        private System.Windows.Forms.Label lblBLVerValue;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Label lblBLVer;
        private System.Windows.Forms.Button btnDownloadFirmware;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblDeviceCode;
        private System.Windows.Forms.Label lblDeviceCodeValue;
    }
}
