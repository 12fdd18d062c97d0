/*
 * Loads instrument settings from DefaultIni into three shared holders: speed, delay and
 * syringe-motion limits into MinMaxConstants, one method's parameters into DefMethodParameter, and
 * configuration and installation geometry into Parameters. Every setting follows the same two-line
 * pattern. First the field's current value is turned into text by Display.Text and passed as the
 * third argument of DefaultIni.IniReadValue. Then the returned string is parsed by a Display.Get*
 * call back into that same field. DefaultIni and iMethod must be set before the call. The read
 * order matters, because the HPLC limits take their fallback text from non-HPLC limits that this
 * same call has just read.
 */
using ValueFormat;

namespace ALSG_IF
{
    public partial class Alsg
    {
        /// <summary>
        /// Runs from top to bottom with no branches or loops, so every listed key is requested on
        /// each call, whatever earlier reads returned. Nothing here compares a minimum with its
        /// maximum or clamps a method value into its limits. Each field simply takes whatever its
        /// parse call returns. If any parse call throws, the fields above the failing line already
        /// hold new values and those below keep their old ones, so a partial load is possible.
        /// </summary>
        public void ReadDefaultFile()
        {
            // Digit count given to Display.Text when a double-valued field is formatted as the
            // third IniReadValue argument. Integer-valued fields pass 0 instead. Changing this
            // number changes the fallback text of every double setting in the method at once,
            // limits, method volumes and installation coordinates alike.
            int nDig = 3;
            // Scratch string for the raw text of the current key. Each IniReadValue call
            // overwrites it just before the matching parse, so no text carries over from one
            // setting to the next as long as the read and parse lines stay paired.
            string szTmp;

            // Maximum speeds for the _2ul group in section Method-MinMax. The key literal drops
            // the leading d of the field name, so the INI key and the field are linked only by
            // this string, and renaming either side needs the other line edited to match.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_2ul", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_2ul, nDig));
            // The parse overwrites the same field whose text served as the fallback one line
            // earlier, so each setting is a read-then-write of one field. Swapping the two lines
            // would parse the previous key's string into this field instead.
            MinMaxConstants.dMaxFillingSolventSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_2ul", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_2ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_2ul", Display.Text(MinMaxConstants.dMaxInjectionSpeed_2ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_2ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_2ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_2ul = Display.GetDouble(szTmp);

            // The _5ul block repeats the five keys of the _2ul block in the same order: filling
            // solvent, filling sample, injection, ejecting solvent, ejecting sample. Each pair of
            // lines touches only one field, so adding another suffix group means adding five such
            // pairs with the new suffix in both key and field.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_5ul", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_5ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_5ul", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_5ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_5ul", Display.Text(MinMaxConstants.dMaxInjectionSpeed_5ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_5ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_5ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_5ul = Display.GetDouble(szTmp);

            // _10ul maximum speeds, read the same way and in the same five-key order as the groups
            // above.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_10ul", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_10ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_10ul", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_10ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_10ul", Display.Text(MinMaxConstants.dMaxInjectionSpeed_10ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_10ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_10ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_10ul = Display.GetDouble(szTmp);

            // _25ul maximum speeds, same pattern and order.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_25ul", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_25ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_25ul", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_25ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_25ul", Display.Text(MinMaxConstants.dMaxInjectionSpeed_25ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_25ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_25ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_25ul = Display.GetDouble(szTmp);

            // _100ul is the last plain suffix group. The _HPLC blocks that follow use these
            // non-HPLC fields as their fallback text, so all of these blocks must run before them.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_100ul", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_100ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_100ul", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_100ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_100ul", Display.Text(MinMaxConstants.dMaxInjectionSpeed_100ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_100ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_100ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_100ul = Display.GetDouble(szTmp);

            // From here on, the fallback text for each _HPLC field comes from the matching
            // non-HPLC field, not from the _HPLC field itself. Because the _2ul block has already
            // run, that field holds the value just read from the file. For example, if
            // MaxFillingSolventSpeed_2ul is 40 in the file and MaxFillingSolventSpeed_2ul_HPLC is
            // absent, and the reader returns its third argument for a missing key, the HPLC field
            // becomes 40. Its own previous value plays no part.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_2ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_2ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_2ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_2ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_2ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_2ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_2ul_HPLC", Display.Text(MinMaxConstants.dMaxInjectionSpeed_2ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_2ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_2ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_2ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_2ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_2ul_HPLC = Display.GetDouble(szTmp);

            // _5ul_HPLC limits are seeded from the _5ul fields read above, so an absent key here
            // tracks the plain _5ul value rather than keeping the earlier HPLC value.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_5ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_5ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_5ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_5ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_5ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_5ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_5ul_HPLC", Display.Text(MinMaxConstants.dMaxInjectionSpeed_5ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_5ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_5ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_5ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_5ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_5ul_HPLC = Display.GetDouble(szTmp);

            // _10ul_HPLC limits are seeded from the plain _10ul fields.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_10ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_10ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_10ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_10ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_10ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_10ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_10ul_HPLC", Display.Text(MinMaxConstants.dMaxInjectionSpeed_10ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_10ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_10ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_10ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_10ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_10ul_HPLC = Display.GetDouble(szTmp);

            // _25ul_HPLC limits are seeded from the plain _25ul fields.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_25ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_25ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_25ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_25ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_25ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_25ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_25ul_HPLC", Display.Text(MinMaxConstants.dMaxInjectionSpeed_25ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_25ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_25ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_25ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_25ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_25ul_HPLC = Display.GetDouble(szTmp);

            // _100ul_HPLC limits are seeded from the plain _100ul fields. This ends the
            // maximum-speed reads. Only maximums have _HPLC variants in this method.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_100ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSolventSpeed_100ul, nDig));
            MinMaxConstants.dMaxFillingSolventSpeed_100ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_100ul_HPLC", Display.Text(MinMaxConstants.dMaxFillingSampleSpeed_100ul, nDig));
            MinMaxConstants.dMaxFillingSampleSpeed_100ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_100ul_HPLC", Display.Text(MinMaxConstants.dMaxInjectionSpeed_100ul, nDig));
            MinMaxConstants.dMaxInjectionSpeed_100ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSolventSpeed_100ul, nDig));
            MinMaxConstants.dMaxEjectingSolventSpeed_100ul_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul_HPLC", Display.Text(MinMaxConstants.dMaxEjectingSampleSpeed_100ul, nDig));
            MinMaxConstants.dMaxEjectingSampleSpeed_100ul_HPLC = Display.GetDouble(szTmp);

