namespace IxraTix
{
    partial class HomeFormSolder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeFormSolder));
            this.btnSettings = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTempStr1 = new System.Windows.Forms.Label();
            this.lblTempStr2 = new System.Windows.Forms.Label();
            this.lblLow1 = new System.Windows.Forms.Label();
            this.lblHigh1 = new System.Windows.Forms.Label();
            this.lblMode1 = new System.Windows.Forms.Label();
            this.txtHigh1 = new System.Windows.Forms.TextBox();
            this.txtLow1 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTempStr3 = new System.Windows.Forms.Label();
            this.lblTempStr4 = new System.Windows.Forms.Label();
            this.lblLow2 = new System.Windows.Forms.Label();
            this.lblHigh2 = new System.Windows.Forms.Label();
            this.lblMode2 = new System.Windows.Forms.Label();
            this.txtHigh2 = new System.Windows.Forms.TextBox();
            this.txtLow2 = new System.Windows.Forms.TextBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnload = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.ForeColor = System.Drawing.Color.Brown;
            this.btnSettings.Location = new System.Drawing.Point(321, 22);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(97, 49);
            this.btnSettings.TabIndex = 124;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblTempStr1);
            this.panel1.Controls.Add(this.lblTempStr2);
            this.panel1.Controls.Add(this.lblLow1);
            this.panel1.Controls.Add(this.lblHigh1);
            this.panel1.Controls.Add(this.lblMode1);
            this.panel1.Controls.Add(this.txtHigh1);
            this.panel1.Controls.Add(this.txtLow1);
            this.panel1.Location = new System.Drawing.Point(12, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 125;
            // 
            // lblTempStr1
            // 
            this.lblTempStr1.AutoSize = true;
            this.lblTempStr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempStr1.ForeColor = System.Drawing.Color.Brown;
            this.lblTempStr1.Location = new System.Drawing.Point(167, 41);
            this.lblTempStr1.Name = "lblTempStr1";
            this.lblTempStr1.Size = new System.Drawing.Size(14, 13);
            this.lblTempStr1.TabIndex = 127;
            this.lblTempStr1.Text = "C";
            // 
            // lblTempStr2
            // 
            this.lblTempStr2.AutoSize = true;
            this.lblTempStr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempStr2.ForeColor = System.Drawing.Color.Brown;
            this.lblTempStr2.Location = new System.Drawing.Point(167, 67);
            this.lblTempStr2.Name = "lblTempStr2";
            this.lblTempStr2.Size = new System.Drawing.Size(14, 13);
            this.lblTempStr2.TabIndex = 126;
            this.lblTempStr2.Text = "C";
            // 
            // lblLow1
            // 
            this.lblLow1.AutoSize = true;
            this.lblLow1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLow1.ForeColor = System.Drawing.Color.Brown;
            this.lblLow1.Location = new System.Drawing.Point(14, 67);
            this.lblLow1.Name = "lblLow1";
            this.lblLow1.Size = new System.Drawing.Size(88, 13);
            this.lblLow1.TabIndex = 4;
            this.lblLow1.Text = "Lowest Temp :";
            // 
            // lblHigh1
            // 
            this.lblHigh1.AutoSize = true;
            this.lblHigh1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHigh1.ForeColor = System.Drawing.Color.Brown;
            this.lblHigh1.Location = new System.Drawing.Point(14, 41);
            this.lblHigh1.Name = "lblHigh1";
            this.lblHigh1.Size = new System.Drawing.Size(89, 13);
            this.lblHigh1.TabIndex = 3;
            this.lblHigh1.Text = "Highest temp :";
            // 
            // lblMode1
            // 
            this.lblMode1.AutoSize = true;
            this.lblMode1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode1.ForeColor = System.Drawing.Color.Brown;
            this.lblMode1.Location = new System.Drawing.Point(7, 14);
            this.lblMode1.Name = "lblMode1";
            this.lblMode1.Size = new System.Drawing.Size(159, 15);
            this.lblMode1.TabIndex = 2;
            this.lblMode1.Text = "Mode 1 Configurations :";
            // 
            // txtHigh1
            // 
            this.txtHigh1.Location = new System.Drawing.Point(110, 38);
            this.txtHigh1.Name = "txtHigh1";
            this.txtHigh1.Size = new System.Drawing.Size(50, 20);
            this.txtHigh1.TabIndex = 1;
            this.txtHigh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHigh1_KeyPress);
            this.txtHigh1.Leave += new System.EventHandler(this.txtHigh1_Leave);
            // 
            // txtLow1
            // 
            this.txtLow1.Location = new System.Drawing.Point(110, 64);
            this.txtLow1.Name = "txtLow1";
            this.txtLow1.Size = new System.Drawing.Size(50, 20);
            this.txtLow1.TabIndex = 0;
            this.txtLow1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLow1_KeyPress);
            this.txtLow1.Leave += new System.EventHandler(this.txtLow1_Leave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblTempStr3);
            this.panel2.Controls.Add(this.lblTempStr4);
            this.panel2.Controls.Add(this.lblLow2);
            this.panel2.Controls.Add(this.lblHigh2);
            this.panel2.Controls.Add(this.lblMode2);
            this.panel2.Controls.Add(this.txtHigh2);
            this.panel2.Controls.Add(this.txtLow2);
            this.panel2.Location = new System.Drawing.Point(218, 135);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 126;
            // 
            // lblTempStr3
            // 
            this.lblTempStr3.AutoSize = true;
            this.lblTempStr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempStr3.ForeColor = System.Drawing.Color.Brown;
            this.lblTempStr3.Location = new System.Drawing.Point(167, 41);
            this.lblTempStr3.Name = "lblTempStr3";
            this.lblTempStr3.Size = new System.Drawing.Size(14, 13);
            this.lblTempStr3.TabIndex = 127;
            this.lblTempStr3.Text = "C";
            // 
            // lblTempStr4
            // 
            this.lblTempStr4.AutoSize = true;
            this.lblTempStr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempStr4.ForeColor = System.Drawing.Color.Brown;
            this.lblTempStr4.Location = new System.Drawing.Point(167, 67);
            this.lblTempStr4.Name = "lblTempStr4";
            this.lblTempStr4.Size = new System.Drawing.Size(14, 13);
            this.lblTempStr4.TabIndex = 126;
            this.lblTempStr4.Text = "C";
            // 
            // lblLow2
            // 
            this.lblLow2.AutoSize = true;
            this.lblLow2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLow2.ForeColor = System.Drawing.Color.Brown;
            this.lblLow2.Location = new System.Drawing.Point(14, 67);
            this.lblLow2.Name = "lblLow2";
            this.lblLow2.Size = new System.Drawing.Size(88, 13);
            this.lblLow2.TabIndex = 4;
            this.lblLow2.Text = "Lowest Temp :";
            // 
            // lblHigh2
            // 
            this.lblHigh2.AutoSize = true;
            this.lblHigh2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHigh2.ForeColor = System.Drawing.Color.Brown;
            this.lblHigh2.Location = new System.Drawing.Point(14, 41);
            this.lblHigh2.Name = "lblHigh2";
            this.lblHigh2.Size = new System.Drawing.Size(89, 13);
            this.lblHigh2.TabIndex = 3;
            this.lblHigh2.Text = "Highest temp :";
            // 
            // lblMode2
            // 
            this.lblMode2.AutoSize = true;
            this.lblMode2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode2.ForeColor = System.Drawing.Color.Brown;
            this.lblMode2.Location = new System.Drawing.Point(7, 14);
            this.lblMode2.Name = "lblMode2";
            this.lblMode2.Size = new System.Drawing.Size(159, 15);
            this.lblMode2.TabIndex = 2;
            this.lblMode2.Text = "Mode 2 Configurations :";
            // 
            // txtHigh2
            // 
            this.txtHigh2.Location = new System.Drawing.Point(110, 38);
            this.txtHigh2.Name = "txtHigh2";
            this.txtHigh2.Size = new System.Drawing.Size(50, 20);
            this.txtHigh2.TabIndex = 1;
            this.txtHigh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHigh2_KeyPress);
            this.txtHigh2.Leave += new System.EventHandler(this.txtHigh2_Leave);
            // 
            // txtLow2
            // 
            this.txtLow2.Location = new System.Drawing.Point(110, 64);
            this.txtLow2.Name = "txtLow2";
            this.txtLow2.Size = new System.Drawing.Size(50, 20);
            this.txtLow2.TabIndex = 0;
            this.txtLow2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLow2_KeyPress);
            this.txtLow2.Leave += new System.EventHandler(this.txtLow2_Leave);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.Color.Brown;
            this.btnEdit.Location = new System.Drawing.Point(115, 241);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(97, 32);
            this.btnEdit.TabIndex = 127;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Brown;
            this.btnSave.Location = new System.Drawing.Point(218, 241);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 32);
            this.btnSave.TabIndex = 128;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(45)))), ((int)(((byte)(0)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.Location = new System.Drawing.Point(321, 241);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(97, 32);
            this.btnExit.TabIndex = 129;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefault.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefault.ForeColor = System.Drawing.Color.Brown;
            this.btnDefault.Location = new System.Drawing.Point(321, 82);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(97, 47);
            this.btnDefault.TabIndex = 130;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnload
            // 
            this.btnload.BackColor = System.Drawing.Color.Transparent;
            this.btnload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnload.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnload.ForeColor = System.Drawing.Color.Brown;
            this.btnload.Location = new System.Drawing.Point(10, 241);
            this.btnload.Name = "btnload";
            this.btnload.Size = new System.Drawing.Size(97, 32);
            this.btnload.TabIndex = 131;
            this.btnload.Text = "Load";
            this.btnload.UseVisualStyleBackColor = true;
            this.btnload.Click += new System.EventHandler(this.btnload_Click);
            // 
            // HomeFormSolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BackgroundImage = global::IxraTix.Properties.Resources.Capture2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(434, 279);
            this.Controls.Add(this.btnload);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSettings);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HomeFormSolder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solder Station";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeForm_FormClosing);
            this.Load += new System.EventHandler(this.HomeForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTempStr1;
        private System.Windows.Forms.Label lblTempStr2;
        private System.Windows.Forms.Label lblLow1;
        private System.Windows.Forms.Label lblHigh1;
        private System.Windows.Forms.Label lblMode1;
        private System.Windows.Forms.TextBox txtHigh1;
        private System.Windows.Forms.TextBox txtLow1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTempStr3;
        private System.Windows.Forms.Label lblTempStr4;
        private System.Windows.Forms.Label lblLow2;
        private System.Windows.Forms.Label lblHigh2;
        private System.Windows.Forms.Label lblMode2;
        private System.Windows.Forms.TextBox txtHigh2;
        private System.Windows.Forms.TextBox txtLow2;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnload;
    }
}
