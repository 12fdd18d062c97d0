/*
 * Runs a hysteresis test on one axis. The axis first goes to a point mApproach mm below the
 * target, then to the target, and the position read back is shown; the same is then done from
 * mApproach mm above, and the two readings and their difference are shown to three decimals. Each
 * move is started on the sampler and waited for through a modal RunForm before the next one
 * begins. UpdateForm fills the axis list and caps the target at the selected axis length. A
 * refused move stops the test and shows the sampler's error text in lblError.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSG_DEF;

namespace ALSG_Control
{
    // hysteresis test (/ht): an axis moves to a target position from below and from above;
    // both positions read back and their difference are shown
    public class HysteresisTestForm : System.Windows.Forms.Form
    {
        #region Fields

        public ALSG_IF.Alsg clsAlsg;
        /// <summary>
        /// Holds the RunForm of the latest move; a new one replaces it for each move.
        /// </summary>
        public RunForm clsRun;
        /// <summary>
        /// With a target of 50 the approach points are 45 and 55.
        /// </summary>
        private const double mApproach = 5.0; // mm before the target
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelAxis;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.NumericUpDown nupTarget;
        private System.Windows.Forms.Label lblAxisLength;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label labelFromBelow;
        private System.Windows.Forms.TextBox txtFromBelow;
        private System.Windows.Forms.Label labelFromAbove;
        private System.Windows.Forms.TextBox txtFromAbove;
        private System.Windows.Forms.Label labelDifference;
        private System.Windows.Forms.TextBox txtDifference;
        private System.Windows.Forms.Label lblError;

        #endregion

        #region Constructor

        public HysteresisTestForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
        }

        #endregion

        #region Update Handling

        public void UpdateForm()
        {
            StepTestForm.FillAxisList(cmbAxis);
            // The list index is cast straight to Axis, so the axis list has to follow the order x,
            // y, z, u.
            double dLength = StepTestForm.GetAxisLength(clsAlsg, (Axis)cmbAxis.SelectedIndex);
            // Setting Maximum below the current target makes the control pull the target down to
            // it.
            nupTarget.Maximum = (decimal)dLength;
            lblAxisLength.Text = "Axis length: " + ValueFormat.Display.Text(dLength, 1) + " mm";
        }

        private void cmbAxis_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateForm();
        }

        #endregion

        #region Test

        // moves from aFrom to the target; the position read back, or NaN when the sampler refused
        private double MoveToTarget(Axis aAxis, double aFrom, double aTarget)
        {
            // Two moves in turn, first to the approach point and then to the target, each waited
            // for before the next starts.
            foreach (double dPos in new double[] { aFrom, aTarget })
            {
                if (!clsAlsg.MoveToPos_mm(aAxis, dPos, true))
                {
                    lblError.Text = clsAlsg.GetErrorText(clsAlsg.GetError());
                    return double.NaN;
                }
                // ShowDialog returns only when the RunForm closes, so the next move or the
                // position read comes after it.
                clsRun = new RunForm(clsAlsg, true);
                clsRun.ShowDialog();
                clsRun.Close();
            }
            // Read after the second move only; the position at the approach point is never read.
            return clsAlsg.GetPos_mm(aAxis, true, false);
        }

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            Axis nAxis = (Axis)cmbAxis.SelectedIndex;
            double dTarget = (double)nupTarget.Value;

            // Without a connection only the parent is redrawn and a beep sounds; earlier results
            // stay on screen.
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }
            // Results are cleared before any move, so a test that stops part way shows only the
            // readings it got.
            lblError.Text = "";
            txtFromBelow.Text = "";
            txtFromAbove.Text = "";
            txtDifference.Text = "";
            clsAlsg.SetMotorCur(true, true, true, true);

            // The lower approach point is held at 0 or above: a target of 3 starts from 0, a
            // target of 50 from 45.
            double dFromBelow = MoveToTarget(nAxis, Math.Max(0, dTarget - mApproach), dTarget);
            if (double.IsNaN(dFromBelow))
                return;
            txtFromBelow.Text = ValueFormat.Display.Text(dFromBelow, 3);

            // Runs only after the first reading succeeded; a refusal here leaves the from-below
            // reading on screen.
            double dFromAbove = MoveToTarget(nAxis, dTarget + mApproach, dTarget);
            if (double.IsNaN(dFromAbove))
                return;
            txtFromAbove.Text = ValueFormat.Display.Text(dFromAbove, 3);
            // Above minus below: readings of 50.012 and 49.998 give 0.014.
            txtDifference.Text = ValueFormat.Display.Text(dFromAbove - dFromBelow, 3);
        }

        #endregion

        #region Windows Form

        /// <summary>
        /// nupTarget starts at 50 with the control's default bounds until UpdateForm sets its
        /// maximum to the axis length; its minimum stays at 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font fnsmlText =
                new System.Drawing.Font("Arial", (float)9.00, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            System.Drawing.Font fnlrgHeader =
                new System.Drawing.Font("Arial", (float)13.00, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.labelAxis = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.nupTarget = new System.Windows.Forms.NumericUpDown();
            this.lblAxisLength = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.labelFromBelow = new System.Windows.Forms.Label();
            this.txtFromBelow = new System.Windows.Forms.TextBox();
            this.labelFromAbove = new System.Windows.Forms.Label();
            this.txtFromAbove = new System.Windows.Forms.TextBox();
            this.labelDifference = new System.Windows.Forms.Label();
            this.txtDifference = new System.Windows.Forms.TextBox();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nupTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.White;
            this.labelHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelHeader.Font = fnlrgHeader;
            this.labelHeader.Location = new System.Drawing.Point(0, 15);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(594, 30);
            this.labelHeader.Text = "HYSTERESIS TEST";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAxis
            // 
            this.labelAxis.Font = fnsmlText;
            this.labelAxis.Location = new System.Drawing.Point(12, 63);
            this.labelAxis.Name = "labelAxis";
            this.labelAxis.Size = new System.Drawing.Size(150, 20);
            this.labelAxis.Text = "Axis:";
            // 
            // cmbAxis
            // 
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.Font = fnsmlText;
            this.cmbAxis.Location = new System.Drawing.Point(170, 60);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(130, 22);
            this.cmbAxis.TabIndex = 1;
            this.cmbAxis.SelectedIndexChanged += new System.EventHandler(this.cmbAxis_SelectedIndexChanged);
            // 
            // labelTarget
            // 
            this.labelTarget.Font = fnsmlText;
            this.labelTarget.Location = new System.Drawing.Point(12, 93);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(150, 20);
            this.labelTarget.Text = "Target Position (mm):";
            // 
            // nupTarget
            // 
            this.nupTarget.DecimalPlaces = 3;
            this.nupTarget.Font = fnsmlText;
            this.nupTarget.Location = new System.Drawing.Point(170, 90);
            this.nupTarget.Name = "nupTarget";
            this.nupTarget.Size = new System.Drawing.Size(80, 21);
            this.nupTarget.TabIndex = 2;
            this.nupTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupTarget.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblAxisLength
            // 
            this.lblAxisLength.Font = fnsmlText;
            this.lblAxisLength.Location = new System.Drawing.Point(310, 63);
            this.lblAxisLength.Name = "lblAxisLength";
            this.lblAxisLength.Size = new System.Drawing.Size(200, 20);
            // 
            // btnStart
            // 
            this.btnStart.Font = fnsmlText;
            this.btnStart.Location = new System.Drawing.Point(310, 86);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 28);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // labelFromBelow
            // 
            this.labelFromBelow.Font = fnsmlText;
            this.labelFromBelow.Location = new System.Drawing.Point(12, 143);
            this.labelFromBelow.Name = "labelFromBelow";
            this.labelFromBelow.Size = new System.Drawing.Size(150, 20);
            this.labelFromBelow.Text = "From below (mm):";
            // 
            // txtFromBelow
            // 
            this.txtFromBelow.Font = fnsmlText;
            this.txtFromBelow.Location = new System.Drawing.Point(170, 140);
            this.txtFromBelow.Name = "txtFromBelow";
            this.txtFromBelow.ReadOnly = true;
            this.txtFromBelow.Size = new System.Drawing.Size(80, 21);
            this.txtFromBelow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelFromAbove
            // 
            this.labelFromAbove.Font = fnsmlText;
            this.labelFromAbove.Location = new System.Drawing.Point(12, 173);
            this.labelFromAbove.Name = "labelFromAbove";
            this.labelFromAbove.Size = new System.Drawing.Size(150, 20);
            this.labelFromAbove.Text = "From above (mm):";
            // 
            // txtFromAbove
            // 
            this.txtFromAbove.Font = fnsmlText;
            this.txtFromAbove.Location = new System.Drawing.Point(170, 170);
            this.txtFromAbove.Name = "txtFromAbove";
            this.txtFromAbove.ReadOnly = true;
            this.txtFromAbove.Size = new System.Drawing.Size(80, 21);
            this.txtFromAbove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDifference
            // 
            this.labelDifference.Font = fnsmlText;
            this.labelDifference.Location = new System.Drawing.Point(12, 203);
            this.labelDifference.Name = "labelDifference";
            this.labelDifference.Size = new System.Drawing.Size(150, 20);
            this.labelDifference.Text = "Difference (mm):";
            // 
            // txtDifference
            // 
            this.txtDifference.Font = fnsmlText;
            this.txtDifference.Location = new System.Drawing.Point(170, 200);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new System.Drawing.Size(80, 21);
            this.txtDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblError
            // 
            this.lblError.Font = fnsmlText;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(12, 240);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(570, 20);
            // 
            // HysteresisTestForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(594, 712);
            this.ControlBox = false;
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.txtDifference);
            this.Controls.Add(this.labelDifference);
            this.Controls.Add(this.txtFromAbove);
            this.Controls.Add(this.labelFromAbove);
            this.Controls.Add(this.txtFromBelow);
            this.Controls.Add(this.labelFromBelow);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblAxisLength);
            this.Controls.Add(this.nupTarget);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.cmbAxis);
            this.Controls.Add(this.labelAxis);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(179, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HysteresisTestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.nupTarget)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
