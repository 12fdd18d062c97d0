/*
 * Sets up and drives the sampler interface. The constructor allocates the parameter arrays and
 * loads or creates three ini files: Default.td, Parameter.td and Method.td. It then reports the
 * error from ReadInit, fills ten method slots from a template, derives which wash solvents are
 * available, and calls Connect with the stored port index. Parameters holds configuration and
 * installation values, MethodParameters holds the per-method settings, and DefMethodParameter is
 * the template that new slots and Default.td draw from. The Execute methods hand those stored
 * values to the SetConfig, SetInstall and SetMethod calls in a fixed order.
 */
namespace ALSG_IF
{
    public partial class Alsg
    {
        /// <summary>
        /// One IniFile per file, Default.td, Parameter.td and Method.td; each is created in the
        /// constructor right before its first check, read or write.
        /// </summary>
        private Ini.IniFile DefaultIni;
        private Ini.IniFile ParamIni;
        private Ini.IniFile MethodIni;

        /// <summary>
        /// Availability flags for the second and third solvents and the internal standard,
        /// recomputed by UpdateWashStationType from the active wash station type.
        /// </summary>
        public bool bSolvent2Enabled;
        public bool bSolvent3Enabled;
        public bool bIntStdEnabled;
        /// <summary>
        /// Ten method slots indexed by method number. The constructor's loop over 0 to 9 fills each
        /// from DefMethodParameter, so any index passed to the per-method helpers must stay within
        /// 0 to 9.
        /// </summary>
        public MethodParams[] MethodParameters;
        /// <summary>
        /// Configuration and installation values. The constructor gives the tray and injection
        /// point arrays four entries and the wash station arrays two, and the write, install and
        /// config code index up to exactly those sizes.
        /// </summary>
        public ParameterParams Parameters;
        public ALSG_API.Alsg_Api clsAlsgApi;
        public ALSG_DEF.Alsg_Def MinMaxConstants;

        /// <summary>
        /// Template method values, set by InitializeMethodParams() and copied into slots by the
        /// per-method initialisers and reset helpers.
        /// </summary>
        private MethodParams DefMethodParameter;
        /// <summary>
        /// Index of the current method. WriteDefaultFile also uses it for the bracketed key suffix,
        /// and the constructor sets it to 0 before Method.td is checked.
        /// </summary>
        public int iMethod;
        public string mDataPath;
        private double dMaxFillSolvSpeed, dMaxFillSampleSpeed, dMaxInjectionSpeed;
        public bool bInterfaceConnected;
        public bool bDeviceConnected;

