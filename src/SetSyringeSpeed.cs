using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSG_Control
{
    // syringe speed dialog of the Configuration screen: z-axis speeds up and down (mm/s)
    public class SetSyringeSpeed : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg = null;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelUp;
        private System.Windows.Forms.Label labelDown;
        private System.Windows.Forms.NumericUpDown nupUpSpeed;
        private System.Windows.Forms.NumericUpDown nupDownSpeed;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public SetSyringeSpeed(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
            nupUpSpeed.Minimum = clsAlsg.MinMaxConstants.nMinSyringeUpSpeed;
            nupUpSpeed.Maximum = clsAlsg.MinMaxConstants.nMaxSyringeUpSpeed;
            nupDownSpeed.Minimum = clsAlsg.MinMaxConstants.nMinSyringeDownSpeed;
            nupDownSpeed.Maximum = clsAlsg.MinMaxConstants.nMaxSyringeDownSpeed;
        }

        // shows the speeds in use each time the dialog opens
        private void SetSyringeSpeed_VisibleChanged(object sender, System.EventArgs e)
        {
            if (Visible)
            {
                nupUpSpeed.Value = Math.Max(nupUpSpeed.Minimum, Math.Min(nupUpSpeed.Maximum, clsAlsg.Parameters.nSyrSpeedUp));
                nupDownSpeed.Value = Math.Max(nupDownSpeed.Minimum, Math.Min(nupDownSpeed.Maximum, clsAlsg.Parameters.nSyrSpeedDown));
                lblError.Text = "";
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            short nUp = (short)nupUpSpeed.Value;
            short nDown = (short)nupDownSpeed.Value;
            if (!clsAlsg.SetConfigSyringeSpeed(nUp, nDown))
            {
                lblError.Text = clsAlsg.GetErrorText(clsAlsg.GetError());
                return;
            }
            clsAlsg.Parameters.nSyrSpeedUp = nUp;
            clsAlsg.Parameters.nSyrSpeedDown = nDown;
            DialogResult = DialogResult.OK;
        }

        #region Windows Form
        private void InitializeComponent()
        {
            System.Drawing.Font fnrmBtn =
                new System.Drawing.Font("Arial", (float)11.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.labelUp = new System.Windows.Forms.Label();
            this.labelDown = new System.Windows.Forms.Label();
            this.nupUpSpeed = new System.Windows.Forms.NumericUpDown();
            this.nupDownSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblError = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nupUpSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDownSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Font = fnrmBtn;
            this.labelHeader.Location = new System.Drawing.Point(12, 9);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(260, 24);
            this.labelHeader.Text = "Syringe Speed (mm/s)";
            // 
            // labelUp
            // 
            this.labelUp.Font = fnrmBtn;
            this.labelUp.Location = new System.Drawing.Point(12, 45);
            this.labelUp.Name = "labelUp";
            this.labelUp.Size = new System.Drawing.Size(80, 24);
            this.labelUp.Text = "up";
            // 
            // nupUpSpeed
            // 
            this.nupUpSpeed.Font = fnrmBtn;
            this.nupUpSpeed.Location = new System.Drawing.Point(100, 43);
            this.nupUpSpeed.Name = "nupUpSpeed";
            this.nupUpSpeed.Size = new System.Drawing.Size(80, 24);
            this.nupUpSpeed.TabIndex = 1;
            this.nupUpSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDown
            // 
            this.labelDown.Font = fnrmBtn;
            this.labelDown.Location = new System.Drawing.Point(12, 80);
            this.labelDown.Name = "labelDown";
            this.labelDown.Size = new System.Drawing.Size(80, 24);
            this.labelDown.Text = "down";
            // 
            // nupDownSpeed
            // 
            this.nupDownSpeed.Font = fnrmBtn;
            this.nupDownSpeed.Location = new System.Drawing.Point(100, 78);
            this.nupDownSpeed.Name = "nupDownSpeed";
            this.nupDownSpeed.Size = new System.Drawing.Size(80, 24);
            this.nupDownSpeed.TabIndex = 2;
            this.nupDownSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(12, 112);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(260, 20);
            // 
            // btnOK
            // 
            this.btnOK.Font = fnrmBtn;
            this.btnOK.Location = new System.Drawing.Point(36, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = fnrmBtn;
            this.btnCancel.Location = new System.Drawing.Point(156, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SetSyringeSpeed
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(284, 184);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.nupDownSpeed);
            this.Controls.Add(this.labelDown);
            this.Controls.Add(this.nupUpSpeed);
            this.Controls.Add(this.labelUp);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SetSyringeSpeed";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Syringe Speed";
            this.VisibleChanged += new System.EventHandler(this.SetSyringeSpeed_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nupUpSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDownSpeed)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
