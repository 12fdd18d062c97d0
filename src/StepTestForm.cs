/*
 * Runs a step accuracy test on one sampler axis picked in a combo box. UpdateForm fills the axis
 * list on first use and caps the step size at that axis's length from GetAxisLength. Start checks
 * the connection, switches on all four motor currents and references the axis. It then moves the
 * axis to i × step for i = 1 to N, waiting on a RunForm after each move and listing the position
 * asked for beside the one read back. A failed move lists the sampler's error text and ends the
 * run.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ALSG_DEF;

namespace ALSG_Control
{
    // micro step test (/mt): an axis is referenced, then moved step by step;
    // after each step the position read back is listed next to the position asked for
    public class StepTestForm : System.Windows.Forms.Form
    {
        #region Fields

        public ALSG_IF.Alsg clsAlsg;
        public RunForm clsRun;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelAxis;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.NumericUpDown nupStep;
        private System.Windows.Forms.Label labelSteps;
        private System.Windows.Forms.NumericUpDown nupSteps;
        private System.Windows.Forms.Label lblAxisLength;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.ListBox lstPositions;

        #endregion

        #region Constructor

        public StepTestForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
        }

        #endregion

        #region Update Handling

        // the length of an axis: the calibrated x-axis length, the others of Alsg_Def
        public static double GetAxisLength(ALSG_IF.Alsg aAlsg, Axis aAxis)
        {
            switch (aAxis)
            {
                // Only x takes its length from the calibrated Parameters; y, z and u use fixed
                // maxima.
                case Axis.x: return aAlsg.Parameters.dxAxisMax;
                case Axis.y: return aAlsg.MinMaxConstants.y_Axis_Max;
                case Axis.z: return aAlsg.MinMaxConstants.z_Axis_Max;
                // Any value other than x, y or z, u included, falls to the u maximum.
                default: return aAlsg.MinMaxConstants.u_Axis_Max;
            }
        }

        public static void FillAxisList(ComboBox aAxisList)
        {
            // The guard keeps repeated UpdateForm calls from adding the four entries again.
            // Setting SelectedIndex raises SelectedIndexChanged, which re-enters UpdateForm once;
            // that inner call skips this block.
            if (aAxisList.Items.Count == 0)
            {
                aAxisList.Items.AddRange(new object[] { "x-Axis", "y-Axis", "z-Axis", "u-Axis (Plunger)" });
                aAxisList.SelectedIndex = 0;
            }
        }

        public void UpdateForm()
        {
            FillAxisList(cmbAxis);
            // The combo index is cast straight to Axis, so the list order x, y, z, u must match
            // the enum order.
            double dLength = GetAxisLength(clsAlsg, (Axis)cmbAxis.SelectedIndex);
            // If the new axis is shorter than the current step, NumericUpDown lowers Value to the
            // new Maximum.
            nupStep.Maximum = (decimal)dLength;
            lblAxisLength.Text = "Axis length: " + ValueFormat.Display.Text(dLength, 1) + " mm";
        }

        private void cmbAxis_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateForm();
        }

        #endregion

        #region Test

        private void WaitForSampler()
        {
            // Because the RunForm closes once the sampler is ready, ShowDialog blocks this handler
            // until the move has finished.
            clsRun = new RunForm(clsAlsg, true);
            clsRun.ShowDialog();
            clsRun.Close();
        }

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            Axis nAxis = (Axis)cmbAxis.SelectedIndex;
            double dStep = (double)nupStep.Value;

            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }
            lstPositions.Items.Clear();
            clsAlsg.SetMotorCur(true, true, true, true);
            // Referencing first gives the positions asked for below a known starting point.
            clsAlsg.RunReference(nAxis, Direction.Left); // towards the reference switch
            WaitForSampler();
            lstPositions.Items.Add("Reference sensor: " + clsAlsg.ReadSensor((int)nAxis).ToString());

            for (int i = 1; i <= nupSteps.Value; i++)
            {
                // Targets are multiples of the step rather than additions to the last read
                // position. With a step of 0.1 and 10 steps, the targets are 0.1, 0.2 … 1.0 mm.
                double dAsked = i * dStep;
                if (!clsAlsg.MoveToPos_mm(nAxis, dAsked, true))
                {
                    lstPositions.Items.Add(clsAlsg.GetErrorText(clsAlsg.GetError()));
                    // Returns without waiting, so the list ends with the error text.
                    return;
                }
                WaitForSampler();
                double dRead = clsAlsg.GetPos_mm(nAxis, true, false);
                // InvariantCulture keeps '.' as the decimal mark whatever the system locale.
                lstPositions.Items.Add(String.Format(CultureInfo.InvariantCulture,
                    "Step {0}: asked {1:0.000} mm, read {2:0.000} mm", i, dAsked, dRead));
            }
        }

        #endregion

        #region Windows Form

        /// <summary>
        /// The step size starts at 0.1 mm and can go down to 0.001 mm in 0.001 increments. The step
        /// count starts at 10, with a minimum of 1 and NumericUpDown's default maximum of 100.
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
            this.labelStep = new System.Windows.Forms.Label();
            this.nupStep = new System.Windows.Forms.NumericUpDown();
            this.labelSteps = new System.Windows.Forms.Label();
            this.nupSteps = new System.Windows.Forms.NumericUpDown();
            this.lblAxisLength = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.lstPositions = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.nupStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSteps)).BeginInit();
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
            this.labelHeader.Text = "MICRO-STEPS TEST";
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
            // labelStep
            // 
            this.labelStep.Font = fnsmlText;
            this.labelStep.Location = new System.Drawing.Point(12, 93);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(150, 20);
            this.labelStep.Text = "Step (mm):";
            // 
            // nupStep
            // 
            this.nupStep.DecimalPlaces = 3;
            this.nupStep.Font = fnsmlText;
            this.nupStep.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nupStep.Location = new System.Drawing.Point(170, 90);
            this.nupStep.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nupStep.Name = "nupStep";
            this.nupStep.Size = new System.Drawing.Size(80, 21);
            this.nupStep.TabIndex = 2;
            this.nupStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupStep.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // labelSteps
            // 
            this.labelSteps.Font = fnsmlText;
            this.labelSteps.Location = new System.Drawing.Point(12, 123);
            this.labelSteps.Name = "labelSteps";
            this.labelSteps.Size = new System.Drawing.Size(150, 20);
            this.labelSteps.Text = "Number of Steps:";
            // 
            // nupSteps
            // 
            this.nupSteps.Font = fnsmlText;
            this.nupSteps.Location = new System.Drawing.Point(170, 120);
            this.nupSteps.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupSteps.Name = "nupSteps";
            this.nupSteps.Size = new System.Drawing.Size(80, 21);
            this.nupSteps.TabIndex = 3;
            this.nupSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSteps.Value = new decimal(new int[] { 10, 0, 0, 0 });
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
            this.btnStart.Location = new System.Drawing.Point(310, 114);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 28);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lstPositions
            // 
            this.lstPositions.Font = fnsmlText;
            this.lstPositions.Location = new System.Drawing.Point(12, 160);
            this.lstPositions.Name = "lstPositions";
            this.lstPositions.Size = new System.Drawing.Size(570, 520);
            this.lstPositions.TabIndex = 5;
            // 
            // StepTestForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(594, 712);
            this.ControlBox = false;
            this.Controls.Add(this.lstPositions);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblAxisLength);
            this.Controls.Add(this.nupSteps);
            this.Controls.Add(this.labelSteps);
            this.Controls.Add(this.nupStep);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.cmbAxis);
            this.Controls.Add(this.labelAxis);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(179, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StepTestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.nupStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSteps)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
