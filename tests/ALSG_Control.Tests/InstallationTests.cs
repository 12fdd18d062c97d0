/*
 * Drives the installation window, where the sampler's positions are taught, and checks the shown
 * values, which buttons are enabled for the chosen tray, and what reaches Parameter.td and the
 * sampler parameters. Auto and manual teach buttons run against the simulated sampler, whose
 * answers give the fixed numbers asserted. Text boxes show two decimals and Parameter.td holds
 * three, while the axis length box shows one.
 */
using System.IO;
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    public class InstallationTests : ProgramTest
    {
        /// <summary>
        /// Clicks the installation button and returns the form the main window holds after that
        /// click.
        /// </summary>
        private InstallationForm OpenInstallation(MDIParent aMain)
        {
            Click(aMain, "btnInstallation");
            return aMain.InstallForm;
        }

        [Fact]
        public void TaughtPositionsAreShownAndSavedToParameterTd()
        {
            MDIParent lMain = StartProgram();
            InstallationForm lInstall = OpenInstallation(lMain);

            // Each teach button takes the simulated sampler's answer; order matters for the
            // injection point, which is taught for index 0 by auto and then for index 1 by manual
            // after the combo box change.
            Click(lInstall, "btnInjectionPointAuto");
            Click(lInstall, "btnTrayManual");
            Click(lInstall, "btnTraySampleDepth_Auto");
            Click(lInstall, "btnWashStationManual");
            Click(lInstall, "btnSolvDepth");
            Click(lInstall, "btnWasteDepth");
            Field<ComboBox>(lInstall, "cmbInjectionPoint").SelectedIndex = 1;
            Click(lInstall, "btnInjectionPointManual");

            // The boxes show the last taught value, so txtIP_X holds point 1's 160.00, while
            // Parameter.td keeps both points.
            Assert.Equal("160.00", Field<TextBox>(lInstall, "txtIP_X").Text);
            Assert.Equal("300.00", Field<TextBox>(lInstall, "txtTrayX").Text);
            Assert.Equal("62.00", Field<TextBox>(lInstall, "txtSampleDepth").Text);
            Assert.Equal("55.00", Field<TextBox>(lInstall, "txtSolventDepth").Text);
            // The sequence window is opened so that Parameter.td is written before the file is
            // read.
            Click(lMain, "btnSequence");
            string lParameters = File.ReadAllText(TdFile("Parameter.td"));
            Assert.Contains("INJ_POINT_x[0]=120.000", lParameters);
            Assert.Contains("INJ_POINT_x[1]=160.000", lParameters);
            Assert.Contains("TRAY_y[0]=40.000", lParameters);
            Assert.Contains("SAMPLE_z[0]=62.000", lParameters);
            Assert.Contains("WASH_STAT_x=60.000", lParameters);
            Assert.Contains("WASTE_z=40.000", lParameters);
        }

        [Fact]
        public void TrayWithoutTrayCannotBeTaught()
        {
            MDIParent lMain = StartProgram();
            InstallationForm lInstall = OpenInstallation(lMain);

            // At a first start tray index 1 is expected to have no tray fitted, so both of its
            // auto buttons are disabled.
            Field<ComboBox>(lInstall, "cmbTray").SelectedIndex = 1;

            Assert.False(Field<Button>(lInstall, "btnTrayAuto").Enabled);
            Assert.False(Field<Button>(lInstall, "btnTraySampleDepth_Auto").Enabled);
        }

        [Fact]
        public void AutoWidthSetsTheXAxisLength()
        {
            MDIParent lMain = StartProgram();
            InstallationForm lInstall = OpenInstallation(lMain);

            // The auto width result shows with one decimal, and it is already in Parameter.td
            // without any other window being opened.
            Click(lInstall, "butAutoWidth");

            Assert.Equal("640.0", Field<TextBox>(lInstall, "txtXAxisLength").Text);
            Assert.Contains("X_AXIS_MAX=640.000", File.ReadAllText(TdFile("Parameter.td")));
        }

        [Fact]
        public void MotorSpeedDialogAndZAxisDeparture()
        {
            MDIParent lMain = StartProgram();
            InstallationForm lInstall = OpenInstallation(lMain);
            string lMagnetSpace = null;

            // The motor speed dialog is confirmed with 200, which must reach both the text box and
            // nMotorXSpeed.
            OnNextModal(delegate(Form aDialog)
            {
                Field<NumericUpDown>(aDialog, "nupSpeed1").Value = 200;
                Click(aDialog, "btnOK");
            });
            Click(lInstall, "btnMotorSpeed");
            OnNextModal(delegate(Form aDialog)
            {
                // The magnet space is read inside the callback, before btnClose closes the dialog.
                Click(aDialog, "btnDetermine");
                lMagnetSpace = Field<TextBox>(aDialog, "txtMagnetSpace").Text;
                Click(aDialog, "btnClose");
            });
            Click(lInstall, "but_zAxis_Departure");

            Assert.Equal("200", Field<TextBox>(lInstall, "txtMotorXSpeed").Text);
            Assert.Equal(200, lMain.clsAlsg.Parameters.nMotorXSpeed);
            Assert.Equal("12.50", lMagnetSpace);
        }
    }
}
