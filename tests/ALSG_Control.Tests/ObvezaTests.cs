/*
 * Checks that a Customer setting in the application configuration starts the main window as that
 * customer's variant: another title, a relabelled installation button, hidden method and sequence
 * buttons and a different exit button colour. Configuration settings are read per AppDomain, so
 * the test writes its own configuration file, starts a second AppDomain on it and creates the
 * window there through ObvezaStart. The domain is unloaded and the file deleted even when an
 * assertion fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

namespace ALSG_Control.Tests
{
    public class ObvezaTests : ProgramTest
    {
        // starts the main window where the settings file names the customer Obveza
        public class ObvezaStart : MarshalByRefObject
        {
            /// <summary>
            /// Runs inside the second AppDomain. Because ObvezaStart is a MarshalByRefObject, only
            /// the string array crosses back, while the window stays in that domain and is disposed
            /// there before returning.
            /// </summary>
            public string[] Start()
            {
                MDIParent lMain = new MDIParent(false, false);
                lMain.Show();
                Application.DoEvents();
                // The exit button's colour is reduced to its green component as text, 178 in this
                // variant.
                string[] lShown = { lMain.Text, Field<Button>(lMain, "btnInstallation").Text,
                    Field<Button>(lMain, "btnMethod").Visible.ToString(), Field<Button>(lMain, "btnSequence").Visible.ToString(),
                    Field<Button>(lMain, "btnExit").BackColor.G.ToString() };
                lMain.Dispose();
                return lShown;
            }
        }

        [Fact]
        public void ObvezaSettingStartsTheObvezaVariant()
        {
            string lConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Obveza.config");
            File.WriteAllText(lConfig, "<configuration><appSettings><add key=\"Customer\" value=\"Obveza\" /></appSettings></configuration>");
            AppDomainSetup lSetup = new AppDomainSetup();
            lSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            lSetup.ConfigurationFile = lConfig;
            AppDomain lDomain = AppDomain.CreateDomain("Obveza", null, lSetup);
            try
            {
                // Loads the test assembly into the new domain and returns a proxy, so Start runs
                // under that domain's configuration.
                ObvezaStart lStart = (ObvezaStart)lDomain.CreateInstanceAndUnwrap(typeof(ObvezaStart).Assembly.FullName, typeof(ObvezaStart).FullName);
                string[] lShown = lStart.Start();

                Assert.Equal("Obveza A0325 Control - Version 1.0", lShown[0]);
                Assert.Equal("Training", lShown[1]);
                Assert.Equal("False", lShown[2]);
                Assert.Equal("False", lShown[3]);
                Assert.Equal("178", lShown[4]);
            }
            finally
            {
                // Unloading the domain and deleting the file in finally keeps later tests on the
                // normal configuration.
                AppDomain.Unload(lDomain);
                File.Delete(lConfig);
            }
        }
    }
}
