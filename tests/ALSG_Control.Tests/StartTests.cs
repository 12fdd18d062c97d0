/*
 * Checks the main window after a start against the simulated sampler: the status bar texts and
 * colours, the firmware and library versions, the .td files written at a first start, that exit
 * saves what the next start loads, and the red status shown when no sampler answers.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void FirstStartShowsTheSamplerAndWritesTheTdFiles()
        {
            MDIParent lMain = StartProgram();

            Assert.Equal("ALS-G Control - Version 1.0", lMain.Text);
            ToolStripStatusLabel lPort = Field<ToolStripStatusLabel>(lMain, "toolStripStatusLabel1");
            ToolStripStatusLabel lDevice = Field<ToolStripStatusLabel>(lMain, "toolStripStatusLabel2");
            Assert.Equal("COM Port Opened", lPort.Text);
            Assert.Equal(Color.Black, lPort.ForeColor);
            Assert.Equal("Device Connected", lDevice.Text);
            Assert.Equal(Color.Black, lDevice.ForeColor);
            Assert.Equal("Firmware 2.10 A", Field<Label>(lMain, "lblVersion").Text);
            Assert.Equal("ALSG_API.dll 1.50", Field<Label>(lMain, "lblDllVersion").Text);
            // ProgramTest deletes every .td file before each test, so these files come from this
            // start alone.
            Assert.True(File.Exists(TdFile("Default.td")));
            Assert.True(File.Exists(TdFile("Method.td")));
            Assert.Contains("COMNR=1", File.ReadAllText(TdFile("Parameter.td")));
        }

        [Fact]
        public void ExitSavesWhatTheNextStartReads()
        {
            MDIParent lMain = StartProgram();
            // Values are set straight on the parameter objects, not through a window, so only the
            // exit can have saved them for the next start.
            lMain.clsAlsg.Parameters.nMaxInjPoints = 3;
            lMain.clsAlsg.MethodParameters[0].nPreSolv1 = 7;
            Click(lMain, "btnExit");
            // Exit is expected to close the connection as well as save.
            Assert.False(lMain.clsAlsg.CheckConnection());

            MDIParent lNext = StartProgram();

            Assert.Equal(3, lNext.clsAlsg.Parameters.nMaxInjPoints);
            Assert.Equal(7, lNext.clsAlsg.MethodParameters[0].nPreSolv1);
        }

        [Fact]
        public void NoSamplerOnAnyPortShowsItInRed()
        {
            // With 0 no simulated sampler answers, so the device label turns red and the firmware
            // shows dashes.
            System.Environment.SetEnvironmentVariable("ALSG_SIM_PORT", "0");

            MDIParent lMain = StartProgram();

            ToolStripStatusLabel lDevice = Field<ToolStripStatusLabel>(lMain, "toolStripStatusLabel2");
            Assert.Equal("Device Not Connected", lDevice.Text);
            Assert.Equal(Color.Red, lDevice.ForeColor);
            Assert.Equal("Firmware --", Field<Label>(lMain, "lblVersion").Text);
        }
    }
}
