/*
 * Defines the shared enums: configuration choices whose values index the range tables of Alsg_Def,
 * control values for axes, directions and taught positions, and the error numbers the sampler
 * reports. Forms cast list indices and stored numbers straight into these types, so the numeric
 * values are part of the contract. Reordering or renumbering a member changes which table entry,
 * axis or technique a stored number or a list selection stands for.
 */
namespace ALSG_DEF
{
    #region Configuration

    // index of Alsg_Def.mWashStationTypeRange
    public enum WashStationType
    {
        /// <summary>
        /// Values run 0 to 4 without gaps; adding a member at the end keeps the existing indices,
        /// while inserting one shifts every later value.
        /// </summary>
        WS_TYP_SW = 0,
        WS_TYP_SWSWI = 1,
        WS_TYP_SSSWI = 2,
        WS_TYP_SSW = 3,
        WS_TYP_SSW_F = 4
    }

    // index of Alsg_Def.mSyringeVolumeRange
    public enum SyringeVolume
    {
        /// <summary>
        /// MethodForm picks its speed bounds by these values; SYR_VOL_10_UL has no case of its own
        /// there and, like any number outside this list, takes the default branch.
        /// </summary>
        SYR_VOL_2_UL = 0,
        SYR_VOL_5_UL = 1,
        SYR_VOL_10_UL = 2,
        SYR_VOL_25_UL = 3,
        SYR_VOL_100_UL = 4
    }

    // index of Alsg_Def.mInjectionTechniquesRange
    public enum nINJ_Technique
    {
        /// <summary>
        /// MethodForm compares the technique list's SelectedIndex with these values, and in HPLC
        /// mode or without internal standard it lists only the first two names, so ISTDInjection
        /// has to stay at 2.
        /// </summary>
        SimpleInjection = 0,
        SandwichInjection = 1,
        ISTDInjection = 2
    }

    // index of Alsg_Def.mTrayTypeRange
    public enum TrayType
    {
        Type0 = 0,
        Type1 = 1,
        Type2 = 2,
        Type3 = 3,
        Type1q = 4,
        Type2q = 5,
        TypeWellPlate96 = 6,
        TypeWellPlate384 = 7
    }

    // Parameters.nSamplerMode
    public enum SamplerModel
    {
        CTC_GC = 0
    }

    public enum SamplerOptions
    {
        /// <summary>
        /// MethodForm treats nSamplerMode equal to MxBT (1) as HPLC mode and any other value,
        /// including CTC_GC's 0, as the non-HPLC mode.
        /// </summary>
        MxBT = 1 // HPLC model
    }

    public enum WashOptions
    {
        OneSolvent = 0
    }

    #endregion

    #region Control

    public enum Axis
    {
        /// <summary>
        /// HysteresisTestForm casts the axis list's SelectedIndex to Axis, so that list has to name
        /// the axes in this order.
        /// </summary>
        x = 0,
        y = 1,
        z = 2,
        u = 3
    }

    // towards the reference switch: 0
    public enum Direction
    {
        /// <summary>
        /// Left, In and Up all equal 0, so they compare equal and cannot be separate case labels in
        /// one switch; only Right is 1.
        /// </summary>
        Left = 0,
        Right = 1,
        In = 0,
        Up = 0
    }

    public enum AlsgBusy
    {
        No = 0,
        Yes = 1
    }

    public enum AlsgParam
    {
        Parm_AutoWidth = 0,
        Parm_MagnetSpace = 1
    }

    // positions taught by TeachCalibrate
    public enum Position
    {
        IPR_path1_start = 0,
        ISR_path1_start = 1,
        IMR_path1_start = 2,
        IBR_path1_start = 3,
        SPP_Syr_Pos_Start = 4,
        TPP1_Tray1 = 5,
        TPP2_Tray2 = 6,
        TPP3_Tray3 = 7,
        TPP4_Tray4 = 8,
        SAD1_Tray1 = 9,
        SAD2_Tray2 = 10,
        SAD3_Tray3 = 11,
        SAD4_Tray4 = 12,
        WSP1_Clean1 = 13,
        WSP2_Clean1 = 14,
        WSPS1_leftSolv = 15,
        WSPS2_leftSolv = 16,
        WSPW1_leftWaste = 17,
        WSPW2_leftWaste = 18,
        WSPIS1_IntStdWaste = 19,
        WSPIS2_IntStdWaste = 20
    }

