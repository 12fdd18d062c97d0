namespace ALSG_Control
{
    partial class MDIParent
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnConfiguration = new System.Windows.Forms.Button();
            this.btnInstallation = new System.Windows.Forms.Button();
            this.btnUtilities = new System.Windows.Forms.Button();
            this.btnMethod = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSequence = new System.Windows.Forms.Button();
            this.btnStepTest = new System.Windows.Forms.Button();
            this.btnHysteresisTest = new System.Windows.Forms.Button();
            this.lblDllVersion = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip.Location = new System.Drawing.Point(0, 720);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(782, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnExit.Location = new System.Drawing.Point(12, 610);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(150, 50);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnConfiguration
            // 
            this.btnConfiguration.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnConfiguration.FlatAppearance.BorderSize = 0;
            this.btnConfiguration.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfiguration.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguration.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnConfiguration.Location = new System.Drawing.Point(12, 303);
            this.btnConfiguration.Name = "btnConfiguration";
            this.btnConfiguration.Size = new System.Drawing.Size(150, 30);
            this.btnConfiguration.TabIndex = 13;
            this.btnConfiguration.Text = "Configuration";
            this.btnConfiguration.UseVisualStyleBackColor = false;
            this.btnConfiguration.Click += new System.EventHandler(this.btnConfiguration_Click);
            // 
            // btnInstallation
            // 
            this.btnInstallation.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnInstallation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInstallation.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInstallation.FlatAppearance.BorderSize = 0;
            this.btnInstallation.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnInstallation.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnInstallation.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnInstallation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallation.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnInstallation.Location = new System.Drawing.Point(12, 348);
            this.btnInstallation.Name = "btnInstallation";
            this.btnInstallation.Size = new System.Drawing.Size(150, 30);
            this.btnInstallation.TabIndex = 12;
            this.btnInstallation.Text = "Installation";
            this.btnInstallation.UseVisualStyleBackColor = false;
            this.btnInstallation.Click += new System.EventHandler(this.btnInstallation_Click);
            // 
            // btnUtilities
            // 
            this.btnUtilities.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnUtilities.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUtilities.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUtilities.FlatAppearance.BorderSize = 0;
            this.btnUtilities.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnUtilities.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnUtilities.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnUtilities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUtilities.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUtilities.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnUtilities.Location = new System.Drawing.Point(12, 257);
            this.btnUtilities.Name = "btnUtilities";
            this.btnUtilities.Size = new System.Drawing.Size(150, 30);
            this.btnUtilities.TabIndex = 11;
            this.btnUtilities.Text = "Utilities";
            this.btnUtilities.UseVisualStyleBackColor = false;
            this.btnUtilities.Click += new System.EventHandler(this.btnUtilities_Click);
            // 
            // btnMethod
            // 
            this.btnMethod.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnMethod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMethod.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMethod.FlatAppearance.BorderSize = 0;
            this.btnMethod.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnMethod.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnMethod.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMethod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMethod.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnMethod.Location = new System.Drawing.Point(12, 212);
            this.btnMethod.Name = "btnMethod";
            this.btnMethod.Size = new System.Drawing.Size(150, 30);
            this.btnMethod.TabIndex = 10;
            this.btnMethod.Text = "Method";
            this.btnMethod.UseVisualStyleBackColor = false;
            this.btnMethod.Click += new System.EventHandler(this.btnMethod_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.lblVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblVersion.Location = new System.Drawing.Point(2, 17);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(172, 32);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "ALS-G Version x.x";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(177, 718);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pictureBox2.Location = new System.Drawing.Point(255, 89);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(449, 435);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // btnSequence
            // 
            this.btnSequence.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnSequence.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSequence.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSequence.FlatAppearance.BorderSize = 0;
            this.btnSequence.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSequence.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSequence.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSequence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSequence.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSequence.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnSequence.Location = new System.Drawing.Point(12, 164);
            this.btnSequence.Name = "btnSequence";
            this.btnSequence.Size = new System.Drawing.Size(150, 30);
            this.btnSequence.TabIndex = 20;
            this.btnSequence.Text = "Sequence";
            this.btnSequence.UseVisualStyleBackColor = false;
            this.btnSequence.Click += new System.EventHandler(this.btnSequence_Click);
            // 
            // btnStepTest
            // 
            this.btnStepTest.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnStepTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStepTest.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnStepTest.FlatAppearance.BorderSize = 0;
            this.btnStepTest.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnStepTest.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnStepTest.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnStepTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStepTest.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStepTest.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnStepTest.Location = new System.Drawing.Point(12, 394);
            this.btnStepTest.Name = "btnStepTest";
            this.btnStepTest.Size = new System.Drawing.Size(150, 30);
            this.btnStepTest.TabIndex = 22;
            this.btnStepTest.Text = "Micro-Steps Test";
            this.btnStepTest.UseVisualStyleBackColor = false;
            this.btnStepTest.Click += new System.EventHandler(this.btnStepTest_Click);
            // 
            // btnHysteresisTest
            // 
            this.btnHysteresisTest.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.btnHysteresisTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHysteresisTest.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHysteresisTest.FlatAppearance.BorderSize = 0;
            this.btnHysteresisTest.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHysteresisTest.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHysteresisTest.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnHysteresisTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHysteresisTest.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHysteresisTest.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnHysteresisTest.Location = new System.Drawing.Point(12, 441);
            this.btnHysteresisTest.Name = "btnHysteresisTest";
            this.btnHysteresisTest.Size = new System.Drawing.Size(150, 30);
            this.btnHysteresisTest.TabIndex = 24;
            this.btnHysteresisTest.Text = "Hysteresis Test";
            this.btnHysteresisTest.UseVisualStyleBackColor = false;
            this.btnHysteresisTest.Click += new System.EventHandler(this.btnHysteresisTest_Click);
            // 
            // lblDllVersion
            // 
            this.lblDllVersion.BackColor = System.Drawing.Color.FromArgb(9, 132, 255);
            this.lblDllVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDllVersion.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.lblDllVersion.Location = new System.Drawing.Point(3, 49);
            this.lblDllVersion.Name = "lblDllVersion";
            this.lblDllVersion.Size = new System.Drawing.Size(171, 24);
            this.lblDllVersion.TabIndex = 26;
            this.lblDllVersion.Text = "ALSG_API.dll";
            this.lblDllVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MDIParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(782, 742);
            this.Controls.Add(this.lblDllVersion);
            this.Controls.Add(this.btnHysteresisTest);
            this.Controls.Add(this.btnStepTest);
            this.Controls.Add(this.btnSequence);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnConfiguration);
            this.Controls.Add(this.btnInstallation);
            this.Controls.Add(this.btnUtilities);
            this.Controls.Add(this.btnMethod);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "MDIParent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALG-G Control";
            this.Load += new System.EventHandler(this.MDIParent_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnConfiguration;
        private System.Windows.Forms.Button btnInstallation;
        private System.Windows.Forms.Button btnUtilities;
        private System.Windows.Forms.Button btnMethod;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button btnSequence;
        private System.Windows.Forms.Button btnStepTest;
        private System.Windows.Forms.Button btnHysteresisTest;
        private System.Windows.Forms.Label lblDllVersion;
    }
}
