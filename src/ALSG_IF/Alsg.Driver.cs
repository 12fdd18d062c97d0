/*
 * Validates stored method parameters against the fitted syringe and wash station, and forwards
 * device commands to the clsAlsgApi layer. The volume and speed checks read one method's entry in
 * MethodParameters and compare it with limits derived from a SyringeVolume value. When a check
 * fails, a modal Yes/No box asks the user whether to reset that method to defaults. CheckValidRun
 * chains the volume, speed and wash-station checks, using the syringe and the active wash station
 * held in Parameters. Connection state is kept in bInterfaceConnected and bDeviceConnected, which
 * Connect and CheckConnection update. Most remaining methods pass their arguments straight to
 * clsAlsgApi, several through its SysControl entry with a fixed leading code.
 */
using System;
using ALSG_API;
using ALSG_DEF;
using Ini;


namespace ALSG_IF
{
	/// <summary>
	/// Die Klasse Alsg ist ein Interface für den ALSG-2006. Sie stellt alle Funktionen zur Verfügung die notwendig sind, 
	/// um mit dem ALSG-TS System zu kommunizieren.
	/// </summary>
	public partial class Alsg
	{
		/// <summary>
		/// Ermittelt zum angegebenen Spritzen-Typ das maximale Spritzenvolumen in µl.
		/// </summary>
		public double GetMaxSyringeVolume(SyringeVolume nSyrVolume)
		{
			// Starts at 0, so a SyringeVolume value not listed below yields 0 µl. Any positive
			// method volume then exceeds it, and CheckMethodVolumeOutOfRange reports the method as
			// not fitting.
			double dMaxSyrVol = 0;

			switch (nSyrVolume)
			{
				case SyringeVolume.SYR_VOL_2_UL:
					dMaxSyrVol = 2;
					break;
				case SyringeVolume.SYR_VOL_5_UL:
					dMaxSyrVol = 5;
					break;
				case SyringeVolume.SYR_VOL_10_UL:
					dMaxSyrVol = 10;
					break;
				case SyringeVolume.SYR_VOL_25_UL:
					dMaxSyrVol = 25;
					break;
				case SyringeVolume.SYR_VOL_100_UL:
					dMaxSyrVol = 100;
					break;
			}
			return dMaxSyrVol;

		}

		/// <summary>
		/// Total volume drawn for a simple injection, which is the air gap plus the sample. In MxBT
		/// sampler mode the _HPLC variants of both fields are summed instead, e.g. air gap 0.5 +
		/// sample 4.0 = 4.5 µl.
		/// </summary>
		private double GetCurSIVolume(int iMethod)
		{
			double dVolume = 0;


			if (Parameters.nSamplerMode == (int)SamplerOptions.MxBT)
			{
				dVolume = MethodParameters[iMethod].dSIAirGapVol_HPLC + MethodParameters[iMethod].dSISampleVol_HPLC;
			}
			else
			{
				dVolume = MethodParameters[iMethod].dSIAirGapVol + MethodParameters[iMethod].dSISampleVol;
			}
			return dVolume;

		}

		/// <summary>
		/// Total for a sandwich injection: sample, solvent and both air gaps, again switching to
		/// the _HPLC fields in MxBT mode. Example: 1 + 2 + 0.5 + 0.5 = 4 µl, which fits a 5 µl
		/// syringe but not a 2 µl one.
		/// </summary>
		private double GetCurSAVolume(int iMethod)
		{
			double dVolume = 0;

			if (Parameters.nSamplerMode == (int)SamplerOptions.MxBT)
			{
				dVolume = MethodParameters[iMethod].dSASampleVol_HPLC +
					MethodParameters[iMethod].dSASolvVol_HPLC +
					MethodParameters[iMethod].dSAAirGapVolPost_HPLC +
					MethodParameters[iMethod].dSAAirGapVolPre_HPLC;
			}
			else
			{
				dVolume = MethodParameters[iMethod].dSASampleVol +
					MethodParameters[iMethod].dSASolvVol +
					MethodParameters[iMethod].dSAAirGapVolPost +
					MethodParameters[iMethod].dSAAirGapVolPre;
			}
			return dVolume;
		}

