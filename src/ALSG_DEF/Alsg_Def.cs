/*
 * Collects fixed limits and option texts for the sampler: axis lengths, motor and syringe speed
 * ranges per syringe size in a general and an _HPLC set, delay bounds, wash and solvent counts,
 * and the option lists for wash station, tray, syringe volume and injection technique. Limits held
 * in private static fields are shared by every instance and reachable only through get-only
 * properties, while the public instance fields can be changed per instance, and the properties
 * that wrap them return the changed value. The lookup methods cast an int to an enum, switch over
 * the listed members and use the same int as an array index. An int that matches no listed member
 * yields an empty string, 0 or false.
 */
namespace ALSG_DEF
{
    /// <summary>
    /// Each instance gets its own copy of the public limit fields and option arrays, while the
    /// private static limits are one set shared by all instances.
    /// </summary>
    public class Alsg_Def
    {

        /// <summary>
        /// These four minimum delays have no initializer, so they start at 0 in every new instance;
        /// the matching maxima of 10 and 100 are declared further down.
        /// </summary>
        public double dMinPreInjDelay;
        public double dMinPostInjDelay;
        public double dMinViscDelay;
        public double dMinSolvDelay;


        /// <summary>
        /// Shared by every instance and exposed only through the get-only properties below, so the
        /// values set here are the ones every caller reads.
        /// </summary>
        private static double dMaxXLength = 1000;
        private static double dMinXLength = 250;
        private static double dXDiff = 160;
        private static double Y_AXIS_MAX = 175;
        private static double Z_AXIS_MAX = 170;
        private static double U_AXIS_MAX = 60;
        private static double U_STROM_MAX = 100;

        /// <summary>
        /// Wash station Y positions read through the dWS_ properties: one value of 25 for GC and
        /// three HPLC positions at 0, 60 and 106.
        /// </summary>
        private static double WS_GC_Y_ABSTAND = 25;
        private static double WS_HPLC_Y_SOLV1 = 0;
        private static double WS_HPLC_Y_SOLV2 = 60;
        private static double WS_HPLC_Y_WASTE = 106;



        public double dMaxXAxisLength { get { return dMaxXLength; } }
        public double dMinXAxisLength { get { return dMinXLength; } }
        public double dXAxisDiff { get { return dXDiff; } }


        public double y_Axis_Max { get { return Y_AXIS_MAX; } }
        public double z_Axis_Max { get { return Z_AXIS_MAX; } }
        public double u_Axis_Max { get { return U_AXIS_MAX; } }
        public double u_Strom_Max { get { return U_STROM_MAX; } }



        /// <summary>
        /// Each Max/Min pair bounds one speed as a short, e.g. syringe up runs from 1 to 130 and
        /// motor X from 60 to 260, so the motor speeds never start at 1.
        /// </summary>
        private static short MaxSyringeUpSpeed = 130;
        private static short MinSyringeUpSpeed = 1;

        private static short MaxSyringeDownSpeed = 180;
        private static short MinSyringeDownSpeed = 1;

        private static short MaxMotorXSpeed = 260;
        private static short MinMotorXSpeed = 60;

        private static short MaxMotorYSpeed = 250;
        private static short MinMotorYSpeed = 60;


        public short nMaxSyringeUpSpeed { get { return MaxSyringeUpSpeed; } }
        public short nMinSyringeUpSpeed { get { return MinSyringeUpSpeed; } }

        public short nMaxSyringeDownSpeed { get { return MaxSyringeDownSpeed; } }
        public short nMinSyringeDownSpeed { get { return MinSyringeDownSpeed; } }

        public short nMaxMotorXSpeed { get { return MaxMotorXSpeed; } }
        public short nMinMotorXSpeed { get { return MinMotorXSpeed; } }

        public short nMaxMotorYSpeed { get { return MaxMotorYSpeed; } }
        public short nMinMotorYSpeed { get { return MinMotorYSpeed; } }



        /// <summary>
        /// Upper speed limits of the general set per syringe size; for 2 to 25 ul the injection and
        /// ejection limits are three times the filling limit (10 to 30, 25 to 75, 50 to 150, 125 to
        /// 375), while 100 ul uses 300 for all five.
        /// </summary>
        public double dMaxFillingSolventSpeed_2ul = 10;
        public double dMaxFillingSampleSpeed_2ul = 10;
        public double dMaxInjectionSpeed_2ul = 30;
        public double dMaxEjectingSolventSpeed_2ul = 30;
        public double dMaxEjectingSampleSpeed_2ul = 30;

