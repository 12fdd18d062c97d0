/*
 * A small fixed dialog shows one message in red with an OK button and uses the product name as its
 * title; UpdateErrorMsg replaces the message before each ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSG_Control
{
    // modal message of an error the sampler reported; the same instance is shown again and again
    public class ErrorForm : System.Windows.Forms.Form
    {
        #region Fields

        private System.Windows.Forms.Label lblErrorMsg;
        private System.Windows.Forms.Button btnOK;

        #endregion

        #region Constructor

        public ErrorForm()
        {
            InitializeComponent();
            Text = ALSG_IF.CustomerInfo.GetProductName();
        }

        #endregion

        #region Methods

        public void UpdateErrorMsg(string aErrorMsg)
        {
            lblErrorMsg.Text = aErrorMsg;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Closing a form shown with ShowDialog hides it without disposing it, so the same
            // instance can be filled and shown again.
            Close();
        }

        #endregion

        #region Windows Form

        private void InitializeComponent()
        {
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMsg.Location = new System.Drawing.Point(12, 12);
            this.lblErrorMsg.Name = "lblErrorMsg";
            this.lblErrorMsg.Size = new System.Drawing.Size(370, 80);
            this.lblErrorMsg.TabIndex = 0;
            this.lblErrorMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(152, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ErrorForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(394, 144);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblErrorMsg);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
