/*
 * Holds, as plain value structs, the settings of one injection method and the sampler's parameter
 * values, grouped under the comment headers inside each struct. Single values are Int16, int or
 * double fields, and values kept per index are arrays. Copying either struct copies its scalar
 * fields, but the copy shares the same array objects with the original, so writing into an array
 * through one copy shows in the other. In a default ParameterParams every array is null until
 * something allocates it.
 */
using System;

namespace ALSG_IF
{
    #region Method Parameters

    // one method of Method.td
    public struct MethodParams
    {
        /* Global */
        public Int16 nInjMode;
        public Int16 nInjTech;
        public Int16 nInjPoint;
        /* Simple Injection */
        public double dSISampleVol;
        public Int16 nSIPumps;
        public double dSIAirGapVol;
        /* Simple Injection HPLC Mode */
        public double dSISampleVol_HPLC;
        /// <summary>
        /// The _HPLC fields repeat the Simple Injection trio with the same types and order, so one
        /// method carries both sets of values at once.
        /// </summary>
        public Int16 nSIPumps_HPLC;
        public double dSIAirGapVol_HPLC;
        /* Sandwich Injection */
        public Int16 nSASolvent;
        public double dSASolvVol;
        public double dSAAirGapVolPre;
        public double dSASampleVol;
        public double dSAAirGapVolPost;
        /* Sandwich Injection HPLC Mode */
        public Int16 nSASolvent_HPLC;
        /// <summary>
        /// Same five fields as the Sandwich Injection group above, in the same order and types.
        /// </summary>
        public double dSASolvVol_HPLC;
        public double dSAAirGapVolPre_HPLC;
        public double dSASampleVol_HPLC;
        public double dSAAirGapVolPost_HPLC;
        /* Internal Standard Injection */
        public double dISAirGapVolPre;
        public double dISTDVol;
        public double dISAirGapVolPost;
        public double dISSampleVol;
        public double dISAirGapVol;
        /* Wash Vials */
        public Int16 nPreSolv1;
        public Int16 nPreSolv2;
        public Int16 nPreSolv3;
        public Int16 nPreSample;
        public Int16 nPostSolv1;
        public Int16 nPostSolv2;
        public Int16 nPostSolv3;
        public double dVolumeSample;
        public Int16 nValveSolv1;
        public Int16 nValveSolv2;
        /* Method speed */
        public double dFillSolvSpeed;
        public double dEjectSolvSpeed;
        public double dFillSampleSpeed;
        public double dEjectSampleSpeed;
        public Int16 nSyrInsertSpeed;
        public Int16 nSyrRetractionSpeed;
        public double dInjectionSpeed;
        /* Delays */
        public double dPreInjDelay;
        public double dPostInjDelay;
        public Int16 nViscosityDelay;
        public Int16 nSolventDelay;
    }

    #endregion

    #region Parameter Parameters

    // the values of Parameter.td
    public struct ParameterParams
    {
        /* Sonstiges */
        public int nComPortIndex;
        public double dxAxisMax;
        /* Status */
        public int nStatus_PlungerStrokes;
        /// <summary>
        /// This is an int array, unlike the Int16 arrays below, and indexing it while it is still
        /// null throws.
        /// </summary>
        public int[] nStatus_InjNo;
        /* Configuration */
        public Int16 nSamplerMode;
        public Int16 nMaxInjPoints;
        public Int16 nStartSignal;
        public Int16 nReadyContact;
        public Int16 nWaitPos;
        public Int16[] nTrayType;
        public Int16 nActiveWashStation;
        public Int16[] nWashStation;
        public Int16 nSyrVolume;
        public double dPlungerNullPos;
        /// <summary>
        /// SetSyringeSpeed shows these two speeds and overwrites them only after the sampler has
        /// accepted new values.
        /// </summary>
        public Int16 nSyrSpeedUp;
        public Int16 nSyrSpeedDown;
        public Int16 nCycleStartBuzzer;
        public Int16 nMomentStartOutSignal;
        /* Installation */
        public Int16 nMotorXSpeed;
        public Int16 nMotorYSpeed;
        /// <summary>
        /// The X, Y and Z arrays are separate objects, so nothing in the struct keeps their lengths
        /// equal.
        /// </summary>
        public double[] dInjPointAdjX;
        public double[] dInjPointAdjY;
        public double[] dInjPointAdjZ;
        public double dSyrPosX;
        public double dSyrPosY;
        public double dSyrPosZ;
        public double dSyrPosZLimit;
        public double dSyrPosZMax;
        public double[] dTrayAdjX;
        public double[] dTrayAdjY;
        public double[] dTrayAdjZ;
        public double[] dTrayAdjZOffset;
        public double[] dSampleAdjZ;
        public double[] dWashStationAdjX;
        public double[] dWashStationAdjY;
        public double[] dSolventAdjZ;
        public double[] dWasteAdjZ;
        public double[] dISTDAdjZ;
    }

    #endregion
}
