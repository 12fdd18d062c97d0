using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSG_Control
{
    // motor speed dialog of the Installation screen: x- and y-axis speeds
    public class ConfigMotorSpeedForm : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg = null;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.NumericUpDown nupXSpeed;
        private System.Windows.Forms.NumericUpDown nupYSpeed;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public ConfigMotorSpeedForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
            nupXSpeed.Minimum = clsAlsg.MinMaxConstants.nMinMotorXSpeed;
            nupXSpeed.Maximum = clsAlsg.MinMaxConstants.nMaxMotorXSpeed;
            nupYSpeed.Minimum = clsAlsg.MinMaxConstants.nMinMotorYSpeed;
            nupYSpeed.Maximum = clsAlsg.MinMaxConstants.nMaxMotorYSpeed;
        }

        // shows the speeds in use each time the dialog opens
        private void ConfigMotorSpeedForm_VisibleChanged(object sender, System.EventArgs e)
        {
            if (Visible)
            {
                nupXSpeed.Value = Math.Max(nupXSpeed.Minimum, Math.Min(nupXSpeed.Maximum, clsAlsg.Parameters.nMotorXSpeed));
                nupYSpeed.Value = Math.Max(nupYSpeed.Minimum, Math.Min(nupYSpeed.Maximum, clsAlsg.Parameters.nMotorYSpeed));
                lblError.Text = "";
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            short nX = (short)nupXSpeed.Value;
            short nY = (short)nupYSpeed.Value;
            if (!clsAlsg.SetInstallMotorSpeed(nX, nY))
            {
                lblError.Text = clsAlsg.GetErrorText(clsAlsg.GetError());
                return;
            }
            clsAlsg.Parameters.nMotorXSpeed = nX;
            clsAlsg.Parameters.nMotorYSpeed = nY;
            DialogResult = DialogResult.OK;
        }

        #region Windows Form
        private void InitializeComponent()
        {
            System.Drawing.Font fnrmBtn =
                new System.Drawing.Font("Arial", (float)11.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.nupXSpeed = new System.Windows.Forms.NumericUpDown();
            this.nupYSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblError = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nupXSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupYSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Font = fnrmBtn;
            this.labelHeader.Location = new System.Drawing.Point(12, 9);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(260, 24);
            this.labelHeader.Text = "Motor Speed";
            // 
            // labelX
            // 
            this.labelX.Font = fnrmBtn;
            this.labelX.Location = new System.Drawing.Point(12, 45);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(80, 24);
            this.labelX.Text = "x-Axis";
            // 
            // nupXSpeed
            // 
            this.nupXSpeed.Font = fnrmBtn;
            this.nupXSpeed.Location = new System.Drawing.Point(100, 43);
            this.nupXSpeed.Name = "nupXSpeed";
            this.nupXSpeed.Size = new System.Drawing.Size(80, 24);
            this.nupXSpeed.TabIndex = 1;
            this.nupXSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelY
            // 
            this.labelY.Font = fnrmBtn;
            this.labelY.Location = new System.Drawing.Point(12, 80);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(80, 24);
            this.labelY.Text = "y-Axis";
            // 
            // nupYSpeed
            // 
            this.nupYSpeed.Font = fnrmBtn;
            this.nupYSpeed.Location = new System.Drawing.Point(100, 78);
            this.nupYSpeed.Name = "nupYSpeed";
            this.nupYSpeed.Size = new System.Drawing.Size(80, 24);
            this.nupYSpeed.TabIndex = 2;
            this.nupYSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // ConfigMotorSpeedForm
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
            this.Controls.Add(this.nupYSpeed);
            this.Controls.Add(this.labelY);
            this.Controls.Add(this.nupXSpeed);
            this.Controls.Add(this.labelX);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConfigMotorSpeedForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Motor Speed";
            this.VisibleChanged += new System.EventHandler(this.ConfigMotorSpeedForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nupXSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupYSpeed)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
