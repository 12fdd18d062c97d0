/*
 * Drives the configuration window of a started program and checks where its combo box choices go:
 * into the sampler parameters held by clsAlsg, into Parameter.td once another window is opened,
 * and back into the combo boxes at the next start. Each test opens the window through the main
 * window's button and reaches controls by their field names with the ProgramTest helpers, so
 * renaming a control breaks the test rather than the program. Message boxes and dialogs are
 * answered by OnNextModal callbacks, which must be armed before the click or start that opens
 * them.
 */
using System.IO;
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    public class ConfigTests : ProgramTest
    {
        /// <summary>
        /// Clicks the main window's configuration button and returns whatever ConfigForm refers to
        /// after that click.
        /// </summary>
        private ConfigForm OpenConfiguration(MDIParent aMain)
        {
            Click(aMain, "btnConfiguration");
            return aMain.ConfigForm;
        }

        [Fact]
        public void ChoicesReachTheSamplerAndParameterTdAndComeBackAtTheNextStart()
        {
            MDIParent lMain = StartProgram();
            ConfigForm lConfig = OpenConfiguration(lMain);
            // Indexes are set, not values; the Parameter.td keys checked below show what is
            // written for them, for example wash station 2 at index 3 is written as WS2_TYP=2,
            // while syringe volume index 3 is written as SYR_VOL=3.
            Field<ComboBox>(lConfig, "cmbModel").SelectedIndex = 1;
            Field<ComboBox>(lConfig, "cmbWaitPosition").SelectedIndex = 1;
            Field<ComboBox>(lConfig, "cmbTray1").SelectedIndex = 2;
            Field<ComboBox>(lConfig, "cmbSyringeVolume").SelectedIndex = 3;
            Field<ComboBox>(lConfig, "cmbWashStation2").SelectedIndex = 3;
            // The sampler mode is expected to follow the model index as soon as it changes, before
            // any file is written.
            Assert.Equal(1, lMain.clsAlsg.Parameters.nSamplerMode);

            // Parameter.td is read only after the sequence window is opened, and the test relies
            // on that step to have written the new choices.
            Click(lMain, "btnSequence");

            string lParameters = File.ReadAllText(TdFile("Parameter.td"));
            Assert.Contains("MODE=1", lParameters);
            Assert.Contains("WP=1", lParameters);
            Assert.Contains("TS[1]=2", lParameters);
            Assert.Contains("SYR_VOL=3", lParameters);
            Assert.Contains("WS2_TYP=2", lParameters);
            // Exit ends this instance, so the second StartProgram has to load the saved file into
            // a fresh window.
            Click(lMain, "btnExit");

            MDIParent lNext = StartProgram();
            ConfigForm lShown = OpenConfiguration(lNext);
            Assert.Equal(1, Field<ComboBox>(lShown, "cmbWaitPosition").SelectedIndex);
            Assert.Equal(2, Field<ComboBox>(lShown, "cmbTray1").SelectedIndex);
            Assert.Equal(3, Field<ComboBox>(lShown, "cmbSyringeVolume").SelectedIndex);
            Assert.Equal(3, Field<ComboBox>(lShown, "cmbWashStation2").SelectedIndex);
            Assert.Equal(1, Field<ComboBox>(lShown, "cmbModel").SelectedIndex);
        }

        [Fact]
        public void SyringeSpeedDialogChangesTheSpeedsAndCancelKeepsThem()
        {
            MDIParent lMain = StartProgram();
            ConfigForm lConfig = OpenConfiguration(lMain);

            // Armed before the click, the callback finds the speed dialog once it is open, sets
            // both speeds and confirms with OK.
            OnNextModal(delegate(Form aDialog)
            {
                Field<NumericUpDown>(aDialog, "nupSpeed1").Value = 100;
                Field<NumericUpDown>(aDialog, "nupSpeed2").Value = 90;
                Click(aDialog, "btnOK");
            });
            Click(lConfig, "btnSyringeSpeed");
            // The second dialog changes only the up speed and cancels, so its 20 must not replace
            // the 100 confirmed before.
            OnNextModal(delegate(Form aDialog)
            {
                Field<NumericUpDown>(aDialog, "nupSpeed1").Value = 20;
                Click(aDialog, "btnCancel");
            });
            Click(lConfig, "btnSyringeSpeed");

            Assert.Equal("100", Field<TextBox>(lConfig, "txtUpSpeed").Text);
            Assert.Equal("90", Field<TextBox>(lConfig, "txtDownSpeed").Text);
            // The down speed is checked in the sampler parameters as well as in the text box.
            Assert.Equal(90, lMain.clsAlsg.Parameters.nSyrSpeedDown);
        }

        [Fact]
        public void SyringeExchangeSetsThePlungerNullPositionTheSamplerFinds()
        {
            // Parameter.td is written before the start and holds only the COM number and a plunger
            // null position of 1.5.
            File.WriteAllText(TdFile("Parameter.td"), "[Sonstiges]\nCOMNR=1\n[Configuration]\nPLUNGER_NULLPOS=1.5\n");
            OnNextModal(delegate(Form aBox) { aBox.Close(); }); // "Sampler positions are not calibrated"
            MDIParent lMain = StartProgram();
            ConfigForm lConfig = OpenConfiguration(lMain);
            OnNextModal(delegate(Form aBox) { aBox.Close(); }); // "Syringe Exchange Position Out of Range", here and on Utilities
            Click(lConfig, "btnExchangeSyringe");
            OnNextModal(delegate(Form aBox) { aBox.Close(); });
            Click(lMain, "btnUtilities");
            Click(lMain.Utility, "butSyringeExchange");
            // None of the refused exchange attempts has changed the null position loaded from the
            // file.
            Assert.Equal(1.5, lMain.clsAlsg.Parameters.dPlungerNullPos);
            Click(lMain, "btnInstallation");
            Click(lMain.InstallForm, "btnSyringeExchange");
            OpenConfiguration(lMain);

            // In the exchange dialog, moving to the exchange position and then confirming the
            // exchange is expected to set a new null position of 3.25.
            OnNextModal(delegate(Form aDialog)
            {
                Click(aDialog, "btnExchangePos");
                Click(aDialog, "btnExchanged");
            });
            Click(lConfig, "btnExchangeSyringe");

            Assert.Equal(3.25, lMain.clsAlsg.Parameters.dPlungerNullPos);
        }

        [Fact]
        public void ActiveWashStationCannotBeOneOfTypeNone()
        {
            MDIParent lMain = StartProgram();
            ConfigForm lConfig = OpenConfiguration(lMain);
            // Wash station 2 is given index 0 first, so choosing it as the active wash station
            // next must be refused.
            Field<ComboBox>(lConfig, "cmbWashStation2").SelectedIndex = 0;
            string lMessage = null;

            OnNextModal(delegate(Form aBox)
            {
                lMessage = MessageText(aBox);
                aBox.Close();
            });
            Field<ComboBox>(lConfig, "cmbActiveWashStation").SelectedIndex = 1;

            Assert.Contains("Cannot set Active WashStation to Type None", lMessage);
            // After the refusal the combo box is back at 0 and nActiveWashStation is still 0.
            Assert.Equal(0, Field<ComboBox>(lConfig, "cmbActiveWashStation").SelectedIndex);
            Assert.Equal(0, lMain.clsAlsg.Parameters.nActiveWashStation);
        }

        [Fact]
        public void ModelOutOfRangeInParameterTdIsReportedAndShownAsGc()
        {
            // MODE=2 lies outside the model list, so loading is expected to report error 10 and
            // show the model as index 0; the same file holds X_AXIS_MAX=250 and TRAY_x[3]=420, and
            // the test expects tray 3's X value to read 250.
            File.WriteAllText(TdFile("Parameter.td"), "[Sonstiges]\nCOMNR=1\nX_AXIS_MAX=250\n[Configuration]\nMODE=2\nNIP=1\nTS[0]=1\nSYR_VOL=2\n[Installation]\nTRAY_x[3]=420\n");
            string lMessage = null;
            // Armed before StartProgram, because the error box opens while the main window loads.
            OnNextModal(delegate(Form aBox)
            {
                lMessage = MessageText(aBox);
                aBox.Close();
            });

            MDIParent lMain = StartProgram();
            ConfigForm lConfig = OpenConfiguration(lMain);

            Assert.Contains("Error 10 ALSG-Mode Out of Range", lMessage);
            Assert.Equal(0, Field<ComboBox>(lConfig, "cmbModel").SelectedIndex);
            Assert.Equal(250.0, lMain.clsAlsg.Parameters.dTrayAdjX[3]);
        }
    }
}
