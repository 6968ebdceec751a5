using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxraTix
{
    public partial class ColorsForm
    {
        private IContainer components;
        private Label lblColorsSetting;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        private Button btnColor1;
        private Label lblTC1Color;
        private Panel panel2;
        private Button btnColor2;
        private Label lblTC2Color;
        private Panel panel3;
        private Button btnColor3;
        private Label lblTC3Color;
        private Panel panel4;
        private Button btnColor4;
        private Label lblTC4Color;
        private Panel panel5;
        private Button btnColor5;
        private Label lblTC5Color;
        private Button btnCancel;
        private Button btnOk;
        private ColorDialog colorDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblColorsSetting = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel1 = new Panel();
            btnColor1 = new Button();
            lblTC1Color = new Label();
            panel2 = new Panel();
            btnColor2 = new Button();
            lblTC2Color = new Label();
            panel3 = new Panel();
            btnColor3 = new Button();
            lblTC3Color = new Label();
            panel4 = new Panel();
            btnColor4 = new Button();
            lblTC4Color = new Label();
            panel5 = new Panel();
            btnColor5 = new Button();
            lblTC5Color = new Label();
            btnCancel = new Button();
            btnOk = new Button();
            colorDialog1 = new ColorDialog();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // lblColorsSetting
            // 
            lblColorsSetting.AutoSize = true;
            lblColorsSetting.BackColor = Color.Transparent;
            lblColorsSetting.Font = new Font("Times New Roman", 12.75F, FontStyle.Bold);
            lblColorsSetting.ForeColor = Color.White;
            lblColorsSetting.Location = new Point(40, 19);
            lblColorsSetting.Name = "lblColorsSetting";
            lblColorsSetting.Size = new Size(117, 19);
            lblColorsSetting.TabIndex = 17;
            lblColorsSetting.Text = "Colors Setting";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = Color.Transparent;
            flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Controls.Add(panel3);
            flowLayoutPanel1.Controls.Add(panel4);
            flowLayoutPanel1.Controls.Add(panel5);
            flowLayoutPanel1.Location = new Point(12, 50);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(172, 151);
            flowLayoutPanel1.TabIndex = 19;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnColor1);
            panel1.Controls.Add(lblTC1Color);
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(169, 29);
            panel1.TabIndex = 0;
            // 
            // btnColor1
            // 
            btnColor1.BackColor = Color.FromArgb(240, 240, 240);
            btnColor1.Cursor = Cursors.Hand;
            btnColor1.Location = new Point(83, 3);
            btnColor1.Name = "btnColor1";
            btnColor1.Size = new Size(75, 23);
            btnColor1.TabIndex = 0;
            btnColor1.UseVisualStyleBackColor = false;
            btnColor1.Click += btnColor1_Click;
            // 
            // lblTC1Color
            // 
            lblTC1Color.AutoSize = true;
            lblTC1Color.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblTC1Color.ForeColor = Color.White;
            lblTC1Color.Location = new Point(11, 8);
            lblTC1Color.Name = "lblTC1Color";
            lblTC1Color.Size = new Size(71, 13);
            lblTC1Color.TabIndex = 5;
            lblTC1Color.Text = "TC-1 Color :";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(btnColor2);
            panel2.Controls.Add(lblTC2Color);
            panel2.Location = new Point(0, 29);
            panel2.Margin = new Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new Size(169, 29);
            panel2.TabIndex = 16;
            // 
            // btnColor2
            // 
            btnColor2.BackColor = Color.FromArgb(240, 240, 240);
            btnColor2.Cursor = Cursors.Hand;
            btnColor2.Location = new Point(83, 3);
            btnColor2.Name = "btnColor2";
            btnColor2.Size = new Size(75, 23);
            btnColor2.TabIndex = 1;
            btnColor2.UseVisualStyleBackColor = false;
            btnColor2.Click += btnColor2_Click;
            // 
            // lblTC2Color
            // 
            lblTC2Color.AutoSize = true;
            lblTC2Color.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblTC2Color.ForeColor = Color.White;
            lblTC2Color.Location = new Point(10, 8);
            lblTC2Color.Name = "lblTC2Color";
            lblTC2Color.Size = new Size(71, 13);
            lblTC2Color.TabIndex = 6;
            lblTC2Color.Text = "TC-2 Color :";
            // 
            // panel3
            // 
            panel3.Controls.Add(btnColor3);
            panel3.Controls.Add(lblTC3Color);
            panel3.Location = new Point(0, 58);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new Size(169, 29);
            panel3.TabIndex = 17;
            // 
            // btnColor3
            // 
            btnColor3.BackColor = Color.FromArgb(240, 240, 240);
            btnColor3.Cursor = Cursors.Hand;
            btnColor3.Location = new Point(83, 3);
            btnColor3.Name = "btnColor3";
            btnColor3.Size = new Size(75, 23);
            btnColor3.TabIndex = 3;
            btnColor3.UseVisualStyleBackColor = false;
            btnColor3.Click += btnColor3_Click;
            // 
            // lblTC3Color
            // 
            lblTC3Color.AutoSize = true;
            lblTC3Color.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblTC3Color.ForeColor = Color.White;
            lblTC3Color.Location = new Point(11, 8);
            lblTC3Color.Name = "lblTC3Color";
            lblTC3Color.Size = new Size(71, 13);
            lblTC3Color.TabIndex = 7;
            lblTC3Color.Text = "TC-3 Color :";
            // 
            // panel4
            // 
            panel4.Controls.Add(btnColor4);
            panel4.Controls.Add(lblTC4Color);
            panel4.Location = new Point(0, 87);
            panel4.Margin = new Padding(0);
            panel4.Name = "panel4";
            panel4.Size = new Size(169, 29);
            panel4.TabIndex = 18;
            // 
            // btnColor4
            // 
            btnColor4.BackColor = Color.FromArgb(240, 240, 240);
            btnColor4.Cursor = Cursors.Hand;
            btnColor4.Location = new Point(83, 3);
            btnColor4.Name = "btnColor4";
            btnColor4.Size = new Size(75, 23);
            btnColor4.TabIndex = 2;
            btnColor4.UseVisualStyleBackColor = false;
            btnColor4.Click += btnColor4_Click;
            // 
            // lblTC4Color
            // 
            lblTC4Color.AutoSize = true;
            lblTC4Color.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblTC4Color.ForeColor = Color.White;
            lblTC4Color.Location = new Point(11, 8);
            lblTC4Color.Name = "lblTC4Color";
            lblTC4Color.Size = new Size(71, 13);
            lblTC4Color.TabIndex = 8;
            lblTC4Color.Text = "TC-4 Color :";
            // 
            // panel5
            // 
            panel5.Controls.Add(btnColor5);
            panel5.Controls.Add(lblTC5Color);
            panel5.Location = new Point(0, 116);
            panel5.Margin = new Padding(0);
            panel5.Name = "panel5";
            panel5.Size = new Size(169, 29);
            panel5.TabIndex = 19;
            // 
            // btnColor5
            // 
            btnColor5.BackColor = Color.FromArgb(240, 240, 240);
            btnColor5.Cursor = Cursors.Hand;
            btnColor5.Location = new Point(83, 3);
            btnColor5.Name = "btnColor5";
            btnColor5.Size = new Size(75, 23);
            btnColor5.TabIndex = 4;
            btnColor5.UseVisualStyleBackColor = false;
            btnColor5.Click += btnColor5_Click;
            // 
            // lblTC5Color
            // 
            lblTC5Color.AutoSize = true;
            lblTC5Color.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblTC5Color.ForeColor = Color.White;
            lblTC5Color.Location = new Point(11, 8);
            lblTC5Color.Name = "lblTC5Color";
            lblTC5Color.Size = new Size(71, 13);
            lblTC5Color.TabIndex = 9;
            lblTC5Color.Text = "TC-5 Color :";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(240, 240, 240);
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Constantia", 9F, FontStyle.Bold);
            btnCancel.ForeColor = Color.DarkRed;
            btnCancel.Location = new Point(103, 207);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(81, 23);
            btnCancel.TabIndex = 60;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(240, 240, 240);
            btnOk.Cursor = Cursors.Hand;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Font = new Font("Constantia", 9F, FontStyle.Bold);
            btnOk.ForeColor = Color.DarkRed;
            btnOk.Location = new Point(12, 207);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(81, 23);
            btnOk.TabIndex = 59;
            btnOk.Text = "Ok";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // ColorsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(160, 0, 0);
            BackgroundImage = Properties.Resources.color_options;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(196, 240);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblColorsSetting);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "ColorsForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Colors Setting";
            Load += ColorsForm_Load;
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