        public double dMaxFillingSolventSpeed_5ul = 25;
        public double dMaxFillingSampleSpeed_5ul = 25;
        public double dMaxInjectionSpeed_5ul = 75;
        public double dMaxEjectingSolventSpeed_5ul = 75;
        public double dMaxEjectingSampleSpeed_5ul = 75;

        public double dMaxFillingSolventSpeed_10ul = 50;
        public double dMaxFillingSampleSpeed_10ul = 50;
        public double dMaxInjectionSpeed_10ul = 150;
        public double dMaxEjectingSolventSpeed_10ul = 150;
        public double dMaxEjectingSampleSpeed_10ul = 150;

        public double dMaxFillingSolventSpeed_25ul = 125;
        public double dMaxFillingSampleSpeed_25ul = 125;
        public double dMaxInjectionSpeed_25ul = 375;
        public double dMaxEjectingSolventSpeed_25ul = 375;
        public double dMaxEjectingSampleSpeed_25ul = 375;

        public double dMaxFillingSolventSpeed_100ul = 300;
        public double dMaxFillingSampleSpeed_100ul = 300;
        public double dMaxInjectionSpeed_100ul = 300;
        public double dMaxEjectingSolventSpeed_100ul = 300;
        public double dMaxEjectingSampleSpeed_100ul = 300;



        /// <summary>
        /// The _HPLC set repeats the general values except for the injection limit at 25 ul and 100
        /// ul.
        /// </summary>
        public double dMaxFillingSolventSpeed_2ul_HPLC = 10;
        public double dMaxFillingSampleSpeed_2ul_HPLC = 10;
        public double dMaxInjectionSpeed_2ul_HPLC = 30;
        public double dMaxEjectingSolventSpeed_2ul_HPLC = 30;
        public double dMaxEjectingSampleSpeed_2ul_HPLC = 30;

        public double dMaxFillingSolventSpeed_5ul_HPLC = 25;
        public double dMaxFillingSampleSpeed_5ul_HPLC = 25;
        public double dMaxInjectionSpeed_5ul_HPLC = 75;
        public double dMaxEjectingSolventSpeed_5ul_HPLC = 75;
        public double dMaxEjectingSampleSpeed_5ul_HPLC = 75;

        public double dMaxFillingSolventSpeed_10ul_HPLC = 50;
        public double dMaxFillingSampleSpeed_10ul_HPLC = 50;
        public double dMaxInjectionSpeed_10ul_HPLC = 150;
        public double dMaxEjectingSolventSpeed_10ul_HPLC = 150;
        public double dMaxEjectingSampleSpeed_10ul_HPLC = 150;

        public double dMaxFillingSolventSpeed_25ul_HPLC = 125;
        public double dMaxFillingSampleSpeed_25ul_HPLC = 125;
        /// <summary>
        /// Injection is capped at 100 here instead of the general 375, while both ejection limits
        /// stay at 375.
        /// </summary>
        public double dMaxInjectionSpeed_25ul_HPLC = 100;
        public double dMaxEjectingSolventSpeed_25ul_HPLC = 375;
        public double dMaxEjectingSampleSpeed_25ul_HPLC = 375;

        public double dMaxFillingSolventSpeed_100ul_HPLC = 300;
        public double dMaxFillingSampleSpeed_100ul_HPLC = 300;
        /// <summary>
        /// At 100 ul only injection drops to 100; filling and ejection keep the general value of
        /// 300.
        /// </summary>
        public double dMaxInjectionSpeed_100ul_HPLC = 100;
        public double dMaxEjectingSolventSpeed_100ul_HPLC = 300;
        public double dMaxEjectingSampleSpeed_100ul_HPLC = 300;

        /// <summary>
        /// Insertion and retraction limits are ints, unlike the double speed limits above; their
        /// minimum of 1 is declared with the other minima.
        /// </summary>
        public int nMaxSyrInsertionSpeed = 300;
        public int nMaxSyrRetractionSpeed = 300;



        /// <summary>
        /// These getters mirror only the general-set filling and injection fields, so assigning one
        /// of those fields changes what its getter returns; ejection and _HPLC limits have no
        /// getter and are read through the fields themselves.
        /// </summary>
        public double nMaxFillingSolventSpeed_2ul { get { return dMaxFillingSolventSpeed_2ul; } }
        public double nMaxFillingSampleSpeed_2ul { get { return dMaxFillingSampleSpeed_2ul; } }
        public double nMaxInjectionSpeed_2ul { get { return dMaxInjectionSpeed_2ul; } }

