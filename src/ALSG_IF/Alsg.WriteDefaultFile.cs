/*
 * Writes the built-in defaults into the Default.td ini file held by DefaultIni. It writes four
 * sections in a fixed order: Method-MinMax with the lower and upper limits from MinMaxConstants,
 * Method with the template method values from DefMethodParameter under keys indexed by iMethod,
 * Configuration with sampler options from Parameters, and Installation with positions and depths
 * from Parameters. Every value passes through ValueFormat.Display.Text, with three decimals for
 * fractional quantities and zero for counts, modes and integer speeds. The constructor calls this
 * only when the probe key in Method-MinMax is absent, after SetDefaultParameter has run. Once that
 * key is stored, later starts take the ReadDefaultFile branch instead.
 */
using System;

namespace ALSG_IF
{
	public partial class Alsg
	{
		/// <summary>
		/// Returns nothing and checks nothing. Each key and value pair goes straight to
		/// DefaultIni.IniWriteValue, so a value outside its intended range in MinMaxConstants or
		/// Parameters is stored as it is. The first key written, MaxFillingSolventSpeed_2ul in
		/// Method-MinMax, is the entry the constructor probes with CheckSection to choose between
		/// ReadDefaultFile and this method. Renaming it or moving it to another section would make
		/// every start see the file as missing and write it again. Only the single method slot
		/// numbered by iMethod gets a Method entry, not all ten.
		/// </summary>
		public void  WriteDefaultFile()
		{
			// Shared precision for every fractional value; integer-valued fields pass 0 instead.
			// Changing this number changes how volumes, speeds, delays and positions are rendered,
			// but counts, modes and integer speeds stay as they are.
			int DefaultNumberOfDecimals = 3;
			
			// Method-MinMax section
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_2ul, DefaultNumberOfDecimals));
			// Each syringe size gets a block of five limits in one fixed order: filling solvent,
			// filling sample, injection, ejecting solvent, ejecting sample. Each key equals the
			// MinMaxConstants field name without its leading d, and this first block carries the
			// _2ul suffix.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_2ul, DefaultNumberOfDecimals));
			
			// The same five keys for the _5ul size. Sizes run 2, 5, 10, 25 and 100 in both the
			// plain and the _HPLC blocks, so a new size needs a block in each and a matching pair
			// in the Min half further down.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_5ul, DefaultNumberOfDecimals));
			
			// The _10ul block, built from the _10ul constants in the same five-key order, so the
			// order inside every block stays identical.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_10ul, DefaultNumberOfDecimals));
			
			// The _25ul block, again filling solvent, filling sample, injection, ejecting solvent,
			// ejecting sample.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_25ul, DefaultNumberOfDecimals));
			
			// The _100ul block, the largest size and the last of the plain upper limits before the
			// HPLC set begins.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_100ul, DefaultNumberOfDecimals));
			
			// The _HPLC blocks repeat the same sizes and key order from a separate set of
			// constants, so the two modes keep independent upper limits for each syringe size.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC limits for the 5 size, mirroring the plain _5ul block key for key apart from
			// the suffix.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC limits for the 10 size, same five keys.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC limits for the 25 size, same five keys.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC limits for the 100 size; this closes the size-dependent upper limits.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxInjectionSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			
			// Syringe insertion and retraction limits come from integer-named constants and are
			// written with zero decimals. Their keys drop the Speed ending that the constant names
			// carry.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxSyrInsertion", ValueFormat.Display.Text(MinMaxConstants.nMaxSyrInsertionSpeed, 0));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxSyrRetraction", ValueFormat.Display.Text(MinMaxConstants.nMaxSyrRetractionSpeed, 0));
			// The four delay limits go back to three decimals; their keys shorten viscosity and
			// solvent to Visc and Solv.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxPreInjDelay", ValueFormat.Display.Text(MinMaxConstants.dMaxPreInjDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxPostInjDelay", ValueFormat.Display.Text(MinMaxConstants.dMaxPostInjDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxViscDelay", ValueFormat.Display.Text(MinMaxConstants.dMaxViscDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxSolvDelay", ValueFormat.Display.Text(MinMaxConstants.dMaxSolvDelay, DefaultNumberOfDecimals));
			
