/*
 * Tests of the utility form that drive the running program through its named controls. Each test
 * starts the program and opens the utility form from the main window. It sets inputs, clicks
 * buttons, then checks the counter text boxes, button states or the x-axis position. The first
 * test also checks that the counters survive an exit and a fresh start.
 */
using System.Windows.Forms;
using ALSG_Control;
using ALSG_DEF;
using Xunit;

namespace ALSG_Control.Tests
{
    public class UtilityTests : ProgramTest
    {
        /// <summary>
        /// The form comes from the main window's Utility property after the utilities button is
        /// clicked, so tests read the form the main window actually holds.
        /// </summary>
        private UtilityForm OpenUtilities(MDIParent aMain)
        {
            Click(aMain, "btnUtilities");
            return aMain.Utility;
        }

        /// <summary>
        /// Counters are compared as displayed text, so expected values are strings such as "5".
        /// </summary>
        private static string Counter(UtilityForm aUtility, string aName)
        {
            return Field<TextBox>(aUtility, aName).Text;
        }

        [Fact]
        public void RunOfTheEditedMethodAddsTheSamplersCountsWhichSurviveARestart()
        {
            MDIParent lMain = StartProgram();
            Click(lMain, "btnMethod");
            Field<NumericUpDown>(lMain.MethodForm, "nupPreSolv1").Value = 3;
            UtilityForm lUtility = OpenUtilities(lMain);
            Field<NumericUpDown>(lUtility, "nupVial").Value = 5;
            // Resetting first makes the counters start at zero, so the expected values count only
            // what this run adds.
            Click(lUtility, "btnCounterReset");

            Click(lUtility, "btnRun");

            Assert.Equal("5", Counter(lUtility, "txtPlungerStrokes"));
            Assert.Equal("1", Counter(lUtility, "txtInjs1"));
            // Exiting and then starting a new instance checks that the counters are restored
            // rather than carried in memory.
            Click(lMain, "btnExit");
            MDIParent lNext = StartProgram();
            UtilityForm lShown = OpenUtilities(lNext);
            Assert.Equal("5", Counter(lShown, "txtPlungerStrokes"));
            Assert.Equal("1", Counter(lShown, "txtInjs1"));
            // Resetting on the restarted instance returns the plunger strokes to "0".
            Click(lShown, "btnCounterReset");
            Assert.Equal("0", Counter(lShown, "txtPlungerStrokes"));
        }

        [Fact]
        public void RunOnTheLastVialOfA200VialTray()
        {
            MDIParent lMain = StartProgram();
            Click(lMain, "btnConfiguration");
            // The combo index is the enum value cast to int, so the combo's item order must match
            // the TrayType order.
            Field<ComboBox>(lMain.ConfigForm, "cmbTray0").SelectedIndex = (int)TrayType.Type3;
            UtilityForm lUtility = OpenUtilities(lMain);
            Field<NumericUpDown>(lUtility, "nupVial").Value = 200;

            Click(lUtility, "btnRun");

            Assert.Equal("1", Counter(lUtility, "txtInjs1"));
        }

        [Fact]
        public void WashButtonsFollowTheActiveWashStationAndRun()
        {
            MDIParent lMain = StartProgram();
            UtilityForm lUtility = OpenUtilities(lMain);
            // With the starting configuration, the second solvent and ISTD buttons are disabled.
            Assert.False(Field<Button>(lUtility, "btnSolvent2").Enabled);
            Assert.False(Field<Button>(lUtility, "btnISTD").Enabled);

            Click(lMain, "btnConfiguration");
            Field<ComboBox>(lMain.ConfigForm, "cmbWashStation1").SelectedIndex = (int)WashStationType.WS_TYP_SSSWI;
            OpenUtilities(lMain);
            Click(lUtility, "btnCounterReset");
            Field<NumericUpDown>(lUtility, "nupSolvent3_SC").Value = 4;
            Click(lUtility, "btnSolvent3");
            Click(lUtility, "btnSample");

            // The ISTD button becomes enabled once the wash station type changes.
            Assert.True(Field<Button>(lUtility, "btnISTD").Enabled);
            Assert.Equal("5", Counter(lUtility, "txtPlungerStrokes"));
        }

        [Fact]
        public void ValveCleansOnlyOnTheHplcModel()
        {
            MDIParent lMain = StartProgram();
            UtilityForm lUtility = OpenUtilities(lMain);
            Assert.False(Field<Button>(lUtility, "btnValveClean1").Visible);

            Click(lMain, "btnConfiguration");
            // Model index 1 makes btnValveClean1 visible, which it was not before.
            Field<ComboBox>(lMain.ConfigForm, "cmbModel").SelectedIndex = 1;
            OpenUtilities(lMain);
            Click(lUtility, "btnCounterReset");
            Field<NumericUpDown>(lUtility, "nupSolvent1_VC").Value = 6;
            Click(lUtility, "btnValveClean1");

            Assert.True(Field<Button>(lUtility, "btnValveClean1").Visible);
            Assert.False(Field<Button>(lUtility, "btnValveClean2").Enabled);
            Assert.Equal("6", Counter(lUtility, "txtPlungerStrokes"));
        }

        [Fact]
        public void TowerButtonsMoveTheTowerHomeLeftAndRight()
        {
            MDIParent lMain = StartProgram();
            UtilityForm lUtility = OpenUtilities(lMain);

            Click(lUtility, "butTowerRight");
            // The position is read right after the right move. The asserts expect 640.0 there, 0.0
            // after the left move, and the axis no longer busy, so each move is complete when
            // Click returns.
            double dRight = lMain.clsAlsg.GetPos_mm(Axis.x, true, false);
            Click(lUtility, "butTowerLeft");

            Assert.Equal(640.0, dRight);
            Assert.Equal(0.0, lMain.clsAlsg.GetPos_mm(Axis.x, true, false));
            Assert.Equal(AlsgBusy.No, lMain.clsAlsg.GetBusy());
        }
    }
}