        /// <summary>
        /// Order matters here. The arrays must exist before SetDefaultParameter and the ini reads
        /// run, the template must be set before the per-slot copies, and the wash station flags
        /// depend on Parameters having been read.
        /// </summary>
        public Alsg()
        {
            int i;

            // Allocates ten slots, the same count the initialisation loop below walks.
            MethodParameters = new MethodParams[10];

            Parameters.nStatus_PlungerStrokes = 0;
            // The array sizes fixed here bound every loop and fixed index elsewhere in the class:
            // 4 for trays, injection points and sample depths, and 2 for wash station data.
            Parameters.nStatus_InjNo = new int[4];
            Parameters.nTrayType = new short[4];
            Parameters.nWashStation = new short[2];
            Parameters.dInjPointAdjX = new double[4];
            Parameters.dInjPointAdjY = new double[4];
            Parameters.dInjPointAdjZ = new double[4];
            Parameters.dTrayAdjX = new double[4];
            Parameters.dTrayAdjY = new double[4];
            Parameters.dTrayAdjZ = new double[4];
            Parameters.dTrayAdjZOffset = new double[4];
            Parameters.dSampleAdjZ = new double[4];
            Parameters.dWashStationAdjX = new double[2];
            Parameters.dWashStationAdjY = new double[2];
            Parameters.dSolventAdjZ = new double[2];
            Parameters.dWasteAdjZ = new double[2];
            Parameters.dISTDAdjZ = new double[2];
            DefMethodParameter = new MethodParams();

            //	Create ALSG_API instance
            clsAlsgApi = new ALSG_API.Alsg_Api();
            //	Creating instance for minmax and base constants
            MinMaxConstants = new ALSG_DEF.Alsg_Def();

            // check if Default.ini exists
            SetDefaultParameter();
            // The probe key decides the branch. If it is present, the file already holds its
            // limits and is read; if it is absent, WriteDefaultFile creates the file from the
            // built-in values.
            DefaultIni = new Ini.IniFile("Default.td");
            if (DefaultIni.CheckSection("Method-MinMax", "MaxFillingSolventSpeed_2ul") == true)
            {
                ReadDefaultFile();
            }
            else
            {
                WriteDefaultFile();
            }

            // check if Parameter.ini exists
            ParamIni = new Ini.IniFile("Parameter.td");
            // Parameter.td is recognised by its COMNR entry in the Sonstiges section.
            if (ParamIni.CheckSection("Sonstiges", "COMNR") == true)
            {
                ReadParameterFile();
            }
            else
            {
                // After a first write the file is read straight back, so Parameters holds exactly
                // what was stored.
                WriteParameterFile();
                ReadParameterFile();
            }

            /* Set datapath and reads parameters from inifile */
            mDataPath = ParamIni.getIniFilePath();
            // ReadInit runs only when SetDataPath accepts the folder of Parameter.td, and a false
            // result leads to GetError to pick a message. The outer if has no braces, so all of
            // the error handling is its body.
            if (SetDataPath(mDataPath) == true)
                if (ReadInit(ParamIni.getIniFileName()) == false)
                {
                    ushort error;
                    // ERROR_NO means there is nothing to report, and the
                    // not-calibrated-with-this-DLL code gets an informational message. Only codes
                    // from 10 to 84 inclusive get the calibration warning, so for example 9 or 85
                    // show no message at all.
                    error = GetError();
                    if ((ushort)ALSG_DEF.AlsgErrors.ERROR_NO != error)
                    {
                        if ((ushort)ALSG_DEF.AlsgErrors.ERROR_NOT_CALIBRATED_WITH_THIS_DLL == error)
                        {
                        System.Windows.Forms.MessageBox.Show(GetErrorText(error) + " These will be updated.",
                                CustomerInfo.GetProductName(),
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else if (10 <= error && error <= 84)
                        {
                        System.Windows.Forms.MessageBox.Show("Sampler positions are not calibrated, Error " + error + " " + GetErrorText(error) + ", go to configuration menu.",
                                CustomerInfo.GetProductName(),
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    }
                }

            //	method controlled commands for both methods => Initialize both methods with default values
            InitializeMethodParams();
            // Fills all ten slots. InitializeMethodParams() just above must run first because each
            // slot copies from DefMethodParameter.
            for (i = 0; i < 10; i++)
            {
                InitializeMethodParams(i);
            }

            // The Method.td probe below and WriteMethodFile both use this index.
            iMethod = 0;

            // check if Method.ini exists
            MethodIni = new Ini.IniFile("Method.td");
            // Probes only the INJ_MODE entry of method 0. If it is missing, WriteMethodFile is
            // called for slot 0 and nothing is read, so all ten slots keep their template values
            // in memory.
            if (MethodIni.CheckSection("Method", "INJ_MODE[" + iMethod.ToString() + "]") == true)
            {
                ReadMethodFile();
            }
            else
            {
                WriteMethodFile(iMethod);
            }

            // Runs after the ini files are read, so the flags reflect the stored active wash
            // station.
            UpdateWashStationType();

            /* Initialize and open port */
            Connect((byte)Parameters.nComPortIndex);
        }

        /// <summary>
        /// Passes the active station index and its type to SetConfigWashStation, then sets the
        /// three flags: SW enables none, SWSWI enables solvent 2 and the internal standard, SSW and
        /// SSW_F enable solvent 2 only, and SSSWI enables all three. A type matching no case leaves
        /// the flags as they were. nActiveWashStation indexes a two-entry array, so it must be 0 or
        /// 1.
        /// </summary>
        public void UpdateWashStationType()
        {
            SetConfigWashStation(Parameters.nActiveWashStation, Parameters.nWashStation[Parameters.nActiveWashStation]);
            switch (Parameters.nWashStation[Parameters.nActiveWashStation])
            {
                case (short)ALSG_DEF.WashStationType.WS_TYP_SW: // SW
                    bSolvent2Enabled = false;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = false;
                    break;
                case (short)ALSG_DEF.WashStationType.WS_TYP_SWSWI: // SWSWI
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = true;
                    break;
                case (short)ALSG_DEF.WashStationType.WS_TYP_SSW: // SSW
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = false;
                    break;
                case (short)ALSG_DEF.WashStationType.WS_TYP_SSW_F: // SSW with fast 2nd pump
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = false;
                    break;
                case (short)ALSG_DEF.WashStationType.WS_TYP_SSSWI: // SSSWI
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = true;
                    bIntStdEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Resets only the volume fields of one slot to the template, including the HPLC simple and
        /// sandwich volumes; modes, washes, speeds and delays stay as they are.
        /// </summary>
        public void DefaultMethodVolumeParams(int iMethod)
        {
            MethodParameters[iMethod].dSISampleVol = DefMethodParameter.dSISampleVol;
            MethodParameters[iMethod].dSIAirGapVol = DefMethodParameter.dSIAirGapVol;
            MethodParameters[iMethod].dSISampleVol_HPLC = DefMethodParameter.dSISampleVol_HPLC;
            MethodParameters[iMethod].dSIAirGapVol_HPLC = DefMethodParameter.dSIAirGapVol_HPLC;
            MethodParameters[iMethod].dSASolvVol = DefMethodParameter.dSASolvVol;
            MethodParameters[iMethod].dSAAirGapVolPre = DefMethodParameter.dSAAirGapVolPre;
            MethodParameters[iMethod].dSASampleVol = DefMethodParameter.dSASampleVol;
            MethodParameters[iMethod].dSAAirGapVolPost = DefMethodParameter.dSAAirGapVolPost;
            MethodParameters[iMethod].dSASolvVol_HPLC = DefMethodParameter.dSASolvVol_HPLC;
            MethodParameters[iMethod].dSAAirGapVolPre_HPLC = DefMethodParameter.dSAAirGapVolPre_HPLC;
            MethodParameters[iMethod].dSASampleVol_HPLC = DefMethodParameter.dSASampleVol_HPLC;
            MethodParameters[iMethod].dSAAirGapVolPost_HPLC = DefMethodParameter.dSAAirGapVolPost_HPLC;
            MethodParameters[iMethod].dISAirGapVolPre = DefMethodParameter.dISAirGapVolPre;
            MethodParameters[iMethod].dISTDVol = DefMethodParameter.dISTDVol;
            MethodParameters[iMethod].dISAirGapVolPost = DefMethodParameter.dISAirGapVolPost;
            MethodParameters[iMethod].dISSampleVol = DefMethodParameter.dISSampleVol;
            MethodParameters[iMethod].dISAirGapVol = DefMethodParameter.dISAirGapVol;
        }

        /// <summary>
        /// Resets the five fractional speeds of one slot; the integer insertion and retraction
        /// speeds are not part of this reset.
        /// </summary>
        public void DefaultMethodSpeedParams(int iMethod)
        {
            MethodParameters[iMethod].dFillSolvSpeed = DefMethodParameter.dFillSolvSpeed;
            MethodParameters[iMethod].dEjectSolvSpeed = DefMethodParameter.dEjectSolvSpeed;
            MethodParameters[iMethod].dFillSampleSpeed = DefMethodParameter.dFillSampleSpeed;
            MethodParameters[iMethod].dEjectSampleSpeed = DefMethodParameter.dEjectSampleSpeed;
            MethodParameters[iMethod].dInjectionSpeed = DefMethodParameter.dInjectionSpeed;
        }

        /// <summary>
        /// Clears the wash counts a smaller wash station cannot serve. SW clears solvents 2 and 3
        /// before and after injection, while SWSWI, SSW and SSW_F clear only solvent 3. SSSWI or
        /// any other value changes nothing, and the availability flags are not touched.
        /// </summary>
        public void DefaultWashStationParams(int iMethod, ALSG_DEF.WashStationType nWashStation)
        {
            switch ((ALSG_DEF.WashStationType)nWashStation)
            {
                case ALSG_DEF.WashStationType.WS_TYP_SW: /* SW */
                    MethodParameters[iMethod].nPreSolv2 = 0;
                    MethodParameters[iMethod].nPreSolv3 = 0;
                    MethodParameters[iMethod].nPostSolv2 = 0;
                    MethodParameters[iMethod].nPostSolv3 = 0;
                    break;
                case ALSG_DEF.WashStationType.WS_TYP_SWSWI:
                case ALSG_DEF.WashStationType.WS_TYP_SSW:
                case ALSG_DEF.WashStationType.WS_TYP_SSW_F:
                    MethodParameters[iMethod].nPreSolv3 = 0;
                    MethodParameters[iMethod].nPostSolv3 = 0;
                    break;
            }
        }

        /// <summary>
        /// Sets the template every slot starts from; it must run before
        /// InitializeMethodParams(int), which copies from it. Sample and standard volumes default
        /// to 0.1, fill speeds to 5, eject speeds to 2.5, injection speed to 4 and syringe speeds
        /// to 8.
        /// </summary>
        public void InitializeMethodParams()
        {
            /* Default values for all methods */

            /* Global */
            DefMethodParameter.nInjMode = 0;
            DefMethodParameter.nInjTech = 0;
            DefMethodParameter.nInjPoint = 0;
            /* Simple Injection */
            DefMethodParameter.dSISampleVol = 0.1;
            DefMethodParameter.nSIPumps = 0;
            DefMethodParameter.dSIAirGapVol = 0;
            /* Simple Injection HPLC Mode */
            DefMethodParameter.dSISampleVol_HPLC = 0.1;
            DefMethodParameter.nSIPumps_HPLC = 0;
            DefMethodParameter.dSIAirGapVol_HPLC = 0;
            /* Sandwich Injection */
            DefMethodParameter.nSASolvent = 0;
            DefMethodParameter.dSASolvVol = 0;
            DefMethodParameter.dSAAirGapVolPre = 0;
            DefMethodParameter.dSASampleVol = 0.1;
            DefMethodParameter.dSAAirGapVolPost = 0;
            /* Sandwich Injection HPLC Mode */
            DefMethodParameter.nSASolvent_HPLC = 0;
            DefMethodParameter.dSASolvVol_HPLC = 0;
            DefMethodParameter.dSAAirGapVolPre_HPLC = 0;
            DefMethodParameter.dSASampleVol_HPLC = 0.1;
            DefMethodParameter.dSAAirGapVolPost_HPLC = 0;
            /* Internal Standard Injection */
            DefMethodParameter.dISAirGapVolPre = 0;
            DefMethodParameter.dISTDVol = 0.1;
            DefMethodParameter.dISAirGapVolPost = 0;
            DefMethodParameter.dISSampleVol = 0.1;
            DefMethodParameter.dISAirGapVol = 0;
            /* Wash Vials */
            DefMethodParameter.nPreSolv1 = 0;
            DefMethodParameter.nPreSolv2 = 0;
            DefMethodParameter.nPreSolv3 = 0;
            DefMethodParameter.nPreSample = 0;
            DefMethodParameter.nPostSolv1 = 0;
            DefMethodParameter.nPostSolv2 = 0;
            DefMethodParameter.nPostSolv3 = 0;
            DefMethodParameter.dVolumeSample = 0.1;
            DefMethodParameter.nValveSolv1 = 0;
            DefMethodParameter.nValveSolv2 = 0;
            /* Method speed */
            DefMethodParameter.dFillSolvSpeed = 5;
            DefMethodParameter.dEjectSolvSpeed = 2.5;
            DefMethodParameter.dFillSampleSpeed = 5;
            DefMethodParameter.dEjectSampleSpeed = 2.5;
            DefMethodParameter.nSyrInsertSpeed = 8;
            DefMethodParameter.nSyrRetractionSpeed = 8;
            DefMethodParameter.dInjectionSpeed = 4;
            /* Delays */
            DefMethodParameter.dPreInjDelay = 0;
            DefMethodParameter.dPostInjDelay = 0;
            DefMethodParameter.nViscosityDelay = 0;
            DefMethodParameter.nSolventDelay = 0;
        }

        /// <summary>
        /// Copies the template into one slot in three steps: first the mode, wash, speed and delay
        /// fields listed here, then the volumes and speeds through the two helpers. The injection
        /// speed is set only by DefaultMethodSpeedParams, and the volumes only by
        /// DefaultMethodVolumeParams.
        /// </summary>
        public void InitializeMethodParams(int iMethod)
        {
            MethodParameters[iMethod].nInjMode = DefMethodParameter.nInjMode;
            MethodParameters[iMethod].nInjTech = DefMethodParameter.nInjTech;
            MethodParameters[iMethod].nInjPoint = DefMethodParameter.nInjPoint;
            MethodParameters[iMethod].nSIPumps = DefMethodParameter.nSIPumps;
            MethodParameters[iMethod].nSASolvent = DefMethodParameter.nSASolvent;
            MethodParameters[iMethod].nSIPumps_HPLC = DefMethodParameter.nSIPumps_HPLC;
            MethodParameters[iMethod].nSASolvent_HPLC = DefMethodParameter.nSASolvent_HPLC;
            MethodParameters[iMethod].nPreSolv1 = DefMethodParameter.nPreSolv1;
            MethodParameters[iMethod].nPreSolv2 = DefMethodParameter.nPreSolv2;
            MethodParameters[iMethod].nPreSolv3 = DefMethodParameter.nPreSolv3;
            MethodParameters[iMethod].nPreSample = DefMethodParameter.nPreSample;
            MethodParameters[iMethod].nPostSolv1 = DefMethodParameter.nPostSolv1;
            MethodParameters[iMethod].nPostSolv2 = DefMethodParameter.nPostSolv2;
            MethodParameters[iMethod].nPostSolv3 = DefMethodParameter.nPostSolv3;
            MethodParameters[iMethod].dVolumeSample = DefMethodParameter.dVolumeSample;
            MethodParameters[iMethod].nValveSolv1 = DefMethodParameter.nValveSolv1;
            MethodParameters[iMethod].nValveSolv2 = DefMethodParameter.nValveSolv2;
            MethodParameters[iMethod].dFillSampleSpeed = DefMethodParameter.dFillSampleSpeed;
            MethodParameters[iMethod].dEjectSampleSpeed = DefMethodParameter.dEjectSampleSpeed;
            MethodParameters[iMethod].dFillSolvSpeed = DefMethodParameter.dFillSolvSpeed;
            MethodParameters[iMethod].dEjectSolvSpeed = DefMethodParameter.dEjectSolvSpeed;
            MethodParameters[iMethod].nSyrInsertSpeed = DefMethodParameter.nSyrInsertSpeed;
            MethodParameters[iMethod].nSyrRetractionSpeed = DefMethodParameter.nSyrRetractionSpeed;
            MethodParameters[iMethod].dPreInjDelay = DefMethodParameter.dPreInjDelay;
            MethodParameters[iMethod].dPostInjDelay = DefMethodParameter.dPostInjDelay;
            MethodParameters[iMethod].nViscosityDelay = DefMethodParameter.nViscosityDelay;
            MethodParameters[iMethod].nSolventDelay = DefMethodParameter.nSolventDelay;
            /* Method dependent parameters */
            DefaultMethodVolumeParams(iMethod);
            DefaultMethodSpeedParams(iMethod);
        }

        /// <summary>
        /// Passes the configuration values in a fixed order and returns true whatever the
        /// individual SetConfig calls report. Both wash stations are configured here, whereas
        /// UpdateWashStationType configures only the active one.
        /// </summary>
        public bool ExecuteAllConfigCommands()
        {
            /* Here all neccessary configuration commands can be executed */
            /* It will be executed at every software start                 */

            SetConfigMode(Parameters.nSamplerMode);
            SetConfigInjPoints(Parameters.nMaxInjPoints);
            SetConfigStartSignal(0, 0, Parameters.nStartSignal);
            SetConfigReadyContact(0, 0, Parameters.nReadyContact);
            SetConfigWaitPos(0, Parameters.nWaitPos);
            SetConfigTray(0, Parameters.nTrayType[0]);
            SetConfigTray(1, Parameters.nTrayType[1]);
            SetConfigTray(2, Parameters.nTrayType[2]);
            SetConfigTray(3, Parameters.nTrayType[3]);
            SetConfigWashStation(0, Parameters.nWashStation[0]);
            SetConfigWashStation(1, Parameters.nWashStation[1]);
            SetConfigSyringeVol(Parameters.nSyrVolume);
            SetConfigSyringeSpeed(Parameters.nSyrSpeedUp, Parameters.nSyrSpeedDown);
            SetConfigStartCycleBuzzer(Parameters.nCycleStartBuzzer);
            SetConfigMomentStartOutSignal(Parameters.nMomentStartOutSignal);
            return true;
        }

        /// <summary>
        /// Function "ExecuteAllInstallCommands":
        /// Here all neccessary configuration commands after 
        /// system diagnostic can be executed
        /// </summary>
        public bool ExecuteAllInstallCommands()
        {
            /* Here all neccessary configuration commands after system diagnostic can be executed */

            short i;

            // Sends motor speed, syringe exchange position and plunger null position first. It
            // then sends four injection points, four trays with their sample depths, and two wash
            // stations with solvent, waste and ISTD depths. The loop bounds match the array sizes
            // set in the constructor, and the result is always true.
            SetInstallMotorSpeed(Parameters.nMotorXSpeed, Parameters.nMotorYSpeed);
            SetInstallSyringeExchangePos(Parameters.dSyrPosX, Parameters.dSyrPosY, Parameters.dSyrPosZ);
            SetInstallPlungerNullPos(Parameters.dPlungerNullPos);
            for (i = 0; i < 4; i++)
            {
                SetInstallInjPointPos(i, Parameters.dInjPointAdjX[i], Parameters.dInjPointAdjY[i], Parameters.dInjPointAdjZ[i]);
            }
            for (i = 0; i < 4; i++)
            {
                SetInstallTrayPos(i, Parameters.dTrayAdjX[i], Parameters.dTrayAdjY[i], Parameters.dTrayAdjZ[i]);
                SetInstallTraySampleDepth(i, Parameters.dSampleAdjZ[i]);
            }
            for (i = 0; i < 2; i++)
            {
                SetInstallWashStationPos(i, Parameters.dWashStationAdjX[i], Parameters.dWashStationAdjY[i]);
                SetInstallWashStationSolventDepth(i, Parameters.dSolventAdjZ[i]);
                SetInstallWashStationWasteDepth(i, Parameters.dWasteAdjZ[i]);
                SetInstallWashStationISTDDepth(i, Parameters.dISTDAdjZ[i]);
            }

            return true;
        }

        /// <summary>
        /// Hands one method slot to the SetMethod calls and stops at the first that returns false,
        /// so no later setting is sent after a failure. In MxBT sampler mode the HPLC simple and
        /// sandwich fields are used; other modes use the plain fields and also handle ISTD
        /// injection. A technique matching no case sends no injection settings but still goes on to
        /// the washes.
        /// </summary>
        public bool ExecuteAllMethodCommands(int iMethod)
        {
            /* Here all neccessary method commands can be executed */
            /* It will be executed at every method file edit       */

            /* Global */
            if (SetMethodInjPointNo(MethodParameters[iMethod].nInjPoint) == false)
                return (false);
            if (Parameters.nSamplerMode == (int)ALSG_DEF.SamplerOptions.MxBT)
            {
                switch ((ALSG_DEF.nINJ_Technique)MethodParameters[iMethod].nInjTech)
                {
                    case ALSG_DEF.nINJ_Technique.SimpleInjection:
                        if (SetMethodSimpleInjection(MethodParameters[iMethod].dSISampleVol_HPLC,
                            MethodParameters[iMethod].nSIPumps_HPLC,
                            MethodParameters[iMethod].dSIAirGapVol_HPLC) == false)
                        {
                            return (false);
                        }
                        break;
                    case ALSG_DEF.nINJ_Technique.SandwichInjection:
                        if (SetMethodSandwichInjection(MethodParameters[iMethod].nSASolvent_HPLC,
                            MethodParameters[iMethod].dSASolvVol_HPLC,
                            MethodParameters[iMethod].dSAAirGapVolPre_HPLC,
                            MethodParameters[iMethod].dSASampleVol_HPLC,
                            MethodParameters[iMethod].dSAAirGapVolPost_HPLC) == false)
                        {
                            return (false);
                        }
                        break;
                }
            }
            else
            {
                switch ((ALSG_DEF.nINJ_Technique)MethodParameters[iMethod].nInjTech)
                {
                    case ALSG_DEF.nINJ_Technique.SimpleInjection:
                        if (SetMethodSimpleInjection(MethodParameters[iMethod].dSISampleVol,
                            MethodParameters[iMethod].nSIPumps,
                            MethodParameters[iMethod].dSIAirGapVol) == false)
                        {
                            return (false);
                        }
                        break;
                    case ALSG_DEF.nINJ_Technique.SandwichInjection:
                        if (SetMethodSandwichInjection(MethodParameters[iMethod].nSASolvent,
                            MethodParameters[iMethod].dSASolvVol,
                            MethodParameters[iMethod].dSAAirGapVolPre,
                            MethodParameters[iMethod].dSASampleVol,
                            MethodParameters[iMethod].dSAAirGapVolPost) == false)
                        {
                            return (false);
                        }
                        break;
                    case ALSG_DEF.nINJ_Technique.ISTDInjection:
                        if (SetMethodISTDInjection(MethodParameters[iMethod].dISAirGapVolPre,
                            MethodParameters[iMethod].dISTDVol,
                            MethodParameters[iMethod].dISAirGapVolPost,
                            MethodParameters[iMethod].dISSampleVol,
                            MethodParameters[iMethod].dISAirGapVol) == false)
                        {
                            return (false);
                        }
                        break;
                }
            }
            // Pre-injection washes take counts for three solvents plus the sample, while
            // post-injection washes take only the three solvents.
            if (SetMethodPreInjWashes(MethodParameters[iMethod].nPreSolv1,
                MethodParameters[iMethod].nPreSolv2,
                MethodParameters[iMethod].nPreSolv3,
                MethodParameters[iMethod].nPreSample) == false)
            {
                return (false);
            }
            if (SetMethodPostInjWashes(MethodParameters[iMethod].nPostSolv1,
                MethodParameters[iMethod].nPostSolv2,
                MethodParameters[iMethod].nPostSolv3) == false)
            {
                return (false);
            }
            if (SetMethodSampleWashVol(MethodParameters[iMethod].dVolumeSample) == false)
            {
                return (false);
            }
            if (SetMethodValveWashes(MethodParameters[iMethod].nValveSolv1,
                MethodParameters[iMethod].nValveSolv2) == false)
            {
                return (false);
            }
            // The argument order differs from the field layout: fill solvent, fill sample,
            // injection, eject solvent, eject sample, then insertion speed. The retraction speed
            // goes in a separate call.
            if (SetMethodSpeed(MethodParameters[iMethod].dFillSolvSpeed,
                MethodParameters[iMethod].dFillSampleSpeed,
                MethodParameters[iMethod].dInjectionSpeed,
                MethodParameters[iMethod].dEjectSolvSpeed,
                MethodParameters[iMethod].dEjectSampleSpeed,
                MethodParameters[iMethod].nSyrInsertSpeed) == false)
            {
                return (false);
            }
            if (SetMethodSyringeRetractionSpeed(MethodParameters[iMethod].nSyrRetractionSpeed) == false)
            {
                return (false);
            }
            // Pre and post delays are fractional, while the viscosity and solvent delays are
            // integer fields.
            if (SetMethodDelay(MethodParameters[iMethod].dPreInjDelay,
                MethodParameters[iMethod].dPostInjDelay,
                MethodParameters[iMethod].nViscosityDelay,
                MethodParameters[iMethod].nSolventDelay) == false)
            {
                return (false);
            }
            // Reached only when every call above returned true.
            return true;
        }

    }
}