            // Syringe insertion and retraction limits are formatted with 0 digits and parsed with
            // GetInt32. These four lines, with their minimum counterparts further down, are the
            // only Int32 parses in the method; every other whole-number setting uses GetInt16. The
            // keys MaxSyrInsertion and MaxSyrRetraction lack the Speed ending that the field names
            // carry.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxSyrInsertion", Display.Text(MinMaxConstants.nMaxSyrInsertionSpeed, 0));
            MinMaxConstants.nMaxSyrInsertionSpeed = Display.GetInt32(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxSyrRetraction", Display.Text(MinMaxConstants.nMaxSyrRetractionSpeed, 0));
            MinMaxConstants.nMaxSyrRetractionSpeed = Display.GetInt32(szTmp);

            // The maximum delay limits are doubles read with nDig digits. The per-method viscosity
            // and solvent delays further down are instead formatted with 0 digits and parsed with
            // GetInt16.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxPreInjDelay", Display.Text(MinMaxConstants.dMaxPreInjDelay, nDig));
            MinMaxConstants.dMaxPreInjDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxPostInjDelay", Display.Text(MinMaxConstants.dMaxPostInjDelay, nDig));
            MinMaxConstants.dMaxPostInjDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxViscDelay", Display.Text(MinMaxConstants.dMaxViscDelay, nDig));
            MinMaxConstants.dMaxViscDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MaxSolvDelay", Display.Text(MinMaxConstants.dMaxSolvDelay, nDig));
            MinMaxConstants.dMaxSolvDelay = Display.GetDouble(szTmp);

            // Minimum speeds mirror the maximum blocks key for key, with Min in place of Max, and
            // are read only after all the maximums. Because no check follows, a file that sets a
            // minimum above its maximum leaves both fields exactly as given.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_2ul", Display.Text(MinMaxConstants.dMinFillingSolventSpeed_2ul, nDig));
            MinMaxConstants.dMinFillingSolventSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_2ul", Display.Text(MinMaxConstants.dMinFillingSampleSpeed_2ul, nDig));
            MinMaxConstants.dMinFillingSampleSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_2ul", Display.Text(MinMaxConstants.dMinInjectionSpeed_2ul, nDig));
            MinMaxConstants.dMinInjectionSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_2ul", Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_2ul, nDig));
            MinMaxConstants.dMinEjectingSolventSpeed_2ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_2ul", Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_2ul, nDig));
            MinMaxConstants.dMinEjectingSampleSpeed_2ul = Display.GetDouble(szTmp);

            // _5ul minimum speeds, same five-key order as the maximums.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_5ul", Display.Text(MinMaxConstants.dMinFillingSolventSpeed_5ul, nDig));
            MinMaxConstants.dMinFillingSolventSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_5ul", Display.Text(MinMaxConstants.dMinFillingSampleSpeed_5ul, nDig));
            MinMaxConstants.dMinFillingSampleSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_5ul", Display.Text(MinMaxConstants.dMinInjectionSpeed_5ul, nDig));
            MinMaxConstants.dMinInjectionSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_5ul", Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_5ul, nDig));
            MinMaxConstants.dMinEjectingSolventSpeed_5ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_5ul", Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_5ul, nDig));
            MinMaxConstants.dMinEjectingSampleSpeed_5ul = Display.GetDouble(szTmp);

            // _10ul minimum speeds.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_10ul", Display.Text(MinMaxConstants.dMinFillingSolventSpeed_10ul, nDig));
            MinMaxConstants.dMinFillingSolventSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_10ul", Display.Text(MinMaxConstants.dMinFillingSampleSpeed_10ul, nDig));
            MinMaxConstants.dMinFillingSampleSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_10ul", Display.Text(MinMaxConstants.dMinInjectionSpeed_10ul, nDig));
            MinMaxConstants.dMinInjectionSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_10ul", Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_10ul, nDig));
            MinMaxConstants.dMinEjectingSolventSpeed_10ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_10ul", Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_10ul, nDig));
            MinMaxConstants.dMinEjectingSampleSpeed_10ul = Display.GetDouble(szTmp);

            // _25ul minimum speeds.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_25ul", Display.Text(MinMaxConstants.dMinFillingSolventSpeed_25ul, nDig));
            MinMaxConstants.dMinFillingSolventSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_25ul", Display.Text(MinMaxConstants.dMinFillingSampleSpeed_25ul, nDig));
            MinMaxConstants.dMinFillingSampleSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_25ul", Display.Text(MinMaxConstants.dMinInjectionSpeed_25ul, nDig));
            MinMaxConstants.dMinInjectionSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_25ul", Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_25ul, nDig));
            MinMaxConstants.dMinEjectingSolventSpeed_25ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_25ul", Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_25ul, nDig));
            MinMaxConstants.dMinEjectingSampleSpeed_25ul = Display.GetDouble(szTmp);

            // _100ul minimum speeds. No _HPLC minimums follow, so HPLC handling in this method
            // covers only the upper limits.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_100ul", Display.Text(MinMaxConstants.dMinFillingSolventSpeed_100ul, nDig));
            MinMaxConstants.dMinFillingSolventSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_100ul", Display.Text(MinMaxConstants.dMinFillingSampleSpeed_100ul, nDig));
            MinMaxConstants.dMinFillingSampleSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_100ul", Display.Text(MinMaxConstants.dMinInjectionSpeed_100ul, nDig));
            MinMaxConstants.dMinInjectionSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_100ul", Display.Text(MinMaxConstants.dMinEjectingSolventSpeed_100ul, nDig));
            MinMaxConstants.dMinEjectingSolventSpeed_100ul = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_100ul", Display.Text(MinMaxConstants.dMinEjectingSampleSpeed_100ul, nDig));
            MinMaxConstants.dMinEjectingSampleSpeed_100ul = Display.GetDouble(szTmp);

            // Minimum syringe insertion and retraction, parsed with GetInt32 like their maximums.
            // The key names again drop the Speed ending of the fields.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinSyrInsertion", Display.Text(MinMaxConstants.nMinSyrInsertionSpeed, 0));
            MinMaxConstants.nMinSyrInsertionSpeed = Display.GetInt32(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinSyrRetraction", Display.Text(MinMaxConstants.nMinSyrRetractionSpeed, 0));
            MinMaxConstants.nMinSyrRetractionSpeed = Display.GetInt32(szTmp);

            // Minimum delays, doubles with nDig digits, read in the same pre, post, viscosity,
            // solvent order as the maximum delays.
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinPreInjDelay", Display.Text(MinMaxConstants.dMinPreInjDelay, nDig));
            MinMaxConstants.dMinPreInjDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinPostInjDelay", Display.Text(MinMaxConstants.dMinPostInjDelay, nDig));
            MinMaxConstants.dMinPostInjDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinViscDelay", Display.Text(MinMaxConstants.dMinViscDelay, nDig));
            MinMaxConstants.dMinViscDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method-MinMax", "MinSolvDelay", Display.Text(MinMaxConstants.dMinSolvDelay, nDig));
            MinMaxConstants.dMinSolvDelay = Display.GetDouble(szTmp);

            // Index text used to build every key in section Method as NAME[index]. If iMethod is 2
            // and Display.Text with 0 digits renders it as 2, the first key becomes INJ_MODE[2].
            // Each call loads only one method index, into the single DefMethodParameter holder.
            // Loading another method means setting iMethod and calling again, which also rereads
            // every other section.
            string szMethod = Display.Text(iMethod, 0);

            // Injection mode, technique and point are whole numbers parsed with GetInt16. The key
            // literals INJ_MODE, INJ_TECHNIQUE and INJ_POINT, not the field names, must match the
            // file.
            szTmp = DefaultIni.IniReadValue("Method", "INJ_MODE[" + szMethod + "]", Display.Text(DefMethodParameter.nInjMode, 0));
            DefMethodParameter.nInjMode = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "INJ_TECHNIQUE[" + szMethod + "]", Display.Text(DefMethodParameter.nInjTech, 0));
            DefMethodParameter.nInjTech = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "INJ_POINT[" + szMethod + "]", Display.Text(DefMethodParameter.nInjPoint, 0));
            DefMethodParameter.nInjPoint = Display.GetInt16(szTmp);

