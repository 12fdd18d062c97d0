/*
 * Moves per-method injection settings between the MethodParameters array and the "Method" section
 * of the MethodIni file, and fills the instrument-wide Parameters object with fixed starting
 * values. ReadMethodFile and WriteMethodFile(int) each handle one method slot, building keys of
 * the form NAME[index] so that every slot shares one section. The parameterless WriteMethodFile
 * writes slots 0 to 9 in turn. Integer fields go out through ValueFormat.Display.Text with zero
 * decimals and come back through GetInt16, while double fields use a precision of 3 and come back
 * through GetDouble. SetDefaultParameter sets only Parameters and leaves MethodParameters and the
 * file untouched.
 */
using Ini;

namespace ALSG_IF
{
	/// <summary>
	/// Summary description for Alsg.
	/// </summary>
	public partial class Alsg
	{
		#region Methods
		//--------------------------------------------------------
		public void ReadMethodFile(int iMethod)
		{
			// This is the precision argument for every double field turned into text here, for the
			// fallback text of each read. WriteMethodFile(int) uses the same value of 3, so the
			// written text and the fallback text share one format.
			int		nPrecisionVol	= 3;
			// This is reused for every key. It holds the raw string from the file only until it is
			// parsed into the matching field.
			string	szTmp;
			// This is the method index as text with no decimals, placed inside square brackets to
			// build each key, so for iMethod 3 the first key read is INJ_MODE[3]. Nothing checks
			// iMethod against the size of MethodParameters, so an index outside it throws on the
			// first access below.
			string szMethod = ValueFormat.Display.Text(iMethod, 0);

			//INJ_MODE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method",	"INJ_MODE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nInjMode, 0));
			// Each pair of lines follows one pattern. The key is read with the field's current
			// value, as text, passed in the third argument, and the returned string is parsed back
			// into that same field. If IniReadValue falls back to that argument for a missing key,
			// the field keeps the value it had before the call.
			MethodParameters[iMethod].nInjMode	= ValueFormat.Display.GetInt16(szTmp);

			//INJ_TECHNIQUE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "INJ_TECHNIQUE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nInjTech, 0));
			MethodParameters[iMethod].nInjTech	= ValueFormat.Display.GetInt16(szTmp);

			//INJ_POINT[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "INJ_POINT["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nInjPoint, 0));
			// Injection mode, technique and point are all integers, so each is formatted with zero
			// decimals and parsed with GetInt16.
			MethodParameters[iMethod].nInjPoint	= ValueFormat.Display.GetInt16(szTmp);

			//SI_SV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SI_SV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSISampleVol, nPrecisionVol));
			// Volume fields follow the same pattern as the integer fields, but they are formatted
			// with nPrecisionVol and parsed with GetDouble.
			MethodParameters[iMethod].dSISampleVol	= ValueFormat.Display.GetDouble(szTmp);

			//SI_FS[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SI_FS["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSIPumps, 0));
			// Key text and field name differ here, since SI_FS feeds nSIPumps. The mapping between
			// file and field exists only in this list, so the identical key string must also
			// appear in WriteMethodFile(int), or a saved value will not load back.
			MethodParameters[iMethod].nSIPumps	= ValueFormat.Display.GetInt16(szTmp);

			//SI_AGV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SI_AGV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSIAirGapVol, nPrecisionVol));
			MethodParameters[iMethod].dSIAirGapVol	= ValueFormat.Display.GetDouble(szTmp);

			//SA_SOLV_NO[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SA_SOLV_NO["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSASolvent, 0));
			MethodParameters[iMethod].nSASolvent	= ValueFormat.Display.GetInt16(szTmp);

			//SA_SOLV_VOL[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SA_SOLV_VOL["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSASolvVol, nPrecisionVol));
			MethodParameters[iMethod].dSASolvVol	= ValueFormat.Display.GetDouble(szTmp);

			//SA_AGV_PRE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SA_AGV_PRE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSAAirGapVolPre, nPrecisionVol));
			MethodParameters[iMethod].dSAAirGapVolPre	= ValueFormat.Display.GetDouble(szTmp);

			//SA_SV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SA_SV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSASampleVol, nPrecisionVol));
			MethodParameters[iMethod].dSASampleVol	= ValueFormat.Display.GetDouble(szTmp);

			//SA_AGV_POST[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SA_AGV_POST["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSAAirGapVolPost, nPrecisionVol));
			// The SA_ group reads a solvent number as an integer and four volumes as doubles, each
			// from its own key.
			MethodParameters[iMethod].dSAAirGapVolPost	= ValueFormat.Display.GetDouble(szTmp);

			//IS_AGV_PRE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "IS_AGV_PRE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dISAirGapVolPre, nPrecisionVol));
			MethodParameters[iMethod].dISAirGapVolPre	= ValueFormat.Display.GetDouble(szTmp);

			//IS_IS_VOL[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "IS_IS_VOL["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dISTDVol, nPrecisionVol));
			// Here too the key and field names differ: IS_IS_VOL fills dISTDVol.
			MethodParameters[iMethod].dISTDVol	= ValueFormat.Display.GetDouble(szTmp);

			//IS_AGV_POST[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "IS_AGV_POST["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dISAirGapVolPost, nPrecisionVol));
			MethodParameters[iMethod].dISAirGapVolPost	= ValueFormat.Display.GetDouble(szTmp);

			//IS_SV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "IS_SV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dISSampleVol, nPrecisionVol));
			MethodParameters[iMethod].dISSampleVol	= ValueFormat.Display.GetDouble(szTmp);

			//IS_AGV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "IS_AGV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dISAirGapVol, nPrecisionVol));
			MethodParameters[iMethod].dISAirGapVol	= ValueFormat.Display.GetDouble(szTmp);

			//HPLC_SI_SV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SI_SV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSISampleVol_HPLC, nPrecisionVol));
			// The HPLC_ keys repeat the SI and SA entries above for the fields ending in _HPLC.
			// Each key is read on its own, so the file can hold different values for the two sets.
			MethodParameters[iMethod].dSISampleVol_HPLC	= ValueFormat.Display.GetDouble(szTmp);

			//HPLC_SI_FS[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SI_FS["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSIPumps_HPLC, 0));
			MethodParameters[iMethod].nSIPumps_HPLC	= ValueFormat.Display.GetInt16(szTmp);

			//HPLC_SI_AGV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SI_AGV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSIAirGapVol_HPLC, nPrecisionVol));
			MethodParameters[iMethod].dSIAirGapVol_HPLC	= ValueFormat.Display.GetDouble(szTmp);

			//HPLC_SA_SOLV_NO[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SA_SOLV_NO["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSASolvent_HPLC, 0));
			MethodParameters[iMethod].nSASolvent_HPLC	= ValueFormat.Display.GetInt16(szTmp);

			//HPLC_SA_SOLV_VOL[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SA_SOLV_VOL["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSASolvVol_HPLC, nPrecisionVol));
			// The HPLC solvent number is read as an integer, and the HPLC volumes are read as
			// doubles, the same as their non-HPLC counterparts.
			MethodParameters[iMethod].dSASolvVol_HPLC	= ValueFormat.Display.GetDouble(szTmp);

			//HPLC_SA_AGV_PRE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SA_AGV_PRE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSAAirGapVolPre_HPLC, nPrecisionVol));
			MethodParameters[iMethod].dSAAirGapVolPre_HPLC	= ValueFormat.Display.GetDouble(szTmp);

			//HPLC_SA_SV[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SA_SV["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSASampleVol_HPLC, nPrecisionVol));
			MethodParameters[iMethod].dSASampleVol_HPLC	= ValueFormat.Display.GetDouble(szTmp);

			//HPLC_SA_AGV_POST[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "HPLC_SA_AGV_POST["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dSAAirGapVolPost_HPLC, nPrecisionVol));
			MethodParameters[iMethod].dSAAirGapVolPost_HPLC	= ValueFormat.Display.GetDouble(szTmp);

			//PRE_SOLV1[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "PRE_SOLV1["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPreSolv1, 0));
			// The three PRE_SOLV keys, PRE_SAMPLE and the three POST_SOLV keys are read one key
			// per field rather than in a loop. Adding another entry therefore means adding a key
			// here and in WriteMethodFile(int).
			MethodParameters[iMethod].nPreSolv1	= ValueFormat.Display.GetInt16(szTmp);

			//PRE_SOLV2[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "PRE_SOLV2["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPreSolv2, 0));
			MethodParameters[iMethod].nPreSolv2	= ValueFormat.Display.GetInt16(szTmp);

			//PRE_SOLV3[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "PRE_SOLV3["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPreSolv3, 0));
			MethodParameters[iMethod].nPreSolv3	= ValueFormat.Display.GetInt16(szTmp);

			//PRE_SAMPLE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "PRE_SAMPLE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPreSample, 0));
			MethodParameters[iMethod].nPreSample	= ValueFormat.Display.GetInt16(szTmp);

			//POST_SOLV1[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "POST_SOLV1["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPostSolv1, 0));
			MethodParameters[iMethod].nPostSolv1	= ValueFormat.Display.GetInt16(szTmp);

			//POST_SOLV2[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "POST_SOLV2["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPostSolv2, 0));
			MethodParameters[iMethod].nPostSolv2	= ValueFormat.Display.GetInt16(szTmp);

			//POST_SOLV3[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "POST_SOLV3["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nPostSolv3, 0));
			MethodParameters[iMethod].nPostSolv3	= ValueFormat.Display.GetInt16(szTmp);

			//VOL_SAMPLE[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "VOL_SAMPLE["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dVolumeSample, nPrecisionVol));
			// VOL_SAMPLE is the only double read in this block of otherwise integer settings.
			MethodParameters[iMethod].dVolumeSample	= ValueFormat.Display.GetDouble(szTmp);

			//VALVE_SOLV1[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "VALVE_SOLV1["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nValveSolv1, 0));
			// The two valve keys map one to one onto nValveSolv1 and nValveSolv2 as integers.
			MethodParameters[iMethod].nValveSolv1	= ValueFormat.Display.GetInt16(szTmp);

			//VALVE_SOLV2[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "VALVE_SOLV2["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nValveSolv2, 0));
			MethodParameters[iMethod].nValveSolv2	= ValueFormat.Display.GetInt16(szTmp);

			//FSOLVENT_SPEED[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "FSOLVENT_SPEED["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dFillSolvSpeed, nPrecisionVol));
			// Fill, eject and injection speeds are doubles parsed with GetDouble. The two syringe
			// speeds further down are integers, so a value written with decimals under
			// SYR_INSERTION or SYR_RETRACTION goes to GetInt16 instead.
			MethodParameters[iMethod].dFillSolvSpeed	= ValueFormat.Display.GetDouble(szTmp);

			//ESOLVENT_SPEED[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "ESOLVENT_SPEED["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dEjectSolvSpeed, nPrecisionVol));
			MethodParameters[iMethod].dEjectSolvSpeed	= ValueFormat.Display.GetDouble(szTmp);

			//FSAMPLE_SPEED[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "FSAMPLE_SPEED["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dFillSampleSpeed, nPrecisionVol));
			MethodParameters[iMethod].dFillSampleSpeed	= ValueFormat.Display.GetDouble(szTmp);

			//ESAMPLE_SPEED[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "ESAMPLE_SPEED["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dEjectSampleSpeed, nPrecisionVol));
			MethodParameters[iMethod].dEjectSampleSpeed	= ValueFormat.Display.GetDouble(szTmp);

			//INJ_SPEED[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "INJ_SPEED["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dInjectionSpeed, nPrecisionVol));
			// Injection speed uses the same double handling as the fill and eject speeds above.
			MethodParameters[iMethod].dInjectionSpeed	= ValueFormat.Display.GetDouble(szTmp);

			//SYR_INSERTION[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SYR_INSERTION["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSyrInsertSpeed, 0));
			// Syringe insertion speed is stored as an integer, unlike the double speeds before it.
			MethodParameters[iMethod].nSyrInsertSpeed	= ValueFormat.Display.GetInt16(szTmp);

			//SYR_RETRACTION[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SYR_RETRACTION["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSyrRetractionSpeed, 0));
			MethodParameters[iMethod].nSyrRetractionSpeed	= ValueFormat.Display.GetInt16(szTmp);

			//PRE_INJ_DELAY[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "PRE_INJ_DELAY["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dPreInjDelay, nPrecisionVol));
			// Pre- and post-injection delays are doubles, while VISCOSITY_DELAY and SOLVENT_DELAY
			// below are integers.
			MethodParameters[iMethod].dPreInjDelay	= ValueFormat.Display.GetDouble(szTmp);

			//POST_INJ_DELAY[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "POST_INJ_DELAY["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].dPostInjDelay, nPrecisionVol));
			MethodParameters[iMethod].dPostInjDelay	= ValueFormat.Display.GetDouble(szTmp);

			//VISCOSITY_DELAY[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "VISCOSITY_DELAY["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nViscosityDelay, 0));
			MethodParameters[iMethod].nViscosityDelay	= ValueFormat.Display.GetInt16(szTmp);

			//SOLVENT_DELAY[nMethod]
			szTmp	= MethodIni.IniReadValue("Method", "SOLVENT_DELAY["+szMethod+"]", ValueFormat.Display.Text(this.MethodParameters[iMethod].nSolventDelay, 0));
			// This is the last key of the list. Each key is independent, so the order of the reads
			// does not change the result.
			MethodParameters[iMethod].nSolventDelay	= ValueFormat.Display.GetInt16(szTmp);
		}

