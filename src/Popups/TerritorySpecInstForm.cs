/*
 * Shows a modal dialog that lists a territory's special instructions for one job, lets the user
 * tick which ones to include, and edits one custom instruction. ShowEx sets the territory, job id
 * and runsheet data before the dialog opens, because the Load handler reads them to fetch and bind
 * the instruction table. The row whose TerritorySpecialInstructionID is -1 is hidden from the
 * grid, and its Include and ResTitle values fill the checkbox and memo instead. On Save, rows
 * changed in the table and any change to the custom inputs are written through RunsheetData, then
 * the territory's instruction flag is updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik.Popups
{
    public partial class TerritorySpecInstForm : XtraForm
    {
        private Territory _Territory = null;
        private int _JobID = -1;
        private RunsheetData _RunsheetData = null;
        /// <summary>
        /// Set in Load. The grid callbacks reach its rows through DefaultView, and GetChanges on it
        /// decides whether any grid rows get saved.
        /// </summary>
        private DataTable _TerritorySpecialInstructionTable = null;
        /// <summary>
        /// These two fields keep the -1 row's values from load time so Save writes the custom
        /// instruction only when the checkbox or text differs. They stay false and empty if there
        /// is no -1 row.
        /// </summary>
        private bool _OriginalAddCustomInstruction = false;
        private string _OriginalCustomInstructionText = string.Empty;

        public TerritorySpecInstForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when SaveInstructions succeeded and btnOK set DialogResult to OK.
        /// Cancel and closing the window both return false.
        /// </summary>
        public static bool ShowEx(Territory territory, int jobId, RunsheetData rsData)
        {
            using (TerritorySpecInstForm f = new TerritorySpecInstForm())
            {
                f._Territory = territory;
                f._JobID = jobId;
                f._RunsheetData = rsData;

                return f.ShowDialog() == DialogResult.OK;
            }
        }

        private void TerritorySpecInstForm_Load(object sender, EventArgs e)
        {
            lblTerritoryName.Text = string.Format("{0} [{1}]", _Territory.TerritoryName, _Territory.TerritoryCode);

            DataSet dataSet = _RunsheetData.GetSpecialInstructions(_Territory.TerritoryId, _JobID);
            _TerritorySpecialInstructionTable = dataSet.Tables["TerritorySpecialInstructionTable"];
            grdSpecInst.DataSource = _TerritorySpecialInstructionTable;
            // Filters out the -1 row so it appears only through chkCustom and
            // mmoCustomInstruction.
            gvSpecInst.ActiveFilterCriteria = new DevExpress.Data.Filtering.BinaryOperator(new DevExpress.Data.Filtering.OperandProperty("TerritorySpecialInstructionID"), new DevExpress.Data.Filtering.ConstantValue("-1"), DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
            gvSpecInst.ActiveFilterEnabled = true;            

            // If more than one row had ID -1, the last one read would set the custom inputs.
            foreach(DataRow row in _TerritorySpecialInstructionTable.Rows)
            {
                if (Convert.ToInt32(row["TerritorySpecialInstructionID"]) == -1)
                {
                    _OriginalAddCustomInstruction = Convert.ToBoolean(row["Include"]);
                    _OriginalCustomInstructionText = Convert.ToString(row["ResTitle"]);

                    chkCustom.Checked = _OriginalAddCustomInstruction;
                    mmoCustomInstruction.Text = _OriginalCustomInstructionText;
                }
            }
        }

        /// <summary>
        /// Supplies the values of the unbound columns. Each cell's source row index is looked up
        /// through the table's DefaultView.
        /// </summary>
        private void gvSpecInst_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == colResInstruction)
            {
                DataRow row = _TerritorySpecialInstructionTable.DefaultView[e.ListSourceRowIndex].Row;
                // For example, ResTitle "Gate" and text "Side door" give a bold underlined "Gate"
                // above "Side door", shown by the HTML rich text editor.
                e.Value = string.Format("<div><u><b>{0}</b></u></div><br/>{1}", row["ResTitle"], row["ResInstructionText"]);
            }

            if (e.IsGetData && e.Column == colBusInstruction)
            {
                DataRow row = _TerritorySpecialInstructionTable.DefaultView[e.ListSourceRowIndex].Row;
                e.Value = string.Format("<div><u><b>{0}</b></u></div><br/>{1}", row["BusTitle"], row["BusInstructionText"]);
            }

            // Include is stored as 1 or 0 but shown as a checkbox. Writing it through IsSetData
            // marks the row Modified, which Save depends on.
            if (e.Column == colInclude)
            {
                DataRow row = _TerritorySpecialInstructionTable.DefaultView[e.ListSourceRowIndex].Row;

                if (e.IsGetData)
                    e.Value = Convert.ToInt32(row["Include"]) == 1;

                if (e.IsSetData)
                    if (Convert.ToBoolean(e.Value))
                        row["Include"] = 1;
                    else
                        row["Include"] = 0;
            }
        }

        private bool SaveInstructions()
        {
            Cursor cursorDefault = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool hasChanges = false;
                bool hasCustomAdded = false;

                DataTable changedTable = _TerritorySpecialInstructionTable.GetChanges();
                if (changedTable != null && changedTable.Rows.Count > 0)
                {
                    hasChanges = true;
                }

                if (chkCustom.Checked != _OriginalAddCustomInstruction || mmoCustomInstruction.Text != _OriginalCustomInstructionText)
                {
                    hasCustomAdded = true;
                }

                // If the main form's SaveBeforeOperation returns false, nothing is written and the
                // dialog stays open.
                if (!(Application.OpenForms["MainForm"] as MainForm).SaveBeforeOperation())
                    return false;

                if (hasChanges)
                {
                    foreach (DataRow row in _TerritorySpecialInstructionTable.Rows)
                    {
                        // Only rows marked Modified are sent. A null RunSheetTerritoryID is passed
                        // as 0.
                        if (row.RowState == DataRowState.Modified)
                            _RunsheetData.AddUpdateRunsheetTerritorySpecialInstruction(_Territory.RunSheetTerritoryID.GetValueOrDefault(0),
                                Convert.ToInt32(row["TerritorySpecialInstructionID"]), _JobID, (Convert.ToInt32(row["Include"]) == 1));
                    }
                }

                if (hasCustomAdded)
                {
                    _RunsheetData.AddUpdateRunsheetTerritoryCustomSpecialInstruction(_Territory.RunSheetTerritoryID.GetValueOrDefault(0),
                        _JobID, chkCustom.Checked, mmoCustomInstruction.Text);
                }

                // Runs after both writes so the flag matches the saved state.
                _Territory.UpdateSpecInst(_JobID, HasSpecInstruction());

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Restores the cursor on success, on early return and on exception.
                Cursor.Current = cursorDefault;
            }
        }

        private bool HasSpecInstruction()
        {
            foreach (DataRow row in _TerritorySpecialInstructionTable.Rows)
            {
                // A row with Include 1 counts; the -1 row is skipped because chkCustom stands for
                // it.
                if (Convert.ToInt32(row["TerritorySpecialInstructionID"]) != -1 && Convert.ToBoolean(row["Include"]))
                    return true;
            }

            if (chkCustom.Checked)
                return true;
            else
                return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When the save fails the dialog stays open for another try.
            if (SaveInstructions())
                DialogResult = DialogResult.OK;
        }
    }
}
