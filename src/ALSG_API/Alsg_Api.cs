/*
 * Exposes the exported functions of the native library ALSG_API.dll to managed code through
 * platform invoke. Each private extern declaration binds one export by its own name. Each public
 * method passes its arguments in order to one extern and returns the native result unchanged;
 * three methods first narrow an int to Int16. The class holds no fields, so every setting,
 * connection and run state lives inside the native library, and the wrapper imposes no call order
 * of its own. No method validates arguments, catches errors or turns a false or error result into
 * an exception, so callers must check each returned value themselves.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ALSG_API
{
  /// <summary>
  /// The class has no fields, so any two instances are interchangeable. Every call reaches the same
  /// process-wide copy of the native library, and nothing sent through one instance is kept or
  /// cached here.
  /// </summary>
  public class Alsg_Api
	{

#region DLL Import
      //*******Funktionen*****
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Int16 alsgConnect(Int16 nComPort);

      /// <summary>
      /// Boolean and bool returns without a MarshalAs attribute are marshaled as a 4-byte Win32
      /// BOOL, where any nonzero native value becomes true. None of the externs in this region
      /// carries such an attribute, so this holds for every one of them.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgCheckConnection();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgDisConnect();
      /// <summary>
      /// The string carries no CharSet or MarshalAs setting, so the runtime copies it into a
      /// temporary null-terminated ANSI buffer that lives only for the duration of the call.
      /// Characters outside the ANSI code page may be replaced, and a null string arrives as a null
      /// pointer.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgReadInit(string strFileName);
      /// <summary>
      /// This import is declared StdCall while most of its neighbours are Cdecl. The declared
      /// convention must match how the export was built, because in a 32-bit process it decides
      /// whether the caller or the callee removes the arguments from the stack.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern Boolean alsgSetDataPath(string strDataFilePath);
      /// <summary>
      /// Int16 maps to a native 16-bit signed short, so return codes here range from -32768 to
      /// 32767.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Int16 alsgGetDevicePortNo();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern double alsgGetDllVersion();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallTrayPos(Int16 nTray, double dxPos, double dyPos, double dzPos);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallTraySampleDepth(Int16 nTray, double dzDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallWashStationPos(double dxPos, double dyPos);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallWashStationSolventDepth(double dzDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallWashStationWasteDepth(double dzDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallWashStationISTDDepth(double dzDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallMotorSpeed(Int16 nxSpeed, Int16 nySpeed);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallInjPointPos(Int16 nInj, double dxPos, double dyPos, double dzPos);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallSyringeExchangePos(double dxPos, double dyPos, double dzPos);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetInstallPlungerNullPos(double duPos);
      /// <summary>
      /// The three ref doubles are passed as pointers to the caller's variables, so the native
      /// function can read the starting coordinates and write new ones back. The IntPtr handle is
      /// passed through as a raw pointer-sized value.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgInstallTeach(IntPtr handle,Int16 nCalib, Boolean bManual, ref double xPos, ref double yPos, ref double zPos);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigInjPoints(Int16 nMaxInjPoint);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigMode(Int16 nMode);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigStartSignal(Int16 nContact);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigReadyContact(Int16 nLogic);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigWaitPos(Int16 nWaitPos);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigTray(Int16 nTray, Int16 nTrayTyp);
      /// <summary>
      /// Platform invoke binds arguments by position and type, never by name. The mixed sequence of
      /// four Int16 values followed by two doubles must therefore match the native signature
      /// exactly, or the values land in the wrong native parameters.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigTrayMetrics(Int16 nTray, Int16 nVials, Int16 nCols, Int16 nRows, double dColDist, double dRowDist);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigWashStation(Int16 aWashStation, Int16 nType);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigSyringeVol(Int16 nSyrVol);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigSyringeSpeed(Int16 nzUpSpeed, Int16 nzDownSpeed);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigStartCycleBuzzer(Int16 nBuzzer);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern Boolean alsgSetConfigMomentStartOut(Int16 nMomentStartOut);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetConfigActiveWashStation(Int16 aWashStation);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodInjPointNo(Int16 nInjPoint);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodSimpleInjection(double dSampleVolume, Int16 nPumps, double dAirGapVolume);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodSandwichInjection(Int16 nSolvent, double dSolventVolume, double dAirGapVolumePre, double dSampleVolume, double dAirGapVolumePost);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodISTDInjection(double dAirGapVolumePre, double dISTDVolume, double dAirGapVolumePost, double dSampleVolume, double dAirGapVolume);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodPreInjWashes(Int16 nSolvent1, Int16 nSolvent2, Int16 nSolvent3, Int16 nSample);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodPostInjWashes(Int16 nSolvent1, Int16 nSolvent2, Int16 nSolvent3);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodSampleWashVol(double dWashVol);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodPreInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodPostInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodValveWashes(Int16 nSolvent1, Int16 nSolvent2);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodSpeed(double dSolventDraw, double dFSampleDraw, double dInj, double dSolventDisp, double dSampleDisp, Int16 nSyrInsertSpeed);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodSyringeRetractionSpeed(Int16 nSpeed);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMethodDelay(double dPreInjDelay, double dPostInjDelay, Int16 nViscDelay, Int16 nSolvDelay);
      /// <summary>
      /// With no EntryPoint setting, the export is looked up by the extern's own name,
      /// alsgSetMetInjectionPoint. Renaming this declaration would make the runtime search for a
      /// different export and throw EntryPointNotFoundException on first use.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetMetInjectionPoint(Int16 aInjectionNr, Int16 aInjPosition, Int16 aInjDelay, double aVolume);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgRunMethod(Int16 nTray, Int16 nVial, Int16 nReps);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgRunEnhMethod(Int16 nTray, Int16 nVial, Boolean aPrepAhead);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgRunSyringeWash(Int16 nMode, Int16 nTray, Int16 nVial, Int16 nWashes);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgRunValveWash(Int16 nMode, Int16 nWashes);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgRunReference(Int16 nAxis, Int16 nDirection);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgRunAbort();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgGetBusy();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Int16 alsgGetStatus();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Int16 alsgGetError();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgBeep(Int16 nReps);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgSetIO(Int16 nDev, Int16 nFunc, Int16 nVal);
      /// <summary>
      /// Unlike the Int16 status functions, these two diagnostic counters return a 32-bit int.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern int  alsgGetDiagPlungerStrokes();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern int alsgGetDiagInjections();
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepGoToVial(Int16 nTray, Int16 nPos, double dRelDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepGoToInject(Int16 nInjPoint, double dRelDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepGoToSolvent(Int16 aWashStation, Int16 nPos,double dRelDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepGoToWaste(Int16 aWashStation, Int16 nPos, double dRelDepth);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepGoToWait(Int16 aWashStation);
      /// <summary>
      /// This step function returns a Double, not a Boolean like the other step functions, so its
      /// result cannot be tested as a plain success flag.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Double alsgStepGoToSyrExchange(Int16 nStep);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepDraw(double dAmount, double dSpeed);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern Boolean alsgStepDispense(double dAmount, double dSpeed);
      /// <summary>
      /// This import and the four after it, alsgDetermineAutoWidth, alsgDetermineMagnetSpace,
      /// alsgGetParam and alsgSetParam, are declared StdCall. alsgSaveParameterFile and
      /// alsgSysControl below go back to Cdecl.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern Boolean alsgRunInit(Int16 aWashStation);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern bool alsgDetermineAutoWidth(Int16 aAxis);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern bool alsgDetermineMagnetSpace();
      /// <summary>
      /// Returns a double for any parameter index, with no separate success flag in the signature.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern double alsgGetParam(Int16 aParam);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.StdCall)]
      private static extern bool alsgSetParam(Int16 aParam, double aSet);
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern bool alsgSaveParameterFile(String aFile);
      /// <summary>
      /// Takes one Int16 command code and exactly eight doubles, all by value. Callers pass all
      /// nine even when a command uses fewer.
      /// </summary>
      [DllImport("ALSG_API.dll", CallingConvention = CallingConvention.Cdecl)]
      private static extern double alsgSysControl(Int16 nCmd, double dArg1, double dArg2, double dArg3, double dArg4, double dArg5, double dArg6, double dArg7, double dArg8);
#endregion DLL Import

      /// <summary>
      /// Constructing an instance does not load ALSG_API.dll. The runtime resolves the library and
      /// each export on the first call to that extern, so DllNotFoundException or
      /// EntryPointNotFoundException appears there rather than here.
      /// </summary>
      public Alsg_Api()
      {
            // Constructor
      }
      //***** Initialisation *****
      public Int16 Connect(Int16 nComPort)
      //-----------------------
      {
            // Returns the native Int16 code as it is, with no mapping to exceptions or to an enum.
            // Interpreting the value is left to the caller.
            return alsgConnect(nComPort);
      }
//-----------------------
      public Int16 GetDevicePortNo()
//-----------------------
{
            // Each call asks the native library again; the port number is not stored in this
            // class.
            return alsgGetDevicePortNo();
}

//-----------------------
      public Boolean CheckConnection()
//-----------------------
{
            // Makes a fresh native call every time, so repeated polling reflects the library's
            // current answer rather than a cached flag.
            return alsgCheckConnection();
}

//-----------------------
  public Boolean DisConnect()
//-----------------------
{
	// The native result is returned directly. No managed state is reset, because the class holds
	// none.
	return   alsgDisConnect();
}
//-----------------------
	public Boolean ReadInit(String sFileName)
//-----------------------
{
            // The file name is marshaled as a temporary ANSI string for this call only, in the
            // same way as in SetDataPath and SaveParameterFile.
            return alsgReadInit(sFileName);
}
//-----------------------
	public Boolean SetDataPath(String aDataFilePath)
//-----------------------
{
            return alsgSetDataPath(aDataFilePath);
}

//-----------------------
      public Boolean TeachCalibrate(IntPtr hParent, Int16 nCalib, Boolean bManual, ref double xPos, ref double yPos, ref double zPos)
//-----------------------
{
            // C# requires xPos, yPos and zPos to be definitely assigned before the call, because
            // they are passed by ref. After the call returns they hold whatever the native
            // function wrote, which may differ from the values passed in.
            return alsgInstallTeach(hParent, nCalib, bManual, ref xPos, ref yPos, ref zPos);
}
//-----------------------
	public double GetDllVersion()
//-----------------------
{
            // The version comes back as a double, not a string or a structured version type.
            return alsgGetDllVersion();
}
//-----------------------
	public Boolean SetInstallTrayPos( Int16 nTray, double dxPos, double dyPos, double dzPos)
//-----------------------
{
            // The tray number and three coordinates are forwarded in this order, unchanged and
            // unchecked.
            return alsgSetInstallTrayPos(nTray, dxPos, dyPos, dzPos);
}
//-----------------------

	public Boolean SetInstallTraySampleDepth(Int16 nTray, double dzDepth)
//-----------------------
{
            return alsgSetInstallTraySampleDepth(nTray, dzDepth);
}
//-----------------------
	public Boolean SetInstallWashStationPos(Int16 nWashStat, double dxPos, double dyPos)
//-----------------------
{
            return alsgSetInstallWashStationPos(dxPos, dyPos);
}
//-----------------------

	public Boolean SetInstallWashStationSolventDepth(Int16 nWashStat, double dzDepth)
//-----------------------
{
            return alsgSetInstallWashStationSolventDepth(dzDepth);
}
//-----------------------

	public Boolean SetInstallWashStationWasteDepth(Int16 nWashStat, double dzDepth)
//-----------------------
{
            return alsgSetInstallWashStationWasteDepth(dzDepth);
}
//-----------------------

	public Boolean SetInstallWashStationISTDDepth(Int16 nWashStat, double dzDepth)
//-----------------------
{
            return alsgSetInstallWashStationISTDDepth(dzDepth);
}
//-----------------------

	public Boolean SetInstallMotorSpeed(Int16 nxSpeed, Int16 nySpeed)
//-----------------------
{
            // Both speeds are Int16, so callers holding int values must cast explicitly before
            // calling.
            return alsgSetInstallMotorSpeed(nxSpeed, nySpeed);
}
//-----------------------

	public Boolean SetInstallInjPointPos(Int16 nInj, double dxPos, double dyPos, double dzPos)
//-----------------------
{
            return alsgSetInstallInjPointPos(nInj, dxPos, dyPos, dzPos);
}
//-----------------------

	public Boolean SetInstallSyringeExchangePos(double dxPos, double dyPos, double dzPos)
//-----------------------
{
            return alsgSetInstallSyringeExchangePos(dxPos, dyPos, dzPos);
}
//-----------------------

	public Boolean SetInstallPlungerNullPos(double duPos)
//-----------------------
{
            return alsgSetInstallPlungerNullPos(duPos);
}

//-----------------------
	public Boolean SetConfigMode(Int16 nMode)
//-----------------------
{
            return alsgSetConfigMode(nMode);
}
//-----------------------

	public Boolean SetConfigInjPoints(Int16 nMaxInjPoint)
//-----------------------
{
            return alsgSetConfigInjPoints(nMaxInjPoint);
}
//-----------------------

      public Boolean SetConfigStartSignal(Int16 nTower, Int16 nOutPut, Int16 nContact)
//-----------------------
{
            return alsgSetConfigStartSignal(nContact);
}
//-----------------------

	public Boolean SetConfigReadyContact(Int16 nTower, Int16 nOutput, Int16 nLogic)
//-----------------------
{
            return alsgSetConfigReadyContact(nLogic);
}
//-----------------------

	public Boolean SetConfigWaitPos(Int16 nTower, Int16 nWaitPos)
//-----------------------
{
            return alsgSetConfigWaitPos(nWaitPos);
}
//-----------------------
	public Boolean SetConfigTray(Int16 nTray, Int16 nTrayTyp)
//-----------------------
{
            return alsgSetConfigTray(nTray, nTrayTyp);
}
//-----------------------
	public Boolean SetConfigTrayMetrics(Int16 nTray, Int16 nVials, Int16 nCols, Int16 nRows, double dColDist, double dRowDist)
//-----------------------
{
            // The six values are forwarded in order, exactly as given. For example, nVials 96 with
            // nCols 12 and nRows 8 reaches the native call with the same numbers, and any
            // cross-check between them happens only on the native side.
            return alsgSetConfigTrayMetrics(nTray, nVials, nCols, nRows, dColDist, dRowDist);
}
//-----------------------

	public Boolean SetConfigWashStation(Int16 aWashStat,Int16 nType)
//-----------------------
{
            return alsgSetConfigWashStation(aWashStat, nType);
}
//-----------------------
	public Boolean SetConfigSyringeVol(Int16 nSyrVol)
//-----------------------
{
            return alsgSetConfigSyringeVol(nSyrVol);
}
//-----------------------
	public Boolean SetConfigSyringeSpeed(Int16 nzUpSpeed, Int16 nzDownSpeed)
//-----------------------
{
            return alsgSetConfigSyringeSpeed(nzUpSpeed, nzDownSpeed);
}
//-----------------------
	public Boolean SetConfigStartCycleBuzzer(Int16 nBuzzer)
//-----------------------
{
            return alsgSetConfigStartCycleBuzzer(nBuzzer);
}
//-----------------------
	public Boolean SetConfigMomentStartOut(Int16 aMomentStartOut)
//-----------------------
{
            return alsgSetConfigMomentStartOut(aMomentStartOut);
}
//-----------------------
	public Boolean SetConfigActiveWashStation(Int16 aWashStation)
//-----------------------
{
            return alsgSetConfigActiveWashStation(aWashStation);
}
//-----------------------
	public Boolean SetMethodInjPointNo(Int16 nInjPoint)
//-----------------------
{
            return alsgSetMethodInjPointNo(nInjPoint);
}
//-----------------------
	public Boolean SetMethodSimpleInjection(double dSampleVolume, Int16 nPumps, double dAirGapVolume)
//-----------------------
{
            return alsgSetMethodSimpleInjection(dSampleVolume, nPumps, dAirGapVolume);
}
//-----------------------
	public Boolean SetMethodSandwichInjection(Int16 nSolvent, double dSolventVolume, double dAirGapVolumePre, double dSampleVolume, double dAirGapVolumePost)
//-----------------------
{
            // The five arguments keep the native order of solvent number, solvent volume, pre air
            // gap, sample volume and post air gap. Swapping two doubles would still compile and
            // silently send the wrong volumes.
            return alsgSetMethodSandwichInjection(nSolvent, dSolventVolume, dAirGapVolumePre, dSampleVolume, dAirGapVolumePost);
}

//-----------------------
	public Boolean SetMethodISTDInjection(double dAirGapVolumePre, double dISTDVolume, double dAirGapVolumePost, double dSampleVolume, double dAirGapVolume)
//-----------------------
{
            // The native call expects three volumes before the sample volume and one after it. All
            // are doubles, so the compiler cannot catch a misordered argument.
            return alsgSetMethodISTDInjection(dAirGapVolumePre, dISTDVolume, dAirGapVolumePost, dSampleVolume, dAirGapVolume);
}
//-----------------------
	public Boolean SetMethodPreInjWashes(Int16 nSolvent1, Int16 nSolvent2, Int16 nSolvent3, Int16 nSample)
//-----------------------
{
            return alsgSetMethodPreInjWashes(nSolvent1, nSolvent2, nSolvent3, nSample);
}
//-----------------------
	public Boolean SetMethodPostInjWashes(Int16 nSolvent1, Int16 nSolvent2, Int16 nSolvent3)
//-----------------------
{
            return alsgSetMethodPostInjWashes(nSolvent1, nSolvent2, nSolvent3);
}
//-----------------------
	public Boolean SetMethodSampleWashVol(double dWashVol)
//-----------------------
{
            return alsgSetMethodSampleWashVol(dWashVol);
}
//-----------------------
	public Boolean SetMethodPreInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
//-----------------------
{
            return alsgSetMethodPreInjWashVol(dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
}
//-----------------------
	public Boolean SetMethodPostInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
//-----------------------
{
            return alsgSetMethodPostInjWashVol(dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
}
//-----------------------
	public Boolean SetMethodValveWashes(Int16 nSolvent1, Int16 nSolvent2)
//-----------------------
{
            return alsgSetMethodValveWashes(nSolvent1, nSolvent2);
}
//-----------------------
public Boolean SetMethodSpeed(double dSolventDraw, double dSampleDraw, double dInj, double dSolventDisp, double dSampleDisp, Int16 nSyrInsertSpeed)
//-----------------------
{
            // Arguments are forwarded in declaration order. The extern's own parameter names play
            // no part in binding, only positions and types.
            return alsgSetMethodSpeed(dSolventDraw, dSampleDraw, dInj, dSolventDisp, dSampleDisp, nSyrInsertSpeed);
}
//-----------------------

      public Boolean SetMethodSyringeRetractionSpeed(Int16 aSpeed)
//-----------------------
{
            return alsgSetMethodSyringeRetractionSpeed(aSpeed);
}
//-----------------------
	public Boolean SetMethodDelay(double dPreInjDelay, double dPostInjDelay, Int16 nViscDelay, Int16 nSolvDelay)
//-----------------------
{
            return alsgSetMethodDelay(dPreInjDelay, dPostInjDelay, nViscDelay, nSolvDelay);
}
//-----------------------

	public Boolean SetMethodInjPoint(Int16 aInjectionNr, Int16 aInjPosition, Int16 aInjDelay, double aVolume)
//-----------------------
{
            // The public name differs from the export it calls, alsgSetMetInjectionPoint, which is
            // declared under that exact name in the import region.
            return alsgSetMetInjectionPoint(aInjectionNr, aInjPosition, aInjDelay, aVolume);
}
//-----------------------
	public Boolean RunMethod(Int16 nTray, Int16 nVial, Int16 nReps)
//-----------------------
{
            // Returns as soon as the native call returns, with the native Boolean passed back
            // unchanged.
            return alsgRunMethod(nTray, nVial,  nReps);
}
//-----------------------
	public Boolean RunEnhMethod(Int16 nTray, Int16 nVial, Boolean aPrepAhead)
//-----------------------
{
            return alsgRunEnhMethod(nTray, nVial, aPrepAhead);
}
//-----------------------

	public Boolean RunSyringeWash(Int16 nMode, Int16 nTray, Int16 nVial, Int16 nWashes)
//-----------------------
{
            return alsgRunSyringeWash(nMode, nTray, nVial, nWashes);
}
//-----------------------

	public Boolean RunValveWash(Int16 nMode, Int16 nWashes)
//-----------------------
{
            return alsgRunValveWash(nMode, nWashes);
}
//-----------------------

	public Boolean RunReference(Int16 nAxis, Int16 nDirection)
//-----------------------
{
            return alsgRunReference(nAxis, nDirection);
}
//-----------------------
	public Boolean RunAbort()
//-----------------------
{
            // Nothing in this class serialises calls. Whether RunAbort may overlap another call
            // made from a different thread is decided entirely by the native library.
            return alsgRunAbort();
}
//-----------------------
	public Boolean GetBusy()
//-----------------------
{
            // GetBusy, GetStatus and GetError each make a new native call and store nothing.
            // Polling them in a loop therefore always reads the library's present state.
            return alsgGetBusy();
}
//-----------------------

	public Int16 GetStatus()
{
		return alsgGetStatus();
}
	//-----------------------
	public Int16 GetError()
//-----------------------
{
            // The Int16 code is passed back raw; no translation to text or exception happens here.
            return alsgGetError();
}

//-----------------------
      public Boolean BEEP(Int16 nReps)
//-----------------------
{
            // The repetition count is forwarded as an Int16, unchanged.
            return alsgBeep(nReps);
}
//-----------------------

	public Boolean SetIO(Int16 nDev, Int16 nFunc, Int16 nVal)
//-----------------------
{
            // Three Int16 codes are forwarded unchanged; their meaning is defined only by the
            // native library.
            return alsgSetIO(nDev, nFunc, nVal);
}
//-----------------------
	public int GetPlungerStrokes()
//-----------------------
{
            // Returns a 32-bit int straight from the native counter, with no conversion.
            return alsgGetDiagPlungerStrokes();
}

//-----------------------
	public int GetInjections()
//-----------------------
{
          return alsgGetDiagInjections();
}
//-----------------------
	public Boolean StepGoToVial(Int16 nTray, Int16 nPos, double dRelDepth)
//-----------------------
{
            // The tray, position and relative depth are passed through unchanged.
            return alsgStepGoToVial(nTray, nPos, dRelDepth);
}
//-----------------------
	public Boolean StepGoToInject(Int16 aInjPoint, double aRelDepth)
//-----------------------
{
            return alsgStepGoToInject(aInjPoint, aRelDepth);
}
//-----------------------

	public Boolean StepGoToSolvent(Int16 aWashStation, Int16 aSolventPos, double aRelDepth)
//-----------------------
{
            return alsgStepGoToSolvent(aWashStation, aSolventPos, aRelDepth);
}
//-----------------------
	public Boolean StepGoToWaste(Int16 aWashStation, Int16 aWastePos, double aRelDepth)
//-----------------------
{
            return alsgStepGoToWaste(aWashStation, aWastePos, aRelDepth);
}
//-----------------------
	public Boolean StepGoToWait(Int16 aWashStation)
//-----------------------
{
            return alsgStepGoToWait(aWashStation);
}
//-----------------------

      public Boolean StepDraw(double aAmount, double aSpeed)
//-----------------------
{
            // Amount and speed are both doubles, and their order matches StepDispense. Swapping
            // them compiles without error.
            return alsgStepDraw(aAmount, aSpeed);
}
//-----------------------
	public Boolean StepDispense(double aAmount, double aSpeed)
//-----------------------
{
            return alsgStepDispense(aAmount,aSpeed);
}
//-----------------------
	public double StepGoToSyrExchange(Int16 nStep)
//-----------------------
{
            // Returns the native double rather than a Boolean. Callers must interpret the number
            // themselves instead of testing it for true or false.
            return alsgStepGoToSyrExchange(nStep);
}
//-----------------------
	public Boolean RunInit(int aWashStation)
//-----------------------
{
            // The cast to Int16 is unchecked in C#'s default context, so values outside
            // -32768..32767 wrap instead of failing. For example, 70000 becomes 70000 - 65536 =
            // 4464, while -1 and any value within range pass unchanged.
            return alsgRunInit((Int16)aWashStation);
}
//-----------------------
	public Boolean DetermineAutoWidth(Int16 aAxis)
	{
		// The extern returns bool, which is the same type as System.Boolean, so no conversion
		// happens between native and caller.
		return alsgDetermineAutoWidth(aAxis);
	}
	/// <summary>
	/// Takes no arguments and returns the native BOOL result, marshaled to a Boolean.
	/// </summary>
	public Boolean DetermineMagnetSpace()
	{
		return alsgDetermineMagnetSpace();
	}
	public Double GetParamDll(int aParam)
	{
		// The int index is narrowed to Int16 with the same unchecked cast as RunInit, so 32768
		// reaches the native side as -32768.
		return alsgGetParam((Int16)aParam);
	}
	public Boolean SetParamDll(int aParam, double aSet)
	{
            // Narrows the index the same way as GetParamDll, so a setter and getter given the same
            // int address the same native parameter, even when it wraps.
            return alsgSetParam((Int16)aParam, aSet);
          
	}
	public Boolean SaveParameterFile(string aFile)
{
            // The path is marshaled as a temporary ANSI string; a null string arrives as a null
            // pointer.
            return alsgSaveParameterFile(aFile);
}
	public double SysControl(Int16 nCmd, double dArg1, double dArg2, double dArg3, double dArg4, double dArg5, double dArg6, double dArg7, double dArg8)
{
	// All eight doubles are forwarded even when a command ignores some of them, and the double
	// result is the only feedback the caller receives.
	return alsgSysControl(nCmd, dArg1, dArg2, dArg3, dArg4, dArg5, dArg6, dArg7, dArg8);
}
}
}