            // The SI_ keys fill the SI fields: two doubles and one integer. SI_FS maps to
            // nSIPumps, a pairing that neither name reveals, so this line is the only record of
            // it.
            szTmp = DefaultIni.IniReadValue("Method", "SI_SV[" + szMethod + "]", Display.Text(DefMethodParameter.dSISampleVol, nDig));
            DefMethodParameter.dSISampleVol = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SI_FS[" + szMethod + "]", Display.Text(DefMethodParameter.nSIPumps, 0));
            DefMethodParameter.nSIPumps = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SI_AGV[" + szMethod + "]", Display.Text(DefMethodParameter.dSIAirGapVol, nDig));
            DefMethodParameter.dSIAirGapVol = Display.GetDouble(szTmp);

            // Five SA_ keys fill the SA fields in this order: solvent number, solvent volume, air
            // gap before, sample volume, air gap after. Only SA_SOLV_NO is parsed as an integer;
            // the four volumes are doubles formatted with nDig digits.
            szTmp = DefaultIni.IniReadValue("Method", "SA_SOLV_NO[" + szMethod + "]", Display.Text(DefMethodParameter.nSASolvent, 0));
            DefMethodParameter.nSASolvent = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SA_SOLV_VOL[" + szMethod + "]", Display.Text(DefMethodParameter.dSASolvVol, nDig));
            DefMethodParameter.dSASolvVol = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SA_AGV_PRE[" + szMethod + "]", Display.Text(DefMethodParameter.dSAAirGapVolPre, nDig));
            DefMethodParameter.dSAAirGapVolPre = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SA_SV[" + szMethod + "]", Display.Text(DefMethodParameter.dSASampleVol, nDig));
            DefMethodParameter.dSASampleVol = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SA_AGV_POST[" + szMethod + "]", Display.Text(DefMethodParameter.dSAAirGapVolPost, nDig));
            DefMethodParameter.dSAAirGapVolPost = Display.GetDouble(szTmp);

