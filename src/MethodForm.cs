/*
 * Edits one method held in clsAlsg.MethodParameters at index clsAlsg.iMethod. UpdateForm sets
 * every control's bounds from the min/max constants, the syringe volume and the HPLC mode, then
 * loads the stored values into the controls while mUpdating is set, so the ValueChanged handlers
 * this raises do nothing. An edit goes the other way: ReadControls copies all controls into the
 * method, the syringe check may refuse it, UpdateForm shows the result and
 * ExecuteAllMethodCommands sends the method. Changing the method number first writes the shown
 * method to file, then reads the new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSG_DEF;

namespace ALSG_Control
{
    /// <summary>
    /// Method screen: edits the methods 1-10 of Method.td. Every edit is sent to the sampler.
    /// </summary>
    public class MethodForm : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Shared sampler object; its MethodParameters array, iMethod index and Parameters are read
        /// and written by most methods of this form.
        /// </summary>
        public ALSG_IF.Alsg clsAlsg;
        /// <summary>
        /// Created once in the constructor and reused for every error that Method_ValueChanged
        /// shows.
        /// </summary>
        public ErrorForm clsError;
        /// <summary>
        /// True while UpdateForm writes into the controls; both ValueChanged handlers return at
        /// once while it is set, so loading a method never counts as an edit or sends anything to
        /// the sampler.
        /// </summary>
        private bool mUpdating = false;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label lblMethod;
        private System.Windows.Forms.NumericUpDown nupMethod;
        private System.Windows.Forms.Label lblInjTechnique;
        private System.Windows.Forms.ComboBox cmbInjTechnique;
        private System.Windows.Forms.Label lblInjPoint;
        private System.Windows.Forms.NumericUpDown nupInjPoint;
        private System.Windows.Forms.GroupBox grpSimple;
        private System.Windows.Forms.Label lblSISampleVol;
        private System.Windows.Forms.NumericUpDown nupSISampleVol;
        private System.Windows.Forms.Label lblSIPumps;
        private System.Windows.Forms.NumericUpDown nupSIPumps;
        private System.Windows.Forms.Label lblSIAirGapVol;
        private System.Windows.Forms.NumericUpDown nupSIAirGapVol;
        private System.Windows.Forms.GroupBox grpSandwich;
        private System.Windows.Forms.Label lblSASolvent;
        private System.Windows.Forms.NumericUpDown nupSASolvent;
        private System.Windows.Forms.Label lblSASolvVol;
        private System.Windows.Forms.NumericUpDown nupSASolvVol;
        private System.Windows.Forms.Label lblSAAirGapVolPre;
        private System.Windows.Forms.NumericUpDown nupSAAirGapVolPre;
        private System.Windows.Forms.Label lblSASampleVol;
        private System.Windows.Forms.NumericUpDown nupSASampleVol;
        private System.Windows.Forms.Label lblSAAirGapVolPost;
        private System.Windows.Forms.NumericUpDown nupSAAirGapVolPost;
        private System.Windows.Forms.GroupBox grpISTD;
        private System.Windows.Forms.Label lblISAirGapVolPre;
        private System.Windows.Forms.NumericUpDown nupISAirGapVolPre;
        private System.Windows.Forms.Label lblISTDVol;
        private System.Windows.Forms.NumericUpDown nupISTDVol;
        private System.Windows.Forms.Label lblISAirGapVolPost;
        private System.Windows.Forms.NumericUpDown nupISAirGapVolPost;
        private System.Windows.Forms.Label lblISSampleVol;
        private System.Windows.Forms.NumericUpDown nupISSampleVol;
        private System.Windows.Forms.Label lblISAirGapVol;
        private System.Windows.Forms.NumericUpDown nupISAirGapVol;
        private System.Windows.Forms.Label lblFillSolvSpeed;
        private System.Windows.Forms.NumericUpDown nupFillSolvSpeed;
        private System.Windows.Forms.Label lblEjectSolvSpeed;
        private System.Windows.Forms.NumericUpDown nupEjectSolvSpeed;
        private System.Windows.Forms.Label lblFillSampleSpeed;
        private System.Windows.Forms.NumericUpDown nupFillSampleSpeed;
        private System.Windows.Forms.Label lblEjectSampleSpeed;
        private System.Windows.Forms.NumericUpDown nupEjectSampleSpeed;
        private System.Windows.Forms.Label lblInjectionSpeed;
        private System.Windows.Forms.NumericUpDown nupInjectionSpeed;
        private System.Windows.Forms.Label lblSyrInsertSpeed;
        private System.Windows.Forms.NumericUpDown nupSyrInsertSpeed;
        private System.Windows.Forms.Label lblSyrRetractionSpeed;
        private System.Windows.Forms.NumericUpDown nupSyrRetractionSpeed;
        private System.Windows.Forms.Label lblPreSolv1;
        private System.Windows.Forms.NumericUpDown nupPreSolv1;
        private System.Windows.Forms.Label lblPreSolv2;
        private System.Windows.Forms.NumericUpDown nupPreSolv2;
        private System.Windows.Forms.Label lblPreSolv3;
        private System.Windows.Forms.NumericUpDown nupPreSolv3;
        private System.Windows.Forms.Label lblPreSample;
        private System.Windows.Forms.NumericUpDown nupPreSample;
        private System.Windows.Forms.Label lblPostSolv1;
        private System.Windows.Forms.NumericUpDown nupPostSolv1;
        private System.Windows.Forms.Label lblPostSolv2;
        private System.Windows.Forms.NumericUpDown nupPostSolv2;
        private System.Windows.Forms.Label lblPostSolv3;
        private System.Windows.Forms.NumericUpDown nupPostSolv3;
        private System.Windows.Forms.Label lblVolumeSample;
        private System.Windows.Forms.NumericUpDown nupVolumeSample;
        private System.Windows.Forms.Label lblValveSolv1;
        private System.Windows.Forms.NumericUpDown nupValveSolv1;
        private System.Windows.Forms.Label lblValveSolv2;
        private System.Windows.Forms.NumericUpDown nupValveSolv2;
        private System.Windows.Forms.Label lblPreInjDelay;
        private System.Windows.Forms.NumericUpDown nupPreInjDelay;
        private System.Windows.Forms.Label lblPostInjDelay;
        private System.Windows.Forms.NumericUpDown nupPostInjDelay;
        private System.Windows.Forms.Label lblViscosityDelay;
        private System.Windows.Forms.NumericUpDown nupViscosityDelay;
        private System.Windows.Forms.Label lblSolventDelay;
        private System.Windows.Forms.NumericUpDown nupSolventDelay;

        #endregion

        #region Constructor

        public MethodForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
            // The error dialog is made before the controls and kept hidden until an edit fails.
            clsError = new ErrorForm();
            clsError.Hide();
            InitializeComponent();
        }

        #endregion

        #region Update Handling

        // shows the method clsAlsg.iMethod for the configured model, syringe and wash station
        public void UpdateForm()
        {
            // Read once here; every later step of UpdateForm uses this index, so the method shown
            // is the one iMethod named at the start.
            int iMethod = clsAlsg.iMethod;
            // HPLC mode means nSamplerMode equals MxBT (1); any other mode, including 0, uses the
            // non-HPLC fields and limits.
            bool bHplc = clsAlsg.Parameters.nSamplerMode == (int)ALSG_DEF.SamplerOptions.MxBT;

            clsAlsg.UpdateWashStationType();
            // The result is not looked at here; only Method_ValueChanged acts on a refusal. It
            // runs before the method is taken on the next line.
            clsAlsg.CheckValidSyringeVolume(iMethod, (SyringeVolume)clsAlsg.Parameters.nSyrVolume);
            ALSG_IF.MethodParams m = clsAlsg.MethodParameters[iMethod];

            // Set before UpdateLimits, because clearing the technique list and changing Minimum or
            // Maximum can change a control's value and raise the handlers wired to it.
            mUpdating = true;
            UpdateLimits(bHplc);
            // Methods are stored from 0 and shown from 1: iMethod 0 shows as 1.
            SetValue(nupMethod, iMethod + 1);
            // Clamped to the last listed technique: a stored 2 (ISTDInjection) while only two
            // techniques are listed shows as 1, SandwichInjection, and a later edit then stores 1
            // through ReadControls.
            cmbInjTechnique.SelectedIndex = Math.Min(m.nInjTech, cmbInjTechnique.Items.Count - 1);
            // The injection point is 0-based in the method and 1-based on screen.
            SetValue(nupInjPoint, m.nInjPoint + 1);
            // Simple and sandwich values come from separate HPLC and non-HPLC fields; the ISTD
            // values and everything after them are shared by both modes.
            if (bHplc)
            {
                SetValue(nupSISampleVol, m.dSISampleVol_HPLC);
                SetValue(nupSIPumps, m.nSIPumps_HPLC);
                SetValue(nupSIAirGapVol, m.dSIAirGapVol_HPLC);
                // Solvent numbers are 0-based in the method, so a stored 0 shows as solvent 1.
                SetValue(nupSASolvent, m.nSASolvent_HPLC + 1);
                SetValue(nupSASolvVol, m.dSASolvVol_HPLC);
                SetValue(nupSAAirGapVolPre, m.dSAAirGapVolPre_HPLC);
                SetValue(nupSASampleVol, m.dSASampleVol_HPLC);
                SetValue(nupSAAirGapVolPost, m.dSAAirGapVolPost_HPLC);
            }
            else
            {
                SetValue(nupSISampleVol, m.dSISampleVol);
                SetValue(nupSIPumps, m.nSIPumps);
                SetValue(nupSIAirGapVol, m.dSIAirGapVol);
                SetValue(nupSASolvent, m.nSASolvent + 1);
                SetValue(nupSASolvVol, m.dSASolvVol);
                SetValue(nupSAAirGapVolPre, m.dSAAirGapVolPre);
                SetValue(nupSASampleVol, m.dSASampleVol);
                SetValue(nupSAAirGapVolPost, m.dSAAirGapVolPost);
            }
            SetValue(nupISAirGapVolPre, m.dISAirGapVolPre);
            SetValue(nupISTDVol, m.dISTDVol);
            SetValue(nupISAirGapVolPost, m.dISAirGapVolPost);
            SetValue(nupISSampleVol, m.dISSampleVol);
            SetValue(nupISAirGapVol, m.dISAirGapVol);
            SetValue(nupPreSolv1, m.nPreSolv1);
            SetValue(nupPreSolv2, m.nPreSolv2);
            SetValue(nupPreSolv3, m.nPreSolv3);
            SetValue(nupPreSample, m.nPreSample);
            SetValue(nupPostSolv1, m.nPostSolv1);
            SetValue(nupPostSolv2, m.nPostSolv2);
            SetValue(nupPostSolv3, m.nPostSolv3);
            SetValue(nupVolumeSample, m.dVolumeSample);
            SetValue(nupValveSolv1, m.nValveSolv1);
            SetValue(nupValveSolv2, m.nValveSolv2);
            SetValue(nupFillSolvSpeed, m.dFillSolvSpeed);
            SetValue(nupEjectSolvSpeed, m.dEjectSolvSpeed);
            SetValue(nupFillSampleSpeed, m.dFillSampleSpeed);
            SetValue(nupEjectSampleSpeed, m.dEjectSampleSpeed);
            SetValue(nupInjectionSpeed, m.dInjectionSpeed);
            SetValue(nupSyrInsertSpeed, m.nSyrInsertSpeed);
            SetValue(nupSyrRetractionSpeed, m.nSyrRetractionSpeed);
            SetValue(nupPreInjDelay, m.dPreInjDelay);
            SetValue(nupPostInjDelay, m.dPostInjDelay);
            SetValue(nupViscosityDelay, m.nViscosityDelay);
            SetValue(nupSolventDelay, m.nSolventDelay);
            // The three groups lie on the same spot with the same size, so making exactly one
            // visible decides which technique's fields are seen.
            grpSimple.Visible = (cmbInjTechnique.SelectedIndex == (int)nINJ_Technique.SimpleInjection);
            grpSandwich.Visible = (cmbInjTechnique.SelectedIndex == (int)nINJ_Technique.SandwichInjection);
            grpISTD.Visible = (cmbInjTechnique.SelectedIndex == (int)nINJ_Technique.ISTDInjection);
            // Cleared only after every control holds its final value, so from here on only user
            // edits reach the handlers.
            mUpdating = false;
        }

        // the bounds of Alsg_Def, the configured syringe and wash station
        private void UpdateLimits(bool bHplc)
        {
            ALSG_DEF.Alsg_Def clsMinMax = clsAlsg.MinMaxConstants;
            // Maximum volume of the configured syringe; all twelve volume controls share it as
            // their upper bound, so a stored volume above it is shown at the bound by SetValue.
            decimal dSyringe = (decimal)clsAlsg.GetMaxSyringeVolume((SyringeVolume)clsAlsg.Parameters.nSyrVolume);
            string[] lTechniques = clsMinMax.GetInjectionTechniquesRange();
            // In HPLC mode or without internal standard only the first two names, simple and
            // sandwich, are listed; otherwise all names of the range are. Either way the list
            // index has to follow nINJ_Technique's order.
            int nTechniques = (bHplc || !clsAlsg.bIntStdEnabled) ? 2 : lTechniques.Length;

            // Rebuilt on every call, since the count depends on the mode and on bIntStdEnabled at
            // that moment.
            cmbInjTechnique.Items.Clear();
            for (int i = 0; i < nTechniques; i++)
            {
                cmbInjTechnique.Items.Add(lTechniques[i]);
            }
            // Ten methods, shown 1 to 10 and stored 0 to 9.
            SetLimits(nupMethod, 1, 10);
            // The upper bound is nMaxInjPoints from the parameters; the stored value is the shown
            // one minus 1.
            SetLimits(nupInjPoint, 1, clsAlsg.Parameters.nMaxInjPoints);
            SetLimits(nupSIPumps, 0, clsMinMax.nMaxPumps);
            // One solvent always, plus one for each of solvents 2 and 3 that is enabled: both
            // enabled gives 1 to 3, neither gives only 1.
            SetLimits(nupSASolvent, 1, 1 + (clsAlsg.bSolvent2Enabled ? 1 : 0) + (clsAlsg.bSolvent3Enabled ? 1 : 0));
            foreach (NumericUpDown nupVolume in new NumericUpDown[] { nupSISampleVol, nupSIAirGapVol, nupSASolvVol,
                nupSAAirGapVolPre, nupSASampleVol, nupSAAirGapVolPost, nupISAirGapVolPre, nupISTDVol,
                nupISAirGapVolPost, nupISSampleVol, nupISAirGapVol, nupVolumeSample })
            {
                SetLimits(nupVolume, 0, dSyringe);
            }
            SetLimits(nupPreSolv1, 0, clsMinMax.nMaxSolvPre1);
            SetLimits(nupPreSolv2, 0, clsMinMax.nMaxSolvPre2);
            SetLimits(nupPreSolv3, 0, clsMinMax.nMaxSolvPre3);
            SetLimits(nupPreSample, 0, clsMinMax.nMaxSampleWashes);
            SetLimits(nupPostSolv1, 0, clsMinMax.nMaxSolvPost1);
            SetLimits(nupPostSolv2, 0, clsMinMax.nMaxSolvPost2);
            SetLimits(nupPostSolv3, 0, clsMinMax.nMaxSolvPost3);
            // Disabled controls keep their bounds and values, and ReadControls still writes those
            // values into the method.
            nupPreSolv2.Enabled = clsAlsg.bSolvent2Enabled;
            nupPostSolv2.Enabled = clsAlsg.bSolvent2Enabled;
            nupPreSolv3.Enabled = clsAlsg.bSolvent3Enabled;
            nupPostSolv3.Enabled = clsAlsg.bSolvent3Enabled;
            SetLimits(nupValveSolv1, 0, clsMinMax.nMaxValveWashes);
            SetLimits(nupValveSolv2, 0, clsMinMax.nMaxValveWashes);
            // The valve wash controls are hidden outside HPLC mode but keep their bounds, and
            // ReadControls stores their values in both modes.
            lblValveSolv1.Visible = bHplc;
            nupValveSolv1.Visible = bHplc;
            lblValveSolv2.Visible = bHplc;
            nupValveSolv2.Visible = bHplc;

            // Both arrays hold five speeds in one fixed order; lSpeeds lists the controls in that
            // same order so index i pairs each control with its bounds, which differs from the
            // order on screen.
            double[] lMax = GetMaxSpeeds(bHplc);
            double[] lMin = GetMinSpeeds(bHplc);
            NumericUpDown[] lSpeeds = { nupFillSolvSpeed, nupFillSampleSpeed, nupInjectionSpeed, nupEjectSolvSpeed, nupEjectSampleSpeed };
            for (int i = 0; i < lSpeeds.Length; i++)
            {
                SetLimits(lSpeeds[i], (decimal)lMin[i], (decimal)lMax[i]);
            }
            // Syringe insertion and retraction bounds depend neither on syringe size nor on mode.
            SetLimits(nupSyrInsertSpeed, clsMinMax.nMinSyrInsertionSpeed, clsMinMax.nMaxSyrInsertionSpeed);
            SetLimits(nupSyrRetractionSpeed, clsMinMax.nMinSyrRetractionSpeed, clsMinMax.nMaxSyrRetractionSpeed);
            SetLimits(nupPreInjDelay, (decimal)clsMinMax.nMinPreInjDelay, (decimal)clsMinMax.nMaxPreInjDelay);
            SetLimits(nupPostInjDelay, (decimal)clsMinMax.nMinPostInjDelay, (decimal)clsMinMax.nMaxPostInjDelay);
            SetLimits(nupViscosityDelay, (decimal)clsMinMax.nMinViscDelay, (decimal)clsMinMax.nMaxViscDelay);
            SetLimits(nupSolventDelay, (decimal)clsMinMax.nMinSolvDelay, (decimal)clsMinMax.nMaxSolvDelay);
        }

        // filling solvent, filling sample, injection, ejecting solvent, ejecting sample
        private double[] GetMaxSpeeds(bool bHplc)
        {
            ALSG_DEF.Alsg_Def c = clsAlsg.MinMaxConstants;
            // The set is chosen by syringe size and then by mode; SYR_VOL_10_UL has no case of its
            // own and falls to default, which also catches any number outside the enum, such as 7.
            switch ((SyringeVolume)clsAlsg.Parameters.nSyrVolume)
            {
                case SyringeVolume.SYR_VOL_2_UL:
                    return bHplc ? new double[] { c.dMaxFillingSolventSpeed_2ul_HPLC, c.dMaxFillingSampleSpeed_2ul_HPLC, c.dMaxInjectionSpeed_2ul_HPLC, c.dMaxEjectingSolventSpeed_2ul_HPLC, c.dMaxEjectingSampleSpeed_2ul_HPLC }
                                 : new double[] { c.dMaxFillingSolventSpeed_2ul, c.dMaxFillingSampleSpeed_2ul, c.dMaxInjectionSpeed_2ul, c.dMaxEjectingSolventSpeed_2ul, c.dMaxEjectingSampleSpeed_2ul };
                case SyringeVolume.SYR_VOL_5_UL:
                    return bHplc ? new double[] { c.dMaxFillingSolventSpeed_5ul_HPLC, c.dMaxFillingSampleSpeed_5ul_HPLC, c.dMaxInjectionSpeed_5ul_HPLC, c.dMaxEjectingSolventSpeed_5ul_HPLC, c.dMaxEjectingSampleSpeed_5ul_HPLC }
                                 : new double[] { c.dMaxFillingSolventSpeed_5ul, c.dMaxFillingSampleSpeed_5ul, c.dMaxInjectionSpeed_5ul, c.dMaxEjectingSolventSpeed_5ul, c.dMaxEjectingSampleSpeed_5ul };
                case SyringeVolume.SYR_VOL_25_UL:
                    return bHplc ? new double[] { c.dMaxFillingSolventSpeed_25ul_HPLC, c.dMaxFillingSampleSpeed_25ul_HPLC, c.dMaxInjectionSpeed_25ul_HPLC, c.dMaxEjectingSolventSpeed_25ul_HPLC, c.dMaxEjectingSampleSpeed_25ul_HPLC }
                                 : new double[] { c.dMaxFillingSolventSpeed_25ul, c.dMaxFillingSampleSpeed_25ul, c.dMaxInjectionSpeed_25ul, c.dMaxEjectingSolventSpeed_25ul, c.dMaxEjectingSampleSpeed_25ul };
                case SyringeVolume.SYR_VOL_100_UL:
                    return bHplc ? new double[] { c.dMaxFillingSolventSpeed_100ul_HPLC, c.dMaxFillingSampleSpeed_100ul_HPLC, c.dMaxInjectionSpeed_100ul_HPLC, c.dMaxEjectingSolventSpeed_100ul_HPLC, c.dMaxEjectingSampleSpeed_100ul_HPLC }
                                 : new double[] { c.dMaxFillingSolventSpeed_100ul, c.dMaxFillingSampleSpeed_100ul, c.dMaxInjectionSpeed_100ul, c.dMaxEjectingSolventSpeed_100ul, c.dMaxEjectingSampleSpeed_100ul };
                // The 10 ul set.
                default:
                    return bHplc ? new double[] { c.dMaxFillingSolventSpeed_10ul_HPLC, c.dMaxFillingSampleSpeed_10ul_HPLC, c.dMaxInjectionSpeed_10ul_HPLC, c.dMaxEjectingSolventSpeed_10ul_HPLC, c.dMaxEjectingSampleSpeed_10ul_HPLC }
                                 : new double[] { c.dMaxFillingSolventSpeed_10ul, c.dMaxFillingSampleSpeed_10ul, c.dMaxInjectionSpeed_10ul, c.dMaxEjectingSolventSpeed_10ul, c.dMaxEjectingSampleSpeed_10ul };
            }
        }

        private double[] GetMinSpeeds(bool bHplc)
        {
            ALSG_DEF.Alsg_Def c = clsAlsg.MinMaxConstants;
            // Same layout and order as GetMaxSpeeds; UpdateLimits pairs the two arrays by index,
            // so both have to keep the five speeds in the same order.
            switch ((SyringeVolume)clsAlsg.Parameters.nSyrVolume)
            {
                case SyringeVolume.SYR_VOL_2_UL:
                    return bHplc ? new double[] { c.dMinFillingSolventSpeed_2ul_HPLC, c.dMinFillingSampleSpeed_2ul_HPLC, c.dMinInjectionSpeed_2ul_HPLC, c.dMinEjectingSolventSpeed_2ul_HPLC, c.dMinEjectingSampleSpeed_2ul_HPLC }
                                 : new double[] { c.dMinFillingSolventSpeed_2ul, c.dMinFillingSampleSpeed_2ul, c.dMinInjectionSpeed_2ul, c.dMinEjectingSolventSpeed_2ul, c.dMinEjectingSampleSpeed_2ul };
                case SyringeVolume.SYR_VOL_5_UL:
                    return bHplc ? new double[] { c.dMinFillingSolventSpeed_5ul_HPLC, c.dMinFillingSampleSpeed_5ul_HPLC, c.dMinInjectionSpeed_5ul_HPLC, c.dMinEjectingSolventSpeed_5ul_HPLC, c.dMinEjectingSampleSpeed_5ul_HPLC }
                                 : new double[] { c.dMinFillingSolventSpeed_5ul, c.dMinFillingSampleSpeed_5ul, c.dMinInjectionSpeed_5ul, c.dMinEjectingSolventSpeed_5ul, c.dMinEjectingSampleSpeed_5ul };
                case SyringeVolume.SYR_VOL_25_UL:
                    return bHplc ? new double[] { c.dMinFillingSolventSpeed_25ul_HPLC, c.dMinFillingSampleSpeed_25ul_HPLC, c.dMinInjectionSpeed_25ul_HPLC, c.dMinEjectingSolventSpeed_25ul_HPLC, c.dMinEjectingSampleSpeed_25ul_HPLC }
                                 : new double[] { c.dMinFillingSolventSpeed_25ul, c.dMinFillingSampleSpeed_25ul, c.dMinInjectionSpeed_25ul, c.dMinEjectingSolventSpeed_25ul, c.dMinEjectingSampleSpeed_25ul };
                case SyringeVolume.SYR_VOL_100_UL:
                    return bHplc ? new double[] { c.dMinFillingSolventSpeed_100ul_HPLC, c.dMinFillingSampleSpeed_100ul_HPLC, c.dMinInjectionSpeed_100ul_HPLC, c.dMinEjectingSolventSpeed_100ul_HPLC, c.dMinEjectingSampleSpeed_100ul_HPLC }
                                 : new double[] { c.dMinFillingSolventSpeed_100ul, c.dMinFillingSampleSpeed_100ul, c.dMinInjectionSpeed_100ul, c.dMinEjectingSolventSpeed_100ul, c.dMinEjectingSampleSpeed_100ul };
                default:
                    return bHplc ? new double[] { c.dMinFillingSolventSpeed_10ul_HPLC, c.dMinFillingSampleSpeed_10ul_HPLC, c.dMinInjectionSpeed_10ul_HPLC, c.dMinEjectingSolventSpeed_10ul_HPLC, c.dMinEjectingSampleSpeed_10ul_HPLC }
                                 : new double[] { c.dMinFillingSolventSpeed_10ul, c.dMinFillingSampleSpeed_10ul, c.dMinInjectionSpeed_10ul, c.dMinEjectingSolventSpeed_10ul, c.dMinEjectingSampleSpeed_10ul };
            }
        }

        private void SetLimits(NumericUpDown nupControl, decimal dMin, decimal dMax)
        {
            // NumericUpDown moves its Value into the new range and may raise ValueChanged, which
            // the mUpdating flag set by UpdateForm absorbs.
            nupControl.Minimum = dMin;
            nupControl.Maximum = dMax;
        }

        // a value beyond the bounds is shown at the bound
        private void SetValue(NumericUpDown nupControl, double dValue)
        {
            // Clamped in decimal: with Maximum 25 a stored 30.0 shows as 25, and 0 under a Minimum
            // of 1 shows as 1. The cast from double throws for NaN or for values beyond decimal's
            // range, before any clamping.
            nupControl.Value = Math.Max(nupControl.Minimum, Math.Min(nupControl.Maximum, (decimal)dValue));
        }

        // the values shown go to the method clsAlsg.iMethod
        private void ReadControls()
        {
            // m is the array itself, so writing m[i] changes the method held in
            // clsAlsg.MethodParameters.
            ALSG_IF.MethodParams[] m = clsAlsg.MethodParameters;
            int i = clsAlsg.iMethod;

            // Stored as the list index, so it matches nINJ_Technique only while the list keeps
            // that order.
            m[i].nInjTech = (short)cmbInjTechnique.SelectedIndex;
            // Shown 3 becomes stored 2.
            m[i].nInjPoint = (short)(nupInjPoint.Value - 1);
            // Same MxBT test as UpdateForm, so the fields written are the ones the controls were
            // loaded from.
            if (clsAlsg.Parameters.nSamplerMode == (int)ALSG_DEF.SamplerOptions.MxBT)
            {
                m[i].dSISampleVol_HPLC = (double)nupSISampleVol.Value;
                m[i].nSIPumps_HPLC = (short)nupSIPumps.Value;
                m[i].dSIAirGapVol_HPLC = (double)nupSIAirGapVol.Value;
                // Back to 0-based: solvent 1 is stored as 0.
                m[i].nSASolvent_HPLC = (short)(nupSASolvent.Value - 1);
                m[i].dSASolvVol_HPLC = (double)nupSASolvVol.Value;
                m[i].dSAAirGapVolPre_HPLC = (double)nupSAAirGapVolPre.Value;
                m[i].dSASampleVol_HPLC = (double)nupSASampleVol.Value;
                m[i].dSAAirGapVolPost_HPLC = (double)nupSAAirGapVolPost.Value;
            }
            else
            {
                m[i].dSISampleVol = (double)nupSISampleVol.Value;
                m[i].nSIPumps = (short)nupSIPumps.Value;
                m[i].dSIAirGapVol = (double)nupSIAirGapVol.Value;
                m[i].nSASolvent = (short)(nupSASolvent.Value - 1);
                m[i].dSASolvVol = (double)nupSASolvVol.Value;
                m[i].dSAAirGapVolPre = (double)nupSAAirGapVolPre.Value;
                m[i].dSASampleVol = (double)nupSASampleVol.Value;
                m[i].dSAAirGapVolPost = (double)nupSAAirGapVolPost.Value;
            }
            // Values of hidden technique groups are written back too, unchanged from what
            // UpdateForm loaded.
            m[i].dISAirGapVolPre = (double)nupISAirGapVolPre.Value;
            m[i].dISTDVol = (double)nupISTDVol.Value;
            m[i].dISAirGapVolPost = (double)nupISAirGapVolPost.Value;
            m[i].dISSampleVol = (double)nupISSampleVol.Value;
            m[i].dISAirGapVol = (double)nupISAirGapVol.Value;
            m[i].nPreSolv1 = (short)nupPreSolv1.Value;
            m[i].nPreSolv2 = (short)nupPreSolv2.Value;
            m[i].nPreSolv3 = (short)nupPreSolv3.Value;
            m[i].nPreSample = (short)nupPreSample.Value;
            m[i].nPostSolv1 = (short)nupPostSolv1.Value;
            m[i].nPostSolv2 = (short)nupPostSolv2.Value;
            m[i].nPostSolv3 = (short)nupPostSolv3.Value;
            m[i].dVolumeSample = (double)nupVolumeSample.Value;
            m[i].nValveSolv1 = (short)nupValveSolv1.Value;
            m[i].nValveSolv2 = (short)nupValveSolv2.Value;
            m[i].dFillSolvSpeed = (double)nupFillSolvSpeed.Value;
            m[i].dEjectSolvSpeed = (double)nupEjectSolvSpeed.Value;
            m[i].dFillSampleSpeed = (double)nupFillSampleSpeed.Value;
            m[i].dEjectSampleSpeed = (double)nupEjectSampleSpeed.Value;
            m[i].dInjectionSpeed = (double)nupInjectionSpeed.Value;
            m[i].nSyrInsertSpeed = (short)nupSyrInsertSpeed.Value;
            m[i].nSyrRetractionSpeed = (short)nupSyrRetractionSpeed.Value;
            m[i].dPreInjDelay = (double)nupPreInjDelay.Value;
            m[i].dPostInjDelay = (double)nupPostInjDelay.Value;
            m[i].nViscosityDelay = (short)nupViscosityDelay.Value;
            m[i].nSolventDelay = (short)nupSolventDelay.Value;
        }

        #endregion

        #region Event Handling

        // another method: the one shown is written to Method.td, the next one read
        private void nupMethod_ValueChanged(object sender, System.EventArgs e)
        {
            // UpdateForm sets nupMethod itself; without this return that would write and reload
            // the method.
            if (mUpdating)
                return;
            // Order matters: the shown method is written under its old index before iMethod
            // changes, then the new one is read and shown. Going from 3 to 4 writes index 2 and
            // reads index 3.
            clsAlsg.WriteMethodFile(clsAlsg.iMethod);
            clsAlsg.iMethod = (int)nupMethod.Value - 1;
            clsAlsg.ReadMethodFile(clsAlsg.iMethod);
            // While mUpdating is set this also sets nupMethod to its current value, so no second
            // change event does any work.
            UpdateForm();
        }

        // an edit: volumes and speeds checked against the syringe, then sent to the sampler
        private void Method_ValueChanged(object sender, System.EventArgs e)
        {
            if (mUpdating)
                return;
            // The controls are copied into the method before the check, so a refused edit is
            // already held in MethodParameters; the controls are not reloaded after the beep.
            ReadControls();
            if (!clsAlsg.CheckValidSyringeVolume(clsAlsg.iMethod, (SyringeVolume)clsAlsg.Parameters.nSyrVolume))
            {
                Console.Beep();
                return;
            }
            // Reloading shows the result of the edit: a new technique changes which group is
            // visible, and all values are clamped to the limits again.
            UpdateForm();
            // Sends the whole method, not only the changed value; on failure the sampler's error
            // text goes into the reused error dialog, shown modally, and the edit stays in the
            // method.
            if (!clsAlsg.ExecuteAllMethodCommands(clsAlsg.iMethod))
            {
                clsError.UpdateErrorMsg(clsAlsg.GetErrorText(clsAlsg.GetError()));
                clsError.ShowDialog();
            }
        }

        #endregion

        #region Windows Form

        /// <summary>
        /// Every editable control, the technique list included, is wired to Method_ValueChanged,
        /// and only nupMethod to nupMethod_ValueChanged. The three technique groups share one
        /// location and size. Until UpdateForm runs UpdateLimits, the bounds are the control
        /// defaults.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font fnsmlText =
                new System.Drawing.Font("Arial", (float)9.00, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            System.Drawing.Font fnlrgHeader =
                new System.Drawing.Font("Arial", (float)13.00, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            this.labelHeader = new System.Windows.Forms.Label();
            this.lblMethod = new System.Windows.Forms.Label();
            this.nupMethod = new System.Windows.Forms.NumericUpDown();
            this.lblInjTechnique = new System.Windows.Forms.Label();
            this.cmbInjTechnique = new System.Windows.Forms.ComboBox();
            this.lblInjPoint = new System.Windows.Forms.Label();
            this.nupInjPoint = new System.Windows.Forms.NumericUpDown();
            this.grpSimple = new System.Windows.Forms.GroupBox();
            this.lblSISampleVol = new System.Windows.Forms.Label();
            this.nupSISampleVol = new System.Windows.Forms.NumericUpDown();
            this.lblSIPumps = new System.Windows.Forms.Label();
            this.nupSIPumps = new System.Windows.Forms.NumericUpDown();
            this.lblSIAirGapVol = new System.Windows.Forms.Label();
            this.nupSIAirGapVol = new System.Windows.Forms.NumericUpDown();
            this.grpSandwich = new System.Windows.Forms.GroupBox();
            this.lblSASolvent = new System.Windows.Forms.Label();
            this.nupSASolvent = new System.Windows.Forms.NumericUpDown();
            this.lblSASolvVol = new System.Windows.Forms.Label();
            this.nupSASolvVol = new System.Windows.Forms.NumericUpDown();
            this.lblSAAirGapVolPre = new System.Windows.Forms.Label();
            this.nupSAAirGapVolPre = new System.Windows.Forms.NumericUpDown();
            this.lblSASampleVol = new System.Windows.Forms.Label();
            this.nupSASampleVol = new System.Windows.Forms.NumericUpDown();
            this.lblSAAirGapVolPost = new System.Windows.Forms.Label();
            this.nupSAAirGapVolPost = new System.Windows.Forms.NumericUpDown();
            this.grpISTD = new System.Windows.Forms.GroupBox();
            this.lblISAirGapVolPre = new System.Windows.Forms.Label();
            this.nupISAirGapVolPre = new System.Windows.Forms.NumericUpDown();
            this.lblISTDVol = new System.Windows.Forms.Label();
            this.nupISTDVol = new System.Windows.Forms.NumericUpDown();
            this.lblISAirGapVolPost = new System.Windows.Forms.Label();
            this.nupISAirGapVolPost = new System.Windows.Forms.NumericUpDown();
            this.lblISSampleVol = new System.Windows.Forms.Label();
            this.nupISSampleVol = new System.Windows.Forms.NumericUpDown();
            this.lblISAirGapVol = new System.Windows.Forms.Label();
            this.nupISAirGapVol = new System.Windows.Forms.NumericUpDown();
            this.lblFillSolvSpeed = new System.Windows.Forms.Label();
            this.nupFillSolvSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblEjectSolvSpeed = new System.Windows.Forms.Label();
            this.nupEjectSolvSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblFillSampleSpeed = new System.Windows.Forms.Label();
            this.nupFillSampleSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblEjectSampleSpeed = new System.Windows.Forms.Label();
            this.nupEjectSampleSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblInjectionSpeed = new System.Windows.Forms.Label();
            this.nupInjectionSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblSyrInsertSpeed = new System.Windows.Forms.Label();
            this.nupSyrInsertSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblSyrRetractionSpeed = new System.Windows.Forms.Label();
            this.nupSyrRetractionSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblPreSolv1 = new System.Windows.Forms.Label();
            this.nupPreSolv1 = new System.Windows.Forms.NumericUpDown();
            this.lblPreSolv2 = new System.Windows.Forms.Label();
            this.nupPreSolv2 = new System.Windows.Forms.NumericUpDown();
            this.lblPreSolv3 = new System.Windows.Forms.Label();
            this.nupPreSolv3 = new System.Windows.Forms.NumericUpDown();
            this.lblPreSample = new System.Windows.Forms.Label();
            this.nupPreSample = new System.Windows.Forms.NumericUpDown();
            this.lblPostSolv1 = new System.Windows.Forms.Label();
            this.nupPostSolv1 = new System.Windows.Forms.NumericUpDown();
            this.lblPostSolv2 = new System.Windows.Forms.Label();
            this.nupPostSolv2 = new System.Windows.Forms.NumericUpDown();
            this.lblPostSolv3 = new System.Windows.Forms.Label();
            this.nupPostSolv3 = new System.Windows.Forms.NumericUpDown();
            this.lblVolumeSample = new System.Windows.Forms.Label();
            this.nupVolumeSample = new System.Windows.Forms.NumericUpDown();
            this.lblValveSolv1 = new System.Windows.Forms.Label();
            this.nupValveSolv1 = new System.Windows.Forms.NumericUpDown();
            this.lblValveSolv2 = new System.Windows.Forms.Label();
            this.nupValveSolv2 = new System.Windows.Forms.NumericUpDown();
            this.lblPreInjDelay = new System.Windows.Forms.Label();
            this.nupPreInjDelay = new System.Windows.Forms.NumericUpDown();
            this.lblPostInjDelay = new System.Windows.Forms.Label();
            this.nupPostInjDelay = new System.Windows.Forms.NumericUpDown();
            this.lblViscosityDelay = new System.Windows.Forms.Label();
            this.nupViscosityDelay = new System.Windows.Forms.NumericUpDown();
            this.lblSolventDelay = new System.Windows.Forms.Label();
            this.nupSolventDelay = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nupMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupInjPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSISampleVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSIPumps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSIAirGapVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSASolvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSASolvVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSAAirGapVolPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSASampleVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSAAirGapVolPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISAirGapVolPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISTDVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISAirGapVolPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISSampleVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISAirGapVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupFillSolvSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupEjectSolvSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupFillSampleSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupEjectSampleSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupInjectionSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSyrInsertSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSyrRetractionSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSolv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSolv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSolv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostSolv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostSolv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostSolv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupVolumeSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupValveSolv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupValveSolv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreInjDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostInjDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupViscosityDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSolventDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.White;
            this.labelHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelHeader.Font = fnlrgHeader;
            this.labelHeader.Location = new System.Drawing.Point(0, 15);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(594, 30);
            this.labelHeader.Text = "METHOD";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMethod
            // 
            this.lblMethod.Font = fnsmlText;
            this.lblMethod.Location = new System.Drawing.Point(12, 63);
            this.lblMethod.Name = "lblMethod";
            this.lblMethod.Size = new System.Drawing.Size(154, 20);
            this.lblMethod.Text = "Method:";
            // 
            // nupMethod
            // 
            this.nupMethod.Font = fnsmlText;
            this.nupMethod.Location = new System.Drawing.Point(170, 60);
            this.nupMethod.Name = "nupMethod";
            this.nupMethod.Size = new System.Drawing.Size(80, 21);
            this.nupMethod.TabIndex = 1;
            this.nupMethod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupMethod.ValueChanged += new System.EventHandler(this.nupMethod_ValueChanged);
            // 
            // lblInjTechnique
            // 
            this.lblInjTechnique.Font = fnsmlText;
            this.lblInjTechnique.Location = new System.Drawing.Point(12, 93);
            this.lblInjTechnique.Name = "lblInjTechnique";
            this.lblInjTechnique.Size = new System.Drawing.Size(154, 20);
            this.lblInjTechnique.Text = "Injection Technique:";
            // 
            // cmbInjTechnique
            // 
            this.cmbInjTechnique.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInjTechnique.Font = fnsmlText;
            this.cmbInjTechnique.Location = new System.Drawing.Point(170, 90);
            this.cmbInjTechnique.Name = "cmbInjTechnique";
            this.cmbInjTechnique.Size = new System.Drawing.Size(110, 22);
            this.cmbInjTechnique.TabIndex = 2;
            this.cmbInjTechnique.SelectedIndexChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblInjPoint
            // 
            this.lblInjPoint.Font = fnsmlText;
            this.lblInjPoint.Location = new System.Drawing.Point(12, 123);
            this.lblInjPoint.Name = "lblInjPoint";
            this.lblInjPoint.Size = new System.Drawing.Size(154, 20);
            this.lblInjPoint.Text = "Injection Point:";
            // 
            // nupInjPoint
            // 
            this.nupInjPoint.Font = fnsmlText;
            this.nupInjPoint.Location = new System.Drawing.Point(170, 120);
            this.nupInjPoint.Name = "nupInjPoint";
            this.nupInjPoint.Size = new System.Drawing.Size(80, 21);
            this.nupInjPoint.TabIndex = 3;
            this.nupInjPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupInjPoint.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSISampleVol
            // 
            this.lblSISampleVol.Font = fnsmlText;
            this.lblSISampleVol.Location = new System.Drawing.Point(8, 23);
            this.lblSISampleVol.Name = "lblSISampleVol";
            this.lblSISampleVol.Size = new System.Drawing.Size(146, 20);
            this.lblSISampleVol.Text = "Sample Volume (ul):";
            // 
            // nupSISampleVol
            // 
            this.nupSISampleVol.DecimalPlaces = 3;
            this.nupSISampleVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupSISampleVol.Font = fnsmlText;
            this.nupSISampleVol.Location = new System.Drawing.Point(158, 20);
            this.nupSISampleVol.Name = "nupSISampleVol";
            this.nupSISampleVol.Size = new System.Drawing.Size(80, 21);
            this.nupSISampleVol.TabIndex = 4;
            this.nupSISampleVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSISampleVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSIPumps
            // 
            this.lblSIPumps.Font = fnsmlText;
            this.lblSIPumps.Location = new System.Drawing.Point(8, 51);
            this.lblSIPumps.Name = "lblSIPumps";
            this.lblSIPumps.Size = new System.Drawing.Size(146, 20);
            this.lblSIPumps.Text = "Filling Pumps:";
            // 
            // nupSIPumps
            // 
            this.nupSIPumps.Font = fnsmlText;
            this.nupSIPumps.Location = new System.Drawing.Point(158, 48);
            this.nupSIPumps.Name = "nupSIPumps";
            this.nupSIPumps.Size = new System.Drawing.Size(80, 21);
            this.nupSIPumps.TabIndex = 5;
            this.nupSIPumps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSIPumps.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSIAirGapVol
            // 
            this.lblSIAirGapVol.Font = fnsmlText;
            this.lblSIAirGapVol.Location = new System.Drawing.Point(8, 79);
            this.lblSIAirGapVol.Name = "lblSIAirGapVol";
            this.lblSIAirGapVol.Size = new System.Drawing.Size(146, 20);
            this.lblSIAirGapVol.Text = "Air Gap Volume (ul):";
            // 
            // nupSIAirGapVol
            // 
            this.nupSIAirGapVol.DecimalPlaces = 3;
            this.nupSIAirGapVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupSIAirGapVol.Font = fnsmlText;
            this.nupSIAirGapVol.Location = new System.Drawing.Point(158, 76);
            this.nupSIAirGapVol.Name = "nupSIAirGapVol";
            this.nupSIAirGapVol.Size = new System.Drawing.Size(80, 21);
            this.nupSIAirGapVol.TabIndex = 6;
            this.nupSIAirGapVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSIAirGapVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // grpSimple
            // 
            this.grpSimple.Font = fnsmlText;
            this.grpSimple.Location = new System.Drawing.Point(12, 150);
            this.grpSimple.Name = "grpSimple";
            this.grpSimple.Size = new System.Drawing.Size(250, 165);
            this.grpSimple.TabStop = false;
            this.grpSimple.Text = "Simple Injection";
            // 
            // lblSASolvent
            // 
            this.lblSASolvent.Font = fnsmlText;
            this.lblSASolvent.Location = new System.Drawing.Point(8, 23);
            this.lblSASolvent.Name = "lblSASolvent";
            this.lblSASolvent.Size = new System.Drawing.Size(146, 20);
            this.lblSASolvent.Text = "Solvent:";
            // 
            // nupSASolvent
            // 
            this.nupSASolvent.Font = fnsmlText;
            this.nupSASolvent.Location = new System.Drawing.Point(158, 20);
            this.nupSASolvent.Name = "nupSASolvent";
            this.nupSASolvent.Size = new System.Drawing.Size(80, 21);
            this.nupSASolvent.TabIndex = 7;
            this.nupSASolvent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSASolvent.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSASolvVol
            // 
            this.lblSASolvVol.Font = fnsmlText;
            this.lblSASolvVol.Location = new System.Drawing.Point(8, 51);
            this.lblSASolvVol.Name = "lblSASolvVol";
            this.lblSASolvVol.Size = new System.Drawing.Size(146, 20);
            this.lblSASolvVol.Text = "Solvent Volume (ul):";
            // 
            // nupSASolvVol
            // 
            this.nupSASolvVol.DecimalPlaces = 3;
            this.nupSASolvVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupSASolvVol.Font = fnsmlText;
            this.nupSASolvVol.Location = new System.Drawing.Point(158, 48);
            this.nupSASolvVol.Name = "nupSASolvVol";
            this.nupSASolvVol.Size = new System.Drawing.Size(80, 21);
            this.nupSASolvVol.TabIndex = 8;
            this.nupSASolvVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSASolvVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSAAirGapVolPre
            // 
            this.lblSAAirGapVolPre.Font = fnsmlText;
            this.lblSAAirGapVolPre.Location = new System.Drawing.Point(8, 79);
            this.lblSAAirGapVolPre.Name = "lblSAAirGapVolPre";
            this.lblSAAirGapVolPre.Size = new System.Drawing.Size(146, 20);
            this.lblSAAirGapVolPre.Text = "Air Gap Pre (ul):";
            // 
            // nupSAAirGapVolPre
            // 
            this.nupSAAirGapVolPre.DecimalPlaces = 3;
            this.nupSAAirGapVolPre.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupSAAirGapVolPre.Font = fnsmlText;
            this.nupSAAirGapVolPre.Location = new System.Drawing.Point(158, 76);
            this.nupSAAirGapVolPre.Name = "nupSAAirGapVolPre";
            this.nupSAAirGapVolPre.Size = new System.Drawing.Size(80, 21);
            this.nupSAAirGapVolPre.TabIndex = 9;
            this.nupSAAirGapVolPre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSAAirGapVolPre.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSASampleVol
            // 
            this.lblSASampleVol.Font = fnsmlText;
            this.lblSASampleVol.Location = new System.Drawing.Point(8, 107);
            this.lblSASampleVol.Name = "lblSASampleVol";
            this.lblSASampleVol.Size = new System.Drawing.Size(146, 20);
            this.lblSASampleVol.Text = "Sample Volume (ul):";
            // 
            // nupSASampleVol
            // 
            this.nupSASampleVol.DecimalPlaces = 3;
            this.nupSASampleVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupSASampleVol.Font = fnsmlText;
            this.nupSASampleVol.Location = new System.Drawing.Point(158, 104);
            this.nupSASampleVol.Name = "nupSASampleVol";
            this.nupSASampleVol.Size = new System.Drawing.Size(80, 21);
            this.nupSASampleVol.TabIndex = 10;
            this.nupSASampleVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSASampleVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSAAirGapVolPost
            // 
            this.lblSAAirGapVolPost.Font = fnsmlText;
            this.lblSAAirGapVolPost.Location = new System.Drawing.Point(8, 135);
            this.lblSAAirGapVolPost.Name = "lblSAAirGapVolPost";
            this.lblSAAirGapVolPost.Size = new System.Drawing.Size(146, 20);
            this.lblSAAirGapVolPost.Text = "Air Gap Post (ul):";
            // 
            // nupSAAirGapVolPost
            // 
            this.nupSAAirGapVolPost.DecimalPlaces = 3;
            this.nupSAAirGapVolPost.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupSAAirGapVolPost.Font = fnsmlText;
            this.nupSAAirGapVolPost.Location = new System.Drawing.Point(158, 132);
            this.nupSAAirGapVolPost.Name = "nupSAAirGapVolPost";
            this.nupSAAirGapVolPost.Size = new System.Drawing.Size(80, 21);
            this.nupSAAirGapVolPost.TabIndex = 11;
            this.nupSAAirGapVolPost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSAAirGapVolPost.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // grpSandwich
            // 
            this.grpSandwich.Font = fnsmlText;
            this.grpSandwich.Location = new System.Drawing.Point(12, 150);
            this.grpSandwich.Name = "grpSandwich";
            this.grpSandwich.Size = new System.Drawing.Size(250, 165);
            this.grpSandwich.TabStop = false;
            this.grpSandwich.Text = "Sandwich Injection";
            // 
            // lblISAirGapVolPre
            // 
            this.lblISAirGapVolPre.Font = fnsmlText;
            this.lblISAirGapVolPre.Location = new System.Drawing.Point(8, 23);
            this.lblISAirGapVolPre.Name = "lblISAirGapVolPre";
            this.lblISAirGapVolPre.Size = new System.Drawing.Size(146, 20);
            this.lblISAirGapVolPre.Text = "Air Gap Pre (ul):";
            // 
            // nupISAirGapVolPre
            // 
            this.nupISAirGapVolPre.DecimalPlaces = 3;
            this.nupISAirGapVolPre.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupISAirGapVolPre.Font = fnsmlText;
            this.nupISAirGapVolPre.Location = new System.Drawing.Point(158, 20);
            this.nupISAirGapVolPre.Name = "nupISAirGapVolPre";
            this.nupISAirGapVolPre.Size = new System.Drawing.Size(80, 21);
            this.nupISAirGapVolPre.TabIndex = 12;
            this.nupISAirGapVolPre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupISAirGapVolPre.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblISTDVol
            // 
            this.lblISTDVol.Font = fnsmlText;
            this.lblISTDVol.Location = new System.Drawing.Point(8, 51);
            this.lblISTDVol.Name = "lblISTDVol";
            this.lblISTDVol.Size = new System.Drawing.Size(146, 20);
            this.lblISTDVol.Text = "ISTD Volume (ul):";
            // 
            // nupISTDVol
            // 
            this.nupISTDVol.DecimalPlaces = 3;
            this.nupISTDVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupISTDVol.Font = fnsmlText;
            this.nupISTDVol.Location = new System.Drawing.Point(158, 48);
            this.nupISTDVol.Name = "nupISTDVol";
            this.nupISTDVol.Size = new System.Drawing.Size(80, 21);
            this.nupISTDVol.TabIndex = 13;
            this.nupISTDVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupISTDVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblISAirGapVolPost
            // 
            this.lblISAirGapVolPost.Font = fnsmlText;
            this.lblISAirGapVolPost.Location = new System.Drawing.Point(8, 79);
            this.lblISAirGapVolPost.Name = "lblISAirGapVolPost";
            this.lblISAirGapVolPost.Size = new System.Drawing.Size(146, 20);
            this.lblISAirGapVolPost.Text = "Air Gap Post (ul):";
            // 
            // nupISAirGapVolPost
            // 
            this.nupISAirGapVolPost.DecimalPlaces = 3;
            this.nupISAirGapVolPost.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupISAirGapVolPost.Font = fnsmlText;
            this.nupISAirGapVolPost.Location = new System.Drawing.Point(158, 76);
            this.nupISAirGapVolPost.Name = "nupISAirGapVolPost";
            this.nupISAirGapVolPost.Size = new System.Drawing.Size(80, 21);
            this.nupISAirGapVolPost.TabIndex = 14;
            this.nupISAirGapVolPost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupISAirGapVolPost.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblISSampleVol
            // 
            this.lblISSampleVol.Font = fnsmlText;
            this.lblISSampleVol.Location = new System.Drawing.Point(8, 107);
            this.lblISSampleVol.Name = "lblISSampleVol";
            this.lblISSampleVol.Size = new System.Drawing.Size(146, 20);
            this.lblISSampleVol.Text = "Sample Volume (ul):";
            // 
            // nupISSampleVol
            // 
            this.nupISSampleVol.DecimalPlaces = 3;
            this.nupISSampleVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupISSampleVol.Font = fnsmlText;
            this.nupISSampleVol.Location = new System.Drawing.Point(158, 104);
            this.nupISSampleVol.Name = "nupISSampleVol";
            this.nupISSampleVol.Size = new System.Drawing.Size(80, 21);
            this.nupISSampleVol.TabIndex = 15;
            this.nupISSampleVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupISSampleVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblISAirGapVol
            // 
            this.lblISAirGapVol.Font = fnsmlText;
            this.lblISAirGapVol.Location = new System.Drawing.Point(8, 135);
            this.lblISAirGapVol.Name = "lblISAirGapVol";
            this.lblISAirGapVol.Size = new System.Drawing.Size(146, 20);
            this.lblISAirGapVol.Text = "Air Gap (ul):";
            // 
            // nupISAirGapVol
            // 
            this.nupISAirGapVol.DecimalPlaces = 3;
            this.nupISAirGapVol.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupISAirGapVol.Font = fnsmlText;
            this.nupISAirGapVol.Location = new System.Drawing.Point(158, 132);
            this.nupISAirGapVol.Name = "nupISAirGapVol";
            this.nupISAirGapVol.Size = new System.Drawing.Size(80, 21);
            this.nupISAirGapVol.TabIndex = 16;
            this.nupISAirGapVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupISAirGapVol.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // grpISTD
            // 
            this.grpISTD.Font = fnsmlText;
            this.grpISTD.Location = new System.Drawing.Point(12, 150);
            this.grpISTD.Name = "grpISTD";
            this.grpISTD.Size = new System.Drawing.Size(250, 165);
            this.grpISTD.TabStop = false;
            this.grpISTD.Text = "ISTD Injection";
            // 
            // lblFillSolvSpeed
            // 
            this.lblFillSolvSpeed.Font = fnsmlText;
            this.lblFillSolvSpeed.Location = new System.Drawing.Point(12, 328);
            this.lblFillSolvSpeed.Name = "lblFillSolvSpeed";
            this.lblFillSolvSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblFillSolvSpeed.Text = "Filling Solvent (ul/s):";
            // 
            // nupFillSolvSpeed
            // 
            this.nupFillSolvSpeed.DecimalPlaces = 1;
            this.nupFillSolvSpeed.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupFillSolvSpeed.Font = fnsmlText;
            this.nupFillSolvSpeed.Location = new System.Drawing.Point(170, 325);
            this.nupFillSolvSpeed.Name = "nupFillSolvSpeed";
            this.nupFillSolvSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupFillSolvSpeed.TabIndex = 17;
            this.nupFillSolvSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupFillSolvSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblEjectSolvSpeed
            // 
            this.lblEjectSolvSpeed.Font = fnsmlText;
            this.lblEjectSolvSpeed.Location = new System.Drawing.Point(12, 358);
            this.lblEjectSolvSpeed.Name = "lblEjectSolvSpeed";
            this.lblEjectSolvSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblEjectSolvSpeed.Text = "Ejecting Solvent (ul/s):";
            // 
            // nupEjectSolvSpeed
            // 
            this.nupEjectSolvSpeed.DecimalPlaces = 1;
            this.nupEjectSolvSpeed.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupEjectSolvSpeed.Font = fnsmlText;
            this.nupEjectSolvSpeed.Location = new System.Drawing.Point(170, 355);
            this.nupEjectSolvSpeed.Name = "nupEjectSolvSpeed";
            this.nupEjectSolvSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupEjectSolvSpeed.TabIndex = 18;
            this.nupEjectSolvSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupEjectSolvSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblFillSampleSpeed
            // 
            this.lblFillSampleSpeed.Font = fnsmlText;
            this.lblFillSampleSpeed.Location = new System.Drawing.Point(12, 388);
            this.lblFillSampleSpeed.Name = "lblFillSampleSpeed";
            this.lblFillSampleSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblFillSampleSpeed.Text = "Filling Sample (ul/s):";
            // 
            // nupFillSampleSpeed
            // 
            this.nupFillSampleSpeed.DecimalPlaces = 1;
            this.nupFillSampleSpeed.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupFillSampleSpeed.Font = fnsmlText;
            this.nupFillSampleSpeed.Location = new System.Drawing.Point(170, 385);
            this.nupFillSampleSpeed.Name = "nupFillSampleSpeed";
            this.nupFillSampleSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupFillSampleSpeed.TabIndex = 19;
            this.nupFillSampleSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupFillSampleSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblEjectSampleSpeed
            // 
            this.lblEjectSampleSpeed.Font = fnsmlText;
            this.lblEjectSampleSpeed.Location = new System.Drawing.Point(12, 418);
            this.lblEjectSampleSpeed.Name = "lblEjectSampleSpeed";
            this.lblEjectSampleSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblEjectSampleSpeed.Text = "Ejecting Sample (ul/s):";
            // 
            // nupEjectSampleSpeed
            // 
            this.nupEjectSampleSpeed.DecimalPlaces = 1;
            this.nupEjectSampleSpeed.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupEjectSampleSpeed.Font = fnsmlText;
            this.nupEjectSampleSpeed.Location = new System.Drawing.Point(170, 415);
            this.nupEjectSampleSpeed.Name = "nupEjectSampleSpeed";
            this.nupEjectSampleSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupEjectSampleSpeed.TabIndex = 20;
            this.nupEjectSampleSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupEjectSampleSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblInjectionSpeed
            // 
            this.lblInjectionSpeed.Font = fnsmlText;
            this.lblInjectionSpeed.Location = new System.Drawing.Point(12, 448);
            this.lblInjectionSpeed.Name = "lblInjectionSpeed";
            this.lblInjectionSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblInjectionSpeed.Text = "Injection (ul/s):";
            // 
            // nupInjectionSpeed
            // 
            this.nupInjectionSpeed.DecimalPlaces = 1;
            this.nupInjectionSpeed.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupInjectionSpeed.Font = fnsmlText;
            this.nupInjectionSpeed.Location = new System.Drawing.Point(170, 445);
            this.nupInjectionSpeed.Name = "nupInjectionSpeed";
            this.nupInjectionSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupInjectionSpeed.TabIndex = 21;
            this.nupInjectionSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupInjectionSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSyrInsertSpeed
            // 
            this.lblSyrInsertSpeed.Font = fnsmlText;
            this.lblSyrInsertSpeed.Location = new System.Drawing.Point(12, 478);
            this.lblSyrInsertSpeed.Name = "lblSyrInsertSpeed";
            this.lblSyrInsertSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblSyrInsertSpeed.Text = "Syringe Insertion (mm/s):";
            // 
            // nupSyrInsertSpeed
            // 
            this.nupSyrInsertSpeed.Font = fnsmlText;
            this.nupSyrInsertSpeed.Location = new System.Drawing.Point(170, 475);
            this.nupSyrInsertSpeed.Name = "nupSyrInsertSpeed";
            this.nupSyrInsertSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupSyrInsertSpeed.TabIndex = 22;
            this.nupSyrInsertSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSyrInsertSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSyrRetractionSpeed
            // 
            this.lblSyrRetractionSpeed.Font = fnsmlText;
            this.lblSyrRetractionSpeed.Location = new System.Drawing.Point(12, 508);
            this.lblSyrRetractionSpeed.Name = "lblSyrRetractionSpeed";
            this.lblSyrRetractionSpeed.Size = new System.Drawing.Size(154, 20);
            this.lblSyrRetractionSpeed.Text = "Syringe Retraction (mm/s):";
            // 
            // nupSyrRetractionSpeed
            // 
            this.nupSyrRetractionSpeed.Font = fnsmlText;
            this.nupSyrRetractionSpeed.Location = new System.Drawing.Point(170, 505);
            this.nupSyrRetractionSpeed.Name = "nupSyrRetractionSpeed";
            this.nupSyrRetractionSpeed.Size = new System.Drawing.Size(80, 21);
            this.nupSyrRetractionSpeed.TabIndex = 23;
            this.nupSyrRetractionSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSyrRetractionSpeed.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPreSolv1
            // 
            this.lblPreSolv1.Font = fnsmlText;
            this.lblPreSolv1.Location = new System.Drawing.Point(290, 63);
            this.lblPreSolv1.Name = "lblPreSolv1";
            this.lblPreSolv1.Size = new System.Drawing.Size(176, 20);
            this.lblPreSolv1.Text = "Pre Washes Solvent 1:";
            // 
            // nupPreSolv1
            // 
            this.nupPreSolv1.Font = fnsmlText;
            this.nupPreSolv1.Location = new System.Drawing.Point(470, 60);
            this.nupPreSolv1.Name = "nupPreSolv1";
            this.nupPreSolv1.Size = new System.Drawing.Size(80, 21);
            this.nupPreSolv1.TabIndex = 24;
            this.nupPreSolv1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPreSolv1.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPreSolv2
            // 
            this.lblPreSolv2.Font = fnsmlText;
            this.lblPreSolv2.Location = new System.Drawing.Point(290, 93);
            this.lblPreSolv2.Name = "lblPreSolv2";
            this.lblPreSolv2.Size = new System.Drawing.Size(176, 20);
            this.lblPreSolv2.Text = "Pre Washes Solvent 2:";
            // 
            // nupPreSolv2
            // 
            this.nupPreSolv2.Font = fnsmlText;
            this.nupPreSolv2.Location = new System.Drawing.Point(470, 90);
            this.nupPreSolv2.Name = "nupPreSolv2";
            this.nupPreSolv2.Size = new System.Drawing.Size(80, 21);
            this.nupPreSolv2.TabIndex = 25;
            this.nupPreSolv2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPreSolv2.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPreSolv3
            // 
            this.lblPreSolv3.Font = fnsmlText;
            this.lblPreSolv3.Location = new System.Drawing.Point(290, 123);
            this.lblPreSolv3.Name = "lblPreSolv3";
            this.lblPreSolv3.Size = new System.Drawing.Size(176, 20);
            this.lblPreSolv3.Text = "Pre Washes Solvent 3:";
            // 
            // nupPreSolv3
            // 
            this.nupPreSolv3.Font = fnsmlText;
            this.nupPreSolv3.Location = new System.Drawing.Point(470, 120);
            this.nupPreSolv3.Name = "nupPreSolv3";
            this.nupPreSolv3.Size = new System.Drawing.Size(80, 21);
            this.nupPreSolv3.TabIndex = 26;
            this.nupPreSolv3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPreSolv3.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPreSample
            // 
            this.lblPreSample.Font = fnsmlText;
            this.lblPreSample.Location = new System.Drawing.Point(290, 153);
            this.lblPreSample.Name = "lblPreSample";
            this.lblPreSample.Size = new System.Drawing.Size(176, 20);
            this.lblPreSample.Text = "Pre Washes Sample:";
            // 
            // nupPreSample
            // 
            this.nupPreSample.Font = fnsmlText;
            this.nupPreSample.Location = new System.Drawing.Point(470, 150);
            this.nupPreSample.Name = "nupPreSample";
            this.nupPreSample.Size = new System.Drawing.Size(80, 21);
            this.nupPreSample.TabIndex = 27;
            this.nupPreSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPreSample.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPostSolv1
            // 
            this.lblPostSolv1.Font = fnsmlText;
            this.lblPostSolv1.Location = new System.Drawing.Point(290, 183);
            this.lblPostSolv1.Name = "lblPostSolv1";
            this.lblPostSolv1.Size = new System.Drawing.Size(176, 20);
            this.lblPostSolv1.Text = "Post Washes Solvent 1:";
            // 
            // nupPostSolv1
            // 
            this.nupPostSolv1.Font = fnsmlText;
            this.nupPostSolv1.Location = new System.Drawing.Point(470, 180);
            this.nupPostSolv1.Name = "nupPostSolv1";
            this.nupPostSolv1.Size = new System.Drawing.Size(80, 21);
            this.nupPostSolv1.TabIndex = 28;
            this.nupPostSolv1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPostSolv1.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPostSolv2
            // 
            this.lblPostSolv2.Font = fnsmlText;
            this.lblPostSolv2.Location = new System.Drawing.Point(290, 213);
            this.lblPostSolv2.Name = "lblPostSolv2";
            this.lblPostSolv2.Size = new System.Drawing.Size(176, 20);
            this.lblPostSolv2.Text = "Post Washes Solvent 2:";
            // 
            // nupPostSolv2
            // 
            this.nupPostSolv2.Font = fnsmlText;
            this.nupPostSolv2.Location = new System.Drawing.Point(470, 210);
            this.nupPostSolv2.Name = "nupPostSolv2";
            this.nupPostSolv2.Size = new System.Drawing.Size(80, 21);
            this.nupPostSolv2.TabIndex = 29;
            this.nupPostSolv2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPostSolv2.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPostSolv3
            // 
            this.lblPostSolv3.Font = fnsmlText;
            this.lblPostSolv3.Location = new System.Drawing.Point(290, 243);
            this.lblPostSolv3.Name = "lblPostSolv3";
            this.lblPostSolv3.Size = new System.Drawing.Size(176, 20);
            this.lblPostSolv3.Text = "Post Washes Solvent 3:";
            // 
            // nupPostSolv3
            // 
            this.nupPostSolv3.Font = fnsmlText;
            this.nupPostSolv3.Location = new System.Drawing.Point(470, 240);
            this.nupPostSolv3.Name = "nupPostSolv3";
            this.nupPostSolv3.Size = new System.Drawing.Size(80, 21);
            this.nupPostSolv3.TabIndex = 30;
            this.nupPostSolv3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPostSolv3.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblVolumeSample
            // 
            this.lblVolumeSample.Font = fnsmlText;
            this.lblVolumeSample.Location = new System.Drawing.Point(290, 273);
            this.lblVolumeSample.Name = "lblVolumeSample";
            this.lblVolumeSample.Size = new System.Drawing.Size(176, 20);
            this.lblVolumeSample.Text = "Sample Wash Volume (ul):";
            // 
            // nupVolumeSample
            // 
            this.nupVolumeSample.DecimalPlaces = 3;
            this.nupVolumeSample.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupVolumeSample.Font = fnsmlText;
            this.nupVolumeSample.Location = new System.Drawing.Point(470, 270);
            this.nupVolumeSample.Name = "nupVolumeSample";
            this.nupVolumeSample.Size = new System.Drawing.Size(80, 21);
            this.nupVolumeSample.TabIndex = 31;
            this.nupVolumeSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupVolumeSample.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblValveSolv1
            // 
            this.lblValveSolv1.Font = fnsmlText;
            this.lblValveSolv1.Location = new System.Drawing.Point(290, 303);
            this.lblValveSolv1.Name = "lblValveSolv1";
            this.lblValveSolv1.Size = new System.Drawing.Size(176, 20);
            this.lblValveSolv1.Text = "Valve Washes Solvent 1:";
            // 
            // nupValveSolv1
            // 
            this.nupValveSolv1.Font = fnsmlText;
            this.nupValveSolv1.Location = new System.Drawing.Point(470, 300);
            this.nupValveSolv1.Name = "nupValveSolv1";
            this.nupValveSolv1.Size = new System.Drawing.Size(80, 21);
            this.nupValveSolv1.TabIndex = 32;
            this.nupValveSolv1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupValveSolv1.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblValveSolv2
            // 
            this.lblValveSolv2.Font = fnsmlText;
            this.lblValveSolv2.Location = new System.Drawing.Point(290, 333);
            this.lblValveSolv2.Name = "lblValveSolv2";
            this.lblValveSolv2.Size = new System.Drawing.Size(176, 20);
            this.lblValveSolv2.Text = "Valve Washes Solvent 2:";
            // 
            // nupValveSolv2
            // 
            this.nupValveSolv2.Font = fnsmlText;
            this.nupValveSolv2.Location = new System.Drawing.Point(470, 330);
            this.nupValveSolv2.Name = "nupValveSolv2";
            this.nupValveSolv2.Size = new System.Drawing.Size(80, 21);
            this.nupValveSolv2.TabIndex = 33;
            this.nupValveSolv2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupValveSolv2.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPreInjDelay
            // 
            this.lblPreInjDelay.Font = fnsmlText;
            this.lblPreInjDelay.Location = new System.Drawing.Point(290, 363);
            this.lblPreInjDelay.Name = "lblPreInjDelay";
            this.lblPreInjDelay.Size = new System.Drawing.Size(176, 20);
            this.lblPreInjDelay.Text = "Pre Inj. Delay (s):";
            // 
            // nupPreInjDelay
            // 
            this.nupPreInjDelay.DecimalPlaces = 1;
            this.nupPreInjDelay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupPreInjDelay.Font = fnsmlText;
            this.nupPreInjDelay.Location = new System.Drawing.Point(470, 360);
            this.nupPreInjDelay.Name = "nupPreInjDelay";
            this.nupPreInjDelay.Size = new System.Drawing.Size(80, 21);
            this.nupPreInjDelay.TabIndex = 34;
            this.nupPreInjDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPreInjDelay.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblPostInjDelay
            // 
            this.lblPostInjDelay.Font = fnsmlText;
            this.lblPostInjDelay.Location = new System.Drawing.Point(290, 393);
            this.lblPostInjDelay.Name = "lblPostInjDelay";
            this.lblPostInjDelay.Size = new System.Drawing.Size(176, 20);
            this.lblPostInjDelay.Text = "Post Inj. Delay (s):";
            // 
            // nupPostInjDelay
            // 
            this.nupPostInjDelay.DecimalPlaces = 1;
            this.nupPostInjDelay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nupPostInjDelay.Font = fnsmlText;
            this.nupPostInjDelay.Location = new System.Drawing.Point(470, 390);
            this.nupPostInjDelay.Name = "nupPostInjDelay";
            this.nupPostInjDelay.Size = new System.Drawing.Size(80, 21);
            this.nupPostInjDelay.TabIndex = 35;
            this.nupPostInjDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupPostInjDelay.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblViscosityDelay
            // 
            this.lblViscosityDelay.Font = fnsmlText;
            this.lblViscosityDelay.Location = new System.Drawing.Point(290, 423);
            this.lblViscosityDelay.Name = "lblViscosityDelay";
            this.lblViscosityDelay.Size = new System.Drawing.Size(176, 20);
            this.lblViscosityDelay.Text = "Viscosity Delay (s):";
            // 
            // nupViscosityDelay
            // 
            this.nupViscosityDelay.Font = fnsmlText;
            this.nupViscosityDelay.Location = new System.Drawing.Point(470, 420);
            this.nupViscosityDelay.Name = "nupViscosityDelay";
            this.nupViscosityDelay.Size = new System.Drawing.Size(80, 21);
            this.nupViscosityDelay.TabIndex = 36;
            this.nupViscosityDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupViscosityDelay.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // lblSolventDelay
            // 
            this.lblSolventDelay.Font = fnsmlText;
            this.lblSolventDelay.Location = new System.Drawing.Point(290, 453);
            this.lblSolventDelay.Name = "lblSolventDelay";
            this.lblSolventDelay.Size = new System.Drawing.Size(176, 20);
            this.lblSolventDelay.Text = "Solvent Delay (s):";
            // 
            // nupSolventDelay
            // 
            this.nupSolventDelay.Font = fnsmlText;
            this.nupSolventDelay.Location = new System.Drawing.Point(470, 450);
            this.nupSolventDelay.Name = "nupSolventDelay";
            this.nupSolventDelay.Size = new System.Drawing.Size(80, 21);
            this.nupSolventDelay.TabIndex = 37;
            this.nupSolventDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSolventDelay.ValueChanged += new System.EventHandler(this.Method_ValueChanged);
            // 
            // MethodForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(594, 712);
            this.ControlBox = false;
            this.Controls.Add(this.nupSolventDelay);
            this.Controls.Add(this.lblSolventDelay);
            this.Controls.Add(this.nupViscosityDelay);
            this.Controls.Add(this.lblViscosityDelay);
            this.Controls.Add(this.nupPostInjDelay);
            this.Controls.Add(this.lblPostInjDelay);
            this.Controls.Add(this.nupPreInjDelay);
            this.Controls.Add(this.lblPreInjDelay);
            this.Controls.Add(this.nupValveSolv2);
            this.Controls.Add(this.lblValveSolv2);
            this.Controls.Add(this.nupValveSolv1);
            this.Controls.Add(this.lblValveSolv1);
            this.Controls.Add(this.nupVolumeSample);
            this.Controls.Add(this.lblVolumeSample);
            this.Controls.Add(this.nupPostSolv3);
            this.Controls.Add(this.lblPostSolv3);
            this.Controls.Add(this.nupPostSolv2);
            this.Controls.Add(this.lblPostSolv2);
            this.Controls.Add(this.nupPostSolv1);
            this.Controls.Add(this.lblPostSolv1);
            this.Controls.Add(this.nupPreSample);
            this.Controls.Add(this.lblPreSample);
            this.Controls.Add(this.nupPreSolv3);
            this.Controls.Add(this.lblPreSolv3);
            this.Controls.Add(this.nupPreSolv2);
            this.Controls.Add(this.lblPreSolv2);
            this.Controls.Add(this.nupPreSolv1);
            this.Controls.Add(this.lblPreSolv1);
            this.Controls.Add(this.nupSyrRetractionSpeed);
            this.Controls.Add(this.lblSyrRetractionSpeed);
            this.Controls.Add(this.nupSyrInsertSpeed);
            this.Controls.Add(this.lblSyrInsertSpeed);
            this.Controls.Add(this.nupInjectionSpeed);
            this.Controls.Add(this.lblInjectionSpeed);
            this.Controls.Add(this.nupEjectSampleSpeed);
            this.Controls.Add(this.lblEjectSampleSpeed);
            this.Controls.Add(this.nupFillSampleSpeed);
            this.Controls.Add(this.lblFillSampleSpeed);
            this.Controls.Add(this.nupEjectSolvSpeed);
            this.Controls.Add(this.lblEjectSolvSpeed);
            this.Controls.Add(this.nupFillSolvSpeed);
            this.Controls.Add(this.lblFillSolvSpeed);
            this.Controls.Add(this.grpISTD);
            this.grpISTD.Controls.Add(this.nupISAirGapVol);
            this.grpISTD.Controls.Add(this.lblISAirGapVol);
            this.grpISTD.Controls.Add(this.nupISSampleVol);
            this.grpISTD.Controls.Add(this.lblISSampleVol);
            this.grpISTD.Controls.Add(this.nupISAirGapVolPost);
            this.grpISTD.Controls.Add(this.lblISAirGapVolPost);
            this.grpISTD.Controls.Add(this.nupISTDVol);
            this.grpISTD.Controls.Add(this.lblISTDVol);
            this.grpISTD.Controls.Add(this.nupISAirGapVolPre);
            this.grpISTD.Controls.Add(this.lblISAirGapVolPre);
            this.Controls.Add(this.grpSandwich);
            this.grpSandwich.Controls.Add(this.nupSAAirGapVolPost);
            this.grpSandwich.Controls.Add(this.lblSAAirGapVolPost);
            this.grpSandwich.Controls.Add(this.nupSASampleVol);
            this.grpSandwich.Controls.Add(this.lblSASampleVol);
            this.grpSandwich.Controls.Add(this.nupSAAirGapVolPre);
            this.grpSandwich.Controls.Add(this.lblSAAirGapVolPre);
            this.grpSandwich.Controls.Add(this.nupSASolvVol);
            this.grpSandwich.Controls.Add(this.lblSASolvVol);
            this.grpSandwich.Controls.Add(this.nupSASolvent);
            this.grpSandwich.Controls.Add(this.lblSASolvent);
            this.Controls.Add(this.grpSimple);
            this.grpSimple.Controls.Add(this.nupSIAirGapVol);
            this.grpSimple.Controls.Add(this.lblSIAirGapVol);
            this.grpSimple.Controls.Add(this.nupSIPumps);
            this.grpSimple.Controls.Add(this.lblSIPumps);
            this.grpSimple.Controls.Add(this.nupSISampleVol);
            this.grpSimple.Controls.Add(this.lblSISampleVol);
            this.Controls.Add(this.nupInjPoint);
            this.Controls.Add(this.lblInjPoint);
            this.Controls.Add(this.cmbInjTechnique);
            this.Controls.Add(this.lblInjTechnique);
            this.Controls.Add(this.nupMethod);
            this.Controls.Add(this.lblMethod);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(179, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MethodForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.nupMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupInjPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSISampleVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSIPumps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSIAirGapVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSASolvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSASolvVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSAAirGapVolPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSASampleVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSAAirGapVolPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISAirGapVolPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISTDVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISAirGapVolPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISSampleVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISAirGapVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupFillSolvSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupEjectSolvSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupFillSampleSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupEjectSampleSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupInjectionSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSyrInsertSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSyrRetractionSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSolv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSolv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSolv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostSolv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostSolv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostSolv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupVolumeSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupValveSolv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupValveSolv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPreInjDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPostInjDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupViscosityDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSolventDelay)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