			// The Min half mirrors the Max half key for key, with Min in place of Max in both the
			// key and the constant name. A key added to one half needs a partner in the other so
			// that each bound keeps its pair.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_2ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_2ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_2ul, DefaultNumberOfDecimals));
			
			// Lower limits for the 5 size, same five-key order as the upper ones.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_5ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_5ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_5ul, DefaultNumberOfDecimals));
			
			// Lower limits for the 10 size.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_10ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_10ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_10ul, DefaultNumberOfDecimals));
			
			// Lower limits for the 25 size.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_25ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_25ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_25ul, DefaultNumberOfDecimals));
			
			// Lower limits for the 100 size, the last plain block.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_100ul, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_100ul", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_100ul, DefaultNumberOfDecimals));
			
			// HPLC lower limits start here and follow the same sizes and order as the HPLC upper
			// limits.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_2ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_2ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC lower limits for the 5 size.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_5ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_5ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC lower limits for the 10 size.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_10ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_10ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC lower limits for the 25 size.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_25ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_25ul_HPLC, DefaultNumberOfDecimals));
			
			// HPLC lower limits for the 100 size.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSolventSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinFillingSampleSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinInjectionSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_100ul_HPLC", ValueFormat.Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_100ul_HPLC, DefaultNumberOfDecimals));
			
			// Integer lower bounds for insertion and retraction, again with zero decimals and keys
			// without Speed, followed by the four delay lower bounds with three decimals.
			DefaultIni.IniWriteValue("Method-MinMax", "MinSyrInsertion", ValueFormat.Display.Text(MinMaxConstants.nMinSyrInsertionSpeed, 0));
			DefaultIni.IniWriteValue("Method-MinMax", "MinSyrRetraction", ValueFormat.Display.Text(MinMaxConstants.nMinSyrRetractionSpeed, 0));
			DefaultIni.IniWriteValue("Method-MinMax", "MinPreInjDelay", ValueFormat.Display.Text(MinMaxConstants.dMinPreInjDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinPostInjDelay", ValueFormat.Display.Text(MinMaxConstants.dMinPostInjDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinViscDelay", ValueFormat.Display.Text(MinMaxConstants.dMinViscDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method-MinMax", "MinSolvDelay", ValueFormat.Display.Text(MinMaxConstants.dMinSolvDelay, DefaultNumberOfDecimals));
			
			// An empty key and empty value are passed to IniWriteValue after the last Min entry.
			// The same call ends the Method and Configuration sections below, and what it leaves
			// in the file is decided by Ini.IniFile.
			DefaultIni.IniWriteValue("Method-MinMax", "", "");
			
			// Method section
			string szMethod = ValueFormat.Display.Text(iMethod, 0);
			
			//[Method]
			// Injection par
			DefaultIni.IniWriteValue("Method", "INJ_MODE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nInjMode, 0));
			// Every key in this section carries the method index in brackets, built from iMethod
			// by ValueFormat.Display.Text with zero decimals, so one call covers one method slot
			// only. The mode, technique and injection point fields are integers and use zero
			// decimals.
			DefaultIni.IniWriteValue("Method", "INJ_TECHNIQUE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nInjTech, 0));
			DefaultIni.IniWriteValue("Method", "INJ_POINT[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nInjPoint, 0));
			// SI_ keys hold the simple injection values: sample volume and air gap volume with
			// three decimals, and the pump count with none. InitializeMethodParams assigns 0.1 to
			// the template sample volume and 0 to the other two.
			DefaultIni.IniWriteValue("Method", "SI_SV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSISampleVol, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "SI_FS[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSIPumps, 0));
			DefaultIni.IniWriteValue("Method", "SI_AGV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSIAirGapVol, DefaultNumberOfDecimals));
			// SA_ keys hold the sandwich injection: solvent number, solvent volume, pre air gap,
			// sample volume and post air gap. This is the same order SetMethodSandwichInjection
			// receives them in ExecuteAllMethodCommands.
			DefaultIni.IniWriteValue("Method", "SA_SOLV_NO[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSASolvent, 0));
			DefaultIni.IniWriteValue("Method", "SA_SOLV_VOL[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSASolvVol, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "SA_AGV_PRE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSAAirGapVolPre, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "SA_SV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSASampleVol, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "SA_AGV_POST[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSAAirGapVolPost, DefaultNumberOfDecimals));
			// IS_ keys follow the argument order of SetMethodISTDInjection: pre air gap, internal
			// standard volume, post air gap, sample volume, air gap.
			DefaultIni.IniWriteValue("Method", "IS_AGV_PRE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dISAirGapVolPre, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "IS_IS_VOL[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dISTDVol, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "IS_AGV_POST[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dISAirGapVolPost, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "IS_SV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dISSampleVol, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "IS_AGV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dISAirGapVol, DefaultNumberOfDecimals));
			// HPLC_ keys repeat only the simple and sandwich sets. ExecuteAllMethodCommands reads
			// these _HPLC fields in MxBT sampler mode and has no internal standard case there, so
			// no HPLC_IS_ keys exist.
			DefaultIni.IniWriteValue("Method", "HPLC_SI_SV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSISampleVol_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "HPLC_SI_FS[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSIPumps_HPLC, 0));
			DefaultIni.IniWriteValue("Method", "HPLC_SI_AGV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSIAirGapVol_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_SOLV_NO[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSASolvent_HPLC, 0));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_SOLV_VOL[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSASolvVol_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_AGV_PRE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSAAirGapVolPre_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_SV[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSASampleVol_HPLC, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_AGV_POST[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dSAAirGapVolPost_HPLC, DefaultNumberOfDecimals));
			
			// Single injection volume par
			DefaultIni.IniWriteValue("Method", "PRE_SOLV1[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPreSolv1, 0));
			// Wash counts are integers written with zero decimals. DefaultWashStationParams zeroes
			// the solvent 2 and solvent 3 counts of a slot for wash station types that lack those
			// solvents.
			DefaultIni.IniWriteValue("Method", "PRE_SOLV2[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPreSolv2, 0));
			DefaultIni.IniWriteValue("Method", "PRE_SOLV3[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPreSolv3, 0));
			DefaultIni.IniWriteValue("Method", "PRE_SAMPLE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPreSample, 0));
			DefaultIni.IniWriteValue("Method", "POST_SOLV1[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPostSolv1, 0));
			DefaultIni.IniWriteValue("Method", "POST_SOLV2[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPostSolv2, 0));
			DefaultIni.IniWriteValue("Method", "POST_SOLV3[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nPostSolv3, 0));
			// VOL_SAMPLE is the only fractional value in this group; it is the volume later handed
			// to SetMethodSampleWashVol, and the template default is 0.1.
			DefaultIni.IniWriteValue("Method", "VOL_SAMPLE[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dVolumeSample, DefaultNumberOfDecimals));
			// Valve wash counts for two solvents, passed together to SetMethodValveWashes.
			DefaultIni.IniWriteValue("Method", "VALVE_SOLV1[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nValveSolv1, 0));
			DefaultIni.IniWriteValue("Method", "VALVE_SOLV2[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nValveSolv2, 0));
			
			// Speed
			DefaultIni.IniWriteValue("Method", "FSOLVENT_SPEED[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dFillSolvSpeed, DefaultNumberOfDecimals));
			// Speed keys shorten filling and ejecting to a leading F or E. The fractional speeds
			// use three decimals, the same precision as the Method-MinMax speed limits above. The
			// template sets fill speeds to 5 and eject speeds to 2.5.
			DefaultIni.IniWriteValue("Method", "ESOLVENT_SPEED[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dEjectSolvSpeed, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "FSAMPLE_SPEED[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dFillSampleSpeed, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "ESAMPLE_SPEED[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dEjectSampleSpeed, DefaultNumberOfDecimals));
			// INJ_SPEED is filled into slots only by DefaultMethodSpeedParams; the template
			// default is 4.
			DefaultIni.IniWriteValue("Method", "INJ_SPEED[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dInjectionSpeed, DefaultNumberOfDecimals));
			// Syringe insertion and retraction speeds are integers here as in the limits, written
			// with zero decimals; InitializeMethodParams sets both to 8.
			DefaultIni.IniWriteValue("Method", "SYR_INSERTION[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSyrInsertSpeed, 0));
			DefaultIni.IniWriteValue("Method", "SYR_RETRACTION[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSyrRetractionSpeed, 0));
			
			// Delay
			DefaultIni.IniWriteValue("Method", "PRE_INJ_DELAY[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dPreInjDelay, DefaultNumberOfDecimals));
			// Pre- and post-injection delays are fractional with three decimals. The viscosity and
			// solvent delays come from integer fields and are written with zero, although their
			// MaxViscDelay and MaxSolvDelay limits above use three.
			DefaultIni.IniWriteValue("Method", "POST_INJ_DELAY[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.dPostInjDelay, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Method", "VISCOSITY_DELAY[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nViscosityDelay, 0));
			DefaultIni.IniWriteValue("Method", "SOLVENT_DELAY[" + szMethod + "]", ValueFormat.Display.Text(DefMethodParameter.nSolventDelay, 0));
			
			// Ends the Method section with the same empty-key call used after Method-MinMax.
			DefaultIni.IniWriteValue("Method", "", "");
			
			//[Configuration]
			// Sampler mode
			DefaultIni.IniWriteValue("Configuration", "MODE", ValueFormat.Display.Text(Parameters.nSamplerMode, 0));
			// MODE and NIP carry the sampler mode and the maximum number of injection points.
			// These are the values ExecuteAllConfigCommands passes to SetConfigMode and
			// SetConfigInjPoints.
			DefaultIni.IniWriteValue("Configuration", "NIP", ValueFormat.Display.Text(Parameters.nMaxInjPoints, 0));
			
			// Plugs
			DefaultIni.IniWriteValue("Configuration", "SS", ValueFormat.Display.Text(Parameters.nStartSignal, 0));
			// Start signal, ready contact and wait position follow, in the same order
			// ExecuteAllConfigCommands sends them.
			DefaultIni.IniWriteValue("Configuration", "GCRC", ValueFormat.Display.Text(Parameters.nReadyContact, 0));
			DefaultIni.IniWriteValue("Configuration", "WP", ValueFormat.Display.Text(Parameters.nWaitPos, 0));
			
			// One tray type per tray slot, TS[0] to TS[3]. The constructor allocates nTrayType
			// with four entries, so these four indexes are its full range.
			DefaultIni.IniWriteValue("Configuration", "TS[0]", ValueFormat.Display.Text(Parameters.nTrayType[0], 0));
			DefaultIni.IniWriteValue("Configuration", "TS[1]", ValueFormat.Display.Text(Parameters.nTrayType[1], 0));
			DefaultIni.IniWriteValue("Configuration", "TS[2]", ValueFormat.Display.Text(Parameters.nTrayType[2], 0));
			DefaultIni.IniWriteValue("Configuration", "TS[3]", ValueFormat.Display.Text(Parameters.nTrayType[3], 0));
			// WS_ACTIVE selects the wash station entry in use. WS_TYP stores nWashStation[0] and
			// WS2_TYP stores nWashStation[1], the two entries the constructor allocates, and
			// UpdateWashStationType indexes that array with the active value.
			DefaultIni.IniWriteValue("Configuration", "WS_ACTIVE", ValueFormat.Display.Text(Parameters.nActiveWashStation, 0));
			DefaultIni.IniWriteValue("Configuration", "WS_TYP", ValueFormat.Display.Text(Parameters.nWashStation[0], 0));
			DefaultIni.IniWriteValue("Configuration", "WS2_TYP", ValueFormat.Display.Text(Parameters.nWashStation[1], 0));
			
			// Syringe parameters
			DefaultIni.IniWriteValue("Configuration", "SYR_VOL", ValueFormat.Display.Text(Parameters.nSyrVolume, 0));
			// Syringe volume is an integer; the plunger null position is fractional and uses three
			// decimals.
			DefaultIni.IniWriteValue("Configuration", "PLUNGER_NULLPOS", ValueFormat.Display.Text(Parameters.dPlungerNullPos, DefaultNumberOfDecimals));
			// Up and down syringe speeds, then the buzzer and momentary start output settings, all
			// integers, matching the remaining SetConfig calls in ExecuteAllConfigCommands.
			DefaultIni.IniWriteValue("Configuration", "SYR_SPEED_UP", ValueFormat.Display.Text(Parameters.nSyrSpeedUp, 0));
			DefaultIni.IniWriteValue("Configuration", "SYR_SPEED_DOWN", ValueFormat.Display.Text(Parameters.nSyrSpeedDown, 0));
			DefaultIni.IniWriteValue("Configuration", "BUZZER", ValueFormat.Display.Text(Parameters.nCycleStartBuzzer, 0));
			DefaultIni.IniWriteValue("Configuration", "MOMENT_START_OUT", ValueFormat.Display.Text(Parameters.nMomentStartOutSignal, 0));
			
			// Ends the Configuration section; Installation is the last section and gets no
			// empty-key call.
			DefaultIni.IniWriteValue("Configuration", "", "");
			
			//[Installation]
			// MotorSpeed
			DefaultIni.IniWriteValue("Installation", "MS_x", ValueFormat.Display.Text(Parameters.nMotorXSpeed, 0));
			// X and Y motor speeds, the pair ExecuteAllInstallCommands sends first through
			// SetInstallMotorSpeed.
			DefaultIni.IniWriteValue("Installation", "MS_y", ValueFormat.Display.Text(Parameters.nMotorYSpeed, 0));
			
			// Insertion point 1
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x[0]", ValueFormat.Display.Text(Parameters.dInjPointAdjX[0], DefaultNumberOfDecimals));
			// Injection point coordinates are stored per axis in separate arrays and keyed with a
			// zero-based index. The block headed Insertion point 1 therefore writes index 0, and
			// the four blocks together fill the four-entry dInjPointAdj arrays.
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y[0]", ValueFormat.Display.Text(Parameters.dInjPointAdjY[0], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z[0]", ValueFormat.Display.Text(Parameters.dInjPointAdjZ[0], DefaultNumberOfDecimals));
			
			// Insertion point 2
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x[1]", ValueFormat.Display.Text(Parameters.dInjPointAdjX[1], DefaultNumberOfDecimals));
			// Index 1 of the same three coordinate arrays.
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y[1]", ValueFormat.Display.Text(Parameters.dInjPointAdjY[1], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z[1]", ValueFormat.Display.Text(Parameters.dInjPointAdjZ[1], DefaultNumberOfDecimals));
			
			// Insertion point 3
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x[2]", ValueFormat.Display.Text(Parameters.dInjPointAdjX[2], DefaultNumberOfDecimals));
			// Index 2 of the same three coordinate arrays.
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y[2]", ValueFormat.Display.Text(Parameters.dInjPointAdjY[2], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z[2]", ValueFormat.Display.Text(Parameters.dInjPointAdjZ[2], DefaultNumberOfDecimals));
			
			// Insertion point 4
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x[3]", ValueFormat.Display.Text(Parameters.dInjPointAdjX[3], DefaultNumberOfDecimals));
			// Index 3, the last entry the four-element arrays hold; ExecuteAllInstallCommands
			// loops over the same four indexes.
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y[3]", ValueFormat.Display.Text(Parameters.dInjPointAdjY[3], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z[3]", ValueFormat.Display.Text(Parameters.dInjPointAdjZ[3], DefaultNumberOfDecimals));
			
			// Syringe position
			DefaultIni.IniWriteValue("Installation", "SYR_POS_x", ValueFormat.Display.Text(Parameters.dSyrPosX, DefaultNumberOfDecimals));
			// Syringe exchange position in X, Y and Z, the three values passed to
			// SetInstallSyringeExchangePos.
			DefaultIni.IniWriteValue("Installation", "SYR_POS_y", ValueFormat.Display.Text(Parameters.dSyrPosY, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "SYR_POS_z", ValueFormat.Display.Text(Parameters.dSyrPosZ, DefaultNumberOfDecimals));
			// The Z limit and Z maximum are stored next to the position, but
			// ExecuteAllInstallCommands does not pass them to any SetInstall call.
			DefaultIni.IniWriteValue("Installation", "SYR_POS_ZLIMIT", ValueFormat.Display.Text(Parameters.dSyrPosZLimit, DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "SYR_POS_ZMAX", ValueFormat.Display.Text(Parameters.dSyrPosZMax, DefaultNumberOfDecimals));
			
			// Tray 1
			DefaultIni.IniWriteValue("Installation", "TRAY_x[0]", ValueFormat.Display.Text(Parameters.dTrayAdjX[0], DefaultNumberOfDecimals));
			// Tray 1 is index 0. X, Y and Z go to SetInstallTrayPos, but the Z offset written
			// after them does not appear in the install loop.
			DefaultIni.IniWriteValue("Installation", "TRAY_y[0]", ValueFormat.Display.Text(Parameters.dTrayAdjY[0], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_z[0]", ValueFormat.Display.Text(Parameters.dTrayAdjZ[0], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_zOffset[0]", ValueFormat.Display.Text(Parameters.dTrayAdjZOffset[0], DefaultNumberOfDecimals));
			
			// Tray 2
			DefaultIni.IniWriteValue("Installation", "TRAY_x[1]", ValueFormat.Display.Text(Parameters.dTrayAdjX[1], DefaultNumberOfDecimals));
			// Tray 2, index 1, same four keys.
			DefaultIni.IniWriteValue("Installation", "TRAY_y[1]", ValueFormat.Display.Text(Parameters.dTrayAdjY[1], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_z[1]", ValueFormat.Display.Text(Parameters.dTrayAdjZ[1], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_zOffset[1]", ValueFormat.Display.Text(Parameters.dTrayAdjZOffset[1], DefaultNumberOfDecimals));
			
			// Tray 3
			DefaultIni.IniWriteValue("Installation", "TRAY_x[2]", ValueFormat.Display.Text(Parameters.dTrayAdjX[2], DefaultNumberOfDecimals));
			// Tray 3, index 2, same four keys.
			DefaultIni.IniWriteValue("Installation", "TRAY_y[2]", ValueFormat.Display.Text(Parameters.dTrayAdjY[2], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_z[2]", ValueFormat.Display.Text(Parameters.dTrayAdjZ[2], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_zOffset[2]", ValueFormat.Display.Text(Parameters.dTrayAdjZOffset[2], DefaultNumberOfDecimals));
			
			// Tray 4
			DefaultIni.IniWriteValue("Installation", "TRAY_x[3]", ValueFormat.Display.Text(Parameters.dTrayAdjX[3], DefaultNumberOfDecimals));
			// Tray 4, index 3, the last entry of the four-element tray arrays.
			DefaultIni.IniWriteValue("Installation", "TRAY_y[3]", ValueFormat.Display.Text(Parameters.dTrayAdjY[3], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_z[3]", ValueFormat.Display.Text(Parameters.dTrayAdjZ[3], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "TRAY_zOffset[3]", ValueFormat.Display.Text(Parameters.dTrayAdjZOffset[3], DefaultNumberOfDecimals));
			
			// Sample depth
			DefaultIni.IniWriteValue("Installation", "SAMPLE_z[0]", ValueFormat.Display.Text(Parameters.dSampleAdjZ[0], DefaultNumberOfDecimals));
			// Sample depth per tray uses the same zero-based index as the trays;
			// ExecuteAllInstallCommands sends it with SetInstallTraySampleDepth right after each
			// tray position.
			DefaultIni.IniWriteValue("Installation", "SAMPLE_z[1]", ValueFormat.Display.Text(Parameters.dSampleAdjZ[1], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "SAMPLE_z[2]", ValueFormat.Display.Text(Parameters.dSampleAdjZ[2], DefaultNumberOfDecimals));
			DefaultIni.IniWriteValue("Installation", "SAMPLE_z[3]", ValueFormat.Display.Text(Parameters.dSampleAdjZ[3], DefaultNumberOfDecimals));
			
			// Wash Station
			DefaultIni.IniWriteValue("Installation", "WASH_STAT_x", ValueFormat.Display.Text(Parameters.dWashStationAdjX[0], DefaultNumberOfDecimals));
			// The first wash station, index 0, is written under keys with no number. The second,
			// index 1, uses keys with a 2 inserted, so WASH_STAT_x holds dWashStationAdjX[0]. The
			// solvent, waste and ISTD depths follow the same pattern.
			DefaultIni.IniWriteValue("Installation", "WASH_STAT_y", ValueFormat.Display.Text(Parameters.dWashStationAdjY[0], DefaultNumberOfDecimals));
			
			// Solvent Vial Depth
			DefaultIni.IniWriteValue("Installation", "SOLVENT_z", ValueFormat.Display.Text(Parameters.dSolventAdjZ[0], DefaultNumberOfDecimals));
			
			// Waste Vial Depth
			DefaultIni.IniWriteValue("Installation", "WASTE_z", ValueFormat.Display.Text(Parameters.dWasteAdjZ[0], DefaultNumberOfDecimals));
			
			// ISTD Vial depth
			DefaultIni.IniWriteValue("Installation", "ISTD_z", ValueFormat.Display.Text(Parameters.dISTDAdjZ[0], DefaultNumberOfDecimals));
			
			// Wash Station 2
			DefaultIni.IniWriteValue("Installation", "WASH_STAT2_x", ValueFormat.Display.Text(Parameters.dWashStationAdjX[1], DefaultNumberOfDecimals));
			// Second wash station, index 1, the upper end of the two-entry arrays allocated in the
			// constructor.
			DefaultIni.IniWriteValue("Installation", "WASH_STAT2_y", ValueFormat.Display.Text(Parameters.dWashStationAdjY[1], DefaultNumberOfDecimals));
			
			// Solvent 2 Vial Depth
			DefaultIni.IniWriteValue("Installation", "SOLVENT2_z", ValueFormat.Display.Text(Parameters.dSolventAdjZ[1], DefaultNumberOfDecimals));
			
			// Waste 2 Vial depth
			DefaultIni.IniWriteValue("Installation", "WASTE2_z", ValueFormat.Display.Text(Parameters.dWasteAdjZ[1], DefaultNumberOfDecimals));
			
			// ISTD 2Vial Depth
			DefaultIni.IniWriteValue("Installation", "ISTD2_z", ValueFormat.Display.Text(Parameters.dISTDAdjZ[1], DefaultNumberOfDecimals));
		}
	}
}