		//--------------------------------------------------------
		private void WriteMethodFile()
		{
			// This loop writes slots 0 through 9, so MethodParameters needs at least ten entries
			// for the loop to finish.
			for (int i=0; i<10; i++)
			{
				// Each call writes the full key list of one slot, and the slots are written in
				// index order.
				WriteMethodFile(i);
			}
		}

		//--------------------------------------------------------
		public void WriteMethodFile(int iMethod)
		{
			// This is the same precision ReadMethodFile uses for its fallback text, so doubles are
			// written in the form they would take as a default there.
			int		nPrecisionVol	= 3;
			// This builds the same key suffix as ReadMethodFile. For iMethod 0 the keys become
			// INJ_MODE[0], INJ_TECHNIQUE[0] and so on, one per field, under the section "Method".
			string szMethod = ValueFormat.Display.Text(iMethod, 0);

			//INJ_MODE[nMethod]
			MethodIni.IniWriteValue("Method", "INJ_MODE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nInjMode, 0));

			//INJ_TECHNIQUE[nMethod]
			MethodIni.IniWriteValue("Method", "INJ_TECHNIQUE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nInjTech, 0));

			//INJ_POINT[nMethod]
			MethodIni.IniWriteValue("Method", "INJ_POINT["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nInjPoint, 0));

			//SI_SV[nMethod]
			MethodIni.IniWriteValue("Method", "SI_SV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSISampleVol, nPrecisionVol));

			//SI_FS[nMethod]
			MethodIni.IniWriteValue("Method", "SI_FS["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSIPumps, 0));

			//SI_AGV[nMethod]
			MethodIni.IniWriteValue("Method", "SI_AGV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSIAirGapVol, nPrecisionVol));

			//SA_SOLV_NO[nMethod]
			MethodIni.IniWriteValue("Method", "SA_SOLV_NO["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSASolvent, 0));

			//SA_SOLV_VOL[nMethod]
			MethodIni.IniWriteValue("Method", "SA_SOLV_VOL["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSASolvVol, nPrecisionVol));

			//SA_AGV_PRE[nMethod]
			MethodIni.IniWriteValue("Method", "SA_AGV_PRE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSAAirGapVolPre, nPrecisionVol));

			//SA_SV[nMethod]
			MethodIni.IniWriteValue("Method", "SA_SV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSASampleVol, nPrecisionVol));

			//SA_AGV_POST[nMethod]
			MethodIni.IniWriteValue("Method", "SA_AGV_POST["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSAAirGapVolPost, nPrecisionVol));

			//IS_AGV_PRE[nMethod]
			MethodIni.IniWriteValue("Method", "IS_AGV_PRE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dISAirGapVolPre, nPrecisionVol));

			//IS_IS_VOL[nMethod]
			MethodIni.IniWriteValue("Method", "IS_IS_VOL["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dISTDVol, nPrecisionVol));

			//IS_AGV_POST[nMethod]
			MethodIni.IniWriteValue("Method", "IS_AGV_POST["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dISAirGapVolPost, nPrecisionVol));

			//IS_SV[nMethod]
			MethodIni.IniWriteValue("Method", "IS_SV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dISSampleVol, nPrecisionVol));

			//IS_AGV[nMethod]
			MethodIni.IniWriteValue("Method", "IS_AGV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dISAirGapVol, nPrecisionVol));

			//HPLC_SI_SV[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SI_SV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSISampleVol_HPLC, nPrecisionVol));

			//HPLC_SI_FS[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SI_FS["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSIPumps_HPLC, nPrecisionVol));

			//HPLC_SI_AGV[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SI_AGV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSIAirGapVol_HPLC, nPrecisionVol));

			//HPLC_SA_SOLV_NO[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SA_SOLV_NO["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSASolvent_HPLC, 0));

			//HPLC_SA_SOLV_VOL[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SA_SOLV_VOL["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSASolvVol_HPLC, nPrecisionVol));

			//HPLC_SA_AGV_PRE[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SA_AGV_PRE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSAAirGapVolPre_HPLC, nPrecisionVol));

			//HPLC_SA_SV[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SA_SV["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSASampleVol_HPLC, nPrecisionVol));

			//HPLC_SA_AGV_POST[nMethod]
			MethodIni.IniWriteValue("Method", "HPLC_SA_AGV_POST["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dSAAirGapVolPost_HPLC, nPrecisionVol));

			//PRE_SOLV1[nMethod]
			MethodIni.IniWriteValue("Method", "PRE_SOLV1["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPreSolv1, 0));

			//PRE_SOLV2[nMethod]
			MethodIni.IniWriteValue("Method", "PRE_SOLV2["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPreSolv2, 0));

