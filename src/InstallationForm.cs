/*
 * Shows the instrument's positioning and calibration settings held in clsAlsg.Parameters and lets
 * the user re-teach them: x-axis length, motor speeds, syringe exchange, wash stations, trays and
 * injection points. On Load, UpdateForm copies the current values into read-only text boxes. Three
 * combo boxes pick the active wash station, tray and injection point, and the mActive fields that
 * index the per-item parameter arrays. Each Teach or Manual button checks the connection, maps the
 * active index to a position code through a Get...Enum helper, runs TeachCalibrate, and on success
 * writes the returned coordinates into Parameters and redraws that section. The Auto width button
 * measures the x-axis, then rounds, stores and saves the result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSG_Control
{
    /// <summary>
    /// Borderless, with no control box and no taskbar entry, and placed manually at (179, 1), as
    /// set in InitializeComponent.
    /// </summary>
    public class InstallationForm : System.Windows.Forms.Form
    {
        #region Fields
            
        /// <summary>
        /// Header label whose "INSTALLATION" text the constructor replaces with "TRAINING" when the
        /// customer check is true.
        /// </summary>
        private Label label1;
        private TextBox txtMotorXSpeed;
        private TextBox txtMotorYSpeed;
        private Label label4;
        private TextBox txtIP_X;
        private TextBox txtIP_Y;
        private TextBox txtIP_Z;
        private Label label2;
        private Button btnSyringeExchange;
        private TextBox txtSCX;
        private TextBox txtSCY;
        private TextBox txtSCZ;
        private Label label5;
        private TextBox txtTrayX;
        private TextBox txtTrayY;
        private Label label6;
        private TextBox txtSampleDepth;
        private Label label7;
        private TextBox txtWashStationX;
        private TextBox txtWashStationY;
        private Label label9;
        private Label label10;
        private Label lblIntStandard;
        private TextBox txtSolventDepth;
        private TextBox txtWasteDepth;
        private TextBox txtIntStdDepth;
        private Button btnInjectionPointAuto;
        private Button btnInjectionPointManual;
        private Button btnTrayManual;
        private Button btnTrayAuto;
        private Button btnTraySampleDepth_Auto;
        private Button btnWashStationManual;
        private Button btnWashStation_Auto;
        private Label label21;
        private Button btnSolvDepth;
        private Button btnWasteDepth;
        private Button btnISTDDepth;
        private TextBox txtXAxisLength;
        private Label label20;
        private Button butAutoWidth;
        private Label label11;
        private GroupBox grpWashStations;
        private ComboBox cmbWashStation;
        private GroupBox grpTray;
        private ComboBox cmbTray;
        private Button btnMotorSpeed;
        private Button btnXAxisLength;

            private System.ComponentModel.Container components = null;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label13;
        private Label label8;
        private Label label12;
        private GroupBox grpInjectionPoint;
        private ComboBox cmbInjectionPoint;
        private Label label17;
        private Label label18;
        private Label label19;
        private GroupBox grpSyringeExchange;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Button but_zAxis_Departure;
        private Label label26;
        /// <summary>
        /// Shared instrument object passed in by the caller; every displayed value is read from its
        /// Parameters, and every successful teach writes back into them.
        /// </summary>
        public ALSG_IF.Alsg clsAlsg;
        /// <summary>
        /// Created once in the constructor and reused on every motor speed click.
        /// </summary>
        public ConfigMotorSpeedForm clsMotorSpeed;
        public ErrorForm    clsError;
        /// <summary>
        /// Replaced by a new RunForm on each auto-width run and closed right after its dialog
        /// returns.
        /// </summary>
        public RunForm      clsRun;
        /// <summary>
        /// Created and hidden in the constructor, then shown modally by the z-axis departure
        /// button.
        /// </summary>
        public ZMagnetForm clsZMagnetForm;
        /// <summary>
        /// Zero-based index of the tray chosen in cmbTray, from 0 to 3. It indexes dTrayAdjX/Y/Z,
        /// dSampleAdjZ and nTrayType, and starts at 0.
        /// </summary>
        private int mActiveTray;
        /// <summary>
        /// Zero-based index of the chosen wash station, 0 or 1. It indexes the wash station X/Y
        /// arrays and the solvent, waste and ISTD depth arrays.
        /// </summary>
        private int mActiveWashStation;
        /// <summary>
        /// Zero-based index of the chosen injection point, from 0 to 3. It indexes
        /// dInjPointAdjX/Y/Z and is compared against nMaxInjPoints.
        /// </summary>
        private int mActiveInjectionPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the form around an existing instrument object. The helper forms are created
        /// first, then the controls, then the customer-specific changes, and last the combo box
        /// contents and their initial selections.
        /// </summary>
        public InstallationForm(ALSG_IF.Alsg Alsg)
        {
		    clsAlsg = Alsg;
            // The motor speed and z-magnet dialogs get the same clsAlsg, so their edits land in
            // the same Parameters this form displays.
            clsMotorSpeed = new ConfigMotorSpeedForm(clsAlsg);
            clsError = new ErrorForm();
            clsError.Hide();
            clsZMagnetForm = new ZMagnetForm(clsAlsg);
            clsZMagnetForm.Hide();

            // Must run before the customer check and the combo box setup below, because those
            // touch controls that only exist after this call.
            InitializeComponent();
            // When true, motor speed editing is disabled and the header is retitled.
            if (ALSG_IF.CustomerInfo.IsCustomerObveza())
            {
                btnMotorSpeed.Enabled = false;
                label1.Text = "TRAINING";
            }

            // Comboboxes
            {
                // Reused for all three lists so that each MaxDropDownItems matches the number of
                // items just added.
                object[] lItems;
                this.cmbWashStation.Items.AddRange(lItems = new object[] {
                                "Wash Station 1",
                                "Wash Station 2"});
                // Shows every entry without a scrollbar.
                this.cmbWashStation.MaxDropDownItems = lItems.Length;
                // DropDownList stops typed text, so SelectedIndex always refers to one of the
                // listed items.
                this.cmbWashStation.DropDownStyle = ComboBoxStyle.DropDownList;
                // The mActive fields are still 0 here, so the first item is selected. This must
                // follow AddRange, because an index beyond the item count throws
                // ArgumentOutOfRangeException.
                this.cmbWashStation.SelectedIndex = mActiveWashStation;


                // Labels count from 1, while the index used for parameter arrays counts from 0:
                // "Tray 1" is index 0.
                this.cmbTray.Items.AddRange(lItems = new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
                this.cmbTray.MaxDropDownItems = lItems.Length;
                this.cmbTray.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbTray.SelectedIndex = mActiveTray;


                // Entry order matters, because GetInjectionPointEnum maps indexes 0 to 3 to the
                // IPR, ISR, IMR and IBR path1 start positions.
                this.cmbInjectionPoint.Items.AddRange(lItems = new object[] {
                                "Injection Point 1","Injection Point 2","Injection Point 3", "Injection Point 4"});
                this.cmbInjectionPoint.MaxDropDownItems = lItems.Length;
                this.cmbInjectionPoint.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbInjectionPoint.SelectedIndex = mActiveInjectionPoint;
            }
        }

        #endregion

        #region Form Handling

        /// <summary>
        /// Creates and places all controls, nests each section's fields in its group box and wires
        /// the click, selection and Load handlers. Layout is suspended while controls are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtMotorXSpeed = new System.Windows.Forms.TextBox();
            this.txtMotorYSpeed = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIP_X = new System.Windows.Forms.TextBox();
            this.txtIP_Y = new System.Windows.Forms.TextBox();
            this.txtIP_Z = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTrayX = new System.Windows.Forms.TextBox();
            this.txtTrayY = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSampleDepth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWashStationX = new System.Windows.Forms.TextBox();
            this.txtWashStationY = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblIntStandard = new System.Windows.Forms.Label();
            this.txtSolventDepth = new System.Windows.Forms.TextBox();
            this.txtWasteDepth = new System.Windows.Forms.TextBox();
            this.txtIntStdDepth = new System.Windows.Forms.TextBox();
            this.btnInjectionPointAuto = new System.Windows.Forms.Button();
            this.btnInjectionPointManual = new System.Windows.Forms.Button();
            this.txtSCX = new System.Windows.Forms.TextBox();
            this.txtSCY = new System.Windows.Forms.TextBox();
            this.txtSCZ = new System.Windows.Forms.TextBox();
            this.btnTrayManual = new System.Windows.Forms.Button();
            this.btnTrayAuto = new System.Windows.Forms.Button();
            this.btnTraySampleDepth_Auto = new System.Windows.Forms.Button();
            this.btnWashStationManual = new System.Windows.Forms.Button();
            this.btnWashStation_Auto = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.btnSolvDepth = new System.Windows.Forms.Button();
            this.btnWasteDepth = new System.Windows.Forms.Button();
            this.btnISTDDepth = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSyringeExchange = new System.Windows.Forms.Button();
            this.txtXAxisLength = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.butAutoWidth = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.grpWashStations = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbWashStation = new System.Windows.Forms.ComboBox();
            this.grpTray = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbTray = new System.Windows.Forms.ComboBox();
            this.btnMotorSpeed = new System.Windows.Forms.Button();
            this.btnXAxisLength = new System.Windows.Forms.Button();
            this.grpInjectionPoint = new System.Windows.Forms.GroupBox();
            this.cmbInjectionPoint = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.grpSyringeExchange = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.but_zAxis_Departure = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.grpWashStations.SuspendLayout();
            this.grpTray.SuspendLayout();
            this.grpInjectionPoint.SuspendLayout();
            this.grpSyringeExchange.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(594, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "INSTALLATION";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMotorXSpeed
            // 
            this.txtMotorXSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))),((int)(((byte)(255)))),((int)(((byte)(196)))));
            this.txtMotorXSpeed.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotorXSpeed.Location = new System.Drawing.Point(204, 98);
            this.txtMotorXSpeed.Name = "txtMotorXSpeed";
            this.txtMotorXSpeed.ReadOnly = true;
            this.txtMotorXSpeed.Size = new System.Drawing.Size(60, 24);
            this.txtMotorXSpeed.TabIndex = 9;
            this.txtMotorXSpeed.TabStop = false;
            this.txtMotorXSpeed.Text = "0";
            this.txtMotorXSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMotorYSpeed
            // 
            this.txtMotorYSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))),((int)(((byte)(255)))),((int)(((byte)(196)))));
            this.txtMotorYSpeed.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotorYSpeed.Location = new System.Drawing.Point(285, 98);
            this.txtMotorYSpeed.Name = "txtMotorYSpeed";
            this.txtMotorYSpeed.ReadOnly = true;
            this.txtMotorYSpeed.Size = new System.Drawing.Size(60, 24);
            this.txtMotorYSpeed.TabIndex = 10;
            this.txtMotorYSpeed.TabStop = false;
            this.txtMotorYSpeed.Text = "0";
            this.txtMotorYSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 18);
            this.label4.TabIndex = 13;
            this.label4.Text = "Injection Point Adjust";
            // 
            // txtIP_X
            // 
            this.txtIP_X.BackColor = System.Drawing.Color.LightCyan;
            this.txtIP_X.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP_X.Location = new System.Drawing.Point(188, 30);
            this.txtIP_X.MaxLength = 6;
            this.txtIP_X.Name = "txtIP_X";
            this.txtIP_X.ReadOnly = true;
            this.txtIP_X.Size = new System.Drawing.Size(60, 22);
            this.txtIP_X.TabIndex = 14;
            this.txtIP_X.TabStop = false;
            this.txtIP_X.Text = "0.0";
            this.txtIP_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIP_Y
            // 
            this.txtIP_Y.BackColor = System.Drawing.Color.LightCyan;
            this.txtIP_Y.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP_Y.Location = new System.Drawing.Point(269, 30);
            this.txtIP_Y.MaxLength = 6;
            this.txtIP_Y.Name = "txtIP_Y";
            this.txtIP_Y.ReadOnly = true;
            this.txtIP_Y.Size = new System.Drawing.Size(60, 22);
            this.txtIP_Y.TabIndex = 15;
            this.txtIP_Y.TabStop = false;
            this.txtIP_Y.Text = "0.0";
            this.txtIP_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIP_Z
            // 
            this.txtIP_Z.BackColor = System.Drawing.Color.LightCyan;
            this.txtIP_Z.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP_Z.Location = new System.Drawing.Point(350, 30);
            this.txtIP_Z.MaxLength = 6;
            this.txtIP_Z.Name = "txtIP_Z";
            this.txtIP_Z.ReadOnly = true;
            this.txtIP_Z.Size = new System.Drawing.Size(60, 22);
            this.txtIP_Z.TabIndex = 16;
            this.txtIP_Z.TabStop = false;
            this.txtIP_Z.Text = "0.0";
            this.txtIP_Z.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(20, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 23);
            this.label5.TabIndex = 26;
            this.label5.Text = "Tray Adjust";
            // 
            // txtTrayX
            // 
            this.txtTrayX.BackColor = System.Drawing.Color.LightCyan;
            this.txtTrayX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrayX.Location = new System.Drawing.Point(191, 30);
            this.txtTrayX.MaxLength = 6;
            this.txtTrayX.Name = "txtTrayX";
            this.txtTrayX.ReadOnly = true;
            this.txtTrayX.Size = new System.Drawing.Size(60, 22);
            this.txtTrayX.TabIndex = 27;
            this.txtTrayX.TabStop = false;
            this.txtTrayX.Text = "0.0";
            this.txtTrayX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTrayY
            // 
            this.txtTrayY.BackColor = System.Drawing.Color.LightCyan;
            this.txtTrayY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrayY.Location = new System.Drawing.Point(272, 30);
            this.txtTrayY.MaxLength = 6;
            this.txtTrayY.Name = "txtTrayY";
            this.txtTrayY.ReadOnly = true;
            this.txtTrayY.Size = new System.Drawing.Size(60, 22);
            this.txtTrayY.TabIndex = 28;
            this.txtTrayY.TabStop = false;
            this.txtTrayY.Text = "0.0";
            this.txtTrayY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(18, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 23);
            this.label6.TabIndex = 31;
            this.label6.Text = "Sample Depth:";
            // 
            // txtSampleDepth
            // 
            this.txtSampleDepth.BackColor = System.Drawing.SystemColors.Info;
            this.txtSampleDepth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSampleDepth.Location = new System.Drawing.Point(353, 70);
            this.txtSampleDepth.MaxLength = 6;
            this.txtSampleDepth.Name = "txtSampleDepth";
            this.txtSampleDepth.ReadOnly = true;
            this.txtSampleDepth.Size = new System.Drawing.Size(60, 22);
            this.txtSampleDepth.TabIndex = 32;
            this.txtSampleDepth.TabStop = false;
            this.txtSampleDepth.Text = "0.0";
            this.txtSampleDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(21, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 18);
            this.label7.TabIndex = 34;
            this.label7.Text = "Wash Station Adjust";
            // 
            // txtWashStationX
            // 
            this.txtWashStationX.BackColor = System.Drawing.Color.LightCyan;
            this.txtWashStationX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWashStationX.Location = new System.Drawing.Point(191, 30);
            this.txtWashStationX.MaxLength = 6;
            this.txtWashStationX.Name = "txtWashStationX";
            this.txtWashStationX.ReadOnly = true;
            this.txtWashStationX.Size = new System.Drawing.Size(60, 22);
            this.txtWashStationX.TabIndex = 35;
            this.txtWashStationX.TabStop = false;
            this.txtWashStationX.Text = "0.0";
            this.txtWashStationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWashStationY
            // 
            this.txtWashStationY.BackColor = System.Drawing.Color.LightCyan;
            this.txtWashStationY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWashStationY.Location = new System.Drawing.Point(272, 30);
            this.txtWashStationY.MaxLength = 6;
            this.txtWashStationY.Name = "txtWashStationY";
            this.txtWashStationY.ReadOnly = true;
            this.txtWashStationY.Size = new System.Drawing.Size(60, 22);
            this.txtWashStationY.TabIndex = 36;
            this.txtWashStationY.TabStop = false;
            this.txtWashStationY.Text = "0.0";
            this.txtWashStationY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(21, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 18);
            this.label9.TabIndex = 37;
            this.label9.Text = "Solvent Depth:";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(21, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 18);
            this.label10.TabIndex = 38;
            this.label10.Text = "Waste Depth:";
            // 
            // lblIntStandard
            // 
            this.lblIntStandard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntStandard.Location = new System.Drawing.Point(21, 141);
            this.lblIntStandard.Name = "lblIntStandard";
            this.lblIntStandard.Size = new System.Drawing.Size(105, 18);
            this.lblIntStandard.TabIndex = 39;
            this.lblIntStandard.Text = "ISTD Depth:";
            // 
            // txtSolventDepth
            // 
            this.txtSolventDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))),((int)(((byte)(224)))),((int)(((byte)(224)))));
            this.txtSolventDepth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSolventDepth.Location = new System.Drawing.Point(353, 66);
            this.txtSolventDepth.MaxLength = 6;
            this.txtSolventDepth.Name = "txtSolventDepth";
            this.txtSolventDepth.ReadOnly = true;
            this.txtSolventDepth.Size = new System.Drawing.Size(60, 22);
            this.txtSolventDepth.TabIndex = 40;
            this.txtSolventDepth.TabStop = false;
            this.txtSolventDepth.Text = "0.0";
            this.txtSolventDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWasteDepth
            // 
            this.txtWasteDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))),((int)(((byte)(224)))),((int)(((byte)(224)))));
            this.txtWasteDepth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWasteDepth.Location = new System.Drawing.Point(353, 102);
            this.txtWasteDepth.MaxLength = 6;
            this.txtWasteDepth.Name = "txtWasteDepth";
            this.txtWasteDepth.ReadOnly = true;
            this.txtWasteDepth.Size = new System.Drawing.Size(60, 22);
            this.txtWasteDepth.TabIndex = 41;
            this.txtWasteDepth.TabStop = false;
            this.txtWasteDepth.Text = "0.0";
            this.txtWasteDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIntStdDepth
            // 
            this.txtIntStdDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))),((int)(((byte)(224)))),((int)(((byte)(224)))));
            this.txtIntStdDepth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntStdDepth.Location = new System.Drawing.Point(353, 138);
            this.txtIntStdDepth.MaxLength = 6;
            this.txtIntStdDepth.Name = "txtIntStdDepth";
            this.txtIntStdDepth.ReadOnly = true;
            this.txtIntStdDepth.Size = new System.Drawing.Size(60, 22);
            this.txtIntStdDepth.TabIndex = 42;
            this.txtIntStdDepth.TabStop = false;
            this.txtIntStdDepth.Text = "0.0";
            this.txtIntStdDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnInjectionPointAuto
            // 
            this.btnInjectionPointAuto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInjectionPointAuto.Location = new System.Drawing.Point(497, 27);
            this.btnInjectionPointAuto.Name = "btnInjectionPointAuto";
            this.btnInjectionPointAuto.Size = new System.Drawing.Size(52, 30);
            this.btnInjectionPointAuto.TabIndex = 45;
            this.btnInjectionPointAuto.Text = "Teach";
            this.btnInjectionPointAuto.UseVisualStyleBackColor = true;
            this.btnInjectionPointAuto.Click += new System.EventHandler(this.btnInjectionPointAuto_Click);
            // 
            // btnInjectionPointManual
            // 
            this.btnInjectionPointManual.FlatAppearance.BorderSize = 0;
            this.btnInjectionPointManual.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInjectionPointManual.Location = new System.Drawing.Point(431, 27);
            this.btnInjectionPointManual.Name = "btnInjectionPointManual";
            this.btnInjectionPointManual.Size = new System.Drawing.Size(60, 30);
            this.btnInjectionPointManual.TabIndex = 46;
            this.btnInjectionPointManual.Text = "Manual";
            this.btnInjectionPointManual.UseVisualStyleBackColor = true;
            this.btnInjectionPointManual.Click += new System.EventHandler(this.btnInjectionPointManual_Click);
            // 
            // txtSCX
            // 
            this.txtSCX.BackColor = System.Drawing.Color.LightCyan;
            this.txtSCX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCX.Location = new System.Drawing.Point(190, 30);
            this.txtSCX.MaxLength = 6;
            this.txtSCX.Name = "txtSCX";
            this.txtSCX.ReadOnly = true;
            this.txtSCX.Size = new System.Drawing.Size(60, 22);
            this.txtSCX.TabIndex = 78;
            this.txtSCX.TabStop = false;
            this.txtSCX.Text = "0.0";
            this.txtSCX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSCY
            // 
            this.txtSCY.BackColor = System.Drawing.Color.LightCyan;
            this.txtSCY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCY.Location = new System.Drawing.Point(271, 30);
            this.txtSCY.MaxLength = 6;
            this.txtSCY.Name = "txtSCY";
            this.txtSCY.ReadOnly = true;
            this.txtSCY.Size = new System.Drawing.Size(60, 22);
            this.txtSCY.TabIndex = 79;
            this.txtSCY.TabStop = false;
            this.txtSCY.Text = "0.0";
            this.txtSCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSCZ
            // 
            this.txtSCZ.BackColor = System.Drawing.Color.LightCyan;
            this.txtSCZ.Enabled = false;
            this.txtSCZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSCZ.Location = new System.Drawing.Point(352, 30);
            this.txtSCZ.MaxLength = 6;
            this.txtSCZ.Name = "txtSCZ";
            this.txtSCZ.ReadOnly = true;
            this.txtSCZ.Size = new System.Drawing.Size(60, 22);
            this.txtSCZ.TabIndex = 80;
            this.txtSCZ.TabStop = false;
            this.txtSCZ.Text = "0.0";
            this.txtSCZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnTrayManual
            // 
            this.btnTrayManual.FlatAppearance.BorderSize = 0;
            this.btnTrayManual.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrayManual.Location = new System.Drawing.Point(431, 27);
            this.btnTrayManual.Name = "btnTrayManual";
            this.btnTrayManual.Size = new System.Drawing.Size(60, 29);
            this.btnTrayManual.TabIndex = 52;
            this.btnTrayManual.Text = "Manual";
            this.btnTrayManual.UseVisualStyleBackColor = true;
            this.btnTrayManual.Click += new System.EventHandler(this.btnTrayManual_Click);
            // 
            // btnTrayAuto
            // 
            this.btnTrayAuto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrayAuto.Location = new System.Drawing.Point(500, 27);
            this.btnTrayAuto.Name = "btnTrayAuto";
            this.btnTrayAuto.Size = new System.Drawing.Size(52, 29);
            this.btnTrayAuto.TabIndex = 53;
            this.btnTrayAuto.Text = "Teach";
            this.btnTrayAuto.UseVisualStyleBackColor = true;
            this.btnTrayAuto.Click += new System.EventHandler(this.btnTrayAuto_Click);
            // 
            // btnTraySampleDepth_Auto
            // 
            this.btnTraySampleDepth_Auto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraySampleDepth_Auto.Location = new System.Drawing.Point(470, 67);
            this.btnTraySampleDepth_Auto.Name = "btnTraySampleDepth_Auto";
            this.btnTraySampleDepth_Auto.Size = new System.Drawing.Size(52, 29);
            this.btnTraySampleDepth_Auto.TabIndex = 54;
            this.btnTraySampleDepth_Auto.Text = "Teach";
            this.btnTraySampleDepth_Auto.UseVisualStyleBackColor = true;
            this.btnTraySampleDepth_Auto.Click += new System.EventHandler(this.btnTraySampleDepthAuto_Click);
            // 
            // btnWashStationManual
            // 
            this.btnWashStationManual.FlatAppearance.BorderSize = 0;
            this.btnWashStationManual.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWashStationManual.Location = new System.Drawing.Point(434, 26);
            this.btnWashStationManual.Name = "btnWashStationManual";
            this.btnWashStationManual.Size = new System.Drawing.Size(60, 30);
            this.btnWashStationManual.TabIndex = 58;
            this.btnWashStationManual.Text = "Manual";
            this.btnWashStationManual.UseVisualStyleBackColor = true;
            this.btnWashStationManual.Click += new System.EventHandler(this.btnWashStationManual_Click);
            // 
            // btnWashStation_Auto
            // 
            this.btnWashStation_Auto.FlatAppearance.BorderSize = 0;
            this.btnWashStation_Auto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWashStation_Auto.Location = new System.Drawing.Point(497, 26);
            this.btnWashStation_Auto.Name = "btnWashStation_Auto";
            this.btnWashStation_Auto.Size = new System.Drawing.Size(52, 30);
            this.btnWashStation_Auto.TabIndex = 59;
            this.btnWashStation_Auto.Text = "Teach";
            this.btnWashStation_Auto.UseVisualStyleBackColor = true;
            this.btnWashStation_Auto.Click += new System.EventHandler(this.btnWashStation_Auto_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(296, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 15);
            this.label21.TabIndex = 69;
            this.label21.Text = "y-Axis";
            // 
            // btnSolvDepth
            // 
            this.btnSolvDepth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSolvDepth.Location = new System.Drawing.Point(462, 62);
            this.btnSolvDepth.Name = "btnSolvDepth";
            this.btnSolvDepth.Size = new System.Drawing.Size(60, 30);
            this.btnSolvDepth.TabIndex = 73;
            this.btnSolvDepth.Text = "Manual";
            this.btnSolvDepth.UseVisualStyleBackColor = true;
            this.btnSolvDepth.Click += new System.EventHandler(this.btnSolvDepth_Click);
            // 
            // btnWasteDepth
            // 
            this.btnWasteDepth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWasteDepth.Location = new System.Drawing.Point(462, 98);
            this.btnWasteDepth.Name = "btnWasteDepth";
            this.btnWasteDepth.Size = new System.Drawing.Size(60, 30);
            this.btnWasteDepth.TabIndex = 74;
            this.btnWasteDepth.Text = "Manual";
            this.btnWasteDepth.UseVisualStyleBackColor = true;
            this.btnWasteDepth.Click += new System.EventHandler(this.btnWasteDepth_Click);
            // 
            // btnISTDDepth
            // 
            this.btnISTDDepth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnISTDDepth.Location = new System.Drawing.Point(462, 134);
            this.btnISTDDepth.Name = "btnISTDDepth";
            this.btnISTDDepth.Size = new System.Drawing.Size(60, 30);
            this.btnISTDDepth.TabIndex = 75;
            this.btnISTDDepth.Text = "Manual";
            this.btnISTDDepth.UseVisualStyleBackColor = true;
            this.btnISTDDepth.Click += new System.EventHandler(this.btnISTDDepth_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 18);
            this.label2.TabIndex = 77;
            this.label2.Text = "Syringe Exchange";
            // 
            // btnSyringeExchange
            // 
            this.btnSyringeExchange.FlatAppearance.BorderSize = 0;
            this.btnSyringeExchange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSyringeExchange.Location = new System.Drawing.Point(458, 26);
            this.btnSyringeExchange.Name = "btnSyringeExchange";
            this.btnSyringeExchange.Size = new System.Drawing.Size(60, 30);
            this.btnSyringeExchange.TabIndex = 81;
            this.btnSyringeExchange.Text = "Manual";
            this.btnSyringeExchange.UseVisualStyleBackColor = true;
            this.btnSyringeExchange.Click += new System.EventHandler(this.btnSyringeChange_Click);
            // 
            // txtXAxisLength
            // 
            this.txtXAxisLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))),((int)(((byte)(255)))),((int)(((byte)(196)))));
            this.txtXAxisLength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXAxisLength.Location = new System.Drawing.Point(204, 66);
            this.txtXAxisLength.Name = "txtXAxisLength";
            this.txtXAxisLength.ReadOnly = true;
            this.txtXAxisLength.Size = new System.Drawing.Size(60, 22);
            this.txtXAxisLength.TabIndex = 83;
            this.txtXAxisLength.TabStop = false;
            this.txtXAxisLength.Text = "0";
            this.txtXAxisLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(215, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 15);
            this.label20.TabIndex = 68;
            this.label20.Text = "x-Axis";
            // 
            // butAutoWidth
            // 
            this.butAutoWidth.FlatAppearance.BorderSize = 0;
            this.butAutoWidth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAutoWidth.Location = new System.Drawing.Point(470, 58);
            this.butAutoWidth.Name = "butAutoWidth";
            this.butAutoWidth.Size = new System.Drawing.Size(60, 30);
            this.butAutoWidth.TabIndex = 87;
            this.butAutoWidth.Text = "Auto";
            this.butAutoWidth.UseVisualStyleBackColor = true;
            this.butAutoWidth.Click += new System.EventHandler(this.butAutoWidth_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(20, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(141, 18);
            this.label11.TabIndex = 88;
            this.label11.Text = "x-Axis Length (mm)";
            // 
            // grpWashStations
            // 
            this.grpWashStations.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grpWashStations.Controls.Add(this.label14);
            this.grpWashStations.Controls.Add(this.label15);
            this.grpWashStations.Controls.Add(this.label16);
            this.grpWashStations.Controls.Add(this.cmbWashStation);
            this.grpWashStations.Controls.Add(this.btnISTDDepth);
            this.grpWashStations.Controls.Add(this.btnWasteDepth);
            this.grpWashStations.Controls.Add(this.btnSolvDepth);
            this.grpWashStations.Controls.Add(this.btnWashStation_Auto);
            this.grpWashStations.Controls.Add(this.btnWashStationManual);
            this.grpWashStations.Controls.Add(this.txtIntStdDepth);
            this.grpWashStations.Controls.Add(this.txtWasteDepth);
            this.grpWashStations.Controls.Add(this.txtSolventDepth);
            this.grpWashStations.Controls.Add(this.lblIntStandard);
            this.grpWashStations.Controls.Add(this.label10);
            this.grpWashStations.Controls.Add(this.label9);
            this.grpWashStations.Controls.Add(this.txtWashStationY);
            this.grpWashStations.Controls.Add(this.txtWashStationX);
            this.grpWashStations.Controls.Add(this.label7);
            this.grpWashStations.Location = new System.Drawing.Point(12, 299);
            this.grpWashStations.Name = "grpWashStations";
            this.grpWashStations.Size = new System.Drawing.Size(567, 175);
            this.grpWashStations.TabIndex = 89;
            this.grpWashStations.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(365, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 15);
            this.label14.TabIndex = 98;
            this.label14.Text = "z-Axis";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(285, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 15);
            this.label15.TabIndex = 97;
            this.label15.Text = "y-Axis";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(203, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 15);
            this.label16.TabIndex = 96;
            this.label16.Text = "x-Axis";
            // 
            // cmbWashStation
            // 
            this.cmbWashStation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWashStation.FormattingEnabled = true;
            this.cmbWashStation.Location = new System.Drawing.Point(11, 0);
            this.cmbWashStation.Name = "cmbWashStation";
            this.cmbWashStation.Size = new System.Drawing.Size(154, 26);
            this.cmbWashStation.TabIndex = 90;
            this.cmbWashStation.SelectedIndexChanged += new System.EventHandler(this.cmbWashStation_SelectedIndexChanged);
            // 
            // grpTray
            // 
            this.grpTray.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grpTray.Controls.Add(this.label13);
            this.grpTray.Controls.Add(this.label8);
            this.grpTray.Controls.Add(this.label12);
            this.grpTray.Controls.Add(this.cmbTray);
            this.grpTray.Controls.Add(this.btnTraySampleDepth_Auto);
            this.grpTray.Controls.Add(this.btnTrayAuto);
            this.grpTray.Controls.Add(this.btnTrayManual);
            this.grpTray.Controls.Add(this.txtSampleDepth);
            this.grpTray.Controls.Add(this.label6);
            this.grpTray.Controls.Add(this.txtTrayY);
            this.grpTray.Controls.Add(this.txtTrayX);
            this.grpTray.Controls.Add(this.label5);
            this.grpTray.Location = new System.Drawing.Point(12, 497);
            this.grpTray.Name = "grpTray";
            this.grpTray.Size = new System.Drawing.Size(566, 107);
            this.grpTray.TabIndex = 91;
            this.grpTray.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(367, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 15);
            this.label13.TabIndex = 95;
            this.label13.Text = "z-Axis";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(287, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 15);
            this.label8.TabIndex = 94;
            this.label8.Text = "y-Axis";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(205, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 15);
            this.label12.TabIndex = 93;
            this.label12.Text = "x-Axis";
            // 
            // cmbTray
            // 
            this.cmbTray.AutoCompleteCustomSource.AddRange(new string[] {
            "Tray 0",
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbTray.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTray.FormattingEnabled = true;
            this.cmbTray.Location = new System.Drawing.Point(10, 0);
            this.cmbTray.Name = "cmbTray";
            this.cmbTray.Size = new System.Drawing.Size(153, 26);
            this.cmbTray.TabIndex = 92;
            this.cmbTray.SelectedIndexChanged += new System.EventHandler(this.cmbTray_SelectedIndexChanged);
            // 
            // btnMotorSpeed
            // 
            this.btnMotorSpeed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnMotorSpeed.FlatAppearance.BorderSize = 0;
            this.btnMotorSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnMotorSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnMotorSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMotorSpeed.Location = new System.Drawing.Point(470, 93);
            this.btnMotorSpeed.Name = "btnMotorSpeed";
            this.btnMotorSpeed.Size = new System.Drawing.Size(60, 30);
            this.btnMotorSpeed.TabIndex = 76;
            this.btnMotorSpeed.Text = "Manual";
            this.btnMotorSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMotorSpeed.UseVisualStyleBackColor = false;
            this.btnMotorSpeed.Click += new System.EventHandler(this.btnMotorSpeed_Click);
            // 
            // btnXAxisLength
            // 
            this.btnXAxisLength.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnXAxisLength.FlatAppearance.BorderSize = 0;
            this.btnXAxisLength.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnXAxisLength.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnXAxisLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAxisLength.Location = new System.Drawing.Point(539, 57);
            this.btnXAxisLength.Name = "btnXAxisLength";
            this.btnXAxisLength.Size = new System.Drawing.Size(55, 30);
            this.btnXAxisLength.TabIndex = 82;
            this.btnXAxisLength.Text = "Manual";
            this.btnXAxisLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXAxisLength.UseVisualStyleBackColor = true;
            this.btnXAxisLength.Visible = false;
            // 
            // grpInjectionPoint
            // 
            this.grpInjectionPoint.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grpInjectionPoint.Controls.Add(this.cmbInjectionPoint);
            this.grpInjectionPoint.Controls.Add(this.label17);
            this.grpInjectionPoint.Controls.Add(this.label18);
            this.grpInjectionPoint.Controls.Add(this.label19);
            this.grpInjectionPoint.Controls.Add(this.btnInjectionPointManual);
            this.grpInjectionPoint.Controls.Add(this.btnInjectionPointAuto);
            this.grpInjectionPoint.Controls.Add(this.txtIP_Z);
            this.grpInjectionPoint.Controls.Add(this.txtIP_Y);
            this.grpInjectionPoint.Controls.Add(this.txtIP_X);
            this.grpInjectionPoint.Controls.Add(this.label4);
            this.grpInjectionPoint.Location = new System.Drawing.Point(6, 629);
            this.grpInjectionPoint.Name = "grpInjectionPoint";
            this.grpInjectionPoint.Size = new System.Drawing.Size(563, 72);
            this.grpInjectionPoint.TabIndex = 92;
            this.grpInjectionPoint.TabStop = false;
            // 
            // cmbInjectionPoint
            // 
            this.cmbInjectionPoint.AutoCompleteCustomSource.AddRange(new string[] {
            "Tray 0",
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbInjectionPoint.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInjectionPoint.FormattingEnabled = true;
            this.cmbInjectionPoint.Location = new System.Drawing.Point(8, 0);
            this.cmbInjectionPoint.Name = "cmbInjectionPoint";
            this.cmbInjectionPoint.Size = new System.Drawing.Size(154, 26);
            this.cmbInjectionPoint.TabIndex = 93;
            this.cmbInjectionPoint.SelectedIndexChanged += new System.EventHandler(this.cmbInjectionPoint_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(365, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 15);
            this.label17.TabIndex = 98;
            this.label17.Text = "z-Axis";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(284, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 15);
            this.label18.TabIndex = 97;
            this.label18.Text = "y-Axis";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(202, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 15);
            this.label19.TabIndex = 96;
            this.label19.Text = "x-Axis";
            // 
            // grpSyringeExchange
            // 
            this.grpSyringeExchange.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.grpSyringeExchange.Controls.Add(this.label22);
            this.grpSyringeExchange.Controls.Add(this.label23);
            this.grpSyringeExchange.Controls.Add(this.label24);
            this.grpSyringeExchange.Controls.Add(this.btnSyringeExchange);
            this.grpSyringeExchange.Controls.Add(this.txtSCZ);
            this.grpSyringeExchange.Controls.Add(this.txtSCY);
            this.grpSyringeExchange.Controls.Add(this.txtSCX);
            this.grpSyringeExchange.Controls.Add(this.label2);
            this.grpSyringeExchange.Location = new System.Drawing.Point(12, 206);
            this.grpSyringeExchange.Name = "grpSyringeExchange";
            this.grpSyringeExchange.Size = new System.Drawing.Size(567, 65);
            this.grpSyringeExchange.TabIndex = 93;
            this.grpSyringeExchange.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(362, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 15);
            this.label22.TabIndex = 101;
            this.label22.Text = "z-Axis";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(282, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 15);
            this.label23.TabIndex = 100;
            this.label23.Text = "y-Axis";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(200, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 15);
            this.label24.TabIndex = 99;
            this.label24.Text = "x-Axis";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(20, 101);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(141, 18);
            this.label25.TabIndex = 94;
            this.label25.Text = "Motor Speed (mm/s):";
            // 
            // but_zAxis_Departure
            // 
            this.but_zAxis_Departure.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_zAxis_Departure.Location = new System.Drawing.Point(470, 126);
            this.but_zAxis_Departure.Name = "but_zAxis_Departure";
            this.but_zAxis_Departure.Size = new System.Drawing.Size(60, 28);
            this.but_zAxis_Departure.TabIndex = 122;
            this.but_zAxis_Departure.Text = "Auto";
            this.but_zAxis_Departure.UseVisualStyleBackColor = true;
            this.but_zAxis_Departure.Click += new System.EventHandler(this.but_zAxis_Departure_Click);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(20, 131);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(141, 18);
            this.label26.TabIndex = 123;
            this.label26.Text = "z-Axis Departure:";
            // 
            // InstallationForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(594, 712);
            this.ControlBox = false;
            this.Controls.Add(this.label26);
            this.Controls.Add(this.but_zAxis_Departure);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.grpSyringeExchange);
            this.Controls.Add(this.grpInjectionPoint);
            this.Controls.Add(this.grpTray);
            this.Controls.Add(this.grpWashStations);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.butAutoWidth);
            this.Controls.Add(this.txtXAxisLength);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtMotorYSpeed);
            this.Controls.Add(this.txtMotorXSpeed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnMotorSpeed);
            this.Controls.Add(this.btnXAxisLength);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(179, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.InstallationForm_Load);
            this.grpWashStations.ResumeLayout(false);
            this.grpWashStations.PerformLayout();
            this.grpTray.ResumeLayout(false);
            this.grpTray.PerformLayout();
            this.grpInjectionPoint.ResumeLayout(false);
            this.grpInjectionPoint.PerformLayout();
            this.grpSyringeExchange.ResumeLayout(false);
            this.grpSyringeExchange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Disposes the components container when it is set, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            	if (components != null)
            		components.Dispose();
            }
        
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills every section from clsAlsg.Parameters when the form first loads.
        /// </summary>
        private void InstallationForm_Load(object sender, EventArgs e)
        {
            UpdateForm();
        }
        #endregion
        #region Update Handling
        /// <summary>
        /// Refreshes every section using the currently active indexes. It is public, so a caller
        /// can resync the display after Parameters change elsewhere.
        /// </summary>
        public void UpdateForm()
        {
            // Installation
            UpdateXAxisLength();
            UpdateMotorSpeed();

            // Injection Point
            UpdateInjectionPoint(mActiveInjectionPoint);

            // Syringe Exchange
            UpdateSyringeExchange();

            // Tray Calibration
            UpdateTray(mActiveTray);
            // Uses the same tray index as UpdateTray, so coordinates and sample depth always
            // describe one tray.
            UpdateSampleDepths(mActiveTray);

            //Wash Stations
            UpdateWashDepths(mActiveWashStation);
        }
        private void UpdateXAxisLength()
        {
            // Passes 1, the same number of decimals butAutoWidth_Click rounds the measured length
            // to.
            txtXAxisLength.Text = ValueFormat.Display.Text(clsAlsg.Parameters.dxAxisMax, 1);
        }
        private void UpdateMotorSpeed()
        {
            // Speeds are shown as plain integers, without decimal formatting.
            txtMotorXSpeed.Text = clsAlsg.Parameters.nMotorXSpeed.ToString();
            txtMotorYSpeed.Text = clsAlsg.Parameters.nMotorYSpeed.ToString();
        }
        /// <summary>
        /// Shows the X/Y/Z adjustment for one injection point and greys the boxes when that point
        /// lies beyond the configured count.
        /// </summary>
        private void UpdateInjectionPoint(int aInjectionPoint)
        {
            // "F2" gives two decimals, so 1.5 shows as "1.50". The arrays are read before the
            // limit check below, so the index must lie inside the array bounds.
            txtIP_X.Text = clsAlsg.Parameters.dInjPointAdjX[aInjectionPoint].ToString("F2");
            txtIP_Y.Text = clsAlsg.Parameters.dInjPointAdjY[aInjectionPoint].ToString("F2");
            txtIP_Z.Text = clsAlsg.Parameters.dInjPointAdjZ[aInjectionPoint].ToString("F2");

            // For example, with nMaxInjPoints = 2, indexes 0 and 1 are enabled and 2 and 3 are
            // greyed, but their stored values are still shown.
            if (aInjectionPoint < clsAlsg.Parameters.nMaxInjPoints)
            {
                txtIP_X.Enabled = true;
                txtIP_Y.Enabled = true;
                txtIP_Z.Enabled = true;
            }
            else
            {
                txtIP_X.Enabled = false;
                txtIP_Y.Enabled = false;
                txtIP_Z.Enabled = false;
            }
        }
        /// <summary>
        /// A single syringe exchange position exists, so no index is involved.
        /// </summary>
        private void UpdateSyringeExchange()
        {
            txtSCX.Text = clsAlsg.Parameters.dSyrPosX.ToString("F2");
            txtSCY.Text = clsAlsg.Parameters.dSyrPosY.ToString("F2");
            txtSCZ.Text = clsAlsg.Parameters.dSyrPosZ.ToString("F2");
        }
        /// <summary>
        /// Shows a tray's X/Y adjustment. A tray type of 0 disables both boxes and both teach
        /// buttons.
        /// </summary>
        private void UpdateTray(int aTray)
        {
            txtTrayX.Text = clsAlsg.Parameters.dTrayAdjX[aTray].ToString("F2");
            txtTrayY.Text = clsAlsg.Parameters.dTrayAdjY[aTray].ToString("F2");
            // The Z value stored by the tray teach handlers is not shown here.
            if (clsAlsg.Parameters.nTrayType[aTray] == 0)
            {
                txtTrayX.Enabled = false;
                txtTrayY.Enabled = false;
                btnTrayAuto.Enabled = false;
                btnTrayManual.Enabled = false;
            }
            else
            {
                txtTrayX.Enabled = true;
                txtTrayY.Enabled = true;
                btnTrayAuto.Enabled = true;
                btnTrayManual.Enabled = true;
            }
        }
        /// <summary>
        /// Shows one tray's sample depth and enables its teach button only when the tray type is
        /// non-zero, the same rule as UpdateTray.
        /// </summary>
        private void UpdateSampleDepths(int aTray)
        {
            txtSampleDepth.Text = clsAlsg.Parameters.dSampleAdjZ[aTray].ToString("F2");
            if (clsAlsg.Parameters.nTrayType[aTray] == 0)
            {
                txtSampleDepth.Enabled = false;
                btnTraySampleDepth_Auto.Enabled = false;
            }
            else
            {
                txtSampleDepth.Enabled = true;
                btnTraySampleDepth_Auto.Enabled = true;
            }
        }
        /// <summary>
        /// Shows one wash station's X/Y position and its solvent, waste and ISTD depths, then
        /// decides whether the ISTD row is visible.
        /// </summary>
        private void UpdateWashDepths(int aWashStation)
        {
            txtWashStationX.Text = clsAlsg.Parameters.dWashStationAdjX[aWashStation].ToString("F2");
            txtWashStationY.Text = clsAlsg.Parameters.dWashStationAdjY[aWashStation].ToString("F2");

            txtSolventDepth.Text = clsAlsg.Parameters.dSolventAdjZ[aWashStation].ToString("F2");

            txtWasteDepth.Text = clsAlsg.Parameters.dWasteAdjZ[aWashStation].ToString("F2");

            txtIntStdDepth.Text = clsAlsg.Parameters.dISTDAdjZ[aWashStation].ToString("F2");

            // In MxBT sampler mode, the ISTD row is hidden whatever the wash station type.
            if (clsAlsg.Parameters.nSamplerMode == (int)ALSG_DEF.SamplerOptions.MxBT)
            {
                lblIntStandard.Hide();
                txtIntStdDepth.Hide();
                btnISTDDepth.Hide();
            }
            else
            {
                // Otherwise the row is shown only for the WS_TYP_SWSWI and WS_TYP_SSSWI types. Any
                // other value of nWashStation hides it.
                switch ((ALSG_DEF.WashStationType)clsAlsg.Parameters.nWashStation[aWashStation])
                {
                    case ALSG_DEF.WashStationType.WS_TYP_SWSWI:
                    case ALSG_DEF.WashStationType.WS_TYP_SSSWI:
                        lblIntStandard.Show();
                        txtIntStdDepth.Show();
                        btnISTDDepth.Show();
                        break;

                    default:
                        lblIntStandard.Hide();
                        txtIntStdDepth.Hide();
                        btnISTDDepth.Hide();
                        break;
                }
            }
        }
        #endregion

        #region Button Handler
        /// <summary>
        /// ShowDialog blocks until the dialog closes, so the speeds reread afterwards reflect any
        /// change it made.
        /// </summary>
        private void btnMotorSpeed_Click(object sender, System.EventArgs e)
        {
            clsMotorSpeed.ShowDialog();
            this.UpdateMotorSpeed();

        }
        /// <summary>
        /// Teach button for the active injection point. It passes false as the manual flag, unlike
        /// the Manual button below.
        /// </summary>
        private void btnInjectionPointAuto_Click(object sender, System.EventArgs e)
        {
            // Without a connection, the handler only refreshes the parent form and beeps. No
            // position is taught and nothing changes.
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }
            
            // Teach EIP Path Position Start with Autoteach Manual
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            // The position code depends on the selected injection point. For example, index 2
            // gives IMR_path1_start.
            short lPosition = this.GetInjectionPointEnum(mActiveInjectionPoint);
            // Receives the window handle, the position code and the manual flag. The coordinates
            // come back through the ref arguments, which start at 0.0. A false result leaves
            // Parameters and the display untouched.
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, false, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                // Only a successful teach overwrites the stored adjustment. These handlers do not
                // call WriteParameterFile themselves.
                clsAlsg.Parameters.dInjPointAdjX[mActiveInjectionPoint] = lX;
                clsAlsg.Parameters.dInjPointAdjY[mActiveInjectionPoint] = lY;
                clsAlsg.Parameters.dInjPointAdjZ[mActiveInjectionPoint] = lZ;
                UpdateInjectionPoint(mActiveInjectionPoint);
            }
        }
        
        /// <summary>
        /// Same flow as the Teach button, but with the manual flag set to true.
        /// </summary>
        private void btnInjectionPointManual_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach EIP Path Position Start with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetInjectionPointEnum(mActiveInjectionPoint);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, true, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                clsAlsg.Parameters.dInjPointAdjX[mActiveInjectionPoint] = lX;
                clsAlsg.Parameters.dInjPointAdjY[mActiveInjectionPoint] = lY;
                clsAlsg.Parameters.dInjPointAdjZ[mActiveInjectionPoint] = lZ;
                UpdateInjectionPoint(mActiveInjectionPoint);
            }
        }
        /// <summary>
        /// Teaches the syringe exchange position, always manually.
        /// </summary>
        private void btnSyringeChange_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach SPP Syringe Position Start with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            // Uses the fixed SPP_Syr_Pos_Start code because there is only one syringe exchange
            // position.
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, (short)ALSG_DEF.Position.SPP_Syr_Pos_Start, true, ref lX, ref lY, ref lZ);            
            if (lResult)
            {
                clsAlsg.Parameters.dSyrPosX = lX;
                clsAlsg.Parameters.dSyrPosY = lY;
                clsAlsg.Parameters.dSyrPosZ = lZ;
                this.UpdateSyringeExchange();
            }
        }

        /// <summary>
        /// Manually teaches the active tray's position.
        /// </summary>
        private void btnTrayManual_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }
            	
			// Teach TPP Tray Position Start with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetTrayTeachEnum(mActiveTray);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, true, ref lX, ref lY, ref lZ);
            
            if (lResult)
            {
                clsAlsg.Parameters.dTrayAdjX[mActiveTray] = lX;
                clsAlsg.Parameters.dTrayAdjY[mActiveTray] = lY;
                // Z is stored as well, although UpdateTray displays only X and Y.
                clsAlsg.Parameters.dTrayAdjZ[mActiveTray] = lZ;
                UpdateTray(mActiveTray);
            }
        }
        /// <summary>
        /// Teaches the active tray's position with the manual flag false. Results are stored the
        /// same way as in btnTrayManual_Click.
        /// </summary>
        private void btnTrayAuto_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }
        	
			// Teach TPP Tray Position Start with Autoteach manual
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetTrayTeachEnum(mActiveTray);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, false, ref lX, ref lY, ref lZ);

            if (lResult)
            {
                clsAlsg.Parameters.dTrayAdjX[mActiveTray] = lX;
                clsAlsg.Parameters.dTrayAdjY[mActiveTray] = lY;
                clsAlsg.Parameters.dTrayAdjZ[mActiveTray] = lZ;
                UpdateTray(mActiveTray);
            }
        }
        
        /// <summary>
        /// Teaches the active tray's sample depth with the manual flag false, using the SAD
        /// position code for that tray.
        /// </summary>
        private void btnTraySampleDepthAuto_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }
        	
			// Teach TPP Sample Depth  Start with Autoteach manual
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetTraySampleDepthTeachEnum(mActiveTray);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, false, ref lX, ref lY, ref lZ);
           
            if (lResult)
            {
                // Only the Z coordinate is kept as the depth. The returned X and Y are discarded.
                clsAlsg.Parameters.dSampleAdjZ[mActiveTray] = lZ;
                UpdateSampleDepths(mActiveTray);
            }
        }
        /// <summary>
        /// Manually teaches the active wash station's clean position.
        /// </summary>
        private void btnWashStationManual_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach WSP Syringe Position 1 Clean with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetWashStationEnum(mActiveWashStation);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, true, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                // Only X and Y are stored. The returned Z is discarded, because the depths are
                // taught by separate buttons.
                clsAlsg.Parameters.dWashStationAdjX[mActiveWashStation] = lX;
                clsAlsg.Parameters.dWashStationAdjY[mActiveWashStation] = lY;
                UpdateWashDepths(mActiveWashStation);
            }
        }
        /// <summary>
        /// Same as btnWashStationManual_Click, but with the manual flag false.
        /// </summary>
        private void btnWashStation_Auto_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach WSP Syringe Position 1 Clean with Autoteach manual
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetWashStationEnum(mActiveWashStation);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, false, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                clsAlsg.Parameters.dWashStationAdjX[mActiveWashStation] = lX;
                clsAlsg.Parameters.dWashStationAdjY[mActiveWashStation] = lY;
                UpdateWashDepths(mActiveWashStation);
            }
        }
        /// <summary>
        /// Manually teaches the solvent depth for the active wash station and keeps only Z.
        /// </summary>
        private void btnSolvDepth_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach WSPS Solvent with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetWashStationSolventEnum(mActiveWashStation);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, true, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                clsAlsg.Parameters.dSolventAdjZ[mActiveWashStation] = lZ;
                UpdateWashDepths(mActiveWashStation);
            }
        }
        /// <summary>
        /// Manually teaches the waste depth for the active wash station and keeps only Z.
        /// </summary>
        private void btnWasteDepth_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach WSPW Waste with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetWashStationWasteEnum(mActiveWashStation);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, true, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                clsAlsg.Parameters.dWasteAdjZ[mActiveWashStation] = lZ;
                UpdateWashDepths(mActiveWashStation);
            }
        }
        /// <summary>
        /// Manually teaches the ISTD depth for the active wash station. The button is reachable
        /// only while UpdateWashDepths shows the ISTD row.
        /// </summary>
        private void btnISTDDepth_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Teach WSPS IntStdw with manual teaching
            double lX = 0.0;
            double lY = 0.0;
            double lZ = 0.0;
            short lPosition = this.GetWashStationISTDEnum(mActiveWashStation);
            bool lResult = clsAlsg.TeachCalibrate(this.Handle, lPosition, true, ref lX, ref lY, ref lZ);
            if (lResult)
            {
                clsAlsg.Parameters.dISTDAdjZ[mActiveWashStation] = lZ;
                UpdateWashDepths(mActiveWashStation);
            }
        }

        /// <summary>
        /// Has the instrument measure the x-axis length, waits for the run to finish in a RunForm,
        /// then stores, shows, saves and reloads the rounded result.
        /// </summary>
        private void butAutoWidth_Click(object sender, System.EventArgs e)
        {
            if (!clsAlsg.CheckConnection())
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return;
            }

			// Determine setting for length of X-Axis
			clsAlsg.DetermineAutoWidth(ALSG_DEF.Axis.x);

            // The width measurement is started just above. This modal RunForm blocks until the run
            // ends, so the value read afterwards is the finished measurement.
            clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			// The measured length is fetched from the device-level parameter Parm_AutoWidth, not
			// from Parameters.
			double lDoubleSize = clsAlsg.GetParamDll(ALSG_DEF.AlsgParam.Parm_AutoWidth);

			// A zero or negative result leaves dxAxisMax, the display and the file unchanged.
			if (lDoubleSize > 0)
			{
				// Rounds to one decimal. For example, 412.37 becomes 4123.7, then 4124, then
				// 412.4. Convert.ToInt32 rounds exact halves to the even integer.
				int iTmp = Convert.ToInt32(lDoubleSize*10.0);
				lDoubleSize = Convert.ToDouble(iTmp)/10.0;
				clsAlsg.Parameters.dxAxisMax = lDoubleSize;

     	        txtXAxisLength.Text = ValueFormat.Display.Text(lDoubleSize, 1);
				// Saves all of Parameters, including any values taught earlier in this session,
				// and then reloads "parameter.td" so the current values match the saved file.
				clsAlsg.WriteParameterFile();
				clsAlsg.ReadInit("parameter.td"); // Update the current values.
			}
        }
        #endregion

        #region Private Support Functions

        /// <summary>
        /// Maps wash station index 0 or 1 to its solvent position code. Any other index falls back
        /// to the station 1 code.
        /// </summary>
        private short GetWashStationSolventEnum(int aWashStation)
        {
            short lPosition = (short)ALSG_DEF.Position.WSPS1_leftSolv;
            switch (aWashStation)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.WSPS1_leftSolv;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.WSPS2_leftSolv;
                    break;
            }
            return lPosition;
        }
        /// <summary>
        /// Maps wash station index 0 or 1 to its waste position code. Any other index falls back to
        /// the station 1 code.
        /// </summary>
        private short GetWashStationWasteEnum(int aWashStation)
        {
            short lPosition = (short)ALSG_DEF.Position.WSPW1_leftWaste;
            switch (aWashStation)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.WSPW1_leftWaste;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.WSPW2_leftWaste;
                    break;
            }
            return lPosition;
        }
        /// <summary>
        /// Maps wash station index 0 or 1 to its ISTD position code. Any other index falls back to
        /// the station 1 code.
        /// </summary>
        private short GetWashStationISTDEnum(int aWashStation)
        {
            short lPosition = (short)ALSG_DEF.Position.WSPIS1_IntStdWaste;
            switch (aWashStation)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.WSPIS1_IntStdWaste;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.WSPIS2_IntStdWaste;
                    break;
            }
            return lPosition;
        }
        /// <summary>
        /// Maps wash station index 0 or 1 to its Clean1 position code. Any other index falls back
        /// to the station 1 code.
        /// </summary>
        private short GetWashStationEnum(int aWashStation)
        {
            short lPosition = (short)ALSG_DEF.Position.WSP1_Clean1;
            switch (aWashStation)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.WSP1_Clean1;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.WSP2_Clean1;
                    break;
            }
            return lPosition;
        }
        /// <summary>
        /// Maps tray index 0 to 3 to the TPP1 to TPP4 codes. An index outside that range, for
        /// example 5, returns TPP1_Tray1.
        /// </summary>
        private short GetTrayTeachEnum(int aTray)
        {
            short lPosition = (short)ALSG_DEF.Position.TPP1_Tray1;
            switch (aTray)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.TPP1_Tray1;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.TPP2_Tray2;
                    break;

                case 2:
                    lPosition = (short)ALSG_DEF.Position.TPP3_Tray3;
                    break;

                case 3:
                    lPosition = (short)ALSG_DEF.Position.TPP4_Tray4;
                    break;
            }
            return lPosition;
        }
        /// <summary>
        /// Maps tray index 0 to 3 to the SAD1 to SAD4 depth codes. An index outside that range
        /// returns SAD1_Tray1.
        /// </summary>
        private short GetTraySampleDepthTeachEnum(int aTray)
        {
            short lPosition = (short)ALSG_DEF.Position.SAD1_Tray1;
            switch (aTray)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.SAD1_Tray1;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.SAD2_Tray2;
                    break;

                case 2:
                    lPosition = (short)ALSG_DEF.Position.SAD3_Tray3;
                    break;

                case 3:
                    lPosition = (short)ALSG_DEF.Position.SAD4_Tray4;
                    break;
            }
            return lPosition;
        }
        /// <summary>
        /// Maps index 0 to 3 to the path1 start codes IPR, ISR, IMR and IBR in that order. Any
        /// other index returns IPR_path1_start.
        /// </summary>
        private short GetInjectionPointEnum(int aInjectionPoint)
        {
            short lPosition = (short)ALSG_DEF.Position.IPR_path1_start;
            switch (aInjectionPoint)
            {
                case 0:
                    lPosition = (short)ALSG_DEF.Position.IPR_path1_start;
                    break;

                case 1:
                    lPosition = (short)ALSG_DEF.Position.ISR_path1_start;
                    break;

                case 2:
                    lPosition = (short)ALSG_DEF.Position.IMR_path1_start;
                    break;

                case 3:
                    lPosition = (short)ALSG_DEF.Position.IBR_path1_start;
                    break;
            }
            return lPosition;
        }

        #endregion

        #region ComboBox Handlers

        /// <summary>
        /// Records the new wash station index so later teach clicks target it, then redraws that
        /// station's values.
        /// </summary>
        private void cmbWashStation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            this.mActiveWashStation = cb.SelectedIndex;
            UpdateWashDepths(mActiveWashStation);
        }
        private void cmbTray_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each handler casts sender to ComboBox, so each must stay wired only to a combo box.
            ComboBox cb = (ComboBox)sender;
            this.mActiveTray = cb.SelectedIndex;
            UpdateTray(mActiveTray);
            // Both tray views are refreshed, because the tray coordinates and the sample depth
            // share the tray index.
            UpdateSampleDepths(mActiveTray);
        }
        private void cmbInjectionPoint_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            this.mActiveInjectionPoint = cb.SelectedIndex;
            // Redraws the selected point's values and re-applies the nMaxInjPoints enable rule.
            UpdateInjectionPoint(mActiveInjectionPoint);
        }
        #endregion
        /// <summary>
        /// Opens the z-magnet dialog modally. Nothing on this form is refreshed afterwards.
        /// </summary>
        private void but_zAxis_Departure_Click(object sender, EventArgs e)
        {
            clsZMagnetForm.ShowDialog();
        }
    }
}
