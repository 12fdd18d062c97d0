/*
 * Lets the user start the sampler's magnet space determination for the z axis and shows the
 * result. After a connection check, it starts the determination and waits on a RunForm that closes
 * once the sampler is ready. It then reads Parm_MagnetSpace back and shows it with two decimals. A
 * failed connection check only beeps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSG_Control
{
    // z-axis departure: the sampler determines the magnet space of the z axis
    public class ZMagnetForm : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg;
        public RunForm clsRun;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelMagnetSpace;
        private System.Windows.Forms.TextBox txtMagnetSpace;
        private System.Windows.Forms.Button btnDetermine;
        private System.Windows.Forms.Button btnClose;

        public ZMagnetForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
        }

        private void btnDetermine_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                Console.Beep();
                return;
            }

            // Determine magnet space of the z axis
            clsAlsg.DetermineMagnetSpace();

            clsRun = new RunForm(clsAlsg, true);
            clsRun.ShowDialog();
            clsRun.Close();

            // The value is read after the wait, so it comes from the finished determination rather
            // than the one before.
            txtMagnetSpace.Text = ValueFormat.Display.Text(clsAlsg.GetParamDll(ALSG_DEF.AlsgParam.Parm_MagnetSpace), 2);
        }

        #region Windows Form
        private void InitializeComponent()
        {
            System.Drawing.Font fnrmBtn =
                new System.Drawing.Font("Arial", (float)11.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.labelMagnetSpace = new System.Windows.Forms.Label();
            this.txtMagnetSpace = new System.Windows.Forms.TextBox();
            this.btnDetermine = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Font = fnrmBtn;
            this.labelHeader.Location = new System.Drawing.Point(12, 9);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(300, 24);
            this.labelHeader.Text = "z-Axis Departure";
            // 
            // labelMagnetSpace
            // 
            this.labelMagnetSpace.Font = fnrmBtn;
            this.labelMagnetSpace.Location = new System.Drawing.Point(12, 45);
            this.labelMagnetSpace.Name = "labelMagnetSpace";
            this.labelMagnetSpace.Size = new System.Drawing.Size(160, 24);
            this.labelMagnetSpace.Text = "Magnet Space (mm):";
            // 
            // txtMagnetSpace
            // 
            this.txtMagnetSpace.Font = fnrmBtn;
            this.txtMagnetSpace.Location = new System.Drawing.Point(180, 43);
            this.txtMagnetSpace.Name = "txtMagnetSpace";
            this.txtMagnetSpace.ReadOnly = true;
            this.txtMagnetSpace.Size = new System.Drawing.Size(80, 24);
            this.txtMagnetSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDetermine
            // 
            this.btnDetermine.Font = fnrmBtn;
            this.btnDetermine.Location = new System.Drawing.Point(36, 84);
            this.btnDetermine.Name = "btnDetermine";
            this.btnDetermine.Size = new System.Drawing.Size(110, 32);
            this.btnDetermine.TabIndex = 1;
            this.btnDetermine.Text = "Determine";
            this.btnDetermine.UseVisualStyleBackColor = true;
            this.btnDetermine.Click += new System.EventHandler(this.btnDetermine_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Font = fnrmBtn;
            this.btnClose.Location = new System.Drawing.Point(176, 84);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // ZMagnetForm
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(324, 128);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDetermine);
            this.Controls.Add(this.txtMagnetSpace);
            this.Controls.Add(this.labelMagnetSpace);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ZMagnetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "z-Axis Departure";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
