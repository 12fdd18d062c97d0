/*
 * Shows and edits the sampler's configuration through an Alsg object shared with the rest of the
 * program. The constructor fills each drop-down list, either with fixed choices or with ranges
 * from MinMaxConstants, and selects the defaults before SetHandlers attaches the change handlers,
 * so building the form sends nothing to the device. On load, the port list is filled and
 * UpdateForm copies clsAlsg.Parameters into the controls. From then on, each selection change
 * calls the matching SetConfig method and stores the new value in Parameters only if that call
 * returns true. Because the handlers are attached by the time UpdateForm runs, it also triggers
 * those calls for every list whose stored value differs from the current selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace ALSG_Control
{
    /// <summary>
    /// The settings themselves live in clsAlsg.Parameters. The short m-prefixed fields only hold
    /// the last index picked in each list and the defaults the constructor selects.
    /// </summary>
    public class ConfigForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed in by the constructor; every read and write of a setting goes through this object
        /// and its Parameters.
        /// </summary>
        public ALSG_IF.Alsg clsAlsg = null;
        /// <summary>
        /// Created once in the constructor and reused on each Change Speed click.
        /// </summary>
        public SetSyringeSpeed clSyrSpeedFrm;
        /// <summary>
        /// Zero-based index in the injection point list. The count sent to the device is this value
        /// plus one, so 0 means one point.
        /// </summary>
        short mMaxInjPoints = 1; // zero based
        short mActiveModel = 0; // zero based
        short mActiveStartSignal = 1; // ExternalReady = 0, Remote = 1
        short mActiveReadyContact = 1; // NormallyOpen = 0, NormallyClosed = 1
        short mActiveTimingStartOut = 0; // AtPlungerDown = 0, AtStartPlungerDown = 1
        short mActiveWaitPosition = 0; // Left = 0, Right = 1
        short mActiveWashStation1 = 0;
        /// <summary>
        /// For station 2 this holds the list index minus one, because that list starts with a None
        /// entry, so -1 means no second station.
        /// </summary>
        short mActiveWashStation2 = 0;
        short mActiveTray0 = 0;
        short mActiveTray1 = 0;
        short mActiveTray2 = 0;
        short mActiveTray3 = 0;
        /// <summary>
        /// The initial selection is the third entry returned by GetSyringeVolumeRange.
        /// </summary>
        short mActiveSyringeVolume = 2;
        short mActiveBuzzer = 0;
        /// <summary>
        /// 0 selects wash station 1 and 1 selects wash station 2; this value is also used as an
        /// index into nWashStation.
        /// </summary>
        short mActiveWashStation = 0;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnPort;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Button btnSyringeSpeed;
        private System.Windows.Forms.TextBox txtUpSpeed;
        private System.Windows.Forms.Label labelUp;
        private System.Windows.Forms.TextBox txtDownSpeed;
        private System.Windows.Forms.Label labelDown;
        private System.Windows.Forms.Button btnExchangeSyringe;
        private System.Windows.Forms.Label labelHeader;
        private Label label1;
        private TextBox txtDataStorage;
        private Label label7;
        private ComboBox cmbModel;
        private Label label2;
        private ComboBox cmbMaxInjPoints;
        private Label label3;
        private ComboBox cmbStartSignal;
        private Label label4;
        private ComboBox cmbReadyContact;
        private Label label5;
        private ComboBox cmbTimingStartOut;
        private Label label6;
        private ComboBox cmbWaitPosition;
        private Label label8;
        private ComboBox cmbWashStation1;
        private ComboBox cmbWashStation2;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label13;
        private Label label14;
        private ComboBox cmbTray1;
        private ComboBox cmbTray0;
        private Label label15;
        private Label label16;
        private ComboBox cmbTray3;
        private ComboBox cmbTray2;
        private Label label12;
        private ComboBox cmbSyringeVolume;
        private Label label17;
        private ComboBox cmbBuzzer;
        private Label label18;
        private Label label19;
        private ComboBox cmbActiveWashStation;

        /// <summary>
        /// The speed dialog is built before InitializeComponent and hidden at once, so it can later
        /// be shown modally without being recreated.
        /// </summary>
        public ConfigForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            clSyrSpeedFrm = new SetSyringeSpeed(clsAlsg);
            clSyrSpeedFrm.Hide();
            InitializeComponent();

            // When the customer check is true, the model list has a single entry and the start-out
            // timing list is hidden. Otherwise two models are offered, and each list index equals
            // the nSamplerMode value.
            if (ALSG_IF.CustomerInfo.IsCustomerObveza())
            {
                string[] models = { "Obveza A0325" };
                // Model
                this.cmbModel.Items.AddRange(models);
                this.cmbModel.MaxDropDownItems = 1;
                this.cmbModel.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbModel.SelectedIndex = mActiveModel;

                // TimingStartOut
                this.cmbTimingStartOut.Visible = false;
            }
            else
            {
                string[] models = { "ALS-G GC", "ALS-G HPLC" };
                // Model
                this.cmbModel.Items.AddRange(models);
                this.cmbModel.MaxDropDownItems = 2;
                this.cmbModel.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbModel.SelectedIndex = mActiveModel;
            }

            string[] maxInjPoints = { "1", "2", "3", "4" };
            // Max Inj. Points
            this.cmbMaxInjPoints.Items.AddRange(maxInjPoints);
            this.cmbMaxInjPoints.MaxDropDownItems = 4;
            this.cmbMaxInjPoints.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMaxInjPoints.SelectedIndex = 0; // 1 is default
            
            // Start Signal
            string[] startSignals = { "External Ready", "Remote" };
            this.cmbStartSignal.Items.AddRange(startSignals);
            this.cmbStartSignal.MaxDropDownItems = 2;
            this.cmbStartSignal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStartSignal.SelectedIndex = mActiveStartSignal;
            
            // ReadyContact
            string[] readyContacts = { "Normally Open", "Normally Closed" };
            this.cmbReadyContact.Items.AddRange(readyContacts);
            this.cmbReadyContact.MaxDropDownItems = 2;
            this.cmbReadyContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReadyContact.SelectedIndex = mActiveReadyContact;
            
            // Start Out Signal:
            string[] startOutSignals = { "At Plunger Down", "At Start Plunger Down" };
            this.cmbTimingStartOut.Items.AddRange(startOutSignals);
            this.cmbTimingStartOut.MaxDropDownItems = 2;
            this.cmbTimingStartOut.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTimingStartOut.SelectedIndex = mActiveTimingStartOut;

            // Wait Position
            string[] waitPositions = { "x-Axis Left", "x-Axis Right" };
            this.cmbWaitPosition.Items.AddRange(waitPositions);
            this.cmbWaitPosition.MaxDropDownItems = 2;
            this.cmbWaitPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWaitPosition.SelectedIndex = mActiveWaitPosition;

            // WashStation1
            this.cmbWashStation1.Items.AddRange(clsAlsg.MinMaxConstants.GetWashStationTypeRange());
            this.cmbWashStation1.MaxDropDownItems = 5;
            this.cmbWashStation1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWashStation1.SelectedIndex = mActiveWashStation1;

            // WashStation2
            this.cmbWashStation2.Items.Add("None");
            // Station 2's list starts with None, which shifts every type index up by one;
            // UpdateWashStationTypes and cmbWashStation2_SelectedIndexChanged both rely on that
            // offset.
            this.cmbWashStation2.Items.AddRange(clsAlsg.MinMaxConstants.GetWashStationTypeRange());
            this.cmbWashStation2.MaxDropDownItems = 6;
            this.cmbWashStation2.DropDownStyle = ComboBoxStyle.DropDownList;
            // mActiveWashStation2 starts at 0, so station 2 initially shows None.
            this.cmbWashStation2.SelectedIndex = mActiveWashStation2;

            // Tray0
            this.cmbTray0.Items.AddRange(clsAlsg.MinMaxConstants.GetTrayTypeRange());
            this.cmbTray0.MaxDropDownItems = 8;
            this.cmbTray0.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTray0.SelectedIndex = mActiveTray0;
            
            // Tray1
            this.cmbTray1.Items.AddRange(clsAlsg.MinMaxConstants.GetTrayTypeRange());
            this.cmbTray1.MaxDropDownItems = 8;
            this.cmbTray1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTray1.SelectedIndex = mActiveTray1;
            
            // Tray2
            this.cmbTray2.Items.AddRange(clsAlsg.MinMaxConstants.GetTrayTypeRange());
            this.cmbTray2.MaxDropDownItems = 8;
            this.cmbTray2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTray2.SelectedIndex = mActiveTray2;
            
            // Tray3
            this.cmbTray3.Items.AddRange(clsAlsg.MinMaxConstants.GetTrayTypeRange());
            this.cmbTray3.MaxDropDownItems = 8;
            this.cmbTray3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTray3.SelectedIndex = mActiveTray3;

            // Syringe Volume
            this.cmbSyringeVolume.Items.AddRange(clsAlsg.MinMaxConstants.GetSyringeVolumeRange());
            this.cmbSyringeVolume.MaxDropDownItems = 5;
            this.cmbSyringeVolume.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSyringeVolume.SelectedIndex = mActiveSyringeVolume;
            
            // Buzzer
            string[] buzzerOnOff = { "Off", "On" };
            this.cmbBuzzer.Items.AddRange(buzzerOnOff);
            this.cmbBuzzer.MaxDropDownItems = 5;
            this.cmbBuzzer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBuzzer.SelectedIndex = mActiveBuzzer;
            
            // Active Wash Station
            string[] washStations = { "Wash Station 1", "Wash Station 2" };
            this.cmbActiveWashStation.Items.AddRange(washStations);
            this.cmbActiveWashStation.MaxDropDownItems = 5;
            this.cmbActiveWashStation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActiveWashStation.SelectedIndex = mActiveWashStation;
            
            // Handlers are attached only after every default index is set. Attaching them earlier
            // would make each default selection call a SetConfig method during construction.
            SetHandlers();
        }

        /// <summary>
        /// Wires the selection handlers and the exchange-syringe click; cmbPort and btnSyringeSpeed
        /// are wired in InitializeComponent instead. Each call adds another copy of every handler,
        /// so it must run once.
        /// </summary>
        private void SetHandlers()
        {
            this.cmbTray0.SelectedIndexChanged += new System.EventHandler(this.cmbTray0_SelectedIndexChanged);
            this.cmbTray1.SelectedIndexChanged += new System.EventHandler(this.cmbTray1_SelectedIndexChanged);
            this.cmbTray2.SelectedIndexChanged += new System.EventHandler(this.cmbTray2_SelectedIndexChanged);
            this.cmbTray3.SelectedIndexChanged += new System.EventHandler(this.cmbTray3_SelectedIndexChanged);
            this.cmbWashStation1.SelectedIndexChanged += new System.EventHandler(this.cmbWashStation1_SelectedIndexChanged);
            this.cmbWashStation2.SelectedIndexChanged += new System.EventHandler(this.cmbWashStation2_SelectedIndexChanged);
            this.cmbWaitPosition.SelectedIndexChanged += new System.EventHandler(this.cmbWaitPosition_SelectedIndexChanged);
            this.cmbTimingStartOut.SelectedIndexChanged += new System.EventHandler(this.cmbTimingStartOut_SelectedIndexChanged);
            this.cmbReadyContact.SelectedIndexChanged += new System.EventHandler(this.cmbReadyContact_SelectedIndexChanged);
            this.cmbStartSignal.SelectedIndexChanged += new System.EventHandler(this.cmbStartSignal_SelectedIndexChanged);
            this.cmbMaxInjPoints.SelectedIndexChanged += new System.EventHandler(this.cmbMaxInjPoints_SelectedIndexChanged);
            this.cmbModel.SelectedIndexChanged += new System.EventHandler(this.cmbModel_SelectedIndexChanged);
            this.cmbSyringeVolume.SelectedIndexChanged += new System.EventHandler(this.cmbSyringeVolume_SelectedIndexChanged);
            this.cmbBuzzer.SelectedIndexChanged += new System.EventHandler(this.cmbBuzzer_SelectedIndexChanged);
            this.cmbActiveWashStation.SelectedIndexChanged += new System.EventHandler(this.cmbActiveWashStation_SelectedIndexChanged);
            this.btnExchangeSyringe.Click += new System.EventHandler(this.btnExchangeSyringe_Click);
        }

        // Set up combo box for serial port (fixed)
        private void ConfigForm_Load(object sender, System.EventArgs e)
        {
            int i = 0;
            cmbPort.Items.Clear();
            // Lists COM1: through COM99:, so list index i stands for port i+1.
            for (i = 1; i < 100; i++)
                cmbPort.Items.Add("COM" + i.ToString() + ":");
            // Selecting the stored port fires cmbPort_SelectedIndexChanged, which does nothing
            // here because the selected port equals nComPortIndex.
            cmbPort.SelectedIndex = clsAlsg.Parameters.nComPortIndex - 1;
            // Handlers are already attached, so UpdateForm sends any stored value that differs
            // from the current selection back through that list's handler.
            UpdateForm();
        }

        /// <summary>
        /// Values 0 and 1 select the model directly; anything larger falls back to the first entry.
        /// </summary>
        public void UpdateModel()
        {
            if (clsAlsg.Parameters.nSamplerMode <= 1)
            {
                cmbModel.SelectedIndex = clsAlsg.Parameters.nSamplerMode;
            }
            else
            {
                cmbModel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// nMaxInjPoints is a count starting at 1, so 3 selects index 2. Zero or a negative count
        /// selects the first entry.
        /// </summary>
        public void UpdateMaxInjPoints()
        {
            if (clsAlsg.Parameters.nMaxInjPoints > 0)
            {
                cmbMaxInjPoints.SelectedIndex = clsAlsg.Parameters.nMaxInjPoints - 1;
            }
            else
            {
                cmbMaxInjPoints.SelectedIndex = 0;
            }
        }

        public void UpdateStartSignal()
        {
            if (clsAlsg.Parameters.nStartSignal <= 1)
            {
                cmbStartSignal.SelectedIndex = clsAlsg.Parameters.nStartSignal;
            }
            else
            {
                cmbStartSignal.SelectedIndex = 0;
            }
            // The ready contact list is visible only when the stored start signal is External
            // Ready (0). It is hidden for Remote and for any out-of-range value.
            bool bExtReady = (clsAlsg.Parameters.nStartSignal == 0);
            cmbReadyContact.Visible = bExtReady;
        }

        public void UpdateReadyContact()
        {
            if (clsAlsg.Parameters.nReadyContact <= 1)
            {
                cmbReadyContact.SelectedIndex = clsAlsg.Parameters.nReadyContact;
            }
            else
            {
                // An out-of-range value falls back to Normally Closed (1), the same as the default
                // in mActiveReadyContact.
                cmbReadyContact.SelectedIndex = 1;
            }
        }

        private void UpdateStartOutMoment()
        {
            if (clsAlsg.Parameters.nMomentStartOutSignal <= 1)
            {
                cmbTimingStartOut.SelectedIndex = clsAlsg.Parameters.nMomentStartOutSignal;
            }
            else
            {
                cmbTimingStartOut.SelectedIndex = 0;
            }
        }

        public void UpdateWaitPos()
        {
            if (clsAlsg.Parameters.nWaitPos <= 1)
            {
                cmbWaitPosition.SelectedIndex = clsAlsg.Parameters.nWaitPos;
            }
            else
            {
                cmbWaitPosition.SelectedIndex = 0;
            }
        }

        public void UpdateWashStationTypes()
        {
            if (clsAlsg.Parameters.nWashStation[0] <= 4)
            {
                cmbWashStation1.SelectedIndex = clsAlsg.Parameters.nWashStation[0];
            }
            else
            {
                cmbWashStation1.SelectedIndex = 0;
            }

            if (clsAlsg.Parameters.nWashStation[1] <= 4)
            {
                // Stored type t selects index t+1 because None sits at index 0. For example, type
                // 2 selects index 3, and a stored -1 selects None.
                cmbWashStation2.SelectedIndex = clsAlsg.Parameters.nWashStation[1] + 1;
            }
            else
            {
                // An out-of-range value falls back to index 1, the first real type, not to None.
                cmbWashStation2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Only values up to 7 are applied. Larger stored types leave the current selection as it
        /// is, with no fallback index.
        /// </summary>
        public void UpdateTraySelection()
        {
            if (clsAlsg.Parameters.nTrayType[0] <= 7)
            {
                cmbTray0.SelectedIndex = clsAlsg.Parameters.nTrayType[0];
            }

            if (clsAlsg.Parameters.nTrayType[1] <= 7)
            {
                cmbTray1.SelectedIndex = clsAlsg.Parameters.nTrayType[1];
            }

            if (clsAlsg.Parameters.nTrayType[2] <= 7)
            {
                cmbTray2.SelectedIndex = clsAlsg.Parameters.nTrayType[2];
            }

            if (clsAlsg.Parameters.nTrayType[3] <= 7)
            {
                cmbTray3.SelectedIndex = clsAlsg.Parameters.nTrayType[3];
            }
        }

        /// <summary>
        /// Like the trays, this method leaves the selection unchanged for a value above 4;
        /// UpdateBuzzer and UpdateActiveWashStation behave the same above 1.
        /// </summary>
        private void UpdateSyringeVolume()
        {
            if (clsAlsg.Parameters.nSyrVolume <= 4)
            {
                cmbSyringeVolume.SelectedIndex = clsAlsg.Parameters.nSyrVolume;
            }
        }

        public void UpdateSyringeSpeed()
        {
            // Both boxes are read-only, so they change only through this method, after the speed
            // dialog closes or during a full refresh.
            txtUpSpeed.Text = clsAlsg.Parameters.nSyrSpeedUp.ToString();
            txtDownSpeed.Text = clsAlsg.Parameters.nSyrSpeedDown.ToString();
        }

        private void UpdateBuzzer()
        {
            if (clsAlsg.Parameters.nCycleStartBuzzer <= 1)
            {
                cmbBuzzer.SelectedIndex = clsAlsg.Parameters.nCycleStartBuzzer;
            }
        }

        private void UpdateActiveWashStation()
        {
            if (clsAlsg.Parameters.nActiveWashStation <= 1)
            {
                cmbActiveWashStation.SelectedIndex = clsAlsg.Parameters.nActiveWashStation;
            }
        }

        private void UpdateDataStorage()
        {
            // A backslash is appended so the box shows the folder as a directory path.
            txtDataStorage.Text = clsAlsg.mDataPath + "\\";
        }

        /// <summary>
        /// Start signal runs before ready contact, so the contact list's visibility is settled
        /// first. Each SelectedIndex assignment that changes a selection also runs that list's
        /// handler.
        /// </summary>
        public void UpdateForm()
        {
            UpdateModel();
            UpdateMaxInjPoints();
            UpdateStartSignal();
            UpdateReadyContact();
            UpdateWaitPos();
            UpdateTraySelection();
            UpdateWashStationTypes();
            UpdateSyringeSpeed();
            UpdateSyringeVolume();
            UpdateBuzzer();
            UpdateStartOutMoment();
            UpdateActiveWashStation();
            UpdateDataStorage();
        }

        private void btnSyringeSpeed_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the boxes are refreshed only after the
            // dialog has had the chance to change the stored speeds.
            clSyrSpeedFrm.ShowDialog();
            UpdateSyringeSpeed();
        }

        // Positions syringe for easy exchange
        private void btnExchangeSyringe_Click(object sender, System.EventArgs e)
        {
            double newPlungerNullPos = 0;
            // Without a connection, the click only beeps.
            if (!clsAlsg.CheckConnection())
            {
                System.Console.Beep();
                return;
            }
            // A negative Y or Z stored position means the exchange position is not calibrated, so
            // the exchange dialog is not opened.
            if ((clsAlsg.Parameters.dSyrPosY < 0) || (clsAlsg.Parameters.dSyrPosZ < 0))
            {
                System.Windows.Forms.MessageBox.Show("Syringe Exchange Position Out of Range. Go to Installation window and calibrate devices.");
                return;
            }
            else
            {
                SyringeExchangeForm frmSyringeExchange = new SyringeExchangeForm(clsAlsg);
                frmSyringeExchange.ShowDialog();
                // duPos is read after ShowDialog returns and becomes the new plunger null
                // position; the form is closed afterwards.
                newPlungerNullPos = frmSyringeExchange.duPos;
                frmSyringeExchange.Close();
            }

            // dPlungerNullPos is updated only when the device accepts the new position. If the
            // call fails, Parameters keeps the old position.
            if (!clsAlsg.SetInstallPlungerNullPos(newPlungerNullPos))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetInstallPlungerNullPos()");
                return;
            }
            else
            {
                clsAlsg.Parameters.dPlungerNullPos = newPlungerNullPos;
            }
        }

        private void cmbPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // List index i means port i+1. A change disconnects first and then tries to connect on
            // the new port.
            int selPort = cmbPort.SelectedIndex + 1;
            if (selPort != clsAlsg.Parameters.nComPortIndex)
            {
                clsAlsg.DisConnect();
                if (!clsAlsg.Connect((byte)selPort))
                {
                    ushort errNo = clsAlsg.GetError();
                    // Only the open-interface error restores the previous port: the message is
                    // shown, the list reverts and the old port is reconnected. Resetting
                    // SelectedIndex re-enters this handler, which then does nothing because the
                    // port equals nComPortIndex.
                    if (errNo == (ushort)ALSG_DEF.AlsgErrors.ERROR_OPEN_IFACE_FAILED)
                    {
                        ErrorForm frmErr = new ErrorForm();
                        frmErr.UpdateErrorMsg(clsAlsg.GetErrorText(clsAlsg.GetError()));
                        frmErr.ShowDialog();
                        frmErr.Close();
                        cmbPort.SelectedIndex = clsAlsg.Parameters.nComPortIndex - 1;
                        clsAlsg.Connect((byte)clsAlsg.Parameters.nComPortIndex);
                    }
                }
                else
                {
                    // nComPortIndex changes only after a successful connect.
                    clsAlsg.Parameters.nComPortIndex = selPort;
                }
                this.ParentForm.Refresh();
            }
        }

        /// <summary>
        /// Pattern shared by the list handlers below: record the index, send it with the matching
        /// SetConfig call, and copy it into Parameters only when the call returns true. Parameters
        /// therefore keeps the last value the device accepted.
        /// </summary>
        private void cmbModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveModel = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigMode(mActiveModel))
            {
                System.Windows.Forms.MessageBox.Show("Error Calling in SetConfigMode()");
                return;
            }
            else
            {
                clsAlsg.Parameters.nSamplerMode = mActiveModel;
            }
        }

        private void cmbMaxInjPoints_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mMaxInjPoints = (short)box.SelectedIndex;
            // The device takes a count rather than an index, so list index 2 is sent as 3 points.
            if (!clsAlsg.SetConfigInjPoints((short)(mMaxInjPoints + 1)))
            {
                System.Windows.Forms.MessageBox.Show("Error Calling SetConfigInjPoints()");
                return;
            }
            else
            {
                clsAlsg.Parameters.nMaxInjPoints = (short)(mMaxInjPoints + 1);
            }
        }

        private void cmbStartSignal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveStartSignal = (short)box.SelectedIndex;
            // This handler does not return on failure, so UpdateStartSignal always runs. That call
            // shows or hides the ready contact list. After a failure, it also puts the list back
            // to the stored start signal, which fires this handler again with the stored value.
            if (!clsAlsg.SetConfigStartSignal(0, 0, mActiveStartSignal))
            {
                System.Windows.Forms.MessageBox.Show("Error Calling in SetConfigStartSignal()");
            }
            else
            {
                clsAlsg.Parameters.nStartSignal = mActiveStartSignal;
            }
            UpdateStartSignal();
        }

        private void cmbReadyContact_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveReadyContact = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigReadyContact(0, 0, mActiveReadyContact))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigReadyContact");
                return;
            }
            else
            {
                clsAlsg.Parameters.nReadyContact = mActiveReadyContact;
            }
        }

        private void cmbTimingStartOut_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveTimingStartOut = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigMomentStartOutSignal(mActiveTimingStartOut))
            {
                System.Windows.Forms.MessageBox.Show("Error Calling in SetConfigMomentStartOut()");
                return;
            }
            else
            {
                clsAlsg.Parameters.nMomentStartOutSignal = mActiveTimingStartOut;
            }
        }

        private void cmbWaitPosition_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveWaitPosition = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigWaitPos(0, mActiveWaitPosition))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigWaitPos");
                return;
            }
            else
            {
                clsAlsg.Parameters.nWaitPos = mActiveWaitPosition;
            }
        }

        private void cmbWashStation1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveWashStation1 = (short)box.SelectedIndex;
            byte index = 0; // Number of wash station (0-based)
            if (!clsAlsg.SetConfigWashStation(index, mActiveWashStation1))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigWashStation(1)!");
                return;
            }
            else
            {
                clsAlsg.Parameters.nWashStation[0] = mActiveWashStation1;
            }
        }

        private void cmbWashStation2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            // List index 0 is None and maps to -1, and index 3 maps to type 2. This is the inverse
            // of the +1 in UpdateWashStationTypes.
            mActiveWashStation2 = (short)(box.SelectedIndex-1);
            byte index = 1; // Number of wash station (0-based)
            if (!clsAlsg.SetConfigWashStation(index, mActiveWashStation2))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigWashStation(2)!");
            }
            else
            {
                clsAlsg.Parameters.nWashStation[1] = mActiveWashStation2;
            }
            // No wash station 2
            if ((clsAlsg.Parameters.nWashStation[1] < 0) &&
                (clsAlsg.Parameters.nActiveWashStation == 1))
            {
                // When station 2 is None while station 2 is active, the active list is moved to
                // station 1. That change runs cmbActiveWashStation_SelectedIndexChanged, which
                // sends SetConfigActiveWashStation(0). The check reads Parameters, so it runs even
                // if the SetConfig call above failed.
                cmbActiveWashStation.SelectedIndex = 0;
            }
        }

        private void cmbTray0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveTray0 = (short)box.SelectedIndex;
            // The first argument is the tray number (0 to 3), and the list index is the tray type.
            if (!clsAlsg.SetConfigTray(0, mActiveTray0))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigTray for Tray 0");
                return;
            }
            else
            {
                clsAlsg.Parameters.nTrayType[0] = mActiveTray0;
            }
        }

        private void cmbTray1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveTray1 = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigTray(1, mActiveTray1))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigTray for Tray 1");
                return;
            }
            else
            {
                clsAlsg.Parameters.nTrayType[1] = mActiveTray1;
            }
        }

        private void cmbTray2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveTray2 = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigTray(2, mActiveTray2))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigTray for Tray 2");
                return;
            }
            else
            {
                clsAlsg.Parameters.nTrayType[2] = mActiveTray2;
            }
        }

        private void cmbTray3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveTray3 = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigTray(3, mActiveTray3))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigTray for Tray 3");
                return;
            }
            else
            {
                clsAlsg.Parameters.nTrayType[3] = mActiveTray3;
            }
        }

        private void cmbSyringeVolume_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveSyringeVolume = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigSyringeVol(mActiveSyringeVolume))
            {
                System.Windows.Forms.MessageBox.Show("Error in Calling SetConfigSyringeVol()");
                return;
            }
            else
            {
                clsAlsg.Parameters.nSyrVolume = mActiveSyringeVolume;
            }
        }

        private void cmbBuzzer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveBuzzer = (short)box.SelectedIndex;
            if (!clsAlsg.SetConfigStartCycleBuzzer(mActiveBuzzer))
            {
                System.Windows.Forms.MessageBox.Show("Error in calling SetConfigStartCycleBuzzer()");
                return;
            }
            else
            {
                clsAlsg.Parameters.nCycleStartBuzzer = mActiveBuzzer;
            }
        }
        private void cmbActiveWashStation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            mActiveWashStation = (short)box.SelectedIndex;
            // The selection is used as an index into nWashStation, so choosing a station whose
            // type is -1 (None) is refused. Putting the list back to station 1 re-enters this
            // handler with index 0, which then goes through the normal SetConfig path.
            if (clsAlsg.Parameters.nWashStation[mActiveWashStation] < 0)
            {
                System.Windows.Forms.MessageBox.Show("Cannot set Active WashStation to Type None");
                mActiveWashStation = 0;
                box.SelectedIndex = mActiveWashStation;
                return;
            }
            if (!clsAlsg.SetConfigActiveWashStation(mActiveWashStation))
            {
                System.Windows.Forms.MessageBox.Show("Error in calling SetConfigActiveWashStation()");
                return;
            }
            else
            {
                clsAlsg.Parameters.nActiveWashStation = mActiveWashStation;
            }
        }


        #region Windows Form
        /// <summary>
        /// Disposes the components container only when disposing and it exists, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds every control and the layout, with four Font objects created once and shared
        /// across the controls. The speed boxes get the initial text 150 and 120, which
        /// UpdateSyringeSpeed replaces on load. Here only cmbPort, btnSyringeSpeed and the form's
        /// Load event get handlers. The form has no border, no control box and no taskbar entry,
        /// and it is placed manually at a fixed location.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font fnrmBtn =
                new System.Drawing.Font("Arial", (float)11.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            System.Drawing.Font fnsmlBtn =
                new System.Drawing.Font("Arial", (float)11.00, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            System.Drawing.Font fnsmlText =
                new System.Drawing.Font("Arial", (float)9.00, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            System.Drawing.Font fnlrgHeader =
                new System.Drawing.Font("Arial", (float)13.00, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.btnPort = new System.Windows.Forms.Button();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.btnSyringeSpeed = new System.Windows.Forms.Button();
            this.txtUpSpeed = new System.Windows.Forms.TextBox();
            this.labelUp = new System.Windows.Forms.Label();
            this.txtDownSpeed = new System.Windows.Forms.TextBox();
            this.labelDown = new System.Windows.Forms.Label();
            this.btnExchangeSyringe = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataStorage = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMaxInjPoints = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbStartSignal = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbReadyContact = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbTimingStartOut = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbWaitPosition = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbWashStation1 = new System.Windows.Forms.ComboBox();
            this.cmbWashStation2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTray1 = new System.Windows.Forms.ComboBox();
            this.cmbTray0 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbTray3 = new System.Windows.Forms.ComboBox();
            this.cmbTray2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbSyringeVolume = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbBuzzer = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbActiveWashStation = new System.Windows.Forms.ComboBox();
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
            this.labelHeader.TabIndex = 2;
            this.labelHeader.Text = "CONFIGURATION";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPort
            // 
            this.btnPort.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPort.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPort.FlatAppearance.BorderSize = 0;
            this.btnPort.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPort.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPort.FlatStyle = FlatStyle.Flat;
            this.btnPort.Font = fnsmlBtn;
            this.btnPort.Location = new System.Drawing.Point(448, 52);
            this.btnPort.Name = "btnPort";
            this.btnPort.Size = new System.Drawing.Size(48, 27);
            this.btnPort.TabIndex = 101;
            this.btnPort.Text = "Port:";
            this.btnPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPort.UseVisualStyleBackColor = false;
            // 
            // cmbPort
            // 
            this.cmbPort.BackColor = System.Drawing.Color.White;
            this.cmbPort.Font = fnsmlBtn;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(500, 52);
            this.cmbPort.MaxDropDownItems = 20;
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(82, 25);
            this.cmbPort.TabIndex = 107;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            // 
            // btnSyringeSpeed
            // 
            this.btnSyringeSpeed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSyringeSpeed.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSyringeSpeed.FlatAppearance.BorderSize = 0;
            this.btnSyringeSpeed.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnSyringeSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnSyringeSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnSyringeSpeed.Font = fnsmlBtn;
            this.btnSyringeSpeed.Location = new System.Drawing.Point(381, 619);
            this.btnSyringeSpeed.Name = "btnSyringeSpeed";
            this.btnSyringeSpeed.Size = new System.Drawing.Size(135, 27);
            this.btnSyringeSpeed.TabIndex = 85;
            this.btnSyringeSpeed.Text = "Change Speed";
            this.btnSyringeSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSyringeSpeed.UseVisualStyleBackColor = false;
            this.btnSyringeSpeed.Click += new System.EventHandler(this.btnSyringeSpeed_Click);
            // 
            // txtUpSpeed
            // 
            this.txtUpSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(196)))));
            this.txtUpSpeed.Font = fnsmlBtn;
            this.txtUpSpeed.Location = new System.Drawing.Point(191, 624);
            this.txtUpSpeed.Name = "txtUpSpeed";
            this.txtUpSpeed.ReadOnly = true;
            this.txtUpSpeed.Size = new System.Drawing.Size(62, 24);
            this.txtUpSpeed.TabIndex = 93;
            this.txtUpSpeed.TabStop = false;
            this.txtUpSpeed.Text = "150";
            this.txtUpSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelUp
            // 
            this.labelUp.AutoSize = true;
            this.labelUp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.labelUp.Font = fnsmlText;
            this.labelUp.Location = new System.Drawing.Point(211, 608);
            this.labelUp.Name = "labelUp";
            this.labelUp.Size = new System.Drawing.Size(21, 15);
            this.labelUp.TabIndex = 94;
            this.labelUp.Text = "up";
            // 
            // txtDownSpeed
            // 
            this.txtDownSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(196)))));
            this.txtDownSpeed.Font = fnsmlBtn;
            this.txtDownSpeed.Location = new System.Drawing.Point(278, 624);
            this.txtDownSpeed.Name = "txtDownSpeed";
            this.txtDownSpeed.ReadOnly = true;
            this.txtDownSpeed.Size = new System.Drawing.Size(62, 24);
            this.txtDownSpeed.TabIndex = 95;
            this.txtDownSpeed.TabStop = false;
            this.txtDownSpeed.Text = "120";
            this.txtDownSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDown
            // 
            this.labelDown.AutoSize = true;
            this.labelDown.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.labelDown.Font = fnsmlText;
            this.labelDown.Location = new System.Drawing.Point(289, 608);
            this.labelDown.Name = "labelDown";
            this.labelDown.Size = new System.Drawing.Size(37, 15);
            this.labelDown.TabIndex = 96;
            this.labelDown.Text = "down";
            // 
            // btnExchangeSyringe
            // 
            this.btnExchangeSyringe.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnExchangeSyringe.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExchangeSyringe.FlatAppearance.BorderSize = 0;
            this.btnExchangeSyringe.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnExchangeSyringe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnExchangeSyringe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnExchangeSyringe.Font = fnsmlBtn;
            this.btnExchangeSyringe.Location = new System.Drawing.Point(385, 531);
            this.btnExchangeSyringe.Name = "btnExchangeSyringe";
            this.btnExchangeSyringe.Size = new System.Drawing.Size(135, 27);
            this.btnExchangeSyringe.TabIndex = 103;
            this.btnExchangeSyringe.Text = "Exchange Syringe";
            this.btnExchangeSyringe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExchangeSyringe.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = fnsmlText;
            this.label1.Location = new System.Drawing.Point(38, 683);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 108;
            this.label1.Text = "File storage:";
            // 
            // txtDataStorage
            // 
            this.txtDataStorage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDataStorage.Font = fnsmlText;
            this.txtDataStorage.Location = new System.Drawing.Point(126, 683);
            this.txtDataStorage.Name = "txtDataStorage";
            this.txtDataStorage.ReadOnly = true;
            this.txtDataStorage.Size = new System.Drawing.Size(456, 21);
            this.txtDataStorage.TabIndex = 109;
            this.txtDataStorage.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = fnrmBtn;
            this.label7.Location = new System.Drawing.Point(33, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 18);
            this.label7.TabIndex = 112;
            this.label7.Text = "Model:";
            // 
            // cmbModel
            // 
            this.cmbModel.Font = fnrmBtn;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(190, 54);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(174, 25);
            this.cmbModel.TabIndex = 113;
            // 
            // label2
            // 
            this.label2.Font = fnrmBtn;
            this.label2.Location = new System.Drawing.Point(33, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 18);
            this.label2.TabIndex = 114;
            this.label2.Text = "No of Injection Points:";
            // 
            // cmbMaxInjPoints
            // 
            this.cmbMaxInjPoints.Font = fnrmBtn;
            this.cmbMaxInjPoints.FormattingEnabled = true;
            this.cmbMaxInjPoints.Location = new System.Drawing.Point(190, 88);
            this.cmbMaxInjPoints.Name = "cmbMaxInjPoints";
            this.cmbMaxInjPoints.Size = new System.Drawing.Size(174, 25);
            this.cmbMaxInjPoints.TabIndex = 115;
            // 
            // label3
            // 
            this.label3.Font = fnrmBtn;
            this.label3.Location = new System.Drawing.Point(33, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 18);
            this.label3.TabIndex = 116;
            this.label3.Text = "Start Signal:";
            // 
            // cmbStartSignal
            // 
            this.cmbStartSignal.Font = fnrmBtn;
            this.cmbStartSignal.FormattingEnabled = true;
            this.cmbStartSignal.Location = new System.Drawing.Point(191, 123);
            this.cmbStartSignal.Name = "cmbStartSignal";
            this.cmbStartSignal.Size = new System.Drawing.Size(173, 25);
            this.cmbStartSignal.TabIndex = 117;
            // 
            // label4
            // 
            this.label4.Font = fnrmBtn;
            this.label4.Location = new System.Drawing.Point(33, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 18);
            this.label4.TabIndex = 118;
            this.label4.Text = "Ready Contact:";
            // 
            // cmbReadyContact
            // 
            this.cmbReadyContact.Font = fnrmBtn;
            this.cmbReadyContact.FormattingEnabled = true;
            this.cmbReadyContact.Location = new System.Drawing.Point(190, 157);
            this.cmbReadyContact.Name = "cmbReadyContact";
            this.cmbReadyContact.Size = new System.Drawing.Size(174, 25);
            this.cmbReadyContact.TabIndex = 119;
            // 
            // label5
            // 
            this.label5.Font = fnrmBtn;
            this.label5.Location = new System.Drawing.Point(33, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 18);
            this.label5.TabIndex = 120;
            this.label5.Text = "Timing Start Out:";
            // 
            // cmbTimingStartOut
            // 
            this.cmbTimingStartOut.Font = fnrmBtn;
            this.cmbTimingStartOut.FormattingEnabled = true;
            this.cmbTimingStartOut.Location = new System.Drawing.Point(191, 192);
            this.cmbTimingStartOut.Name = "cmbTimingStartOut";
            this.cmbTimingStartOut.Size = new System.Drawing.Size(173, 25);
            this.cmbTimingStartOut.TabIndex = 121;
            // 
            // label6
            // 
            this.label6.Font = fnrmBtn;
            this.label6.Location = new System.Drawing.Point(33, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 18);
            this.label6.TabIndex = 122;
            this.label6.Text = "Wait Position:";
            // 
            // cmbWaitPosition
            // 
            this.cmbWaitPosition.Font = fnrmBtn;
            this.cmbWaitPosition.FormattingEnabled = true;
            this.cmbWaitPosition.Location = new System.Drawing.Point(191, 225);
            this.cmbWaitPosition.Name = "cmbWaitPosition";
            this.cmbWaitPosition.Size = new System.Drawing.Size(173, 25);
            this.cmbWaitPosition.TabIndex = 123;
            // 
            // label8
            // 
            this.label8.Font = fnrmBtn;
            this.label8.Location = new System.Drawing.Point(33, 317);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 18);
            this.label8.TabIndex = 124;
            this.label8.Text = "Wash Station:";
            // 
            // cmbWashStation1
            // 
            this.cmbWashStation1.Font = fnrmBtn;
            this.cmbWashStation1.FormattingEnabled = true;
            this.cmbWashStation1.Location = new System.Drawing.Point(190, 314);
            this.cmbWashStation1.Name = "cmbWashStation1";
            this.cmbWashStation1.Size = new System.Drawing.Size(330, 25);
            this.cmbWashStation1.TabIndex = 125;
            // 
            // cmbWashStation2
            // 
            this.cmbWashStation2.Font = fnrmBtn;
            this.cmbWashStation2.FormattingEnabled = true;
            this.cmbWashStation2.Location = new System.Drawing.Point(190, 345);
            this.cmbWashStation2.Name = "cmbWashStation2";
            this.cmbWashStation2.Size = new System.Drawing.Size(330, 25);
            this.cmbWashStation2.TabIndex = 126;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label9.Font = fnsmlBtn;
            this.label9.Location = new System.Drawing.Point(164, 317);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 17);
            this.label9.TabIndex = 127;
            this.label9.Text = "1.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label10.Font = fnsmlBtn;
            this.label10.Location = new System.Drawing.Point(164, 348);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 17);
            this.label10.TabIndex = 128;
            this.label10.Text = "2.";
            // 
            // label11
            // 
            this.label11.Font = fnrmBtn;
            this.label11.Location = new System.Drawing.Point(33, 397);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 18);
            this.label11.TabIndex = 129;
            this.label11.Text = "Tray:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label13.Font = fnsmlBtn;
            this.label13.Location = new System.Drawing.Point(164, 428);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 17);
            this.label13.TabIndex = 133;
            this.label13.Text = "2.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label14.Font = fnsmlBtn;
            this.label14.Location = new System.Drawing.Point(164, 397);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 17);
            this.label14.TabIndex = 132;
            this.label14.Text = "1.";
            // 
            // cmbTray1
            // 
            this.cmbTray1.Font = fnrmBtn;
            this.cmbTray1.FormattingEnabled = true;
            this.cmbTray1.Location = new System.Drawing.Point(190, 425);
            this.cmbTray1.Name = "cmbTray1";
            this.cmbTray1.Size = new System.Drawing.Size(330, 25);
            this.cmbTray1.TabIndex = 131;
            // 
            // cmbTray0
            // 
            this.cmbTray0.Font = fnrmBtn;
            this.cmbTray0.FormattingEnabled = true;
            this.cmbTray0.Location = new System.Drawing.Point(190, 394);
            this.cmbTray0.Name = "cmbTray0";
            this.cmbTray0.Size = new System.Drawing.Size(330, 25);
            this.cmbTray0.TabIndex = 130;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label15.Font = fnsmlBtn;
            this.label15.Location = new System.Drawing.Point(164, 490);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 17);
            this.label15.TabIndex = 137;
            this.label15.Text = "4.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label16.Font = fnsmlBtn;
            this.label16.Location = new System.Drawing.Point(164, 459);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 17);
            this.label16.TabIndex = 136;
            this.label16.Text = "3.";
            // 
            // cmbTray3
            // 
            this.cmbTray3.Font = fnrmBtn;
            this.cmbTray3.FormattingEnabled = true;
            this.cmbTray3.Location = new System.Drawing.Point(190, 487);
            this.cmbTray3.Name = "cmbTray3";
            this.cmbTray3.Size = new System.Drawing.Size(330, 25);
            this.cmbTray3.TabIndex = 135;
            // 
            // cmbTray2
            // 
            this.cmbTray2.Font = fnrmBtn;
            this.cmbTray2.FormattingEnabled = true;
            this.cmbTray2.Location = new System.Drawing.Point(190, 456);
            this.cmbTray2.Name = "cmbTray2";
            this.cmbTray2.Size = new System.Drawing.Size(330, 25);
            this.cmbTray2.TabIndex = 134;
            // 
            // label12
            // 
            this.label12.Font = fnrmBtn;
            this.label12.Location = new System.Drawing.Point(33, 536);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 18);
            this.label12.TabIndex = 138;
            this.label12.Text = "Syringe Volume:";
            // 
            // cmbSyringeVolume
            // 
            this.cmbSyringeVolume.Font = fnrmBtn;
            this.cmbSyringeVolume.FormattingEnabled = true;
            this.cmbSyringeVolume.Location = new System.Drawing.Point(190, 533);
            this.cmbSyringeVolume.Name = "cmbSyringeVolume";
            this.cmbSyringeVolume.Size = new System.Drawing.Size(174, 25);
            this.cmbSyringeVolume.TabIndex = 139;
            // 
            // label17
            // 
            this.label17.Font = fnrmBtn;
            this.label17.Location = new System.Drawing.Point(33, 570);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(151, 18);
            this.label17.TabIndex = 140;
            this.label17.Text = "Start Cycle Buzzer:";
            // 
            // cmbBuzzer
            // 
            this.cmbBuzzer.Font = fnrmBtn;
            this.cmbBuzzer.FormattingEnabled = true;
            this.cmbBuzzer.Location = new System.Drawing.Point(190, 567);
            this.cmbBuzzer.Name = "cmbBuzzer";
            this.cmbBuzzer.Size = new System.Drawing.Size(174, 25);
            this.cmbBuzzer.TabIndex = 141;
            // 
            // label18
            // 
            this.label18.Font = fnrmBtn;
            this.label18.Location = new System.Drawing.Point(33, 624);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(159, 18);
            this.label18.TabIndex = 142;
            this.label18.Text = "Syringe Speed (mm/s):";
            // 
            // label19
            // 
            this.label19.Font = fnrmBtn;
            this.label19.Location = new System.Drawing.Point(33, 262);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(151, 18);
            this.label19.TabIndex = 143;
            this.label19.Text = "Active Wash Station:";
            // 
            // cmbActiveWashStation
            // 
            this.cmbActiveWashStation.Font = fnrmBtn;
            this.cmbActiveWashStation.FormattingEnabled = true;
            this.cmbActiveWashStation.Location = new System.Drawing.Point(191, 259);
            this.cmbActiveWashStation.Name = "cmbActiveWashStation";
            this.cmbActiveWashStation.Size = new System.Drawing.Size(173, 25);
            this.cmbActiveWashStation.TabIndex = 144;
            // 
            // ConfigForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(594, 712);
            this.ControlBox = false;
            this.Controls.Add(this.cmbActiveWashStation);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cmbBuzzer);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmbSyringeVolume);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmbTray3);
            this.Controls.Add(this.cmbTray2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbTray1);
            this.Controls.Add(this.cmbTray0);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbWashStation2);
            this.Controls.Add(this.cmbWashStation1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbWaitPosition);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbTimingStartOut);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbReadyContact);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbStartSignal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbMaxInjPoints);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDataStorage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.btnExchangeSyringe);
            this.Controls.Add(this.btnPort);
            this.Controls.Add(this.labelDown);
            this.Controls.Add(this.txtDownSpeed);
            this.Controls.Add(this.labelUp);
            this.Controls.Add(this.txtUpSpeed);
            this.Controls.Add(this.btnSyringeSpeed);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(179, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