    #endregion

    #region Errors

    // numbers returned by GetError(); the range errors lie between 10 and 84
    public enum AlsgErrors
    {
        /// <summary>
        /// Numbers skip 5-9, 38-39, 63-84 and 90-99, so these values cannot serve as a dense array
        /// index.
        /// </summary>
        ERROR_NO = 0,
        ERROR_PARAMFILE_NOT_FOUND = 1,
        ERROR_OPEN_IFACE_FAILED = 2,
        ERROR_NO_DEVICE_CONNECTED = 3,
        ERROR_NOT_CALIBRATED_WITH_THIS_DLL = 4,

        ERROR_MODE_RANGE = 10,
        ERROR_INJ_POINT_RANGE = 11,
        ERROR_START_SIGNAL_RANGE = 12,
        ERROR_GCREADY_CONTACT_RANGE = 13,
        ERROR_WAIT_POS_RANGE = 14,
        ERROR_TRAY_TYPE_RANGE = 15,
        ERROR_WASH_STATION_TYPE_RANGE = 16,
        ERROR_SYRINGE_VOLUME_RANGE = 17,
        ERROR_PLUNGER_ZEROPOS_RANGE = 18,
        ERROR_Z_UP_SPEED_RANGE = 19,
        ERROR_Z_DOWN_SPEED_RANGE = 20,
        ERROR_BUZZER_RANGE = 21,
        ERROR_X_SPEED_RANGE = 22,
        ERROR_Y_SPEED_RANGE = 23,
        ERROR_INJ_POINT_POS_RANGE = 24,
        ERROR_SYRINGE_EXCHANGE_POS_RANGE = 25,
        ERROR_TRAY_0_POS_RANGE = 26,
        ERROR_TRAY_1_POS_RANGE = 27,
        ERROR_TRAY_2_POS_RANGE = 28,
        ERROR_TRAY_3_POS_RANGE = 29,
        ERROR_SAMPLE_TRAY_0_DEPTH_RANGE = 30,
        ERROR_SAMPLE_TRAY_1_DEPTH_RANGE = 31,
        ERROR_SAMPLE_TRAY_2_DEPTH_RANGE = 32,
        ERROR_SAMPLE_TRAY_3_DEPTH_RANGE = 33,
        ERROR_WASH_STATION_POS_RANGE = 34,
        ERROR_SOLVENT_DEPTH_RANGE = 35,
        ERROR_WASTE_DEPTH_RANGE = 36,
        ERROR_ISTD_DEPTH_RANGE = 37,
        ERROR_INJ_MODE_RANGE = 40,
        ERROR_INJ_MODE_TECHNIQUE_RANGE = 41,
        ERROR_INJ_MODE_PARAM_RANGE = 42,
        ERROR_INJ_VOLUME_RANGE = 43,
        ERROR_WASH_SYRINGE_RANGE = 44,
        ERROR_VALVE_CLEAN_RANGE = 45,
        ERROR_TRAY_RANGE = 46,
        ERROR_VIAL_RANGE = 47,
        ERROR_SOLVENT_RANGE = 48,
        ERROR_WASTE_RANGE = 49,
        ERROR_WASHES_RANGE = 50,
        ERROR_VOLUME_RANGE = 51,
        ERROR_DELAY_RANGE = 52,
        ERROR_AXIS_RANGE = 53,
        ERROR_REF_STARTFREQ_RANGE = 54,
        ERROR_REF_ENDFREQ_RANGE = 55,
        ERROR_VEK_STARTFREQ_RANGE = 56,
        ERROR_VIAL_MISSING = 57,
        ERROR_VEK_ENDFREQ_RANGE = 58,
        ERROR_Z_SPEED_RANGE = 59,
        ERROR_U_SPEED_RANGE = 60,
        ERROR_Z_POS_RANGE = 61,
        ERROR_U_POS_RANGE = 62,

        ERROR_CMD = 85,
        ERROR_NO_HPLC_FUNCTION = 86,
        ERROR_HPLC_VALVE_POS_ERROR = 87,
        ERROR_MISSING_STEP_GOTO_WAIT = 88,
        ERROR_IO_NOT_ENABLED = 89,
        THROW_ABORT = 100
    }

    #endregion
}