		/// <summary>
		/// The ISTD total sums all three air gaps, the sample and the internal standard volume.
		/// Unlike the two methods above it has no MxBT branch, so the same fields are used in every
		/// sampler mode.
		/// </summary>
		private double GetCurISTDVolume(int iMethod)
		{
			double dVolume = 0;

			dVolume = MethodParameters[iMethod].dISAirGapVol +
				MethodParameters[iMethod].dISAirGapVolPost +
				MethodParameters[iMethod].dISAirGapVolPre +
				MethodParameters[iMethod].dISSampleVol +
				MethodParameters[iMethod].dISTDVol;
			return dVolume;
		}


		/// <summary>
		/// Returns true when the method's volumes fit nSyrVolume or the user agreed to reset them.
		/// Returns false only when they do not fit and the user answers No.
		/// </summary>
		public bool CheckForValidVolume(int iMethod, SyringeVolume nSyrVolume)
		{
			if (!CheckMethodVolumeOutOfRange(iMethod, nSyrVolume))
			{
				// The Yes/No box is modal, so the call blocks until the user answers. It must run
				// on a thread that can show Windows Forms UI.
				if (System.Windows.Forms.MessageBox.Show("Method Volumes are out of range. Do you want to set to default values?", "Info", System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
				{
					// After the reset the method returns true without repeating the range check,
					// so the result relies on the values DefaultMethodVolumeParams writes.
					DefaultMethodVolumeParams(iMethod);
				}
				else
				{
					return false;
				}
			}

			return true;
		}


		/// <summary>
		/// Follows the same pattern as CheckForValidVolume, but for the fill and injection speeds
		/// tested by CheckMethodSpeedOutOfRange. The reset goes through DefaultMethodSpeedParams.
		/// </summary>
		public bool CheckForValidSpeed(int iMethod, SyringeVolume nSyrVolume)
		{
			if (!CheckMethodSpeedOutOfRange(iMethod, nSyrVolume))
			{
				if (System.Windows.Forms.MessageBox.Show("Method Speeds are out of range. Do you want to set to default values?", "Info", System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
				{
					DefaultMethodSpeedParams(iMethod);
				}
				else
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// Follows the same pattern for the solvent wash counts. The defaults applied on Yes are
		/// chosen with nWashStation as well as the method index.
		/// </summary>
		public bool CheckForValidWashStation(int iMethod, WashStationType nWashStation)
		{
			if (!CheckForWashStationOutOfRange(iMethod, nWashStation))
			{
				if (System.Windows.Forms.MessageBox.Show("Wash Station Washes are out of range. Do you want to set to default values?", "Info", System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
				{
					DefaultWashStationParams(iMethod, nWashStation);
				}
				else
				{
					return false;
				}

			}
			return true;
		}


		/// <summary>
		/// Volume is checked before speed. If the user declines the volume reset, the speed dialog
		/// is never shown.
		/// </summary>
		public bool CheckValidSyringeVolume(int iMethod, SyringeVolume nSyrVolume)
		{
			if (!CheckForValidVolume(iMethod, nSyrVolume))
			{
				return false;
			}
			if (!CheckForValidSpeed(iMethod, nSyrVolume))
			{
				return false;
			}
			return true;

		}

		/// <summary>
		/// Runs the three checks for the configured syringe and the active wash station, stopping
		/// at the first one the user declines. Later dialogs are skipped once one is answered No.
		/// </summary>
		public bool CheckValidRun(int iMethod)
		{

			if (!CheckForValidVolume(iMethod, (SyringeVolume)Parameters.nSyrVolume))
			{
				return false;
			}

			if (!CheckForValidSpeed(iMethod, (SyringeVolume)Parameters.nSyrVolume))
			{
				return false;
			}

			// The wash station type is looked up in Parameters.nWashStation at the index
			// nActiveWashStation. That index must lie inside the array, or the lookup throws.
			if (!CheckForValidWashStation(iMethod, (WashStationType)Parameters.nWashStation[Parameters.nActiveWashStation]))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns true when the method's pre- and post-injection wash counts use only solvents the
		/// station type allows, and false otherwise. Types not listed fall to default and accept
		/// any counts.
		/// </summary>
		public bool CheckForWashStationOutOfRange(int iMethod, WashStationType nWashStation)
		{
			switch (nWashStation)
			{
				// WS_TYP_SW allows only solvent 1. For example, nPreSolv2 = 1 with all other
				// counts at 0 already returns false.
				case WashStationType.WS_TYP_SW:
					if (MethodParameters[iMethod].nPreSolv2 > 0 || MethodParameters[iMethod].nPreSolv3 > 0 ||
						MethodParameters[iMethod].nPostSolv2 > 0 || MethodParameters[iMethod].nPostSolv3 > 0)
					{
						return false;
					}
					break;
				// This type and the next two allow solvents 1 and 2, and reject any wash count
				// above zero for solvent 3.
				case WashStationType.WS_TYP_SWSWI:
					if (MethodParameters[iMethod].nPreSolv3 > 0 ||
						MethodParameters[iMethod].nPostSolv3 > 0)
					{
						return false;
					}
					break;
				case WashStationType.WS_TYP_SSW:
					if (MethodParameters[iMethod].nPreSolv3 > 0 ||
						MethodParameters[iMethod].nPostSolv3 > 0)
					{
						return false;
					}
					break;
				case WashStationType.WS_TYP_SSW_F:
					if (MethodParameters[iMethod].nPreSolv3 > 0 ||
						MethodParameters[iMethod].nPostSolv3 > 0)
					{
						return false;
					}
					break;
				default:
					break;
			}
			return true;
		}

		/// <summary>
		/// Returns true when the volume for the method's injection technique is at most the syringe
		/// maximum, and false when it exceeds it; equal volumes pass. Techniques other than the
		/// three listed are not checked and return true.
		/// </summary>
		public bool CheckMethodVolumeOutOfRange(int iMethod, SyringeVolume nSyrVolume)
		{
			double dMaxVolume = GetMaxSyringeVolume(nSyrVolume);
			switch ((nINJ_Technique)MethodParameters[iMethod].nInjTech)
			{
				case nINJ_Technique.SimpleInjection:
					// Example with a 10 µl syringe: air gap 1 + sample 9.5 = 10.5 µl, which is
					// greater than 10, so the method returns false.
					if (GetCurSIVolume(iMethod) > dMaxVolume)
					{
						return false;
					}
					break;
				case nINJ_Technique.SandwichInjection:
					if (GetCurSAVolume(iMethod) > dMaxVolume)
					{
						return false;
					}
					break;

				case nINJ_Technique.ISTDInjection:
					if (GetCurISTDVolume(iMethod) > dMaxVolume)
					{
						return false;
					}
					break;

			}
			return true;
		}

		/// <summary>
		/// Loads the fill-solvent, fill-sample and injection speed limits for the syringe into the
		/// shared fields dMaxFillSolvSpeed, dMaxFillSampleSpeed and dMaxInjectionSpeed. For a value
		/// not listed, the fields keep whatever an earlier call left in them.
		/// </summary>
		private void GetMaxSpeeds(SyringeVolume nSyrVolume)
		{
			switch (nSyrVolume)
			{
				case SyringeVolume.SYR_VOL_2_UL:
					dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_2ul;
					dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_2ul;
					dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_2ul;
					break;
				case SyringeVolume.SYR_VOL_5_UL:
					dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_5ul;
					dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_5ul;
					dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_5ul;
					break;
				case SyringeVolume.SYR_VOL_10_UL:
					dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_10ul;
					dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_10ul;
					dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_10ul;
					break;
				case SyringeVolume.SYR_VOL_25_UL:
					dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_25ul;
					dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_25ul;
					dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_25ul;
					break;
				case SyringeVolume.SYR_VOL_100_UL:
					dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_100ul;
					dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_100ul;
					dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_100ul;
					break;
			}

		}

		/// <summary>
		/// The limits must be refreshed through GetMaxSpeeds before comparing, because the fields
		/// are shared across calls. Returns false at the first speed above its limit and true when
		/// all three are at or below it; a speed equal to its maximum passes.
		/// </summary>
		public bool CheckMethodSpeedOutOfRange(int iMethod, SyringeVolume nSyrVolume)
		{
			GetMaxSpeeds(nSyrVolume);

			if (dMaxFillSolvSpeed < MethodParameters[iMethod].dFillSolvSpeed)
			{
				return false;
			}

			if (dMaxFillSampleSpeed < MethodParameters[iMethod].dFillSampleSpeed)
			{
				return false;
			}

			if (dMaxInjectionSpeed < MethodParameters[iMethod].dInjectionSpeed)
			{
				return false;

			}
			return true;
		}


        /// <summary>
        /// When the interface is already open, this only queries the device and records the answer
        /// in bDeviceConnected. Otherwise it attempts a full Connect with the port index stored in
        /// Parameters.
        /// </summary>
        public bool CheckConnection()
        {
            if (bInterfaceConnected)
            {
                if (clsAlsgApi.CheckConnection())
                {
                    bDeviceConnected = true;
                }
                else
                {
                    // Only the device flag is cleared here and bInterfaceConnected stays true, so
                    // the next call queries the device again instead of reconnecting.
                    bDeviceConnected = false;
                    return false;
                }
            }
            else
            {
                return Connect((Byte)Parameters.nComPortIndex);
            }

            return true;
        }


        /// <summary>
        /// Tries the given port first. A nonzero result counts as success and sets both flags
        /// without touching Parameters. A zero result triggers a second attempt with 0, and a
        /// nonzero result from that is stored in Parameters.nComPortIndex; e.g. asking for 3,
        /// getting 0, then getting 5 leaves nComPortIndex = 5.
        /// </summary>
        public bool Connect(byte nComPortIndex)
        {
            Int16 oPort = 0;

            if (clsAlsgApi.Connect(nComPortIndex) == 0)
            {
                oPort = clsAlsgApi.Connect(0);
                if (oPort != 0)
                {
                    Parameters.nComPortIndex = oPort;
                    bInterfaceConnected = true;
                    bDeviceConnected = true;
                }
                else
                {
                    // When both attempts return 0, the error code decides the state.
                    // ERROR_NO_DEVICE_CONNECTED leaves the interface marked open with no device,
                    // so CheckConnection will later only poll the device. Any other error clears
                    // both flags, so a later CheckConnection calls Connect again.
                    if (GetError() == (ushort)AlsgErrors.ERROR_NO_DEVICE_CONNECTED)
                    {
                        bInterfaceConnected = true;
                        bDeviceConnected = false;
                    }
                    else
                    {
                        bInterfaceConnected = false;
                        bDeviceConnected = false;
                    }
                    return false;
                }
            }
            else
            {
                bInterfaceConnected = true;
                bDeviceConnected = true;
            }
            return true;
        }


        public bool DisConnect()
        {
            // The connection flags are not changed here, so CheckConnection keeps treating the
            // interface as open after this call.
            return clsAlsgApi.DisConnect();
        }


        public bool ReadInit(string sFileName)
        {
            return clsAlsgApi.ReadInit(sFileName);
        }


        public bool SetDataPath(string aDataFilePath)
        {
            return clsAlsgApi.SetDataPath(aDataFilePath);
        }


        public Int16 GetDevicePortNo()
        {
            return clsAlsgApi.GetDevicePortNo();
        }


		public bool TeachCalibrate(IntPtr hParent, Int16 nCalib, bool bManual, ref double xPos, ref double yPos, ref double zPos)
		{
			// The three positions are passed by reference, so the caller's xPos, yPos and zPos
			// hold whatever clsAlsgApi leaves in them after the call.
			return clsAlsgApi.TeachCalibrate(hParent, nCalib, bManual, ref xPos, ref yPos, ref zPos);
		}


        public bool SetInstallTrayPos(Int16 nTray, double dxPos, double dyPos, double dzPos)
        {
            // Each SetInstall method from here down forwards one installation setting unchanged to
            // the clsAlsgApi call of the same name and returns its result.
            return clsAlsgApi.SetInstallTrayPos(nTray, dxPos, dyPos, dzPos);
        }


        public bool SetInstallTraySampleDepth(Int16 nTray, double dzDepth)
        {
            return clsAlsgApi.SetInstallTraySampleDepth(nTray, dzDepth);
        }


        public bool SetInstallWashStationPos(Int16 nWashStat, double dxPos, double dyPos)
        {
            return clsAlsgApi.SetInstallWashStationPos(nWashStat, dxPos, dyPos);
        }


        public bool SetInstallWashStationSolventDepth(Int16 nWashStat, double dzDepth)
        {
            return clsAlsgApi.SetInstallWashStationSolventDepth(nWashStat, dzDepth);
        }


        public bool SetInstallWashStationWasteDepth(Int16 nWashStat, double dzDepth)
        {
            return clsAlsgApi.SetInstallWashStationWasteDepth(nWashStat, dzDepth);
        }
		
		
		public bool SetInstallWashStationISTDDepth(Int16 nWashStat, double dzDepth)
		{
			return clsAlsgApi.SetInstallWashStationISTDDepth(nWashStat, dzDepth);
		}



        public bool SetInstallMotorSpeed(Int16 nxSpeed, Int16 nySpeed)
        {
            return clsAlsgApi.SetInstallMotorSpeed(nxSpeed, nySpeed);
        }


        public bool SetInstallInjPointPos(Int16 nInj, double dxPos, double dyPos, double dzPos)
        {
            return clsAlsgApi.SetInstallInjPointPos(nInj, dxPos, dyPos, dzPos);
        }


        public bool SetInstallSyringeExchangePos(double dxPos, double dyPos, double dzPos)
        {
            return clsAlsgApi.SetInstallSyringeExchangePos(dxPos, dyPos, dzPos);
        }


        public bool SetInstallPlungerNullPos(double duPos)
        {
            return clsAlsgApi.SetInstallPlungerNullPos(duPos);
        }


        public bool SetConfigMode(Int16 nMode)
        {
            // Each SetConfig method forwards its arguments unchanged to the matching clsAlsgApi
            // call and returns its success flag.
            return clsAlsgApi.SetConfigMode(nMode);
        }


        public bool SetConfigInjPoints(Int16 nMaxInjPoint)
        {
            return clsAlsgApi.SetConfigInjPoints(nMaxInjPoint);
        }


        public bool SetConfigStartSignal(Int16 nTower, Int16 nOutPut, Int16 nContact)
        {
            return clsAlsgApi.SetConfigStartSignal(nTower, nOutPut, nContact);
        }


        public bool SetConfigReadyContact(Int16 nTower, Int16 nOutput, Int16 nLogic)
        {
            return clsAlsgApi.SetConfigReadyContact(nTower, nOutput, nLogic);
        }


        public bool SetConfigWaitPos(Int16 nTower, Int16 nWaitPos)
        {
            return clsAlsgApi.SetConfigWaitPos(nTower, nWaitPos);
        }


        public bool SetConfigTray(Int16 nTray, Int16 nTrayTyp)
        {
            return clsAlsgApi.SetConfigTray(nTray, nTrayTyp);
        }


        public bool SetConfigTrayMetrics(Int16 nTray, Int16 nVials, Int16 nCols, Int16 nRows, double dColDist, double dRowDist)
        {
            return clsAlsgApi.SetConfigTrayMetrics(nTray, nVials, nCols, nRows, dColDist, dRowDist);
        }


        public bool SetConfigWashStation(Int16 aWashStat, Int16 aType)
        {
            return clsAlsgApi.SetConfigWashStation(aWashStat, aType);
        }


        public bool SetConfigSyringeVol(Int16 nSyrVol)
        {
            return clsAlsgApi.SetConfigSyringeVol(nSyrVol);
        }


        public bool SetConfigSyringeSpeed(Int16 nzUpSpeed, Int16 nzDownSpeed)
        {
            return clsAlsgApi.SetConfigSyringeSpeed(nzUpSpeed, nzDownSpeed);
        }


        public bool SetConfigStartCycleBuzzer(Int16 nBuzzer)
        {
            return clsAlsgApi.SetConfigStartCycleBuzzer(nBuzzer);
        }


        public bool SetConfigMomentStartOutSignal(Int16 aStartOutMoment)
        {
            // This one maps to the differently named clsAlsgApi.SetConfigMomentStartOut.
            return clsAlsgApi.SetConfigMomentStartOut(aStartOutMoment);
        }


        public bool SetConfigActiveWashStation(Int16 aWashStation)
        {
            return clsAlsgApi.SetConfigActiveWashStation(aWashStation);
        }


        public bool SetMethodInjPointNo(Int16 nInjPoint)
        {
            // The SetMethod wrappers push a method's settings piece by piece to the API. None of
            // them read MethodParameters or run the range checks above, so validation needs a
            // separate call to CheckValidRun or CheckValidSyringeVolume.
            return clsAlsgApi.SetMethodInjPointNo(nInjPoint);
        }


        public bool SetMethodSimpleInjection(double dSampleVolume, Int16 nPumps, double dAirGapVolume)
        {
            return clsAlsgApi.SetMethodSimpleInjection(dSampleVolume, nPumps, dAirGapVolume);
        }


        public bool SetMethodSandwichInjection(Int16 nSolvent, double dSolventVolume, double dAirGapVolumePre, double dSampleVolume, double dAirGapVolumePost)
        {
            return clsAlsgApi.SetMethodSandwichInjection(nSolvent, dSolventVolume, dAirGapVolumePre, dSampleVolume, dAirGapVolumePost);
        }


        public bool SetMethodISTDInjection(double dAirGapVolumePre, double dISTDVolume, double dAirGapVolumePost, double dSampleVolume, double dAirGapVolume)
        {
            return clsAlsgApi.SetMethodISTDInjection(dAirGapVolumePre, dISTDVolume, dAirGapVolumePost, dSampleVolume, dAirGapVolume);
        }


        public bool SetMethodPreInjWashes(Int16 nSolvent1, Int16 nSolvent2, Int16 nSolvent3, Int16 nSample)
        {
            return clsAlsgApi.SetMethodPreInjWashes(nSolvent1, nSolvent2, nSolvent3, nSample);
        }


        public bool SetMethodPostInjWashes(Int16 nSolvent1, Int16 nSolvent2, Int16 nSolvent3)
        {
            return clsAlsgApi.SetMethodPostInjWashes(nSolvent1, nSolvent2, nSolvent3);
        }


        public bool SetMethodSampleWashVol(double dWashVol)
        {
            return clsAlsgApi.SetMethodSampleWashVol(dWashVol);
        }


        public bool SetMethodPreInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
        {
            return clsAlsgApi.SetMethodPreInjWashVol(dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
        }


        public bool SetMethodPostInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
        {
            return clsAlsgApi.SetMethodPostInjWashVol(dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
        }


        public bool SetMethodValveWashes(Int16 nSolvent1, Int16 nSolvent2)
        {
            return clsAlsgApi.SetMethodValveWashes(nSolvent1, nSolvent2);
        }


        public bool SetMethodSpeed(double dSolventDraw, double dSampleDraw, double dInj, double dSolventDisp, double dSampleDisp, Int16 nSyrInsert)
        {
            return clsAlsgApi.SetMethodSpeed(dSolventDraw, dSampleDraw, dInj, dSolventDisp, dSampleDisp, nSyrInsert);
        }


        public bool SetMethodSyringeRetractionSpeed(Int16 aSpeed)
        {
            return clsAlsgApi.SetMethodSyringeRetractionSpeed(aSpeed);
        }


        public bool SetMethodDelay(double dPreInjDelay, double dPostInjDelay, Int16 nViscDelay, Int16 nSolvDelay)
        {
            return clsAlsgApi.SetMethodDelay(dPreInjDelay, dPostInjDelay, nViscDelay, nSolvDelay);
        }


        public bool SetMethodInjPoint(Int16 aInjectionNr, Int16 aInjPosition, Int16 aInjDelay, double aVolume)
        {
            return clsAlsgApi.SetMethodInjPoint(aInjectionNr, aInjPosition, aInjDelay, aVolume);
        }


        public bool RunMethod(Int16 nTray, Int16 nVial, Int16 nReps)
        {
            return clsAlsgApi.RunMethod(nTray, nVial, nReps);
        }


        public bool RunMethodEnh(Int16 nTray, Int16 nVial, bool aPrepAhead)
        {
            // Forwards to clsAlsgApi.RunEnhMethod, which takes the bool aPrepAhead where RunMethod
            // takes a repetition count.
            return clsAlsgApi.RunEnhMethod(nTray, nVial, aPrepAhead);
        }


        public bool RunSyringeWash(Int16 nMode, Int16 nTray, Int16 nVial, Int16 nWashes)
        {
            return clsAlsgApi.RunSyringeWash(nMode, nTray, nVial, nWashes);
        }


        public bool RunValveWash(Int16 nMode, Int16 nWashes)
        {
            return clsAlsgApi.RunValveWash(nMode, nWashes);
        }


        public bool RunReference(Axis nAxis, Direction nDirection)
        {
            // Axis and Direction are cast to Int16, so their underlying enum values are what the
            // API receives.
            return clsAlsgApi.RunReference((Int16)nAxis, (Int16)nDirection);
        }



        public bool RunAbort()
        {
            return clsAlsgApi.RunAbort();
        }


        public AlsgBusy GetBusy()
        {
            
            // Converts the API's bool into the AlsgBusy enum: true gives Yes and false gives No.
            if (clsAlsgApi.GetBusy())
            {
                return AlsgBusy.Yes;
            }
            else
            {
                return AlsgBusy.No;
            }
        }



        public Int16 GetStatus()
        {
            return clsAlsgApi.GetStatus();
        }


        public ushort GetError()
        {
            // The result is cast to ushort so it can be compared with AlsgErrors values, as
            // Connect does.
            return (ushort)clsAlsgApi.GetError();
        }


        public bool BEEP(Int16 nReps)
        {
            return clsAlsgApi.BEEP(nReps);
        }


        public bool SetIO(Int16 nDev, Int16 nFunc, Int16 nVal)
        {
            return clsAlsgApi.SetIO(nDev, nFunc, nVal);
        }


        public int GetPlungerStrokes()
        {
            return clsAlsgApi.GetPlungerStrokes();
        }


        public int GetInjections()
        {
            return clsAlsgApi.GetInjections();
        }


        public bool StepGoToVial(Int16 nTray, Int16 nPos, double dRelDepth)
        {
            return clsAlsgApi.StepGoToVial(nTray, nPos, dRelDepth);
        }


        public bool StepGoToInject(Int16 aInjPoint, double aRelDepth)
        {
            return clsAlsgApi.StepGoToInject(aInjPoint, aRelDepth);
        }


        public bool StepGoToSolvent(Int16 aWashStation, Int16 aSolventPos, double aRelDepth)
        {
            return clsAlsgApi.StepGoToSolvent(aWashStation, aSolventPos, aRelDepth);
        }


        public bool StepGoToWaste(Int16 aWashStation, Int16 aWastePos, double aRelDepth)
        {
            return clsAlsgApi.StepGoToWaste(aWashStation, aWastePos, aRelDepth);
        }


        public bool StepGoToWait(Int16 aWashStation)
        {
            return clsAlsgApi.StepGoToWait(aWashStation);
        }


        public bool StepDraw(double aAmount, double aSpeed)
        {
            return clsAlsgApi.StepDraw(aAmount, aSpeed);
        }


        public bool StepDispense(double aAmount, double aSpeed)
        {
            return clsAlsgApi.StepDispense(aAmount, aSpeed);
        }


        public double StepGoToSyrExchange(Int16 nStep)
        {
            // Returns the API's double result directly rather than a success flag.
            return clsAlsgApi.StepGoToSyrExchange(nStep);
        }


        public bool RunInit(int aWashStation)
        {
            return clsAlsgApi.RunInit(aWashStation);
        }


        public bool DetermineAutoWidth(Axis aAxis)
        {
            // Casts Axis to Int16, as RunReference does.
            return clsAlsgApi.DetermineAutoWidth((Int16)aAxis);
        }


        public bool DetermineMagnetSpace()
        {
            return clsAlsgApi.DetermineMagnetSpace();
        }


        public double GetParamDll(AlsgParam aParam)
        {
            // The AlsgParam value is cast to int and used as the parameter identifier. The double
            // result is returned unchanged.
            return clsAlsgApi.GetParamDll((int)aParam);
        }


        public bool SetParamDll(AlsgParam aParam, double aSet)
        {
            return clsAlsgApi.SetParamDll((int)aParam, aSet);
        }


        public bool SaveParameterFile()
        {
            // Saves to the file name supplied by ParamIni.getIniFileName, so the target depends on
            // that object's current setting.
            return clsAlsgApi.SaveParameterFile(ParamIni.getIniFileName());
        }
///***************************************************************************
///**   functions going by way of the general de/-control of ALSG-TS 
///***************************************************************************

        public bool MoveToPos_mm(Axis nAxis, double dMM, bool bAfterRef)
        {
            // Each SysControl wrapper passes a fixed leading code followed by eight numeric
            // arguments and pads unused slots with 0. Here the axis and the target in millimetres
            // fill the next two slots and bAfterRef becomes 1 or 0. GetBoolean turns any nonzero
            // reply into true.
            return GetBoolean(clsAlsgApi.SysControl(
                0, (Int16)nAxis, dMM, GetDouble(bAfterRef), 0, 0, 0, 0, 0));
        }


        public bool MovePlunger_mm(Int16 nStrom, double dulSec, Axis nAxis, double dMM)
        {
            // Arguments are packed in the order nStrom, dulSec, axis, dMM. This differs from
            // MoveToPos_mm, where the axis comes first.
            return GetBoolean(clsAlsgApi.SysControl(
                1, nStrom, dulSec, (Int16)nAxis, dMM, 0, 0, 0, 0)); 
        }


        public bool SetMotorCur(bool bXAxis, bool bYAxis, bool bZAxis, bool bUAxis)
        {
            // Each axis flag becomes 1 or 0 in its own slot, in the order X, Y, Z, U.
            return GetBoolean(clsAlsgApi.SysControl(2, 
                GetDouble(bXAxis), GetDouble(bYAxis), GetDouble(bZAxis), GetDouble(bUAxis), 0, 0, 0, 0));
        }


        public double GetPos_mm(Axis nAxis, bool bAfterRef, bool aCorrectionXHomePos)
        {
            return clsAlsgApi.SysControl(3, (Int16)nAxis, GetDouble(bAfterRef), Convert.ToDouble(aCorrectionXHomePos), 0, 0, 0, 0, 0);
        }


        public double GetHardwareVersion()
        {
            // The raw SysControl value is returned unchanged as the version number.
            // GetHardwareSubVersion does the same with its own leading code.
            return clsAlsgApi.SysControl(106, 0, 0, 0, 0, 0, 0, 0, 0);
        }


        public double GetHardwareSubVersion()
        {
            return clsAlsgApi.SysControl(107, 0, 0, 0, 0, 0, 0, 0, 0);
        }


        public double GetDllVersion()
        {
            return clsAlsgApi.GetDllVersion();
        }

        public int ReadSensor(int aAxis)
        {
            // The double result is cast to int, which drops any fractional part toward zero; e.g.
            // 2.7 becomes 2.
            return (int)clsAlsgApi.SysControl(108, aAxis, 0, 0, 0, 0, 0, 0, 0);
        }

        /**************************************
        * methods that are not exported from dll
        ***************************************/
        private double GetDouble(bool bVal)
        {
            // Maps true to 1 and false to 0 for the numeric SysControl slots.
            if (bVal)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }


        private bool GetBoolean(double dVal)
        {
            // Only an exact 0 maps to false. Any other value, including negatives and NaN, maps to
            // true.
            if (dVal == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
		
		
	}
}