        public double nMaxFillingSolventSpeed_5ul { get { return dMaxFillingSolventSpeed_5ul; } }
        public double nMaxFillingSampleSpeed_5ul { get { return dMaxFillingSampleSpeed_5ul; } }
        public double nMaxInjectionSpeed_5ul { get { return dMaxInjectionSpeed_5ul; } }

        public double nMaxFillingSolventSpeed_10ul { get { return dMaxFillingSolventSpeed_10ul; } }
        public double nMaxFillingSampleSpeed_10ul { get { return dMaxFillingSampleSpeed_10ul; } }
        public double nMaxInjectionSpeed_10ul { get { return dMaxInjectionSpeed_10ul; } }

        public double nMaxFillingSolventSpeed_25ul { get { return dMaxFillingSolventSpeed_25ul; } }
        public double nMaxFillingSampleSpeed_25ul { get { return dMaxFillingSampleSpeed_25ul; } }
        public double nMaxInjectionSpeed_25ul { get { return dMaxInjectionSpeed_25ul; } }

        public double nMaxFillingSolventSpeed_100ul { get { return dMaxFillingSolventSpeed_100ul; } }
        public double nMaxFillingSampleSpeed_100ul { get { return dMaxFillingSampleSpeed_100ul; } }
        public double nMaxInjectionSpeed_100ul { get { return dMaxInjectionSpeed_100ul; } }



        /// <summary>
        /// Each getter reads the instance field at call time, so a caller that sets dMinPreInjDelay
        /// or dMaxPreInjDelay changes these results as well.
        /// </summary>
        public double nMinPreInjDelay { get { return dMinPreInjDelay; } }
        public double nMaxPreInjDelay { get { return dMaxPreInjDelay; } }
        public double nMinPostInjDelay { get { return dMinPostInjDelay; } }
        public double nMaxPostInjDelay { get { return dMaxPostInjDelay; } }
        public double nMinViscDelay { get { return dMinViscDelay; } }
        public double nMaxViscDelay { get { return dMaxViscDelay; } }
        public double nMinSolvDelay { get { return dMinSolvDelay; } }
        public double nMaxSolvDelay { get { return dMaxSolvDelay; } }


        /// <summary>
        /// Pre- and post-injection delays share an upper bound of 10, the viscosity and solvent
        /// delays 100; their lower bounds default to 0.
        /// </summary>
        public double dMaxPreInjDelay = 10;
        public double dMaxPostInjDelay = 10;
        public double dMaxViscDelay = 100;
        public double dMaxSolvDelay = 100;



        /// <summary>
        /// Count limits: each MaxSolvPre and MaxSolvPost value allows 50, sample washes 50 and
        /// valve washes 99; the GC and HPLC wash maxima are chosen by model in GetMaxWashes.
        /// </summary>
        private static short MaxPumps = 100;
        private static short MaxSolvPre1 = 50;
        private static short MaxSolvPre2 = 50;
        private static short MaxSolvPre3 = 50;
        private static short MaxSolvPost1 = 50;
        private static short MaxSolvPost2 = 50;
        private static short MaxSolvPost3 = 50;
        private static short MaxSampleWashes = 50;
        private static short MaxValveWashes = 99;
        private static short MaxWashes_GC = 50;
        private static short MaxWashes_HPLC = 99;



        public short nMaxPumps { get { return MaxPumps; } }
        public short nMaxSolvPre1 { get { return MaxSolvPre1; } }
        public short nMaxSolvPre2 { get { return MaxSolvPre2; } }
        public short nMaxSolvPre3 { get { return MaxSolvPre3; } }
        public short nMaxSolvPost1 { get { return MaxSolvPost1; } }
        public short nMaxSolvPost2 { get { return MaxSolvPost2; } }
        public short nMaxSolvPost3 { get { return MaxSolvPost3; } }
        public short nMaxSampleWashes { get { return MaxSampleWashes; } }
        public short nMaxValveWashes { get { return MaxValveWashes; } }
        public short nMaxWashes_GC { get { return MaxWashes_GC; } }
        public short nMaxWashes_HPLC { get { return MaxWashes_HPLC; } }


        /// <summary>
        /// Every minimum speed in the general set, for every syringe size, is 0.1, so for example
        /// the 2 ul injection range spans 0.1 to 30 and the 100 ul filling range 0.1 to 300.
        /// </summary>
        public double dMinFillingSolventSpeed_2ul = 0.1;
        public double dMinFillingSampleSpeed_2ul = 0.1;
        public double dMinInjectionSpeed_2ul = 0.1;
        public double dMinEjectingSolventSpeed_2ul = 0.1;
        public double dMinEjectingSampleSpeed_2ul = 0.1;

