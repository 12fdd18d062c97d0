/*
 * Builds one shared ALSG_IF.Alsg instance, reads DLL and firmware versions from it, and creates
 * each child screen up front as a hidden MDI child that uses that same instance. Each sidebar
 * button hides the start image and calls ClearCurrentScreen, which hides the screen named by
 * nCurScreen and, for some screens, saves first. It then records the new screen, refreshes it with
 * UpdateForm and shows it. The status strip mirrors the instance's connection flags and is
 * refreshed on construction, on load and on every invalidation. Closing the window, by button or
 * frame, runs ExitApplication to save and disconnect.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ALS_G_Control.Properties;

namespace ALSG_Control
{
    // exclusively used for switching through the main screens
    public partial class MDIParent : Form
    {
        #region Properties

        /// <summary>
        /// One interface object handed to every child form, so all screens read and write the same
        /// device state; its connection flags drive the status strip.
        /// </summary>
        public ALSG_IF.Alsg clsAlsg;
        public ErrorForm clsError;
        public SequenceForm SequenceForm;
        public UtilityForm Utility;
        public MethodForm MethodForm;
        public ConfigForm ConfigForm;
        public InstallationForm InstallForm;
        public StepTestForm StepForm;
        public HysteresisTestForm HysteresisForm;
        /// <summary>
        /// Holds a ScreenPos value cast to int and is replaced by each button handler;
        /// ClearCurrentScreen switches on it to know which form to hide.
        /// </summary>
        public Int32 nCurScreen = 0;
        public Boolean bAlsgInitialized = false;
        public Double dVersion;
        public Int32 lSubVersion;
        public Double lDllVersion;
        public Boolean mMicroStepTest = false;
        public Boolean mHysteresisTest = false;

        /// <summary>
        /// Suffix printed after the firmware number; it stays a space unless the hardware sub
        /// version falls in the accepted range.
        /// </summary>
        private char lCharSubVersion = ' ';

      
        #endregion Properties

      
        #region Constructor

        /// <summary>
        /// The two flags decide whether the step and hysteresis test forms are created at all and
        /// whether their buttons are visible.
        /// </summary>
        public MDIParent(Boolean aMicroStepTest, Boolean aHysteresisTest)
        {
            InitializeComponent();
            nCurScreen = 0;

            //internal communication class.....
            clsAlsg = new ALSG_IF.Alsg();
            // Created once and kept hidden; the utility handler reuses it as a modal dialog for
            // command errors.
            clsError = new ErrorForm();
            clsError.Hide();
            FormClosing += new FormClosingEventHandler(MDIParent_FormClosing);
            Invalidated += new InvalidateEventHandler(MDIParent_Invalidated);
            // Must follow the creation of clsAlsg, because UpdateStatusTexts reads its connection
            // flags.
            UpdateStatusTexts();
            lDllVersion = clsAlsg.GetDllVersion();
            dVersion = clsAlsg.GetHardwareVersion();
            lSubVersion = (Int32)clsAlsg.GetHardwareSubVersion();
            // 65 to 122 is the ASCII span from 'A' to 'z', so a sub version of 66 becomes 'B'; any
            // other value leaves the space.
            if ((lSubVersion >= 65) && (lSubVersion <= 122))
            {
                //char literal equivalent to the Integer ASCII value
                lCharSubVersion = (char)lSubVersion;
            }
            mMicroStepTest = aMicroStepTest;
            mHysteresisTest = aHysteresisTest;
            var bmp = new System.Drawing.Bitmap(Resources.imgMainForm);
            pictureBox2.Image = bmp;
            
            //sets the Title to include the version number
            var lstrVersion = Application.ProductVersion.Split('.');
            Text = (ALSG_IF.CustomerInfo.GetProductName()) + " - Version " + lstrVersion[0] + "." + lstrVersion[1];


            // A version of zero or below shows "Firmware --". Otherwise 1.5 with sub version 66
            // gives "Firmware 1.50 B"; the invariant culture keeps '.' as the separator.
            if (dVersion > 0.0)
            {
                this.lblVersion.Text = "Firmware " + dVersion.ToString("0.00", CultureInfo.InvariantCulture) + " " + lCharSubVersion;
            }
            else
            {
                this.lblVersion.Text = "Firmware --";
            }
            if (ALSG_IF.CustomerInfo.IsCustomerAlsg())
            {
                if ((lblDllVersion != null))
                {
                    this.lblDllVersion.Text = "ALSG_API.dll " + (lDllVersion.ToString("0.00", CultureInfo.InvariantCulture));
                }

            } else if (ALSG_IF.CustomerInfo.IsCustomerObveza())
            {
                    if ((lblDllVersion != null))
                    {
                        this.lblDllVersion.Text = " Version dll " + (lDllVersion.ToString("0.00", CultureInfo.InvariantCulture));
                    }
                    this.btnInstallation.Text = "Training";
                    this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnExit.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnConfiguration.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnInstallation.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnUtilities.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnUtilities.Visible = false;
                    this.btnMethod.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnMethod.Visible = false ;
                    this.lblVersion.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.lblDllVersion.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.pictureBox2.Location = new System.Drawing.Point(256, 48);
                    this.pictureBox2.Size = new System.Drawing.Size(449, 629);
                    this.btnSequence.BackColor = System.Drawing.Color.FromArgb(133, 178, 74);
                    this.btnSequence.Visible = false;
                    ClientSize = new System.Drawing.Size(782, 743);
            }
            bAlsgInitialized = true;
            // Every child form gets the same clsAlsg and stays hidden until its button shows it.
            InstallForm = new InstallationForm(clsAlsg);
            InstallForm.MdiParent = this;
            InstallForm.Hide();
            ConfigForm = new ConfigForm(clsAlsg);
            ConfigForm.MdiParent = this;
            ConfigForm.Hide();
            MethodForm = new MethodForm(clsAlsg);
            MethodForm.MdiParent = this;
            MethodForm.Hide();
            Utility = new UtilityForm(clsAlsg);
            Utility.MdiParent = this;
            Utility.Hide();
            SequenceForm = new SequenceForm(clsAlsg);
            SequenceForm.MdiParent = this;
            SequenceForm.Hide();
            // When a test flag is false, its form stays null; the matching button is also hidden,
            // and its handler checks for null.
            if (mMicroStepTest)
            {
                StepForm = new StepTestForm(clsAlsg);
                StepForm.MdiParent = this;
                StepForm.Hide();
            }
            if (mHysteresisTest)
            {
                HysteresisForm = new HysteresisTestForm(clsAlsg);
                HysteresisForm.MdiParent = this;
                HysteresisForm.Hide();
            }
            btnStepTest.Visible = mMicroStepTest;
            btnHysteresisTest.Visible = mHysteresisTest;
        }

        #endregion Constructor

        #region Events

        //on form close with "X"
        private void MDIParent_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Closing from the window frame still saves and disconnects, through the same path as
            // the Exit button.
            ExitApplication();
        }

        private void MDIParent_Invalidated(Object sender, InvalidateEventArgs e)
        {
            UpdateStatusTexts();
        }

        private void MDIParent_Load(Object sender, EventArgs e)
        {
            UpdateStatusTexts();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// toolStripStatusLabel2 reports the device and toolStripStatusLabel1 reports the
        /// interface; black text means connected and red means not connected.
        /// </summary>
        internal void UpdateStatusTexts()
        {
            //Serial Interface Status Update

            if (clsAlsg.bDeviceConnected)
            {
                toolStripStatusLabel2.ForeColor = System.Drawing.Color.Black;
                toolStripStatusLabel2.Text = "Device Connected";
            }
            else
            {
                toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
                toolStripStatusLabel2.Text = "Device Not Connected";
            }
            if (clsAlsg.bInterfaceConnected)
            {
                toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
                toolStripStatusLabel1.Text = "COM Port Opened";
            }
            else
            {
                toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
                toolStripStatusLabel1.Text = "COM Port Error";
            }
        }

        /// <summary>
        /// Runs before each screen switch. Leaving the method screen writes the method file for the
        /// current iMethod. Leaving configuration or installation writes the parameter file and
        /// then calls ReadInit on "Parameter.td". StepTest and HysteresisTest can only be current
        /// if their forms were created and shown.
        /// </summary>
        private void ClearCurrentScreen()
        {
            switch ((ScreenPos)nCurScreen)
            {
                case ScreenPos.Sequence:
                    SequenceForm.Hide();
                    break;

                case ScreenPos.Utility:
                    Utility.Hide();
                    break;

                case ScreenPos.Method:
                    clsAlsg.WriteMethodFile(clsAlsg.iMethod);
                    MethodForm.Hide();
                    break;

                case ScreenPos.Configuration:
                    clsAlsg.WriteParameterFile();
                    clsAlsg.ReadInit("Parameter.td");
                    ConfigForm.Hide();
                    break;

                case ScreenPos.Installation:
                    clsAlsg.WriteParameterFile();
                    clsAlsg.ReadInit("Parameter.td");
                    InstallForm.Hide();
                    break;

                case ScreenPos.StepTest:
                    StepForm.Hide();
                    break;

                case ScreenPos.HysteresisTest:
                    HysteresisForm.Hide();
                    break;
                    
            }
        }

        /// <summary>
        /// Saves the sequence table, the method file and the parameter file, in that order, and
        /// calls DisConnect only after all of them.
        /// </summary>
        private void ExitApplication()
        {
            SequenceForm.SaveSequenceTable();
            clsAlsg.WriteMethodFile(clsAlsg.iMethod);
            clsAlsg.WriteParameterFile();
            clsAlsg.DisConnect();
        }

        private void btnSequence_Click(object sender, EventArgs e)
        {
            pictureBox2.Hide();
            ClearCurrentScreen();
            nCurScreen = (int)ScreenPos.Sequence;
            SequenceForm.UpdateForm();
            SequenceForm.Show();
        }

        private void btnUtilities_Click(object sender, EventArgs e)
        {
            pictureBox2.Hide();
            ClearCurrentScreen();
            nCurScreen = (int)ScreenPos.Utility;
            // Runs all install commands and then all config commands. A failure in either shows
            // the text of the last error in a modal dialog, and the screen still opens afterward.
            if (!clsAlsg.ExecuteAllInstallCommands())
            {
                clsError.UpdateErrorMsg(clsAlsg.GetErrorText(clsAlsg.GetError()));
                clsError.ShowDialog();
            }
            if (!clsAlsg.ExecuteAllConfigCommands())
            {
                clsError.UpdateErrorMsg(clsAlsg.GetErrorText(clsAlsg.GetError()));
                clsError.ShowDialog();
            }
            // Utility.clsAlsg is the same instance as clsAlsg, so this reloads the method file for
            // the method currently selected in the shared interface.
            clsAlsg.ReadMethodFile(Utility.clsAlsg.iMethod);
            Utility.UpdateForm();
            Utility.Show();
        }

        private void btnMethod_Click(object sender, EventArgs e)
        {
            pictureBox2.Hide();
            ClearCurrentScreen();
            nCurScreen = (int)ScreenPos.Method;
            // Reloads the method file for the current iMethod before the form refreshes, so the
            // screen shows the file's contents.
            clsAlsg.ReadMethodFile(MethodForm.clsAlsg.iMethod);
            MethodForm.UpdateForm();
            MethodForm.Show();
        }

        private void btnConfiguration_Click(object sender, EventArgs e)
        {
            pictureBox2.Hide();
            ClearCurrentScreen();
            nCurScreen = (int)ScreenPos.Configuration;
            ConfigForm.UpdateForm();
            ConfigForm.Show();
        }

        private void btnInstallation_Click(object sender, EventArgs e)
        {
            pictureBox2.Hide();
            ClearCurrentScreen();
            nCurScreen = (int)ScreenPos.Installation;
            InstallForm.UpdateForm();
            InstallForm.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which calls ExitApplication again, so on this path the
            // saves and the disconnect each run twice.
            ExitApplication();
            Close();
        }

        private void btnStepTest_Click(object sender, EventArgs e)
        {
            // StepForm exists only when the constructor's micro-step flag was true; without it the
            // click does nothing.
            if (StepForm != null)
            {
                pictureBox2.Hide();
                ClearCurrentScreen();
                nCurScreen = (int)ScreenPos.StepTest;
                StepForm.UpdateForm();
                StepForm.Show();
            }
        }

        private void btnHysteresisTest_Click(object sender, EventArgs e)
        {
            // HysteresisForm exists only when the constructor's hysteresis flag was true, so the
            // null check keeps ClearCurrentScreen and nCurScreen unchanged otherwise.
            if (HysteresisForm != null)
            {
                pictureBox2.Hide();
                ClearCurrentScreen();
                nCurScreen = (int)ScreenPos.HysteresisTest;
                HysteresisForm.UpdateForm();
                HysteresisForm.Show();
            }
        }
        #endregion Methods

    }
}
