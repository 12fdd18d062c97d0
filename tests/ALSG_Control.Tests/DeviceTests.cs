/*
 * Creates ALSG_IF.Alsg objects directly, without the main window, and checks connecting, error
 * texts, method commands and aborting a run against the simulated sampler. The ALSG_SIM_PORT
 * variable, which ProgramTest clears before each test, chooses where the simulated sampler
 * answers: here port 5, 0 for no device, and -1 for an interface that fails to open.
 */
using System;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    // the program's interface to the sampler (ALSG_IF.Alsg) on the simulated sampler's answers
    public class DeviceTests : ProgramTest
    {
        [Fact]
        public void ConnectFindsTheSamplerOnAnotherPort()
        {
            // With the sampler on port 5 instead of COM1, the constructor is expected to find it
            // there and record 5 as the port index.
            Environment.SetEnvironmentVariable("ALSG_SIM_PORT", "5");

            ALSG_IF.Alsg lAlsg = new ALSG_IF.Alsg();

            Assert.True(lAlsg.bInterfaceConnected);
            Assert.True(lAlsg.bDeviceConnected);
            Assert.Equal(5, lAlsg.Parameters.nComPortIndex);
            Assert.Equal(5, lAlsg.GetDevicePortNo());
        }

        [Theory]
        [InlineData("0", true, "No Device Connected")]
        [InlineData("-1", false, "Opening Interface Failed")]
        public void ConnectWithoutSampler(string aSimPort, bool aInterface, string aError)
        {
            Environment.SetEnvironmentVariable("ALSG_SIM_PORT", aSimPort);

            ALSG_IF.Alsg lAlsg = new ALSG_IF.Alsg();

            Assert.Equal(aInterface, lAlsg.bInterfaceConnected);
            Assert.False(lAlsg.bDeviceConnected);
            Assert.False(lAlsg.CheckConnection());
            Assert.StartsWith(aError, lAlsg.GetErrorText(lAlsg.GetError()));
        }

        [Fact]
        public void RefusedMethodSettingStopsTheMethodCommands()
        {
            ALSG_IF.Alsg lAlsg = new ALSG_IF.Alsg();
            // Injection point index 1 is refused until SetConfigInjPoints(2) allows a second
            // point, so the command set for method 0 fails at first and then succeeds.
            lAlsg.MethodParameters[0].nInjPoint = 1;

            Assert.False(lAlsg.ExecuteAllMethodCommands(0));
            Assert.Equal("Injection Point Out of Range", lAlsg.GetErrorText(lAlsg.GetError()));
            Assert.True(lAlsg.SetConfigInjPoints(2));
            Assert.True(lAlsg.ExecuteAllMethodCommands(0));
        }

        [Fact]
        public void AbortOfTheRunWindowEndsTheRun()
        {
            ALSG_IF.Alsg lAlsg = new ALSG_IF.Alsg();
            lAlsg.ExecuteAllMethodCommands(0);
            // Method 0's commands are sent before RunMethod is asked to start it.
            Assert.True(lAlsg.RunMethod(0, 1, 3));

            // The run window is shown modally and its Abort button is pressed from the timer;
            // afterwards the sampler must not be busy and its last error must be Abort.
            OnNextModal(delegate(System.Windows.Forms.Form aRun) { Click(aRun, "btnAbort"); });
            new RunForm(lAlsg, true).ShowDialog();

            Assert.Equal(ALSG_DEF.AlsgBusy.No, lAlsg.GetBusy());
            Assert.Equal("Abort", lAlsg.GetErrorText(lAlsg.GetError()));
        }
    }
}
