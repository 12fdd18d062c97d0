/*
 * Starts the Windows Forms UI and passes two test flags, read from the command line, into the
 * MDIParent window.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

using ALSG_DEF;


namespace ALSG_Control
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Boolean microStepTest = false;
            Boolean hysteresisTest = false;

            // Every argument is checked for both switches as substrings, so "/mt" anywhere in an
            // argument counts and a single argument such as "/mt/ht" sets both flags.
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].IndexOf("/mt") != -1)
                {
                    microStepTest = true;
                }
                if (args[i].IndexOf("/ht") != -1)
                {
                    hysteresisTest = true;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIParent(microStepTest, hysteresisTest));
            
        }

    }
}