        public double dMinFillingSolventSpeed_5ul = 0.1;
        public double dMinFillingSampleSpeed_5ul = 0.1;
        public double dMinInjectionSpeed_5ul = 0.1;
        public double dMinEjectingSolventSpeed_5ul = 0.1;
        public double dMinEjectingSampleSpeed_5ul = 0.1;

        public double dMinFillingSolventSpeed_10ul = 0.1;
        public double dMinFillingSampleSpeed_10ul = 0.1;
        public double dMinInjectionSpeed_10ul = 0.1;
        public double dMinEjectingSolventSpeed_10ul = 0.1;
        public double dMinEjectingSampleSpeed_10ul = 0.1;

        public double dMinFillingSolventSpeed_25ul = 0.1;
        public double dMinFillingSampleSpeed_25ul = 0.1;
        public double dMinInjectionSpeed_25ul = 0.1;
        public double dMinEjectingSolventSpeed_25ul = 0.1;
        public double dMinEjectingSampleSpeed_25ul = 0.1;

        public double dMinFillingSolventSpeed_100ul = 0.1;
        public double dMinFillingSampleSpeed_100ul = 0.1;
        public double dMinInjectionSpeed_100ul = 0.1;
        public double dMinEjectingSolventSpeed_100ul = 0.1;
        public double dMinEjectingSampleSpeed_100ul = 0.1;



        /// <summary>
        /// The _HPLC minima are the same 0.1 as the general ones; only some maxima differ between
        /// the two sets.
        /// </summary>
        public double dMinFillingSolventSpeed_2ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_2ul_HPLC = 0.1;
        public double dMinInjectionSpeed_2ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_2ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_2ul_HPLC = 0.1;

        public double dMinFillingSolventSpeed_5ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_5ul_HPLC = 0.1;
        public double dMinInjectionSpeed_5ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_5ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_5ul_HPLC = 0.1;

        public double dMinFillingSolventSpeed_10ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_10ul_HPLC = 0.1;
        public double dMinInjectionSpeed_10ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_10ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_10ul_HPLC = 0.1;

        public double dMinFillingSolventSpeed_25ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_25ul_HPLC = 0.1;
        public double dMinInjectionSpeed_25ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_25ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_25ul_HPLC = 0.1;

        public double dMinFillingSolventSpeed_100ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_100ul_HPLC = 0.1;
        public double dMinInjectionSpeed_100ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_100ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_100ul_HPLC = 0.1;

        public int nMinSyrInsertionSpeed = 1;
        public int nMinSyrRetractionSpeed = 1;


        /// <summary>
        /// GetWashStationType uses one int both for the WashStationType cast and as the index into
        /// this array, so each text has to sit at the position equal to its member's numeric value.
        /// </summary>
        public string[] mWashStationTypeRange = {
        "1x 10ml Solvent + 1x 10ml Waste",
        "2x 10ml Solvent + 2x 10ml Waste + 10ml ISTD",
        "3x 10ml Solvent + 1x 10ml Waste + 10ml ISTD",
        "2x 60ml Solvent + 1x Waste",
        "2x Solvent + 1x Waste (FastWash)"
    };


        /// <summary>
        /// Eight tray texts handed out by GetTrayTypeRange; no method here looks up one text by
        /// index, and GetTrayMaxVials counts vials by TrayType instead.
        /// </summary>
        public string[] mTrayTypeRange = {
        "No Tray",
        "105 x 1.5 ml (7x,15y)",
        "32  x 10  ml (4x, 8y)",
        "200 x 0.7 ml (10x,20y)",
        "105 x 1.5 ml (15x,7y)",
        "32  x 10  ml (8x ,4y)",
        "96 Well Plate",
        "384 Well Plate"
    };


        /// <summary>
        /// GetSyringeVolume indexes this array with the int it cast to SyringeVolume, so the order
        /// of these five texts has to follow the numeric values of those members.
        /// </summary>
        public string[] mSyringeVolumeRange = {
        "2 ul",
        "5 ul",
        "10 ul",
        "25 ul",
        "100 ul"
    };


        /// <summary>
        /// GetInjectionTechnique indexes this array with the same int it cast to nINJ_Technique, so
        /// the three texts have to keep that member order.
        /// </summary>
        public string[] mInjectionTechniquesRange = {
        "Simple Injection",
        "Sandwich Injection",
        "ISTD Injection"
    };



