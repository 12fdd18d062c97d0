/*
 * A fixed-size form with two numeric boxes whose bounds the subclass passes in. The subclass gives
 * the current values through GetSpeeds and sends new ones through SendSpeeds. Each time the form
 * becomes visible, the boxes are reloaded and clamped into their ranges and the error line is
 * cleared. OK closes the form only when SendSpeeds returns true; otherwise the form stays open and
 * shows the sampler's error text. Cancel closes it through its own DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSG_Control
{
    // dialog of two speeds within Alsg_Def's bounds: OK sends them to the sampler and,
    // when the sampler takes them, keeps them in Parameters; Cancel changes nothing
    public abstract class SpeedDialog : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg = null;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelSpeed1;
        private System.Windows.Forms.Label labelSpeed2;
        private System.Windows.Forms.NumericUpDown nupSpeed1;
        private System.Windows.Forms.NumericUpDown nupSpeed2;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        protected SpeedDialog(ALSG_IF.Alsg Alsg, string aTitle, string aSpeed1, string aSpeed2,
            short nMin1, short nMax1, short nMin2, short nMax2)
        {
            clsAlsg = Alsg;
            InitializeComponent();
            Text = aTitle;
            labelHeader.Text = aTitle;
            labelSpeed1.Text = aSpeed1;
            labelSpeed2.Text = aSpeed2;
            // The bounds are set after InitializeComponent because the boxes do not exist before
            // it.
            nupSpeed1.Minimum = nMin1;
            nupSpeed1.Maximum = nMax1;
            nupSpeed2.Minimum = nMin2;
            nupSpeed2.Maximum = nMax2;
        }

        // the two speeds in use
        protected abstract short[] GetSpeeds();

        // sends the speeds and keeps them when the sampler takes them
        protected abstract bool SendSpeeds(short nSpeed1, short nSpeed2);

        // shows the speeds in use each time the dialog opens
        private void SpeedDialog_VisibleChanged(object sender, System.EventArgs e)
        {
            if (Visible)
            {
                short[] nSpeeds = GetSpeeds();
                // Clamping keeps a stored speed outside the range from throwing when it is
                // assigned to Value; for example, a stored 0 with minimum 1 shows as 1.
                nupSpeed1.Value = Math.Max(nupSpeed1.Minimum, Math.Min(nupSpeed1.Maximum, nSpeeds[0]));
                nupSpeed2.Value = Math.Max(nupSpeed2.Minimum, Math.Min(nupSpeed2.Maximum, nSpeeds[1]));
                lblError.Text = "";
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (!SendSpeeds((short)nupSpeed1.Value, (short)nupSpeed2.Value))
            {
                lblError.Text = clsAlsg.GetErrorText(clsAlsg.GetError());
                return;
            }
            // Setting DialogResult closes the form and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        #region Windows Form
        private void InitializeComponent()
        {
            System.Drawing.Font fnrmBtn =
                new System.Drawing.Font("Arial", (float)11.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.labelSpeed1 = new System.Windows.Forms.Label();
            this.labelSpeed2 = new System.Windows.Forms.Label();
            this.nupSpeed1 = new System.Windows.Forms.NumericUpDown();
            this.nupSpeed2 = new System.Windows.Forms.NumericUpDown();
            this.lblError = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nupSpeed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSpeed2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Font = fnrmBtn;
            this.labelHeader.Location = new System.Drawing.Point(12, 9);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(260, 24);
            // 
            // labelSpeed1
            // 
            this.labelSpeed1.Font = fnrmBtn;
            this.labelSpeed1.Location = new System.Drawing.Point(12, 45);
            this.labelSpeed1.Name = "labelSpeed1";
            this.labelSpeed1.Size = new System.Drawing.Size(80, 24);
            // 
            // nupSpeed1
            // 
            this.nupSpeed1.Font = fnrmBtn;
            this.nupSpeed1.Location = new System.Drawing.Point(100, 43);
            this.nupSpeed1.Name = "nupSpeed1";
            this.nupSpeed1.Size = new System.Drawing.Size(80, 24);
            this.nupSpeed1.TabIndex = 1;
            this.nupSpeed1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSpeed2
            // 
            this.labelSpeed2.Font = fnrmBtn;
            this.labelSpeed2.Location = new System.Drawing.Point(12, 80);
            this.labelSpeed2.Name = "labelSpeed2";
            this.labelSpeed2.Size = new System.Drawing.Size(80, 24);
            // 
            // nupSpeed2
            // 
            this.nupSpeed2.Font = fnrmBtn;
            this.nupSpeed2.Location = new System.Drawing.Point(100, 78);
            this.nupSpeed2.Name = "nupSpeed2";
            this.nupSpeed2.Size = new System.Drawing.Size(80, 24);
            this.nupSpeed2.TabIndex = 2;
            this.nupSpeed2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // SpeedDialog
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
            this.Controls.Add(this.nupSpeed2);
            this.Controls.Add(this.labelSpeed2);
            this.Controls.Add(this.nupSpeed1);
            this.Controls.Add(this.labelSpeed1);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SpeedDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.VisibleChanged += new System.EventHandler(this.SpeedDialog_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nupSpeed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSpeed2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
