/*
 * Drives the sequence table, a grid of method, tray and vial per row, and checks what Sequence.td
 * keeps, how the vial lists follow the tray type, and how runs count injections and stop when the
 * sampler refuses a row. Cells are written and read by column index as strings, so the comparisons
 * after a restart are text comparisons.
 */
using System.IO;
using System.Windows.Forms;
using ALSG_Control;
using ALSG_DEF;
using Xunit;

namespace ALSG_Control.Tests
{
    public class SequenceTests : ProgramTest
    {
        private SequenceForm OpenSequence(MDIParent aMain)
        {
            Click(aMain, "btnSequence");
            return aMain.SequenceForm;
        }

        private static DataGridView Table(SequenceForm aSequence)
        {
            return Field<DataGridView>(aSequence, "dgvSeqTable");
        }

        /// <summary>
        /// Column 0 is left alone; columns 1, 2 and 3 take the method, tray and vial as the text
        /// each cell shows.
        /// </summary>
        private static void SetRow(SequenceForm aSequence, int aRow, string aMethod, string aTray, string aVial)
        {
            DataGridView lTable = Table(aSequence);
            lTable[1, aRow].Value = aMethod;
            lTable[2, aRow].Value = aTray;
            lTable[3, aRow].Value = aVial;
        }

        [Fact]
        public void RowsAreKeptInSequenceTdAndShownAfterARestart()
        {
            MDIParent lMain = StartProgram();
            SequenceForm lSequence = OpenSequence(lMain);
            SetRow(lSequence, 0, "2", "Tray 1", "105");
            SetRow(lSequence, 1, "10", "WashStation", "3");
            // Once the tray cell is WashStation, that row's vial list holds four entries.
            Assert.Equal(4, ((DataGridViewComboBoxCell)Table(lSequence)[3, 1]).Items.Count);
            Click(lMain, "btnExit");
            // Exit writes Sequence.td, and Size counts the two filled rows.
            Assert.Contains("Size=2", File.ReadAllText(TdFile("Sequence.td")));

            MDIParent lNext = StartProgram();
            DataGridView lTable = Table(OpenSequence(lNext));

            Assert.Equal("2", lTable[1, 0].Value);
            Assert.Equal("Tray 1", lTable[2, 0].Value);
            Assert.Equal("105", lTable[3, 0].Value);
            Assert.Equal("WashStation", lTable[2, 1].Value);
            Assert.Equal("3", lTable[3, 1].Value);
            Click(lNext.SequenceForm, "btnClear");
            // Clear leaves a single space, not an empty value, in the method cell.
            Assert.Equal(" ", lTable[1, 0].Value);
        }

        [Fact]
        public void SavedVialBeyondItsTraysSizeShowsTheTraysLastVial()
        {
            MDIParent lMain = StartProgram();
            // Vial 51 is saved for tray 1, and then tray 1's type is changed to Type2 before exit.
            SetRow(OpenSequence(lMain), 0, "1", "Tray 1", "51");
            Click(lMain, "btnConfiguration");
            Field<ComboBox>(lMain.ConfigForm, "cmbTray0").SelectedIndex = (int)TrayType.Type2;
            Click(lMain, "btnExit");

            MDIParent lNext = StartProgram();

            // At the next start the saved 51 lies beyond a Type2 tray, so the cell is expected to
            // show 32, that tray's last vial.
            Assert.Equal("32", Table(OpenSequence(lNext))[3, 0].Value);
            Click(lNext, "btnConfiguration");
            // Changing the tray type while the program runs must rebuild the vial list when the
            // sequence window is opened again.
            Field<ComboBox>(lNext.ConfigForm, "cmbTray0").SelectedIndex = (int)TrayType.Type3;
            Assert.Equal(201, ((DataGridViewComboBoxCell)Table(OpenSequence(lNext))[3, 0]).Items.Count); // the 200-vial tray
        }

        [Fact]
        public void SequenceRunsEachRowWithAndWithoutQuickMotion()
        {
            MDIParent lMain = StartProgram();
            SequenceForm lSequence = OpenSequence(lMain);
            SetRow(lSequence, 0, "1", "Tray 1", "1");
            SetRow(lSequence, 1, "1", "WashStation", "2");
            int nStrokes = lMain.clsAlsg.Parameters.nStatus_PlungerStrokes;

            // Two clicks of Run over two rows make four injections: the test expects txtNoRuns at
            // 2, strokes up by 8 (two for each injection with method 1) and injection counter 0 at
            // 4, counting the wash station row too.
            Click(lSequence, "btnRun");
            // Quick motion is switched on between the two passes, so both modes run the same rows.
            Field<CheckBox>(lSequence, "chkQuickMotion").Checked = true;
            Click(lSequence, "btnRun");

            Assert.Equal("2", Field<TextBox>(lSequence, "txtNoRuns").Text);
            Assert.Equal(nStrokes + 8, lMain.clsAlsg.Parameters.nStatus_PlungerStrokes);
            Assert.Equal(4, lMain.clsAlsg.Parameters.nStatus_InjNo[0]);
        }

        [Fact]
        public void RunTheSamplerRefusesStopsTheSequence()
        {
            MDIParent lMain = StartProgram();
            SequenceForm lSequence = OpenSequence(lMain);
            // Setting the parameter directly, rather than through the configuration window, makes
            // the grid offer vials for tray 2.
            lMain.clsAlsg.Parameters.nTrayType[1] = 1; // shown with vials, but the sampler has no tray 2
            SetRow(lSequence, 0, "1", "Tray 2", "1");
            SetRow(lSequence, 1, "1", "Tray 1", "1");

            Click(lSequence, "btnRun");

            // The refusal of the first row ends the sequence: the second row, on a valid tray,
            // never runs, so the injection counter stays 0.
            Assert.Equal("Tray Out of Range", lMain.clsAlsg.GetErrorText(lMain.clsAlsg.GetError()));
            Assert.Equal(0, lMain.clsAlsg.Parameters.nStatus_InjNo[0]);
        }
    }
}
