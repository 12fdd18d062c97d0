/*
 * Loads and saves the sampler's settings between the shared Parameters fields and the INI file
 * reached through ParamIni, with Display turning each value into text and back. ReadParameterFile
 * and WriteParameterFile use the same section and key names and the same text formats, so anything
 * written can be read back unchanged. Reading clamps the X-axis length to fixed limits and then
 * pulls every stored X position down to that length. Writing also stamps a version section.
 * ReadMethodFile runs the single-slot method reader over ten slots.
 */
using System;
using System.IO;
using ValueFormat;
using System.Windows.Forms;

using Ini;

//-----------------------------------------------------------------

namespace ALSG_IF
{
    public partial class Alsg
    {
        #region Read/Write Parameter File

        /// <summary>
        /// Fills Parameters from the INI file one key at a time. Each line turns the current
        /// in-memory value into text, hands it to IniReadValue with the section and key, and parses
        /// the returned string back into the same field. The X-axis length is read first because
        /// the position checks at the end of the method depend on it. Any clamping changes only
        /// memory; the file keeps its old text until WriteParameterFile runs.
        /// </summary>
        public void ReadParameterFile()
        {
            // Reused for every key; it holds the raw text of the most recent read until the
            // matching Display parse consumes it.
            string szTmp;
            // Every double is formatted with three decimal places and every integer with zero.
            // WriteParameterFile uses the same value, so a double written and then read back keeps
            // up to three decimals.
            int iDigits = 3;

            // The COM port index is parsed with GetInt32, while most Configuration and
            // Installation integers below use GetInt16.
            szTmp = ParamIni.IniReadValue("Sonstiges", "COMNR", Display.Text(Parameters.nComPortIndex, 0)); Parameters.nComPortIndex = Display.GetInt32(szTmp);
            // Read before any position so that the final X checks compare against the length
            // loaded from the file, not an older value.
            szTmp = ParamIni.IniReadValue("Sonstiges", "X_AXIS_MAX", Display.Text(Parameters.dxAxisMax, iDigits)); Parameters.dxAxisMax = Display.GetDouble(szTmp);
            // Clamped in two steps, lower bound first and then upper bound. A value below
            // dMinXAxisLength becomes that minimum, a value above dMaxXAxisLength becomes that
            // maximum, and anything in between is kept. This assumes the minimum is not larger
            // than the maximum.
            if (Parameters.dxAxisMax < MinMaxConstants.dMinXAxisLength) Parameters.dxAxisMax = MinMaxConstants.dMinXAxisLength;
            // After this line dxAxisMax is the bound used for every X position checked at the end
            // of this method.
            if (Parameters.dxAxisMax > MinMaxConstants.dMaxXAxisLength) Parameters.dxAxisMax = MinMaxConstants.dMaxXAxisLength;

            // The Status section holds counters, the plunger stroke count here and the
            // per-injection-point counts below, rather than setup values.
            szTmp = ParamIni.IniReadValue("Status", "PlungerStrokes", Display.Text(Parameters.nStatus_PlungerStrokes, 0)); Parameters.nStatus_PlungerStrokes = Display.GetInt32(szTmp);
            // The loop runs over i = 1..4 because the keys are numbered from one, while the array
            // is indexed from zero.
            for (int i = 1; i <= 4; i++)
            {
                // For example, i = 1 builds the key "Injections[1]", which is stored in
                // nStatus_InjNo[0], and i = 4 builds "Injections[4]" for index 3. The array must
                // therefore have at least four elements.
                string s = "Injections[" + i.ToString() + "]";
                // Same pattern as the other keys: the current counter is formatted, read back
                // under the built key, and parsed with GetInt32.
                szTmp = ParamIni.IniReadValue("Status", s, Display.Text(Parameters.nStatus_InjNo[i - 1], 0)); Parameters.nStatus_InjNo[i - 1] = Display.GetInt32(szTmp);
            }

            // Configuration integers from here on are parsed with GetInt16, so file text that does
            // not fit a 16-bit value depends on how Display.GetInt16 handles it.
            szTmp = ParamIni.IniReadValue("Configuration", "MODE", Display.Text(Parameters.nSamplerMode, 0)); Parameters.nSamplerMode = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "NIP", Display.Text(Parameters.nMaxInjPoints, 0)); Parameters.nMaxInjPoints = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "SS", Display.Text(Parameters.nStartSignal, 0)); Parameters.nStartSignal = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "GCRC", Display.Text(Parameters.nReadyContact, 0)); Parameters.nReadyContact = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "WP", Display.Text(Parameters.nWaitPos, 0)); Parameters.nWaitPos = Display.GetInt16(szTmp);
            // The four TS keys fill nTrayType[0..3] one to one. The index in the key name is the
            // same as the array index here, unlike the one-based Injections keys.
            szTmp = ParamIni.IniReadValue("Configuration", "TS[0]", Display.Text(Parameters.nTrayType[0], 0)); Parameters.nTrayType[0] = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "TS[1]", Display.Text(Parameters.nTrayType[1], 0)); Parameters.nTrayType[1] = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "TS[2]", Display.Text(Parameters.nTrayType[2], 0)); Parameters.nTrayType[2] = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "TS[3]", Display.Text(Parameters.nTrayType[3], 0)); Parameters.nTrayType[3] = Display.GetInt16(szTmp);
            // WS_ACTIVE is a single setting, while WS_TYP and WS2_TYP fill the two slots of
            // nWashStation. The second station's keys carry a "2" in the name instead of an index.
            szTmp = ParamIni.IniReadValue("Configuration", "WS_ACTIVE", Display.Text(Parameters.nActiveWashStation, 0)); Parameters.nActiveWashStation = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "WS_TYP", Display.Text(Parameters.nWashStation[0], 0)); Parameters.nWashStation[0] = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "WS2_TYP", Display.Text(Parameters.nWashStation[1], 0)); Parameters.nWashStation[1] = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "SYR_VOL", Display.Text(Parameters.nSyrVolume, 0)); Parameters.nSyrVolume = Display.GetInt16(szTmp);
            // This is the only Configuration value read as a double, so it uses iDigits and
            // GetDouble rather than zero digits and GetInt16.
            szTmp = ParamIni.IniReadValue("Configuration", "PLUNGER_NULLPOS", Display.Text(Parameters.dPlungerNullPos, iDigits)); Parameters.dPlungerNullPos = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "SYR_SPEED_UP", Display.Text(Parameters.nSyrSpeedUp, 0)); Parameters.nSyrSpeedUp = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "SYR_SPEED_DOWN", Display.Text(Parameters.nSyrSpeedDown, 0)); Parameters.nSyrSpeedDown = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "BUZZER", Display.Text(Parameters.nCycleStartBuzzer, 0)); Parameters.nCycleStartBuzzer = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Configuration", "MOMENT_START_OUT", Display.Text(Parameters.nMomentStartOutSignal, 0)); Parameters.nMomentStartOutSignal = Display.GetInt16(szTmp);
            
            // The Installation section holds motor speeds and the taught coordinates of every
            // station the arm visits. X/Y/Z coordinates are doubles with three decimals.
            szTmp = ParamIni.IniReadValue("Installation", "MS_x", Display.Text(Parameters.nMotorXSpeed, 0)); Parameters.nMotorXSpeed = Display.GetInt16(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "MS_y", Display.Text(Parameters.nMotorYSpeed, 0)); Parameters.nMotorYSpeed = Display.GetInt16(szTmp);
            // The injection points come in groups of three keys, x, y and z, for indices 0 to 3.
            // Key suffix [n] maps to element n of dInjPointAdjX, dInjPointAdjY and dInjPointAdjZ.
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_x[0]", Display.Text(Parameters.dInjPointAdjX[0], iDigits)); Parameters.dInjPointAdjX[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_y[0]", Display.Text(Parameters.dInjPointAdjY[0], iDigits)); Parameters.dInjPointAdjY[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_z[0]", Display.Text(Parameters.dInjPointAdjZ[0], iDigits)); Parameters.dInjPointAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_x[1]", Display.Text(Parameters.dInjPointAdjX[1], iDigits)); Parameters.dInjPointAdjX[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_y[1]", Display.Text(Parameters.dInjPointAdjY[1], iDigits)); Parameters.dInjPointAdjY[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_z[1]", Display.Text(Parameters.dInjPointAdjZ[1], iDigits)); Parameters.dInjPointAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_x[2]", Display.Text(Parameters.dInjPointAdjX[2], iDigits)); Parameters.dInjPointAdjX[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_y[2]", Display.Text(Parameters.dInjPointAdjY[2], iDigits)); Parameters.dInjPointAdjY[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_z[2]", Display.Text(Parameters.dInjPointAdjZ[2], iDigits)); Parameters.dInjPointAdjZ[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_x[3]", Display.Text(Parameters.dInjPointAdjX[3], iDigits)); Parameters.dInjPointAdjX[3] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_y[3]", Display.Text(Parameters.dInjPointAdjY[3], iDigits)); Parameters.dInjPointAdjY[3] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "INJ_POINT_z[3]", Display.Text(Parameters.dInjPointAdjZ[3], iDigits)); Parameters.dInjPointAdjZ[3] = Display.GetDouble(szTmp);
            // A single syringe position follows, plus two extra Z values, ZLIMIT and ZMAX, read
            // the same way. Only SYR_POS_x is checked against the X-axis length at the end.
            szTmp = ParamIni.IniReadValue("Installation", "SYR_POS_x", Display.Text(Parameters.dSyrPosX, iDigits)); Parameters.dSyrPosX = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SYR_POS_y", Display.Text(Parameters.dSyrPosY, iDigits)); Parameters.dSyrPosY = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SYR_POS_z", Display.Text(Parameters.dSyrPosZ, iDigits)); Parameters.dSyrPosZ = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SYR_POS_ZLIMIT", Display.Text(Parameters.dSyrPosZLimit, iDigits)); Parameters.dSyrPosZLimit = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SYR_POS_ZMAX", Display.Text(Parameters.dSyrPosZMax, iDigits)); Parameters.dSyrPosZMax = Display.GetDouble(szTmp);
            // Each of the four trays has four keys, x, y, z and zOffset, read in that order for
            // tray 0 through tray 3.
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_x[0]", Display.Text(Parameters.dTrayAdjX[0], iDigits)); Parameters.dTrayAdjX[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_y[0]", Display.Text(Parameters.dTrayAdjY[0], iDigits)); Parameters.dTrayAdjY[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_z[0]", Display.Text(Parameters.dTrayAdjZ[0], iDigits)); Parameters.dTrayAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_zOffset[0]", Display.Text(Parameters.dTrayAdjZOffset[0], iDigits)); Parameters.dTrayAdjZOffset[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_x[1]", Display.Text(Parameters.dTrayAdjX[1], iDigits)); Parameters.dTrayAdjX[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_y[1]", Display.Text(Parameters.dTrayAdjY[1], iDigits)); Parameters.dTrayAdjY[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_z[1]", Display.Text(Parameters.dTrayAdjZ[1], iDigits)); Parameters.dTrayAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_zOffset[1]", Display.Text(Parameters.dTrayAdjZOffset[1], iDigits)); Parameters.dTrayAdjZOffset[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_x[2]", Display.Text(Parameters.dTrayAdjX[2], iDigits)); Parameters.dTrayAdjX[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_y[2]", Display.Text(Parameters.dTrayAdjY[2], iDigits)); Parameters.dTrayAdjY[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_z[2]", Display.Text(Parameters.dTrayAdjZ[2], iDigits)); Parameters.dTrayAdjZ[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_zOffset[2]", Display.Text(Parameters.dTrayAdjZOffset[2], iDigits)); Parameters.dTrayAdjZOffset[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_x[3]", Display.Text(Parameters.dTrayAdjX[3], iDigits)); Parameters.dTrayAdjX[3] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_y[3]", Display.Text(Parameters.dTrayAdjY[3], iDigits)); Parameters.dTrayAdjY[3] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_z[3]", Display.Text(Parameters.dTrayAdjZ[3], iDigits)); Parameters.dTrayAdjZ[3] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "TRAY_zOffset[3]", Display.Text(Parameters.dTrayAdjZOffset[3], iDigits)); Parameters.dTrayAdjZOffset[3] = Display.GetDouble(szTmp);
            // The sample Z depths have no X or Y partner and are indexed 0 to 3 like the trays.
            szTmp = ParamIni.IniReadValue("Installation", "SAMPLE_z[0]", Display.Text(Parameters.dSampleAdjZ[0], iDigits)); Parameters.dSampleAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SAMPLE_z[1]", Display.Text(Parameters.dSampleAdjZ[1], iDigits)); Parameters.dSampleAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SAMPLE_z[2]", Display.Text(Parameters.dSampleAdjZ[2], iDigits)); Parameters.dSampleAdjZ[2] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SAMPLE_z[3]", Display.Text(Parameters.dSampleAdjZ[3], iDigits)); Parameters.dSampleAdjZ[3] = Display.GetDouble(szTmp);
            // The first wash station uses unnumbered keys (WASH_STAT_x, SOLVENT_z, WASTE_z,
            // ISTD_z) and fills element 0 of each array.
            szTmp = ParamIni.IniReadValue("Installation", "WASH_STAT_x", Display.Text(Parameters.dWashStationAdjX[0], iDigits)); Parameters.dWashStationAdjX[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "WASH_STAT_y", Display.Text(Parameters.dWashStationAdjY[0], iDigits)); Parameters.dWashStationAdjY[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SOLVENT_z", Display.Text(Parameters.dSolventAdjZ[0], iDigits)); Parameters.dSolventAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "WASTE_z", Display.Text(Parameters.dWasteAdjZ[0], iDigits)); Parameters.dWasteAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "ISTD_z", Display.Text(Parameters.dISTDAdjZ[0], iDigits)); Parameters.dISTDAdjZ[0] = Display.GetDouble(szTmp);
            // The second wash station uses the same key names with a "2" added and fills element
            // 1. The arrays must hold at least two elements.
            szTmp = ParamIni.IniReadValue("Installation", "WASH_STAT2_x", Display.Text(Parameters.dWashStationAdjX[1], iDigits)); Parameters.dWashStationAdjX[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "WASH_STAT2_y", Display.Text(Parameters.dWashStationAdjY[1], iDigits)); Parameters.dWashStationAdjY[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "SOLVENT2_z", Display.Text(Parameters.dSolventAdjZ[1], iDigits)); Parameters.dSolventAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "WASTE2_z", Display.Text(Parameters.dWasteAdjZ[1], iDigits)); Parameters.dWasteAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = ParamIni.IniReadValue("Installation", "ISTD2_z", Display.Text(Parameters.dISTDAdjZ[1], iDigits)); Parameters.dISTDAdjZ[1] = Display.GetDouble(szTmp);

            // sind die geladenen Positionen gültig ?
            for (int i = 0; i < 4; i++)
            {
                // Any injection point X beyond the axis length is lowered to exactly dxAxisMax.
                // For example, with dxAxisMax at L, a stored value of L + 5 becomes L and a value
                // of L − 5 is kept. There is no lower bound here.
                if (Parameters.dInjPointAdjX[i] > Parameters.dxAxisMax) Parameters.dInjPointAdjX[i] = Parameters.dxAxisMax;
            }
            for (int i = 0; i < 4; i++)
            {
                // The same upper-bound rule is applied to the four tray X positions.
                if (Parameters.dTrayAdjX[i] > Parameters.dxAxisMax) Parameters.dTrayAdjX[i] = Parameters.dxAxisMax;
            }
            // The syringe X position is a single value, so it is checked without a loop.
            if (Parameters.dSyrPosX > Parameters.dxAxisMax) Parameters.dSyrPosX = Parameters.dxAxisMax;
            // Only two wash station X values exist, matching the two entries read above, so this
            // loop stops at 2 rather than 4.
            for (int i = 0; i < 2; i++)
            {
                if (Parameters.dWashStationAdjX[i] > Parameters.dxAxisMax) Parameters.dWashStationAdjX[i] = Parameters.dxAxisMax;
            }
        }

        /// <summary>
        /// Writes every value that ReadParameterFile reads, under the same sections and keys and in
        /// the same order, using the same Display.Text formatting. Values are written exactly as
        /// they are in memory, including any clamping done by the last read. The Version section is
        /// written here but is not read back by ReadParameterFile.
        /// </summary>
        public void WriteParameterFile()
        {
            // Must stay equal to the digit count used when reading. Otherwise the number of
            // decimals written would no longer match what the reader formats as its current value.
            int iDigits = 3;

            // The port index is written as a whole number, zero digits, so GetInt32 can parse it
            // on the next read.
            ParamIni.IniWriteValue("Sonstiges", "COMNR", Display.Text(Parameters.nComPortIndex, 0));
            // The value stored is whatever dxAxisMax holds now. After a read it is already within
            // the min and max limits.
            ParamIni.IniWriteValue("Sonstiges", "X_AXIS_MAX", Display.Text(Parameters.dxAxisMax, iDigits));
            // Each section ends with a call that passes an empty key and an empty value; the same
            // call follows Status, Configuration and Installation.
            ParamIni.IniWriteValue("Sonstiges", "", "");

            ParamIni.IniWriteValue("Status", "PlungerStrokes", Display.Text(Parameters.nStatus_PlungerStrokes, 0));
            // Mirrors the read loop: i = 1..4 writes "Injections[1]".."Injections[4]" from
            // nStatus_InjNo[0..3], so the two loops must change together.
            for (int i = 1; i <= 4; i++)
            {
                string s = "Injections[" + i.ToString() + "]";
                ParamIni.IniWriteValue("Status", s, Display.Text(Parameters.nStatus_InjNo[i - 1], 0));
            }
            ParamIni.IniWriteValue("Status", "", "");

            // Configuration keys are written in the same order as they are read; a key renamed
            // here must be renamed in ReadParameterFile too or the next read will not find it.
            ParamIni.IniWriteValue("Configuration", "MODE", Display.Text(Parameters.nSamplerMode, 0));
            ParamIni.IniWriteValue("Configuration", "NIP", Display.Text(Parameters.nMaxInjPoints, 0));
            ParamIni.IniWriteValue("Configuration", "SS", Display.Text(Parameters.nStartSignal, 0));
            ParamIni.IniWriteValue("Configuration", "GCRC", Display.Text(Parameters.nReadyContact, 0));
            ParamIni.IniWriteValue("Configuration", "WP", Display.Text(Parameters.nWaitPos, 0));
            ParamIni.IniWriteValue("Configuration", "TS[0]", Display.Text(Parameters.nTrayType[0], 0));
            ParamIni.IniWriteValue("Configuration", "TS[1]", Display.Text(Parameters.nTrayType[1], 0));
            ParamIni.IniWriteValue("Configuration", "TS[2]", Display.Text(Parameters.nTrayType[2], 0));
            ParamIni.IniWriteValue("Configuration", "TS[3]", Display.Text(Parameters.nTrayType[3], 0));
            ParamIni.IniWriteValue("Configuration", "WS_ACTIVE", Display.Text(Parameters.nActiveWashStation, 0));
            ParamIni.IniWriteValue("Configuration", "WS_TYP", Display.Text(Parameters.nWashStation[0], 0));
            ParamIni.IniWriteValue("Configuration", "WS2_TYP", Display.Text(Parameters.nWashStation[1], 0));
            ParamIni.IniWriteValue("Configuration", "SYR_VOL", Display.Text(Parameters.nSyrVolume, 0));
            // The only Configuration double; three decimals matches the read side.
            ParamIni.IniWriteValue("Configuration", "PLUNGER_NULLPOS", Display.Text(Parameters.dPlungerNullPos, iDigits));
            ParamIni.IniWriteValue("Configuration", "SYR_SPEED_UP", Display.Text(Parameters.nSyrSpeedUp, 0));
            ParamIni.IniWriteValue("Configuration", "SYR_SPEED_DOWN", Display.Text(Parameters.nSyrSpeedDown, 0));
            ParamIni.IniWriteValue("Configuration", "BUZZER", Display.Text(Parameters.nCycleStartBuzzer, 0));
            ParamIni.IniWriteValue("Configuration", "MOMENT_START_OUT", Display.Text(Parameters.nMomentStartOutSignal, 0));
            ParamIni.IniWriteValue("Configuration", "", "");

            // Installation values are written in the same grouping as the read: motor speeds,
            // injection points, syringe, trays, sample depths, then both wash stations.
            ParamIni.IniWriteValue("Installation", "MS_x", Display.Text(Parameters.nMotorXSpeed, 0));
            ParamIni.IniWriteValue("Installation", "MS_y", Display.Text(Parameters.nMotorYSpeed, 0));
            // Each injection point writes x, y and z before moving to the next index, the same
            // order the reader uses.
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[0]", Display.Text(Parameters.dInjPointAdjX[0], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[0]", Display.Text(Parameters.dInjPointAdjY[0], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[0]", Display.Text(Parameters.dInjPointAdjZ[0], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[1]", Display.Text(Parameters.dInjPointAdjX[1], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[1]", Display.Text(Parameters.dInjPointAdjY[1], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[1]", Display.Text(Parameters.dInjPointAdjZ[1], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[2]", Display.Text(Parameters.dInjPointAdjX[2], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[2]", Display.Text(Parameters.dInjPointAdjY[2], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[2]", Display.Text(Parameters.dInjPointAdjZ[2], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[3]", Display.Text(Parameters.dInjPointAdjX[3], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[3]", Display.Text(Parameters.dInjPointAdjY[3], iDigits));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[3]", Display.Text(Parameters.dInjPointAdjZ[3], iDigits));
            ParamIni.IniWriteValue("Installation", "SYR_POS_x", Display.Text(Parameters.dSyrPosX, iDigits));
            ParamIni.IniWriteValue("Installation", "SYR_POS_y", Display.Text(Parameters.dSyrPosY, iDigits));
            ParamIni.IniWriteValue("Installation", "SYR_POS_z", Display.Text(Parameters.dSyrPosZ, iDigits));
            ParamIni.IniWriteValue("Installation", "SYR_POS_ZLIMIT", Display.Text(Parameters.dSyrPosZLimit, iDigits));
            ParamIni.IniWriteValue("Installation", "SYR_POS_ZMAX", Display.Text(Parameters.dSyrPosZMax, iDigits));
            // Tray keys are written per tray as x, y, z, zOffset for trays 0 to 3.
            ParamIni.IniWriteValue("Installation", "TRAY_x[0]", Display.Text(Parameters.dTrayAdjX[0], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_y[0]", Display.Text(Parameters.dTrayAdjY[0], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_z[0]", Display.Text(Parameters.dTrayAdjZ[0], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_zOffset[0]", Display.Text(Parameters.dTrayAdjZOffset[0], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_x[1]", Display.Text(Parameters.dTrayAdjX[1], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_y[1]", Display.Text(Parameters.dTrayAdjY[1], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_z[1]", Display.Text(Parameters.dTrayAdjZ[1], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_zOffset[1]", Display.Text(Parameters.dTrayAdjZOffset[1], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_x[2]", Display.Text(Parameters.dTrayAdjX[2], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_y[2]", Display.Text(Parameters.dTrayAdjY[2], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_z[2]", Display.Text(Parameters.dTrayAdjZ[2], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_zOffset[2]", Display.Text(Parameters.dTrayAdjZOffset[2], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_x[3]", Display.Text(Parameters.dTrayAdjX[3], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_y[3]", Display.Text(Parameters.dTrayAdjY[3], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_z[3]", Display.Text(Parameters.dTrayAdjZ[3], iDigits));
            ParamIni.IniWriteValue("Installation", "TRAY_zOffset[3]", Display.Text(Parameters.dTrayAdjZOffset[3], iDigits));
            ParamIni.IniWriteValue("Installation", "SAMPLE_z[0]", Display.Text(Parameters.dSampleAdjZ[0], iDigits));
            ParamIni.IniWriteValue("Installation", "SAMPLE_z[1]", Display.Text(Parameters.dSampleAdjZ[1], iDigits));
            ParamIni.IniWriteValue("Installation", "SAMPLE_z[2]", Display.Text(Parameters.dSampleAdjZ[2], iDigits));
            ParamIni.IniWriteValue("Installation", "SAMPLE_z[3]", Display.Text(Parameters.dSampleAdjZ[3], iDigits));
            // Element 0 of the wash station arrays goes to the unnumbered keys, element 1 to the
            // keys with "2" below.
            ParamIni.IniWriteValue("Installation", "WASH_STAT_x", Display.Text(Parameters.dWashStationAdjX[0], iDigits));
            ParamIni.IniWriteValue("Installation", "WASH_STAT_y", Display.Text(Parameters.dWashStationAdjY[0], iDigits));
            ParamIni.IniWriteValue("Installation", "SOLVENT_z", Display.Text(Parameters.dSolventAdjZ[0], iDigits));
            ParamIni.IniWriteValue("Installation", "WASTE_z", Display.Text(Parameters.dWasteAdjZ[0], iDigits));
            ParamIni.IniWriteValue("Installation", "ISTD_z", Display.Text(Parameters.dISTDAdjZ[0], iDigits));
            // Second wash station, stored under the keys that carry a "2", matching the read side.
            ParamIni.IniWriteValue("Installation", "WASH_STAT2_x", Display.Text(Parameters.dWashStationAdjX[1], iDigits));
            ParamIni.IniWriteValue("Installation", "WASH_STAT2_y", Display.Text(Parameters.dWashStationAdjY[1], iDigits));
            ParamIni.IniWriteValue("Installation", "SOLVENT2_z", Display.Text(Parameters.dSolventAdjZ[1], iDigits));
            ParamIni.IniWriteValue("Installation", "WASTE2_z", Display.Text(Parameters.dWasteAdjZ[1], iDigits));
            ParamIni.IniWriteValue("Installation", "ISTD2_z", Display.Text(Parameters.dISTDAdjZ[1], iDigits));
            ParamIni.IniWriteValue("Installation", "", "");

            // GetDllVersion is called once for each key, and both ProductVersion and FileVersion
            // get the same call's ToString text.
            ParamIni.IniWriteValue("Version", "ProductVersion", GetDllVersion().ToString());
            ParamIni.IniWriteValue("Version", "FileVersion", GetDllVersion().ToString());
        }

        #endregion

        #region Read/Write Method File

        /// <summary>
        /// Loads all method slots by calling the int overload for each index from 0 to 9 in
        /// ascending order, ten calls in all, with no check between calls.
        /// </summary>
        public void ReadMethodFile()
        {
            // The upper bound 10 fixes the number of slots loaded; indices passed are 0..9.
            for (int i = 0; i < 10; i++)
            {
                // `this` selects the overload of ReadMethodFile that takes an int; without the
                // argument the call would resolve to this parameterless method again.
                this.ReadMethodFile(i);
            }
        }

        #endregion
    }
}