            // The IS_ group reads five doubles: IS_AGV_PRE, IS_IS_VOL (stored in dISTDVol),
            // IS_AGV_POST, IS_SV and IS_AGV. The key and field names differ, so the literal is
            // what ties them together.
            szTmp = DefaultIni.IniReadValue("Method", "IS_AGV_PRE[" + szMethod + "]", Display.Text(DefMethodParameter.dISAirGapVolPre, nDig));
            DefMethodParameter.dISAirGapVolPre = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "IS_IS_VOL[" + szMethod + "]", Display.Text(DefMethodParameter.dISTDVol, nDig));
            DefMethodParameter.dISTDVol = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "IS_AGV_POST[" + szMethod + "]", Display.Text(DefMethodParameter.dISAirGapVolPost, nDig));
            DefMethodParameter.dISAirGapVolPost = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "IS_SV[" + szMethod + "]", Display.Text(DefMethodParameter.dISSampleVol, nDig));
            DefMethodParameter.dISSampleVol = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "IS_AGV[" + szMethod + "]", Display.Text(DefMethodParameter.dISAirGapVol, nDig));
            DefMethodParameter.dISAirGapVol = Display.GetDouble(szTmp);

            // The HPLC method parameters cover only the SI and SA groups; no HPLC_IS keys are
            // read. Unlike the HPLC limits above, each of these seeds its fallback from its own
            // _HPLC field. An absent key therefore does not pick up the non-HPLC value just read.
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SI_SV[" + szMethod + "]", Display.Text(DefMethodParameter.dSISampleVol_HPLC, nDig));
            DefMethodParameter.dSISampleVol_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SI_FS[" + szMethod + "]", Display.Text(DefMethodParameter.nSIPumps_HPLC, 0));
            DefMethodParameter.nSIPumps_HPLC = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SI_AGV[" + szMethod + "]", Display.Text(DefMethodParameter.dSIAirGapVol_HPLC, nDig));
            DefMethodParameter.dSIAirGapVol_HPLC = Display.GetDouble(szTmp);

            // The HPLC_SA keys follow the same five-field order and the same integer/double split
            // as the plain SA_ keys.
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SA_SOLV_NO[" + szMethod + "]", Display.Text(DefMethodParameter.nSASolvent_HPLC, 0));
            DefMethodParameter.nSASolvent_HPLC = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SA_SOLV_VOL[" + szMethod + "]", Display.Text(DefMethodParameter.dSASolvVol_HPLC, nDig));
            DefMethodParameter.dSASolvVol_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SA_AGV_PRE[" + szMethod + "]", Display.Text(DefMethodParameter.dSAAirGapVolPre_HPLC, nDig));
            DefMethodParameter.dSAAirGapVolPre_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SA_SV[" + szMethod + "]", Display.Text(DefMethodParameter.dSASampleVol_HPLC, nDig));
            DefMethodParameter.dSASampleVol_HPLC = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "HPLC_SA_AGV_POST[" + szMethod + "]", Display.Text(DefMethodParameter.dSAAirGapVolPost_HPLC, nDig));
            DefMethodParameter.dSAAirGapVolPost_HPLC = Display.GetDouble(szTmp);

            // PRE_SOLV1 to PRE_SOLV3 and PRE_SAMPLE are integer settings parsed with GetInt16. The
            // POST_ group below has three solvent keys but no sample key.
            szTmp = DefaultIni.IniReadValue("Method", "PRE_SOLV1[" + szMethod + "]", Display.Text(DefMethodParameter.nPreSolv1, 0));
            DefMethodParameter.nPreSolv1 = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "PRE_SOLV2[" + szMethod + "]", Display.Text(DefMethodParameter.nPreSolv2, 0));
            DefMethodParameter.nPreSolv2 = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "PRE_SOLV3[" + szMethod + "]", Display.Text(DefMethodParameter.nPreSolv3, 0));
            DefMethodParameter.nPreSolv3 = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "PRE_SAMPLE[" + szMethod + "]", Display.Text(DefMethodParameter.nPreSample, 0));
            DefMethodParameter.nPreSample = Display.GetInt16(szTmp);

            // POST_SOLV1 to POST_SOLV3 are integer settings, read in numeric order like the PRE_
            // keys.
            szTmp = DefaultIni.IniReadValue("Method", "POST_SOLV1[" + szMethod + "]", Display.Text(DefMethodParameter.nPostSolv1, 0));
            DefMethodParameter.nPostSolv1 = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "POST_SOLV2[" + szMethod + "]", Display.Text(DefMethodParameter.nPostSolv2, 0));
            DefMethodParameter.nPostSolv2 = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "POST_SOLV3[" + szMethod + "]", Display.Text(DefMethodParameter.nPostSolv3, 0));
            DefMethodParameter.nPostSolv3 = Display.GetInt16(szTmp);

            // VOL_SAMPLE fills dVolumeSample, a double separate from the SI, SA and IS sample
            // volumes above. Nothing in this method ties them together or checks one against
            // another.
            szTmp = DefaultIni.IniReadValue("Method", "VOL_SAMPLE[" + szMethod + "]", Display.Text(DefMethodParameter.dVolumeSample, nDig));
            DefMethodParameter.dVolumeSample = Display.GetDouble(szTmp);

            // VALVE_SOLV1 and VALVE_SOLV2 are integer settings for the method index chosen above.
            szTmp = DefaultIni.IniReadValue("Method", "VALVE_SOLV1[" + szMethod + "]", Display.Text(DefMethodParameter.nValveSolv1, 0));
            DefMethodParameter.nValveSolv1 = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "VALVE_SOLV2[" + szMethod + "]", Display.Text(DefMethodParameter.nValveSolv2, 0));
            DefMethodParameter.nValveSolv2 = Display.GetInt16(szTmp);
            // The speed keys use F and E prefixes: FSOLVENT_SPEED fills dFillSolvSpeed and
            // ESAMPLE_SPEED fills dEjectSampleSpeed. These method speeds are not compared with the
            // min/max limits loaded earlier, so a file can set a speed outside its limits and this
            // method stores it unchanged.
            szTmp = DefaultIni.IniReadValue("Method", "FSOLVENT_SPEED[" + szMethod + "]", Display.Text(DefMethodParameter.dFillSolvSpeed, nDig));
            DefMethodParameter.dFillSolvSpeed = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "ESOLVENT_SPEED[" + szMethod + "]", Display.Text(DefMethodParameter.dEjectSolvSpeed, nDig));
            DefMethodParameter.dEjectSolvSpeed = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "FSAMPLE_SPEED[" + szMethod + "]", Display.Text(DefMethodParameter.dFillSampleSpeed, nDig));
            DefMethodParameter.dFillSampleSpeed = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "ESAMPLE_SPEED[" + szMethod + "]", Display.Text(DefMethodParameter.dEjectSampleSpeed, nDig));
            DefMethodParameter.dEjectSampleSpeed = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "INJ_SPEED[" + szMethod + "]", Display.Text(DefMethodParameter.dInjectionSpeed, nDig));
            DefMethodParameter.dInjectionSpeed = Display.GetDouble(szTmp);
            // Syringe insertion and retraction speeds for the method are parsed with GetInt16,
            // while the matching limits above use GetInt32. The keys SYR_INSERTION and
            // SYR_RETRACTION map to nSyrInsertSpeed and nSyrRetractionSpeed.
            szTmp = DefaultIni.IniReadValue("Method", "SYR_INSERTION[" + szMethod + "]", Display.Text(DefMethodParameter.nSyrInsertSpeed, 0));
            DefMethodParameter.nSyrInsertSpeed = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SYR_RETRACTION[" + szMethod + "]", Display.Text(DefMethodParameter.nSyrRetractionSpeed, 0));
            DefMethodParameter.nSyrRetractionSpeed = Display.GetInt16(szTmp);

            // Pre- and post-injection delays are doubles with nDig digits, matching the type of
            // their limits.
            szTmp = DefaultIni.IniReadValue("Method", "PRE_INJ_DELAY[" + szMethod + "]", Display.Text(DefMethodParameter.dPreInjDelay, nDig));
            DefMethodParameter.dPreInjDelay = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "POST_INJ_DELAY[" + szMethod + "]", Display.Text(DefMethodParameter.dPostInjDelay, nDig));
            DefMethodParameter.dPostInjDelay = Display.GetDouble(szTmp);
            // VISCOSITY_DELAY and SOLVENT_DELAY are formatted with 0 digits and parsed with
            // GetInt16, unlike the double MaxViscDelay/MinViscDelay and MaxSolvDelay/MinSolvDelay
            // limits.
            szTmp = DefaultIni.IniReadValue("Method", "VISCOSITY_DELAY[" + szMethod + "]", Display.Text(DefMethodParameter.nViscosityDelay, 0));
            DefMethodParameter.nViscosityDelay = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Method", "SOLVENT_DELAY[" + szMethod + "]", Display.Text(DefMethodParameter.nSolventDelay, 0));
            DefMethodParameter.nSolventDelay = Display.GetInt16(szTmp);

            // Configuration keys carry no method index, so these values are shared by all methods
            // and reread on every call. The short keys NIP, SS, GCRC and WP map to nMaxInjPoints,
            // nStartSignal, nReadyContact and nWaitPos. That mapping exists only in these string
            // literals.
            szTmp = DefaultIni.IniReadValue("Configuration", "MODE", Display.Text(Parameters.nSamplerMode, 0));
            Parameters.nSamplerMode = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "NIP", Display.Text(Parameters.nMaxInjPoints, 0));
            Parameters.nMaxInjPoints = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "SS", Display.Text(Parameters.nStartSignal, 0));
            Parameters.nStartSignal = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "GCRC", Display.Text(Parameters.nReadyContact, 0));
            Parameters.nReadyContact = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "WP", Display.Text(Parameters.nWaitPos, 0));
            Parameters.nWaitPos = Display.GetInt16(szTmp);

            // TS[0] to TS[3] fill nTrayType one slot each; for example, TS[2] lands in
            // nTrayType[2]. The array needs at least four elements. With a shorter array,
            // formatting the fallback for a missing index throws before anything is stored for
            // that slot, and every later read is skipped.
            szTmp = DefaultIni.IniReadValue("Configuration", "TS[0]", Display.Text(Parameters.nTrayType[0], 0));
            Parameters.nTrayType[0] = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "TS[1]", Display.Text(Parameters.nTrayType[1], 0));
            Parameters.nTrayType[1] = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "TS[2]", Display.Text(Parameters.nTrayType[2], 0));
            Parameters.nTrayType[2] = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "TS[3]", Display.Text(Parameters.nTrayType[3], 0));
            Parameters.nTrayType[3] = Display.GetInt16(szTmp);

            // WS_ACTIVE is a single value. WS_TYP and WS2_TYP fill slots 0 and 1 of nWashStation:
            // the first station's key carries no number and the second's carries 2. The
            // Installation wash-station keys below follow the same scheme.
            szTmp = DefaultIni.IniReadValue("Configuration", "WS_ACTIVE", Display.Text(Parameters.nActiveWashStation, 0));
            Parameters.nActiveWashStation = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "WS_TYP", Display.Text(Parameters.nWashStation[0], 0));
            Parameters.nWashStation[0] = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "WS2_TYP", Display.Text(Parameters.nWashStation[1], 0));
            Parameters.nWashStation[1] = Display.GetInt16(szTmp);

            // SYR_VOL is parsed as an Int16 whole number and PLUNGER_NULLPOS as a double with nDig
            // digits.
            szTmp = DefaultIni.IniReadValue("Configuration", "SYR_VOL", Display.Text(Parameters.nSyrVolume, 0));
            Parameters.nSyrVolume = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "PLUNGER_NULLPOS", Display.Text(Parameters.dPlungerNullPos, nDig));
            Parameters.dPlungerNullPos = Display.GetDouble(szTmp);

            // SYR_SPEED_UP and SYR_SPEED_DOWN are Int16 settings, separate from the per-method
            // syringe speeds and their limits.
            szTmp = DefaultIni.IniReadValue("Configuration", "SYR_SPEED_UP", Display.Text(Parameters.nSyrSpeedUp, 0));
            Parameters.nSyrSpeedUp = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "SYR_SPEED_DOWN", Display.Text(Parameters.nSyrSpeedDown, 0));
            Parameters.nSyrSpeedDown = Display.GetInt16(szTmp);

            // BUZZER and MOMENT_START_OUT are Int16 settings stored in nCycleStartBuzzer and
            // nMomentStartOutSignal.
            szTmp = DefaultIni.IniReadValue("Configuration", "BUZZER", Display.Text(Parameters.nCycleStartBuzzer, 0));
            Parameters.nCycleStartBuzzer = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Configuration", "MOMENT_START_OUT", Display.Text(Parameters.nMomentStartOutSignal, 0));
            Parameters.nMomentStartOutSignal = Display.GetInt16(szTmp);

            // The Installation section starts with two Int16 motor speeds, MS_x and MS_y. No
            // z-axis motor speed key is read.
            szTmp = DefaultIni.IniReadValue("Installation", "MS_x", Display.Text(Parameters.nMotorXSpeed, 0));
            Parameters.nMotorXSpeed = Display.GetInt16(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "MS_y", Display.Text(Parameters.nMotorYSpeed, 0));
            Parameters.nMotorYSpeed = Display.GetInt16(szTmp);

            // Injection-point adjustments are read x, then y, then z for index 0, then for indices
            // 1, 2 and 3. dInjPointAdjX, dInjPointAdjY and dInjPointAdjZ must each hold at least
            // four slots.
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[0]", Display.Text(Parameters.dInjPointAdjX[0], nDig));
            Parameters.dInjPointAdjX[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[0]", Display.Text(Parameters.dInjPointAdjY[0], nDig));
            Parameters.dInjPointAdjY[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[0]", Display.Text(Parameters.dInjPointAdjZ[0], nDig));
            Parameters.dInjPointAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[1]", Display.Text(Parameters.dInjPointAdjX[1], nDig));
            Parameters.dInjPointAdjX[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[1]", Display.Text(Parameters.dInjPointAdjY[1], nDig));
            Parameters.dInjPointAdjY[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[1]", Display.Text(Parameters.dInjPointAdjZ[1], nDig));
            Parameters.dInjPointAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[2]", Display.Text(Parameters.dInjPointAdjX[2], nDig));
            Parameters.dInjPointAdjX[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[2]", Display.Text(Parameters.dInjPointAdjY[2], nDig));
            Parameters.dInjPointAdjY[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[2]", Display.Text(Parameters.dInjPointAdjZ[2], nDig));
            Parameters.dInjPointAdjZ[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[3]", Display.Text(Parameters.dInjPointAdjX[3], nDig));
            Parameters.dInjPointAdjX[3] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[3]", Display.Text(Parameters.dInjPointAdjY[3], nDig));
            Parameters.dInjPointAdjY[3] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[3]", Display.Text(Parameters.dInjPointAdjZ[3], nDig));
            Parameters.dInjPointAdjZ[3] = Display.GetDouble(szTmp);

            // The syringe position is one x/y/z triple plus two more z values, SYR_POS_ZLIMIT and
            // SYR_POS_ZMAX, all doubles. They are stored independently, with no check on how the z
            // values relate to each other.
            szTmp = DefaultIni.IniReadValue("Installation", "SYR_POS_x", Display.Text(Parameters.dSyrPosX, nDig));
            Parameters.dSyrPosX = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SYR_POS_y", Display.Text(Parameters.dSyrPosY, nDig));
            Parameters.dSyrPosY = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SYR_POS_z", Display.Text(Parameters.dSyrPosZ, nDig));
            Parameters.dSyrPosZ = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SYR_POS_ZLIMIT", Display.Text(Parameters.dSyrPosZLimit, nDig));
            Parameters.dSyrPosZLimit = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SYR_POS_ZMAX", Display.Text(Parameters.dSyrPosZMax, nDig));
            Parameters.dSyrPosZMax = Display.GetDouble(szTmp);

            // Each tray index gets four doubles, x, y, z and zOffset, read in that order for tray
            // 0 and then trays 1, 2 and 3. The zOffset key is written in mixed case as
            // TRAY_zOffset[i] and fills dTrayAdjZOffset[i].
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_x[0]", Display.Text(Parameters.dTrayAdjX[0], nDig));
            Parameters.dTrayAdjX[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_y[0]", Display.Text(Parameters.dTrayAdjY[0], nDig));
            Parameters.dTrayAdjY[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_z[0]", Display.Text(Parameters.dTrayAdjZ[0], nDig));
            Parameters.dTrayAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_zOffset[0]", Display.Text(Parameters.dTrayAdjZOffset[0], nDig));
            Parameters.dTrayAdjZOffset[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_x[1]", Display.Text(Parameters.dTrayAdjX[1], nDig));
            Parameters.dTrayAdjX[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_y[1]", Display.Text(Parameters.dTrayAdjY[1], nDig));
            Parameters.dTrayAdjY[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_z[1]", Display.Text(Parameters.dTrayAdjZ[1], nDig));
            Parameters.dTrayAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_zOffset[1]", Display.Text(Parameters.dTrayAdjZOffset[1], nDig));
            Parameters.dTrayAdjZOffset[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_x[2]", Display.Text(Parameters.dTrayAdjX[2], nDig));
            Parameters.dTrayAdjX[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_y[2]", Display.Text(Parameters.dTrayAdjY[2], nDig));
            Parameters.dTrayAdjY[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_z[2]", Display.Text(Parameters.dTrayAdjZ[2], nDig));
            Parameters.dTrayAdjZ[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_zOffset[2]", Display.Text(Parameters.dTrayAdjZOffset[2], nDig));
            Parameters.dTrayAdjZOffset[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_x[3]", Display.Text(Parameters.dTrayAdjX[3], nDig));
            Parameters.dTrayAdjX[3] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_y[3]", Display.Text(Parameters.dTrayAdjY[3], nDig));
            Parameters.dTrayAdjY[3] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_z[3]", Display.Text(Parameters.dTrayAdjZ[3], nDig));
            Parameters.dTrayAdjZ[3] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "TRAY_zOffset[3]", Display.Text(Parameters.dTrayAdjZOffset[3], nDig));
            Parameters.dTrayAdjZOffset[3] = Display.GetDouble(szTmp);

            // Samples get only a z adjustment per index 0 to 3. x and y come from the tray
            // adjustments above.
            szTmp = DefaultIni.IniReadValue("Installation", "SAMPLE_z[0]", Display.Text(Parameters.dSampleAdjZ[0], nDig));
            Parameters.dSampleAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SAMPLE_z[1]", Display.Text(Parameters.dSampleAdjZ[1], nDig));
            Parameters.dSampleAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SAMPLE_z[2]", Display.Text(Parameters.dSampleAdjZ[2], nDig));
            Parameters.dSampleAdjZ[2] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SAMPLE_z[3]", Display.Text(Parameters.dSampleAdjZ[3], nDig));
            Parameters.dSampleAdjZ[3] = Display.GetDouble(szTmp);

            // First wash station: the unnumbered keys WASH_STAT_x, WASH_STAT_y, SOLVENT_z, WASTE_z
            // and ISTD_z fill slot 0 of their arrays, matching WS_TYP.
            szTmp = DefaultIni.IniReadValue("Installation", "WASH_STAT_x", Display.Text(Parameters.dWashStationAdjX[0], nDig));
            Parameters.dWashStationAdjX[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "WASH_STAT_y", Display.Text(Parameters.dWashStationAdjY[0], nDig));
            Parameters.dWashStationAdjY[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SOLVENT_z", Display.Text(Parameters.dSolventAdjZ[0], nDig));
            Parameters.dSolventAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "WASTE_z", Display.Text(Parameters.dWasteAdjZ[0], nDig));
            Parameters.dWasteAdjZ[0] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "ISTD_z", Display.Text(Parameters.dISTDAdjZ[0], nDig));
            Parameters.dISTDAdjZ[0] = Display.GetDouble(szTmp);

            // Second wash station: the same five values, with 2 inserted into each key name, fill
            // slot 1, matching WS2_TYP. These are the last reads, so if one of them fails, every
            // other setting in the method has already been updated.
            szTmp = DefaultIni.IniReadValue("Installation", "WASH_STAT2_x", Display.Text(Parameters.dWashStationAdjX[1], nDig));
            Parameters.dWashStationAdjX[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "WASH_STAT2_y", Display.Text(Parameters.dWashStationAdjY[1], nDig));
            Parameters.dWashStationAdjY[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "SOLVENT2_z", Display.Text(Parameters.dSolventAdjZ[1], nDig));
            Parameters.dSolventAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "WASTE2_z", Display.Text(Parameters.dWasteAdjZ[1], nDig));
            Parameters.dWasteAdjZ[1] = Display.GetDouble(szTmp);
            szTmp = DefaultIni.IniReadValue("Installation", "ISTD2_z", Display.Text(Parameters.dISTDAdjZ[1], nDig));
            Parameters.dISTDAdjZ[1] = Display.GetDouble(szTmp);
        }
    }
}
