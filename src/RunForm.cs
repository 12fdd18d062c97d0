/*
 * Shows a fixed dialog while a sampler operation runs. A timer polls the Alsg object every 100 ms
 * and shows either the busy status code or "Sampler ready". The timer starts only once the window
 * is shown and stops when the window closes. With aCloseWhenReady set, the first tick that finds
 * the sampler ready closes the window, which ends the caller's ShowDialog. The Abort button only
 * asks the sampler to abort; the window still waits for a ready tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSG_DEF;

namespace ALSG_Control
{
    // modal window while the sampler works; it polls GetBusy() and shows GetStatus()
    public class RunForm : System.Windows.Forms.Form
    {
        #region Fields

        public ALSG_IF.Alsg clsAlsg;
        private bool mCloseWhenReady;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Timer tmrBusy;

        #endregion

        #region Constructor

        // aCloseWhenReady: close as soon as the sampler is no longer busy,
        // else stay until the code that opened the window closes it
        public RunForm(ALSG_IF.Alsg Alsg, bool aCloseWhenReady)
        {
            clsAlsg = Alsg;
            mCloseWhenReady = aCloseWhenReady;
            InitializeComponent();
            Text = ALSG_IF.CustomerInfo.GetProductName();
        }

        #endregion

        #region Events

        private void RunForm_Shown(object sender, System.EventArgs e)
        {
            // Polling begins only after the window is on screen, so a Close from the first ready
            // tick acts on a dialog that is already shown.
            tmrBusy.Start();
        }

        private void tmrBusy_Tick(object sender, System.EventArgs e)
        {
            if (clsAlsg.GetBusy() == AlsgBusy.Yes)
            {
                lblStatus.Text = "Sampler busy, status " + clsAlsg.GetStatus().ToString();
            }
            else
            {
                lblStatus.Text = "Sampler ready";
                if (mCloseWhenReady)
                {
                    // Close returns control from ShowDialog; the callers shown here call Close
                    // again afterwards.
                    Close();
                }
            }
        }

        private void btnAbort_Click(object sender, System.EventArgs e)
        {
            clsAlsg.RunAbort();
        }

        private void RunForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling, so no Tick reaches the sampler after the window has closed.
            tmrBusy.Stop();
        }

        #endregion

        #region Windows Form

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
            this.components = new System.ComponentModel.Container();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.tmrBusy = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(12, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(300, 40);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Sampler busy";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAbort
            // 
            this.btnAbort.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbort.Location = new System.Drawing.Point(117, 60);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(90, 32);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // tmrBusy
            // 
            this.tmrBusy.Interval = 100;
            this.tmrBusy.Tick += new System.EventHandler(this.tmrBusy_Tick);
            // 
            // RunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(324, 104);
            this.ControlBox = false;
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.lblStatus);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RunForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.RunForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RunForm_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
