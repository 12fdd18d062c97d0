/*
 * Drives the method window and checks that edited values reach Method.td and the sampler, that a
 * restart shows them again, and how volumes are checked against the chosen injection technique and
 * the syringe. Methods are chosen by the nupMethod number, which starts at 1, while Method.td keys
 * count from 0, so method 3 is written under index 2.
 */
using System.IO;
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    public class MethodTests : ProgramTest
    {
        private MethodForm OpenMethod(MDIParent aMain)
        {
            Click(aMain, "btnMethod");
            return aMain.MethodForm;
        }

        [Fact]
        public void EditedMethodsAreKeptInMethodTdAndShownAfterARestart()
        {
            MDIParent lMain = StartProgram();
            MethodForm lMethod = OpenMethod(lMain);
            // The test relies on switching methods to keep what was entered, so method 3's
            // pre-solvent count survives the switch back to method 1.
            Field<NumericUpDown>(lMethod, "nupMethod").Value = 3;
            Field<NumericUpDown>(lMethod, "nupPreSolv1").Value = 4;
            Field<NumericUpDown>(lMethod, "nupMethod").Value = 1;
            Field<NumericUpDown>(lMethod, "nupSISampleVol").Value = 1.5m;
            Field<NumericUpDown>(lMethod, "nupPostInjDelay").Value = 2.5m;
            // The sequence window is opened so that Method.td is written before the file is read.
            Click(lMain, "btnSequence");

            string lMethods = File.ReadAllText(TdFile("Method.td"));
            // PRE_SOLV1[2] belongs to method 3 and SI_SV[0] to method 1; volumes are written with
            // three decimals.
            Assert.Contains("PRE_SOLV1[2]=4", lMethods);
            Assert.Contains("SI_SV[0]=1.500", lMethods);
            Click(lMain, "btnExit");

            MDIParent lNext = StartProgram();
            Click(lNext, "btnUtilities");
            Field<NumericUpDown>(lNext.Utility, "nupMethod").Value = 3;
            // The counter is reset before method 3 runs, so the stroke count of 6 comes from that
            // single run.
            Click(lNext.Utility, "btnCounterReset");
            Click(lNext.Utility, "btnRun");
            Assert.Equal("6", Field<TextBox>(lNext.Utility, "txtPlungerStrokes").Text);
            MethodForm lShown = OpenMethod(lNext);
            Assert.Equal(1.5m, Field<NumericUpDown>(lShown, "nupSISampleVol").Value);
            Assert.Equal(2.5m, Field<NumericUpDown>(lShown, "nupPostInjDelay").Value);
            // The window shows method 1 first; switching to 3 must load its saved pre-solvent
            // count.
            Field<NumericUpDown>(lShown, "nupMethod").Value = 3;
            Assert.Equal(4m, Field<NumericUpDown>(lShown, "nupPreSolv1").Value);
        }

        [Fact]
        public void OnlyTheVolumesOfTheChosenTechniqueAreSent()
        {
            MDIParent lMain = StartProgram();
            MethodForm lMethod = OpenMethod(lMain);
            // Armed for the error box that a sample volume of zero raises.
            OnNextModal(delegate(Form aError) { aError.Close(); });

            Field<NumericUpDown>(lMethod, "nupSISampleVol").Value = 0;
            // The error code is kept before the technique changes, because after switching to
            // sandwich the test expects the error to be 0 and only the sandwich group to be
            // visible.
            ushort nSimpleError = lMain.clsAlsg.GetError();
            Field<ComboBox>(lMethod, "cmbInjTechnique").SelectedIndex = 1;

            Assert.Equal("Injection Volume Out of Range", lMain.clsAlsg.GetErrorText(nSimpleError));
            Assert.Equal(0, lMain.clsAlsg.GetError());
            Assert.True(Field<GroupBox>(lMethod, "grpSandwich").Visible);
            Assert.False(Field<GroupBox>(lMethod, "grpSimple").Visible);
        }

        [Fact]
        public void VolumesBeyondTheSyringeAreOfferedTheDefaults()
        {
            MDIParent lMain = StartProgram();
            MethodForm lMethod = OpenMethod(lMain);
            // No box is armed before this change, so a sample volume of 8 alone is expected not to
            // open one; the air gap change then raises the check against the syringe.
            Field<NumericUpDown>(lMethod, "nupSISampleVol").Value = 8;
            string lMessage = null;

            OnNextModal(delegate(Form aBox)
            {
                lMessage = MessageText(aBox);
                // Setting DialogResult closes the modal box with Yes, which takes the defaults:
                // 0.1 for sample volume and 0 for air gap.
                aBox.DialogResult = DialogResult.Yes;
            });
            Field<NumericUpDown>(lMethod, "nupSIAirGapVol").Value = 5;

            Assert.Contains("Method Volumes are out of range", lMessage);
            Assert.Equal(0.1m, Field<NumericUpDown>(lMethod, "nupSISampleVol").Value);
            Assert.Equal(0m, Field<NumericUpDown>(lMethod, "nupSIAirGapVol").Value);
        }
    }
}