			//PRE_SOLV3[nMethod]
			MethodIni.IniWriteValue("Method", "PRE_SOLV3["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPreSolv3, 0));

			//PRE_SAMPLE[nMethod]
			MethodIni.IniWriteValue("Method", "PRE_SAMPLE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPreSample, 0));

			//POST_SOLV1[nMethod]
			MethodIni.IniWriteValue("Method", "POST_SOLV1["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPostSolv1, 0));

			//POST_SOLV2[nMethod]
			MethodIni.IniWriteValue("Method", "POST_SOLV2["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPostSolv2, 0));

			//POST_SOLV3[nMethod]
			MethodIni.IniWriteValue("Method", "POST_SOLV3["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nPostSolv3, 0));

			//VOL_SAMPLE[nMethod]
			MethodIni.IniWriteValue("Method", "VOL_SAMPLE["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dVolumeSample, nPrecisionVol));

			//VALVE_SOLV1[nMethod]
			MethodIni.IniWriteValue("Method", "VALVE_SOLV1["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nValveSolv1, 0));

			//VALVE_SOLV2[nMethod]
			MethodIni.IniWriteValue("Method", "VALVE_SOLV2["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nValveSolv2, 0));

			//FSOLVENT_SPEED[nMethod]
			MethodIni.IniWriteValue("Method", "FSOLVENT_SPEED["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dFillSolvSpeed, nPrecisionVol));

			//ESOLVENT_SPEED[nMethod]
			MethodIni.IniWriteValue("Method", "ESOLVENT_SPEED["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dEjectSolvSpeed, nPrecisionVol));

			//FSAMPLE_SPEED[nMethod]
			MethodIni.IniWriteValue("Method", "FSAMPLE_SPEED["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dFillSampleSpeed, nPrecisionVol));

			//ESAMPLE_SPEED[nMethod]
			MethodIni.IniWriteValue("Method", "ESAMPLE_SPEED["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dEjectSampleSpeed, nPrecisionVol));

			//INJ_SPEED[nMethod]
			MethodIni.IniWriteValue("Method", "INJ_SPEED["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dInjectionSpeed, nPrecisionVol));

			//SYR_INSERTION[nMethod]
			MethodIni.IniWriteValue("Method", "SYR_INSERTION["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSyrInsertSpeed, 0));

			//SYR_RETRACTION[nMethod]
			MethodIni.IniWriteValue("Method", "SYR_RETRACTION["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSyrRetractionSpeed, 0));

			//PRE_INJ_DELAY[nMethod]
			MethodIni.IniWriteValue("Method", "PRE_INJ_DELAY["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dPreInjDelay, nPrecisionVol));

			//POST_INJ_DELAY[nMethod]
			MethodIni.IniWriteValue("Method", "POST_INJ_DELAY["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].dPostInjDelay, nPrecisionVol));

			//VISCOSITY_DELAY[nMethod]
			MethodIni.IniWriteValue("Method", "VISCOSITY_DELAY["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nViscosityDelay, 0));

			//SOLVENT_DELAY[nMethod]
			MethodIni.IniWriteValue("Method", "SOLVENT_DELAY["+szMethod+"]", ValueFormat.Display.Text(MethodParameters[iMethod].nSolventDelay, 0));

			MethodIni.IniWriteValue("Method", "", "");
		}

		//--------------------------------------------------------
		public void SetDefaultParameter()
		{
		    // This single integer value is shared by the settings below that take it. The existing
		    // "Unlimited" note on plunger strokes gives its meaning for that field.
		    int		nDefaultInt		= -1;
			// Every adjustment for injection points, trays, wash stations, solvent, waste and ISTD
			// starts at this value. Changing the variable moves all of them together.
			double	dDefaultDouble	= -1.0;

			Parameters.nComPortIndex = 1;		//COM2
			// The x-axis maximum starts at the minimum axis length constant from MinMaxConstants.
			Parameters.dxAxisMax = MinMaxConstants.dMinXAxisLength;
			
			Parameters.nStatus_PlungerStrokes = nDefaultInt;		//Unlimited
			// The four injection counters start at zero, so this array needs at least four slots.
			Parameters.nStatus_InjNo[0] = 0;
			Parameters.nStatus_InjNo[1] = 0;
			Parameters.nStatus_InjNo[2] = 0;
			Parameters.nStatus_InjNo[3] = 0;
			
			// Motor speeds start out different per axis: 150 for X and 120 for Y.
			Parameters.nMotorXSpeed = 150;
			Parameters.nMotorYSpeed = 120;

			// This loop covers injection points 0 to 3, so each of the three adjustment arrays
			// must hold at least four entries.
			for (short nInj = 0; nInj < 4; nInj++)
			{
				Parameters.dInjPointAdjX[nInj] = dDefaultDouble;
				Parameters.dInjPointAdjY[nInj] = dDefaultDouble;
				Parameters.dInjPointAdjZ[nInj] = dDefaultDouble;
			}

			// This loop covers trays 0 to 3. Besides X, Y and Z, each tray also gets a sample Z of
			// -1.0 and a Z offset of 5.0.
			for (short nTray = 0; nTray < 4; nTray++)
			{
				Parameters.dTrayAdjX[nTray] = dDefaultDouble;
				Parameters.dTrayAdjY[nTray] = dDefaultDouble;
				Parameters.dTrayAdjZ[nTray] = dDefaultDouble;
				// This is the one per-tray adjustment that does not use dDefaultDouble, so it
				// stays at 5.0 if that variable changes.
				Parameters.dTrayAdjZOffset[nTray] = 5.0;
				Parameters.dSampleAdjZ[nTray] = dDefaultDouble;
			}
			
			Parameters.dSyrPosX = 0.0;
			// This -1.0 is written as a literal rather than through dDefaultDouble, so changing
			// that variable leaves the syringe Y position unchanged.
			Parameters.dSyrPosY = -1.0;
			// The syringe Z values are three separate literals: a position of 58.5, a limit of
			// 15.0 and a maximum of 57.0. Each can be changed on its own.
			Parameters.dSyrPosZ = 58.5;
			Parameters.dSyrPosZLimit = 15.0;
			Parameters.dSyrPosZMax = 57.0;
			
			// This loop covers two wash stations, matching the two nWashStation entries set
			// further down.
			for (short i = 0; i < 2; i++)
			{
				Parameters.dWashStationAdjX[i] = dDefaultDouble;
				Parameters.dWashStationAdjY[i] = dDefaultDouble;
				Parameters.dSolventAdjZ[i] = dDefaultDouble;
				Parameters.dWasteAdjZ[i] = dDefaultDouble;
				Parameters.dISTDAdjZ[i] = dDefaultDouble;
			}

			// The starting configuration is sampler mode 0 with one injection point.
			Parameters.nSamplerMode = 0;
			Parameters.nMaxInjPoints = 1;
            //used to start ALSG cycle
            Parameters.nStartSignal =0;
            // The start signal is 0 and the ready contact is 1.
            Parameters.nReadyContact =1;

            //For Pal System
            Parameters.nWaitPos = 0;
            // Only the first tray starts with type 1, and the other three start at 0. The array
            // must therefore hold at least four entries.
            Parameters.nTrayType[0] = 1;
            Parameters.nTrayType[1] = 0;
            Parameters.nTrayType[2] = 0;
            Parameters.nTrayType[3] = 0;
            // Both wash station entries start at 0, and nActiveWashStation below also starts at 0.
            Parameters.nWashStation[0] = 0;
            Parameters.nWashStation[1] = 0;
            Parameters.nSyrVolume = 2;

            Parameters.dPlungerNullPos = 0;
            // Syringe up and down speeds both start at 130. They are separate fields, so either
            // can be changed alone.
            Parameters.nSyrSpeedUp = 130;
            Parameters.nSyrSpeedDown = 130;
            // The cycle start buzzer starts at 1 and the momentary start output signal at 0.
            Parameters.nCycleStartBuzzer = 1;
            Parameters.nMomentStartOutSignal = 0;
            Parameters.nActiveWashStation = 0;
		}
		#endregion
	}
}
