/*
 * Lets the user build a table of up to 105 runs, each with a method, a tray and a vial, and runs
 * them one after another on the instrument behind the Alsg object. The grid is built in code:
 * adding its rows fires an event that fills each row's drop-down lists, and vial lists are rebuilt
 * from the tray type whenever a tray is picked. The rows are saved in "Sequence.td" as a Size key
 * plus indexed Method, Tray and Vial keys, and loaded again when the form opens. Pressing Run
 * first compacts and saves the grid, then runs each saved row, stopping early on most instrument
 * errors.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ALSG_IF;
using Ini;

#endregion

namespace ALSG_Control
{
    public partial class SequenceForm : Form
    {
        #region Public Declarations       
        public Alsg clsAlsg;
        public ErrorForm clsError;
        public RunForm clsRun;
        #endregion

        #region Private Declarations
        /// <summary>
        /// Fixed number of grid rows and length of both run arrays; ini data never grows either
        /// array.
        /// </summary>
        public int iSeqTableSize = 105;
        private DataGridView dgvSeqTable;
        private int iRowHeight = 25;
        /// <summary>
        /// Saved runs, packed from index 0 with iNumberOfRuns valid entries; method and tray are
        /// stored zero-based, vial as its list index where 1 is vial 1.
        /// </summary>
        private tSequenceTable[] sSeqTable;
        /// <summary>
        /// Per grid row, the vial list index last chosen, kept so that a rebuilt vial list can keep
        /// or clamp the choice.
        /// </summary>
        private tSequenceTable[] sSeqTempTable;
        int iNumberOfRuns = 0;
        private IniFile SeqIni;
        /// <summary>
        /// Set only by the Load event, so SaveSequenceTable does nothing before the grid has been
        /// filled from the saved runs.
        /// </summary>
        private bool bSeqLoaded = false;
        #endregion

        #region Constructor
        public SequenceForm(Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
            clsError = new ErrorForm();
            clsError.Hide();
            // Both arrays must exist before CreateSequenceTable, because adding rows calls
            // UpdateVialColumn, which reads sSeqTempTable.
            sSeqTable = new tSequenceTable[iSeqTableSize];
            sSeqTempTable = new tSequenceTable[iSeqTableSize];
            for (int i = 0; i < iSeqTableSize; i++)
            {
                sSeqTempTable[i].iVial = 0;

            }
            

            for (int i = 0; i < iSeqTableSize; i++)
            {
                sSeqTable[i] = new tSequenceTable();
                sSeqTable[i].iMethod = 0;
                sSeqTable[i].iTray = 0;
                sSeqTable[i].iVial = 0;
            }

            // clsAlsg must already be set here, since each added row asks it for tray types and
            // vial counts.
            CreateSequenceTable();

            // Saved runs are read only when the Size key exists; otherwise iNumberOfRuns stays 0
            // and the table starts empty.
            SeqIni = new IniFile("Sequence.td");
            if (SeqIni.CheckSection("Sequence", "Size"))
                ReadSequenceTd();
        }
        #endregion

        #region Form Events
        private void SequenceForm_Load(object sender, EventArgs e)
        {
            // Blanks every row, then shows the runs loaded from the file; the order matters
            // because UpdateSequenceTable only touches the first iNumberOfRuns rows.
            ClearSequenceTable();
            UpdateSequenceTable();
            bSeqLoaded = true;
        }
        #endregion

        #region Ini File IO
        //--------------------------------------------Load Init File
        private void ReadSequenceTd()
        {           
            string sTemp, sKey;
            int j;

            // The current value serves as the default, so a missing key keeps 0 runs or the
            // existing field value.
            sTemp = SeqIni.IniReadValue("Sequence", "Size", ValueFormat.Display.Text(iNumberOfRuns, 0));
            iNumberOfRuns = ValueFormat.Display.GetInt32(sTemp);
            
            for (j = 0; j < iNumberOfRuns; j++)            
            {
                // Keys are zero-based, e.g. the first run is "Method[0]", "Tray[0]" and "Vial[0]".
                sKey = "Method[" + j.ToString() + "]";
                sTemp = SeqIni.IniReadValue("Sequence", sKey, ValueFormat.Display.Text(sSeqTable[j].iMethod, 0));
                sSeqTable[j].iMethod = ValueFormat.Display.GetInt32(sTemp);

                sKey = "Tray[" + j.ToString() + "]";
                sTemp = SeqIni.IniReadValue("Sequence", sKey, ValueFormat.Display.Text(sSeqTable[j].iTray, 0));
                sSeqTable[j].iTray = ValueFormat.Display.GetInt32(sTemp);

                sKey = "Vial[" + j.ToString() + "]";
                sTemp = SeqIni.IniReadValue("Sequence", sKey, ValueFormat.Display.Text(sSeqTable[j].iVial, 0));
                sSeqTable[j].iVial = ValueFormat.Display.GetInt32(sTemp);
            }
                        
        }
        //------------------------------------------Write Init File
        private void WriteSequenceTd()
        {            
            string sKey;
            // Only the first iNumberOfRuns entries are written; keys from a longer earlier
            // sequence may stay in the file but are ignored on read, because reading stops at
            // Size.
            SeqIni.IniWriteValue("Sequence", "Size", ValueFormat.Display.Text(iNumberOfRuns, 0));
            for (int j = 0; j < iNumberOfRuns; j++)            
            {
                sKey = "Method[" + j.ToString() + "]";
                SeqIni.IniWriteValue("Sequence", sKey, ValueFormat.Display.Text(sSeqTable[j].iMethod, 0));
                
                sKey = "Tray[" + j.ToString() + "]";
                SeqIni.IniWriteValue("Sequence", sKey, ValueFormat.Display.Text(sSeqTable[j].iTray, 0));
                
                sKey = "Vial[" + j.ToString() + "]";
                SeqIni.IniWriteValue("Sequence", sKey, ValueFormat.Display.Text(sSeqTable[j].iVial, 0));
            }
        }
        #endregion

        #region Sequence Table
        //*************************************************************
        /// <summary>
        /// Create the sequence table. 
        /// </summary>
        private void CreateSequenceTable()
        {
            dgvSeqTable = new DataGridView();

            // Spans the form width and sits at y 45, just below the 30-pixel title label placed at
            // y 15.
            dgvSeqTable.Size = new Size(Size.Width, 525);
            dgvSeqTable.Location = new Point(0, 45);
            dgvSeqTable.AllowUserToAddRows = false;
            dgvSeqTable.AllowUserToResizeColumns = false;
            dgvSeqTable.AllowUserToResizeRows = false;
            dgvSeqTable.RowHeadersVisible = false;
            dgvSeqTable.AllowUserToDeleteRows = true;
            dgvSeqTable.AllowUserToOrderColumns = false;
            dgvSeqTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;


            // add the columns
            dgvSeqTable.Columns.Add(new DataGridViewTextBoxColumn());
            dgvSeqTable.Columns.Add(new DataGridViewComboBoxColumn());
            dgvSeqTable.Columns.Add(new DataGridViewComboBoxColumn());
            dgvSeqTable.Columns.Add(new DataGridViewComboBoxColumn());

            // setup the cells 
            dgvSeqTable.Columns[0].Name = "#";
            dgvSeqTable.Columns[0].ValueType = typeof(int);
            dgvSeqTable.Columns[0].ReadOnly = true;

            dgvSeqTable.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvSeqTable.Columns[1].Name = "Method";
            dgvSeqTable.Columns[1].ValueType = typeof(string);
            dgvSeqTable.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvSeqTable.Columns[2].Name = "Tray";
            dgvSeqTable.Columns[2].ValueType = typeof(string);
            dgvSeqTable.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;


            dgvSeqTable.Columns[3].Name = "Vial";
            dgvSeqTable.Columns[3].ValueType = typeof(string);
            dgvSeqTable.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;


            // setup the callback
            dgvSeqTable.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvSeqTable_RowsAdded);
            dgvSeqTable.CellValueChanged += new DataGridViewCellEventHandler(dgvSeqTable_CellValueChanged);

            // Widths are percentages of the grid width, e.g. 594 pixels gives 47, 178, 178 and
            // 172, leaving room for a scroll bar.
            dgvSeqTable.Columns[0].Width = (dgvSeqTable.Size.Width * 8) / 100;
            dgvSeqTable.Columns[1].Width = (dgvSeqTable.Size.Width * 30) / 100;
            dgvSeqTable.Columns[2].Width = (dgvSeqTable.Size.Width * 30) / 100;
            dgvSeqTable.Columns[3].Width = (dgvSeqTable.Size.Width * 29) / 100;
 
            // The event handlers are attached above, so this one call fires RowsAdded and gives
            // every row its lists and blank values.
            dgvSeqTable.Rows.Add(iSeqTableSize);

            this.Controls.Add(dgvSeqTable);

        }
        //*************************************************************
        private void dgvSeqTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell cell;

            // let's update the vial column when the tray changes
            if (e.ColumnIndex == 2)
            {
                // A tray change rebuilds that row's vial list for the chosen tray's type and
                // resets the vial to blank; a blank tray leaves the list alone.
                cell = (DataGridViewComboBoxCell)dgvSeqTable[e.ColumnIndex, e.RowIndex];
                if (cell.Value.ToString().CompareTo(" ") != 0)
                {
                    // Item 0 is the blank entry, so "Tray 1" gives 0 and "WashStation" gives 4.
                    int iTray = cell.Items.IndexOf(cell.Value) - 1;
                    // update the vial accordingingly
                    UpdateVialColumn(e.RowIndex, iTray);

                    // then set the vial cell to the default value
                    cell = (DataGridViewComboBoxCell)dgvSeqTable[3, e.RowIndex];
                    // Setting the vial to blank raises this event again for column 3, which stores
                    // index 0 for the row.
                    cell.Value = cell.Items[0].ToString();
                }
            }
            else if (e.ColumnIndex == 3)
            {            
                cell = (DataGridViewComboBoxCell)dgvSeqTable[e.ColumnIndex, e.RowIndex];
                // Stores the list index, so the blank gives 0 and "5" gives 5.
                sSeqTempTable[e.RowIndex].iVial = cell.Items.IndexOf(cell.Value);
               
            }
        }
        //*************************************************************
        private void AddRow(int iRowIndex)
        {
            DataGridViewComboBoxCell cell;

            // The first column shows a 1-based row number, e.g. row index 0 shows 1.
            dgvSeqTable[0, iRowIndex].Value = iRowIndex + 1;
            dgvSeqTable.Rows[iRowIndex].Height = iRowHeight;
            // Tray list: blank, four trays, then the wash station, so the list index minus one is
            // the tray number used elsewhere.
            cell = (DataGridViewComboBoxCell)dgvSeqTable[2, iRowIndex];
            cell.Items.Add(" ");
            // Add Trays
            cell.Items.Add("Tray 1");
            cell.Items.Add("Tray 2");
            cell.Items.Add("Tray 3");
            cell.Items.Add("Tray 4");
            cell.Items.Add("WashStation");
            cell.Value = cell.Items[0].ToString();


            cell = (DataGridViewComboBoxCell)dgvSeqTable[1, iRowIndex];            
            cell.Items.Add(" ");
            // Method list holds the blank plus methods "1" to "10"; GetSequenceTableData stores
            // index minus one.
            for (int i = 1; i <= 10; i++)
                cell.Items.Add(i.ToString());
            cell.Value = cell.Items[0].ToString();



            cell = (DataGridViewComboBoxCell)dgvSeqTable[3, iRowIndex];
            // New rows start with the vial list of tray index 0.
            UpdateVialColumn(iRowIndex, 0);
            cell.Value = cell.Items[0].ToString();

        }
        //*************************************************************
        void dgvSeqTable_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            for (int i = 0; i < e.RowCount; i++)
            {
                AddRow(e.RowIndex + i);
            }
        }
        //*************************************************************
        private void UpdateVialColumn(int iRowIndex, int iTray)
        {
            // Index 4, the wash station, has no entry in the tray-type table and uses type 0.
            int iTrayType = (iTray < 4) ? clsAlsg.Parameters.nTrayType[iTray] : 0; // 4: the wash station
            int iMaxVial = clsAlsg.MinMaxConstants.GetTrayMaxVials(iTray, iTrayType);

            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)dgvSeqTable[3, iRowIndex];
            cell.Items.Clear();

            cell.Items.Add(" ");
            for (int i = 1; i <= iMaxVial; i++)
                cell.Items.Add(i.ToString());

            // When the stored vial index is larger than the new item count, the last vial is
            // chosen, e.g. a stored 15 with 11 items selects "10".
            if (cell.Items.Count < sSeqTempTable[iRowIndex].iVial)
            {
                cell.Value = cell.Items[cell.Items.Count - 1].ToString();
            }

        }
        #endregion

        #region Methods

        private void UpdateSequenceTable()
        {
            DataGridViewComboBoxCell cellMeth, cellTray, cellVial;

            for (int i = 0; i < iNumberOfRuns; i++)
            {

                // Copied first, because setting the tray below rebuilds the vial list through the
                // change event, which reads this value.
                sSeqTempTable[i].iVial = sSeqTable[i].iVial;
                cellMeth = (DataGridViewComboBoxCell)dgvSeqTable[1, i];
                cellTray = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                cellVial = (DataGridViewComboBoxCell)dgvSeqTable[3, i];
                // Stored zero-based values are shifted by one past the blank item, e.g. method 0
                // shows "1" and tray 4 shows "WashStation".
                if (cellMeth.Items.Count > 1)
                    cellMeth.Value = cellMeth.Items[sSeqTable[i].iMethod+1 ].ToString();
                if (cellTray.Items.Count > 1)
                    cellTray.Value = cellTray.Items[sSeqTable[i].iTray + 1].ToString();
                // Math.Min keeps the index inside the list when the tray now holds fewer vials,
                // e.g. vial 15 with 11 items shows "10".
                if (cellVial.Items.Count > 1)
                    cellVial.Value = cellVial.Items[Math.Min(sSeqTable[i].iVial, cellVial.Items.Count - 1)].ToString();

            }
        }

        private void ClearSequenceTable()
        {
            DataGridViewComboBoxCell cell;

            for (int i = 0; i < iSeqTableSize; i++)
            {
                // Only the grid is blanked; sSeqTable and iNumberOfRuns keep the saved runs.
                cell = (DataGridViewComboBoxCell)dgvSeqTable[1, i];
                cell.Value = cell.Items[0].ToString();
                cell = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                cell.Value = cell.Items[0].ToString();
                cell = (DataGridViewComboBoxCell)dgvSeqTable[3, i];
                cell.Value = cell.Items[0].ToString();
            }
        }

        private void GetSequenceTableData()
        {
            DataGridViewComboBoxCell cellMeth, cellTray, cellVial;

            // Rebuilds the run list from scratch; only rows with method, tray and vial all chosen
            // count, and gaps are closed, e.g. filled rows 1 and 3 become runs 0 and 1.
            iNumberOfRuns = 0;

            for (int i = 0; i < iSeqTableSize; i++)
            {
                cellMeth = (DataGridViewComboBoxCell)dgvSeqTable[1, i];
                cellTray = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                cellVial = (DataGridViewComboBoxCell)dgvSeqTable[3, i];
                if (cellMeth.Value.ToString().CompareTo(" ") != 0 &&
                    cellTray.Value.ToString().CompareTo(" ") != 0 &&
                    cellVial.Value.ToString().CompareTo(" ") != 0)
                {
                   
                    sSeqTable[iNumberOfRuns].iMethod = cellMeth.Items.IndexOf(cellMeth.Value)-1;
                    sSeqTable[iNumberOfRuns].iTray = cellTray.Items.IndexOf(cellTray.Value)-1;
                    sSeqTable[iNumberOfRuns].iVial = cellVial.Items.IndexOf(cellVial.Value);

                    iNumberOfRuns++;
                }
            }
            Console.WriteLine("Number Of Runs = " + iNumberOfRuns.ToString());
        }

        /// <summary>
        /// Called by OperatorForm when Config-button is pressed
        /// It refreshes the SequenceForm
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void UpdateForm()
        {
            DataGridViewComboBoxCell cell;

            for (int i = 0; i < iSeqTableSize; i++)
            {
                cell = (DataGridViewComboBoxCell)dgvSeqTable[2, i];

                // Rows with a tray chosen get their vial lists rebuilt with the current tray
                // types, clamping the vial through sSeqTempTable.
                if (cell.Value.ToString().CompareTo(" ") != 0)
                {
                    int iTray = cell.Items.IndexOf(cell.Value) - 1;
                    // update the vial accordingingly
                    UpdateVialColumn(i, iTray);
                }
            }
        }
        #endregion

        #region Button Events
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Blanks the grid without touching the saved runs or the file; those change only at
            // the next save.
            ClearSequenceTable();
        }
        #endregion

        #region Run

        //*************************************************
        /// <summary>
        /// Run a sequence.
        /// </summary>
        /// <param name="iSeqNo">iSeqNo: Index of sequence (0 to n)</param>
        /// <remarks>
        /// </remarks>
        private bool RunSequence(int iSeqNo, bool aQuickMotion)
        {
            // Check if connection still exists
            if (!clsAlsg.CheckConnection())
            {
                // The return value is false here and at each early exit, which ends the whole
                // sequence.
                ParentForm.Refresh();
                Console.Beep();
                return false;
            }
            // Check if method is valid to run (Tray and needle defined)
            if (!clsAlsg.CheckValidRun(sSeqTable[iSeqNo].iMethod))
            {
                Console.Beep();
                return false;
            }
            // The method is valid, so the parent window is redrawn before the run starts.
            ParentForm.Refresh();

            // Override the injection point so that the run will start from the beginning
            // i.e., from preclean
            if (!clsAlsg.ExecuteAllMethodCommands(sSeqTable[iSeqNo].iMethod))
            {
                Console.Beep();
                clsError.UpdateErrorMsg(clsAlsg.GetErrorText(clsAlsg.GetError()));
                clsError.ShowDialog();
                return false;
            }

            // Run the method
            short iTray = 0;
            // Tray index 4 (the wash station) is sent to the instrument as -100; trays 0 to 3 pass
            // as they are.
            if (sSeqTable[iSeqNo].iTray == 4)
            {                
                iTray = -100;
            }
            else
                iTray = (short) sSeqTable[iSeqNo].iTray;

            // The checkbox state chooses between RunMethodEnh and RunMethod.
            if (aQuickMotion == true)
                clsAlsg.RunMethodEnh(iTray, (short)sSeqTable[iSeqNo].iVial, true);
            else
                clsAlsg.RunMethod(iTray, (short)sSeqTable[iSeqNo].iVial, 1);
            // Use neHand by default
            clsRun = new RunForm(clsAlsg, true);
            // Shown modally, so the counters below are updated only after the run window closes.
            clsRun.ShowDialog();
                        
            clsRun.Close();

            // Adds this run's plunger strokes and injections to the status totals; injections go
            // to the slot of the method's injection point.
            clsAlsg.Parameters.nStatus_PlungerStrokes += (short)clsAlsg.GetPlungerStrokes();
            clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[sSeqTable[iSeqNo].iMethod].nInjPoint] +=
                (short)clsAlsg.GetInjections();

            return true;
        }
        //*************************************************
        /// <summary>
        /// Run a sequence.
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void RunSequence(bool aQuickMotion)
        {
            // Shows the total count; the current run number is shown 1-based, e.g. the first run
            // shows 1.
            txtNoRuns.Text = iNumberOfRuns.ToString();
            for (int i = 0; i < iNumberOfRuns; i++)
            {
                txtCurRun.Text = (i + 1).ToString();

                if (!RunSequence(i, aQuickMotion))
                    return;
                // After a run, no error, a missing vial and codes 80 and 90 let the sequence go
                // on; any other error stops it.
                switch (clsAlsg.GetError())
                {
                    // Continue Sequence
                    case (ushort)ALSG_DEF.AlsgErrors.ERROR_NO:
                    case (ushort)ALSG_DEF.AlsgErrors.ERROR_VIAL_MISSING:
                    case 80:
                    case 90:                    
                        break;

                    // Other Errors: Stop Sequence
                    default:
                        txtCurRun.Text = " ";
                        return;
                }
            }
            txtCurRun.Text = " ";
        }
        #endregion

        #region Save Sequence Table Parameters
        public void SaveSequenceTable()
        {
            // Reads the grid into packed runs, redraws the grid from them so empty or incomplete
            // rows drop out, then writes the file.
            if (bSeqLoaded == true)
            {
                GetSequenceTableData();
                ClearSequenceTable();
                UpdateSequenceTable();
                WriteSequenceTd();
            }
        }
        #endregion

        #region Buttons
        private void btnRun_Click(object sender, EventArgs e)
        {
            // Saves first, so the runs executed are exactly the complete rows now in the grid.
            SaveSequenceTable();
            RunSequence(chkQuickMotion.Checked);
        }
        #endregion


    }
}
