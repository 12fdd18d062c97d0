/*
 * Starts the main window with both constructor flags on, which provides the step and hysteresis
 * test buttons, and checks the lists and fields those test windows fill from the simulated
 * sampler's readings.
 */
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    public class TestScreenTests : ProgramTest
    {
        private MDIParent StartWithTestScreens()
        {
            MDIParent lMain = new MDIParent(true, true);
            lMain.Show();
            Application.DoEvents();
            return lMain;
        }

        [Fact]
        public void StepTestListsAskedAndReadPositionsUntilTheAxisEnds()
        {
            MDIParent lMain = StartWithTestScreens();
            Click(lMain, "btnStepTest");
            StepTestForm lStep = lMain.StepForm;
            // Axis index 2 with 60 mm steps: steps 1 and 2 ask 60 and 120 and read 0.010 mm short,
            // and the next step, 180, is refused with an out of range entry, which ends the list.
            Field<ComboBox>(lStep, "cmbAxis").SelectedIndex = 2;
            Field<NumericUpDown>(lStep, "nupStep").Value = 60;
            Field<NumericUpDown>(lStep, "nupSteps").Value = 3;

            Click(lStep, "btnStart");

            ListBox lPositions = Field<ListBox>(lStep, "lstPositions");
            Assert.Equal("Reference sensor: 1", lPositions.Items[0]);
            Assert.Equal("Step 1: asked 60.000 mm, read 59.990 mm", lPositions.Items[1]);
            Assert.Equal("Step 2: asked 120.000 mm, read 119.990 mm", lPositions.Items[2]);
            Assert.Equal("Z-Positon Out of Range", lPositions.Items[3]);
        }

        [Fact]
        public void HysteresisTestShowsBothApproachesAndRefusesBeyondTheAxis()
        {
            MDIParent lMain = StartWithTestScreens();
            Click(lMain, "btnHysteresisTest");
            HysteresisTestForm lHysteresis = lMain.HysteresisForm;
            // First a target of 100 on the default axis; its difference between the two approaches
            // is read before the axis changes.
            Field<NumericUpDown>(lHysteresis, "nupTarget").Value = 100;

            Click(lHysteresis, "btnStart");
            string lDifference = Field<TextBox>(lHysteresis, "txtDifference").Text;
            Field<ComboBox>(lHysteresis, "cmbAxis").SelectedIndex = 1;
            // On axis index 1 a target of 175 is refused, yet the test expects the from-below
            // field to show 174.980.
            Field<NumericUpDown>(lHysteresis, "nupTarget").Value = 175;
            Click(lHysteresis, "btnStart");

            Assert.Equal("0.040", lDifference);
            Assert.Equal("Axis Out of Range", Field<Label>(lHysteresis, "lblError").Text);
            Assert.Equal("174.980", Field<TextBox>(lHysteresis, "txtFromBelow").Text);
        }
    }
}
