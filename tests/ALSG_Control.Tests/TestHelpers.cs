/*
 * Gives every test class a common base: an emptied data folder before and after each test, a
 * started main window, reflection access to controls by field name, clicks that let the message
 * loop run, and a timer that acts on the next modal window. Tests run one at a time because they
 * share the data folder, the ALSG_SIM_PORT variable and Application.OpenForms. Forms left open by
 * a test are disposed in Dispose.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ALSG_Control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALSG_Control.Tests
{
    // each test starts without .td files, with the simulated sampler on COM1, and closes what it opened
    public abstract class ProgramTest : IDisposable
    {
        /// <summary>
        /// The folder comes from the program's own DataLocation, so the tests delete and read the
        /// same .td files the program writes.
        /// </summary>
        protected readonly string mDataPath = new DataLocation().getDataStoragePath();

        protected ProgramTest()
        {
            // Clearing ALSG_SIM_PORT puts the simulated sampler back on its default port for each
            // test.
            Environment.SetEnvironmentVariable("ALSG_SIM_PORT", null);
            DeleteTdFiles();
        }

        public virtual void Dispose()
        {
            // The open forms are copied to an array first, because disposing a form removes it
            // from Application.OpenForms while the loop runs.
            foreach (Form form in Application.OpenForms.Cast())
            {
                form.Dispose();
            }
            Environment.SetEnvironmentVariable("ALSG_SIM_PORT", null);
            DeleteTdFiles();
        }

        private void DeleteTdFiles()
        {
            foreach (string file in Directory.GetFiles(mDataPath, "*.td"))
            {
                File.Delete(file);
            }
        }

        protected string TdFile(string aName)
        {
            return Path.Combine(mDataPath, aName);
        }

        // the program as Main starts it, shown
        protected MDIParent StartProgram()
        {
            // The two false arguments give the normal program; TestScreenTests passes true, true
            // to get the test screens. DoEvents lets loading and startup messages run before the
            // test goes on.
            MDIParent lMain = new MDIParent(false, false);
            lMain.Show();
            Application.DoEvents();
            return lMain;
        }

        protected static T Field<T>(object aOwner, string aName)
        {
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared in a base class.
            for (Type lType = aOwner.GetType(); ; lType = lType.BaseType)
            {
                FieldInfo lField = lType.GetField(aName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (lField != null)
                    return (T)lField.GetValue(aOwner);
            }
        }

        protected static void Click(object aOwner, string aButton)
        {
            // DoEvents after PerformClick processes the messages the click queued before the test
            // reads the results.
            Field<Button>(aOwner, aButton).PerformClick();
            Application.DoEvents();
        }

        // acts on the next modal window (dialog or message box) once it is open
        protected static void OnNextModal(Action<Form> aAction)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a modal window's own
            // message loop, so the action runs while ShowDialog or MessageBox.Show still blocks
            // the test. The timer is stopped and disposed before the action, so it acts only once.
            System.Windows.Forms.Timer lTimer = new System.Windows.Forms.Timer();
            lTimer.Interval = 50;
            lTimer.Tick += delegate
            {
                foreach (Form lForm in Application.OpenForms.Cast())
                {
                    if (lForm.Modal && lForm.Visible)
                    {
                        lTimer.Stop();
                        lTimer.Dispose();
                        aAction(lForm);
                        return;
                    }
                }
            };
            lTimer.Start();
        }

        // the text a message box shows (Mono draws it from the field msgbox_text)
        protected static string MessageText(Form aBox)
        {
            return Field<string>(aBox, "msgbox_text");
        }
    }

    internal static class FormCollectionExtensions
    {
        /// <summary>
        /// FormCollection enumerates without a type; copying it through ICollection gives a typed
        /// array that later changes to the collection do not affect.
        /// </summary>
        public static Form[] Cast(this FormCollection aForms)
        {
            Form[] lForms = new Form[aForms.Count];
            ((System.Collections.ICollection)aForms).CopyTo(lForms, 0);
            return lForms;
        }
    }
}
