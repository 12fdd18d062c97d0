/*
 * Guides a syringe exchange in two sampler steps. StepGoToSyrExchange(0) moves to the exchange
 * position and StepGoToSyrExchange(1) moves back, each followed by a RunForm wait that checks the
 * sampler error. The second button is enabled only after the first step succeeds, which enforces
 * the order. Only when the return step ends without error does the form store the returned null
 * position in duPos, set bSyringeExchanged and close with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSG_Control
{
    // leads through the syringe exchange: to the exchange position, the user swaps the syringe, back;
    // duPos is then the new plunger null position (else the one in use)
    public class SyringeExchangeForm : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg = null;
        public double duPos;
        public bool bSyringeExchanged = false;
        private System.Windows.Forms.Label lblInstruction;
        private System.Windows.Forms.Button btnExchangePos;
        private System.Windows.Forms.Button btnExchanged;
        private System.Windows.Forms.Button btnCancel;

        public SyringeExchangeForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            // Preset so a caller reading duPos after Cancel gets the null position already in use.
            duPos = clsAlsg.Parameters.dPlungerNullPos;
            InitializeComponent();
        }

        // waits while the sampler moves; true when the step ended without error
        private bool WaitForSampler()
        {
            RunForm clsRun = new RunForm(clsAlsg, true);
            clsRun.ShowDialog();
            clsRun.Close();
            // Any code other than ERROR_NO counts as failure; its text replaces the instruction so
            // the user sees why the step stopped.
            if (clsAlsg.GetError() != (ushort)ALSG_DEF.AlsgErrors.ERROR_NO)
            {
                lblInstruction.Text = clsAlsg.GetErrorText(clsAlsg.GetError());
                return false;
            }
            return true;
        }

        private void btnExchangePos_Click(object sender, System.EventArgs e)
        {
            clsAlsg.StepGoToSyrExchange(0);
            if (WaitForSampler())
            {
                lblInstruction.Text = "Exchange the syringe now, then press \"Syringe Exchanged\".";
                btnExchangePos.Enabled = false;
                btnExchanged.Enabled = true;
            }
        }

        private void btnExchanged_Click(object sender, System.EventArgs e)
        {
            // The returned position is kept here but is adopted only if the wait below reports no
            // error.
            double dNullPos = clsAlsg.StepGoToSyrExchange(1);
            if (WaitForSampler())
            {
                duPos = dNullPos;
                bSyringeExchanged = true;
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
            }
        }

        #region Windows Form
        private void InitializeComponent()
        {
            System.Drawing.Font fnrmBtn =
                new System.Drawing.Font("Arial", (float)11.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblInstruction = new System.Windows.Forms.Label();
            this.btnExchangePos = new System.Windows.Forms.Button();
            this.btnExchanged = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInstruction
            // 
            this.lblInstruction.Font = fnrmBtn;
            this.lblInstruction.Location = new System.Drawing.Point(12, 9);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(360, 60);
            this.lblInstruction.Text = "Move the syringe to the exchange position.";
            // 
            // btnExchangePos
            // 
            this.btnExchangePos.Font = fnrmBtn;
            this.btnExchangePos.Location = new System.Drawing.Point(12, 80);
            this.btnExchangePos.Name = "btnExchangePos";
            this.btnExchangePos.Size = new System.Drawing.Size(175, 34);
            this.btnExchangePos.TabIndex = 1;
            this.btnExchangePos.Text = "Exchange Position";
            this.btnExchangePos.UseVisualStyleBackColor = true;
            this.btnExchangePos.Click += new System.EventHandler(this.btnExchangePos_Click);
            // 
            // btnExchanged
            // 
            this.btnExchanged.Enabled = false;
            this.btnExchanged.Font = fnrmBtn;
            this.btnExchanged.Location = new System.Drawing.Point(197, 80);
            this.btnExchanged.Name = "btnExchanged";
            this.btnExchanged.Size = new System.Drawing.Size(175, 34);
            this.btnExchanged.TabIndex = 2;
            this.btnExchanged.Text = "Syringe Exchanged";
            this.btnExchanged.UseVisualStyleBackColor = true;
            this.btnExchanged.Click += new System.EventHandler(this.btnExchanged_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = fnrmBtn;
            this.btnCancel.Location = new System.Drawing.Point(147, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SyringeExchangeForm
            // 
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(384, 168);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExchanged);
            this.Controls.Add(this.btnExchangePos);
            this.Controls.Add(this.lblInstruction);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SyringeExchangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exchange Syringe";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