        /// <summary>
        /// SamplerModel.CTC_GC gets 50; any other value, including one with no named member, gets
        /// the HPLC limit of 99.
        /// </summary>
        public short GetMaxWashes(SamplerModel Model)
        {
            if (Model == SamplerModel.CTC_GC)
                return MaxWashes_GC;
            else
                return MaxWashes_HPLC;
        }




#region Wash Station Parameter
        /// <summary>
        /// Get-only views of the static wash station positions, shared by all instances.
        /// </summary>
        public double dWS_GC_Y_Abstand { get { return WS_GC_Y_ABSTAND; } }
        public double dWS_HPLC_Y_Solv1 { get { return WS_HPLC_Y_SOLV1; } }
        public double dWS_HPLC_Y_Solv2 { get { return WS_HPLC_Y_SOLV2; } }
        public double dWS_HPLC_Y_Waste { get { return WS_HPLC_Y_WASTE; } }
        
        
        /// <summary>
        /// Casting to WashStationType accepts any int, so the switch does the filtering: an int
        /// equal to one of the five listed members returns the text at that same index, and any
        /// other int returns an empty string.
        /// </summary>
        public string GetWashStationType(int aType)
        {
            switch ((WashStationType)aType)
            {
                case WashStationType.WS_TYP_SW:
                case WashStationType.WS_TYP_SWSWI:
                case WashStationType.WS_TYP_SSSWI:
                case WashStationType.WS_TYP_SSW:
                case WashStationType.WS_TYP_SSW_F:
                    return mWashStationTypeRange[aType];
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the instance's own array rather than a copy, so edits made through it change
        /// what GetWashStationType returns afterwards.
        /// </summary>
        public string[] GetWashStationTypeRange()
        {
            return mWashStationTypeRange;
        }

        public string[] GetTrayTypeRange()
        {
            return mTrayTypeRange;
        }

        public string[] GetSyringeVolumeRange()
        {
            return mSyringeVolumeRange;
        }

        /// <summary>
        /// An int matching one of the five listed SyringeVolume members returns the text at that
        /// index; any other int gives an empty string.
        /// </summary>
        public string GetSyringeVolume(int aIndex)
        {
            switch ((SyringeVolume)aIndex)
            {
                case SyringeVolume.SYR_VOL_2_UL:
                case SyringeVolume.SYR_VOL_5_UL:
                case SyringeVolume.SYR_VOL_10_UL:
                case SyringeVolume.SYR_VOL_25_UL:
                case SyringeVolume.SYR_VOL_100_UL:
                    return mSyringeVolumeRange[aIndex];
                default:
                    return "";
            }
        }


        public string[] GetInjectionTechniquesRange()
        {
            return mInjectionTechniquesRange;
        }

        /// <summary>
        /// Only the three listed techniques return text; any other int gives an empty string.
        /// </summary>
        public string GetInjectionTechnique(int aIndex)
        {
            switch ((nINJ_Technique)aIndex)
            {
                case nINJ_Technique.SimpleInjection:
                case nINJ_Technique.SandwichInjection:
                case nINJ_Technique.ISTDInjection:
                    return mInjectionTechniquesRange[aIndex];
                default:
                    return "";
            }
        }



        /// <summary>
        /// Tray numbers below 4, negatives included, take the vial count of the tray type; tray
        /// numbers of 4 and above give 3 whatever the type. Example: tray 2 with TrayType.Type1q
        /// gives 105, tray 5 gives 3, and a type with no case leaves nMax at 0.
        /// </summary>
        public int GetTrayMaxVials(int aTrayNumber, int aTrayType)
        {
            int nMax = 0;


            if (aTrayNumber < 4)
            {
                switch ((TrayType)aTrayType)
                {
                    case TrayType.Type0:
                        nMax = 0;
                        break;
                    case TrayType.Type1:
                    case TrayType.Type1q:
                        nMax = 105;
                        break;
                    case TrayType.Type2:
                    case TrayType.Type2q:
                        nMax = 32;
                        break;
                    case TrayType.Type3:
                        nMax = 200;
                        break;
                    case TrayType.TypeWellPlate96:
                        nMax = 96;
                        break;
                    case TrayType.TypeWellPlate384:
                        nMax = 384;
                        break;
                }
            }
            else
            {
                nMax = 3;
            }
            return nMax;
        }




        /// <summary>
        /// True only for WS_TYP_SWSWI and WS_TYP_SSSWI; every other int, listed member or not,
        /// gives false.
        /// </summary>
        public bool DoesWashStationSupportISTD(int aType)
        {
            bool WITH_ISTD = false;
            switch ((WashStationType)aType)
            {
                case WashStationType.WS_TYP_SWSWI:
                case WashStationType.WS_TYP_SSSWI:
                    WITH_ISTD = true;
                    break;
                default:
                    break;
            }
            return WITH_ISTD;
        }

        #endregion

    }
}
