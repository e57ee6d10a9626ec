/*
 * Handles editor and mouse events for the territories grid of a runsheet control, and adds print
 * preview, copy and paste, and applying one value to every row. Most handlers first call
 * PostEditor so the bound Territory object holds the edited value. They then read that object
 * through GetFocusedTerritory, change dependent fields on it and refresh the row. The current user
 * and runsheet id come from the shared _RunsheetData. The comment popup opens on a left button
 * press and is closed by the matching release handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DradeVik.Popups;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using System.IO;

namespace DradeVik
{
    public partial class Runsheet : System.Windows.Forms.UserControl
    {
        #region repChkPaymentApproved_CheckedChanged

        private void repChkPaymentApproved_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pushes the checkbox's new value into the bound Territory; without this,
            // PaymentApproved would still hold the old state and the stamp below would be the
            // reverse of what the user clicked.
            gvTerritories.PostEditor();

            Territory oTerritory = GetFocusedTerritory();
            // Checking stamps the current user and today's date; unchecking clears all three
            // fields so an unapproved row carries no approver.
            if (oTerritory.PaymentApproved == true)
            {
                oTerritory.ApproverId = _RunsheetData.ActiveUserId;
                oTerritory.ApproverName = _RunsheetData.ActiveUserName;
                oTerritory.DateApproved = DateTime.Today;
            }
            else
            {
                oTerritory.ApproverId = null;
                oTerritory.ApproverName = string.Empty;
                oTerritory.DateApproved = null;
            }

            // The approver fields were set on the object, not through the grid, so the row is
            // repainted to show them.
            gvTerritories.RefreshRow(gvTerritories.FocusedRowHandle);
        }

        #endregion

        #region gvTerritories_ShowingEditor

        /// <summary>
        /// Cancelling ShowingEditor stops the editor from opening, so a disabled territory stays
        /// read-only except in the payment approval, approval date and supervision result columns.
        /// </summary>
        private void gvTerritories_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Territory oTerritory = GetFocusedTerritory();
            if (oTerritory.IsEnabled == false &&
                gvTerritories.FocusedColumn != colPaymentApproved &&
                gvTerritories.FocusedColumn != colDatePaymentApproved &&
                gvTerritories.FocusedColumn != colSupervisionResult)
                e.Cancel = true;
        }

        #endregion

        #region repDateEdit_EditValueChanged

        private void repDateEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            // Only actual completion and supervision date are posted at once and raise
            // CompletionDateChanged; other date columns keep their value in the editor until it is
            // posted normally.
            if (gvTerritories.FocusedColumn == colActualCompletion || gvTerritories.FocusedColumn == colSupervisionDate)
            {
                gvTerritories.PostEditor();

                // Raised after PostEditor so that handlers read the new date from the territory,
                // and only when something has subscribed.
                if (CompletionDateChanged != null)
                    CompletionDateChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region repBtnEditResult_ButtonClick

        /// <summary>
        /// Opens the supervisor report for the focused territory in a 900 by 600 browser window,
        /// identified by the runsheet id, the territory's RunSheetTerritoryID and its SupervisorId.
        /// </summary>
        private void repBtnEditResult_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Territory oTerritory = GetFocusedTerritory();

            string sURL = string.Format("http://{0}/Runsheets/SupervisorReport.aspx?ID={1}&RunSheetTerritoryID={2}&SupervisorID={3}&pop=1&winapp=1",
                DradeVik.Globals.QueryStringParams.DomainName,
                _RunsheetData.RunsheetId,
                oTerritory.RunSheetTerritoryID,
                oTerritory.SupervisorId);

            DradeVik.Popups.WebBrowserForm.ShowEx(sURL, "Agent Allocations", 900, 600);
        }

        #endregion

        #region repDateEditExtraButton_Enter

        private void repDateEditExtraButton_Enter(object sender, System.EventArgs e)
        {
            Territory oTerritory = GetFocusedTerritory();
            // Stores the entered editor in _ActiveDateEdit for use by other members of the
            // control.
            _ActiveDateEdit = sender as DevExpress.XtraEditors.DateEdit;

            // Colours are only set, never reset, here: a confirmation flag of 1 turns the editor
            // yellow, and any other value leaves the current colours alone.
            if (gvTerritories.FocusedColumn == colStartDate)
            {
                if (oTerritory.IsStartDateConfirmed == 1)
                {
                    (sender as DevExpress.XtraEditors.DateEdit).BackColor = System.Drawing.Color.Yellow;
                }
            }
            else if (gvTerritories.FocusedColumn == colPickupDeliverDate)
            {
                // For the pickup date, confirmation takes precedence; an unconfirmed date that is
                // already past is shown white on red.
                if (oTerritory.IsPickupDateConfirmed == 1)
                {
                    (sender as DevExpress.XtraEditors.DateEdit).BackColor = System.Drawing.Color.Yellow;
                    (sender as DevExpress.XtraEditors.DateEdit).ForeColor = System.Drawing.Color.Black;
                }
                else if (oTerritory.IsPastPickupDate)
                {
                    (sender as DevExpress.XtraEditors.DateEdit).BackColor = System.Drawing.Color.Red;
                    (sender as DevExpress.XtraEditors.DateEdit).ForeColor = System.Drawing.Color.White;
                }
            }
            else if (gvTerritories.FocusedColumn == colForecastCompletion)
            {
                if (oTerritory.IsCompletedDateConfirmed == 1)
                {
                    (sender as DevExpress.XtraEditors.DateEdit).BackColor = System.Drawing.Color.Yellow;
                }
            }
        }

        #endregion

        #region gvTerritories_MouseDown

        private void gvTerritories_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Maps the mouse position to the row and column under it.
            GridHitInfo hitInfo = gvTerritories.CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.InRowCell == true && hitInfo.Column == colComments)
            {
                Territory oTerritory = (Territory)gvTerritories.GetRow(hitInfo.RowHandle);

                // A territory with empty comments gets no popup.
                if (oTerritory.Comments == string.Empty)
                    return;

                // The popup stays up only while the button is held; gvTerritories_MouseUp closes
                // it.
                DradeVik.Popups.TerritoryCommentForm.ShowExPopup(oTerritory);
            }
        }

        #endregion

        #region gvTerritories_MouseUp

        private void gvTerritories_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs on every button release, whichever button and whether or not a popup was
            // opened.
            DradeVik.Popups.TerritoryCommentForm.HidePopup();
        }

        #endregion

        public void PrintPreviewRunsheet()
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            // The grid's current layout goes to the report through this stream, so the preview
            // follows the columns as the user arranged them.
            gvTerritories.SaveLayoutToStream(memStream);

            RunsheetReport rpt = new RunsheetReport(memStream, _RunsheetData);
            rpt.ShowPreview();
        }

        #region copyPaste_KeyDown

        private void copyPaste_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the lookup editor's displayed text, and Ctrl+V replaces that text with
            // the clipboard text.
            if (e.Control && e.KeyCode == Keys.C)
                Clipboard.SetText((sender as DevExpress.XtraEditors.LookUpEdit).Text);
            else if (e.Control && e.KeyCode == Keys.V)
                (sender as DevExpress.XtraEditors.LookUpEdit).Text = Clipboard.GetText();
        }

        #endregion

        private void mnuApplytoAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The value to copy is taken from the first selected row, an empty one counting as 0
            // as in the loops below, and the focused column decides which field is spread to
            // every row. With no row selected there is nothing to copy.
            int[] selectedRows = (grdTerritories.MainView as GridView).GetSelectedRows();
            if (selectedRows.Length == 0) return;
            Territory oTerritory = (Territory)(grdTerritories.MainView as GridView).GetRow(selectedRows[0]);

            // Each branch follows the same pattern. Example: if the first selected row has a null
            // PickupDeliverId, the value is 0; rows holding 5 are set to 0, while null rows count
            // as 0 and are skipped.
            if (gvTerritories.FocusedColumn == colPickupDeliver)
            {
                int iPickupDeliverId = oTerritory.PickupDeliverId.GetValueOrDefault();

                for (int iRow = 0; iRow < gvTerritories.RowCount; iRow++)
                {
                    try
                    {
                        // Rows that already hold the value are not written, so unchanged rows stay
                        // untouched.
                        int iCompareValue = gvTerritories.GetRowCellValue(iRow, "PickupDeliverId") == null ? 0 : (int)gvTerritories.GetRowCellValue(iRow, "PickupDeliverId");
                        if (iPickupDeliverId != iCompareValue)
                        {
                            // The value is read by field name but written through the focused
                            // column, which in this branch is the PickupDeliverId column.
                            gvTerritories.SetRowCellValue(iRow, gvTerritories.FocusedColumn, iPickupDeliverId);
                            gvTerritories.RefreshRowCell(iRow, gvTerritories.FocusedColumn);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Don't care if nothing is selected
                    }
                }
            }
            else if (gvTerritories.FocusedColumn == colWarehouse)
            {
                int iWarehouseId = oTerritory.WarehouseId.GetValueOrDefault();

                for (int iRow = 0; iRow < gvTerritories.RowCount; iRow++)
                {
                    try
                    {
                        int iCompareValue = gvTerritories.GetRowCellValue(iRow, "WarehouseId") == null ? 0 : (int)gvTerritories.GetRowCellValue(iRow, "WarehouseId");
                        if (iWarehouseId != iCompareValue)
                        {
                            // Same step as for pickup/deliver, applied to the warehouse column.
                            gvTerritories.SetRowCellValue(iRow, gvTerritories.FocusedColumn, iWarehouseId);
                            gvTerritories.RefreshRowCell(iRow, gvTerritories.FocusedColumn);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Don't care if nothing is selected
                    }
                }
            }
            else if (gvTerritories.FocusedColumn == colMaterialReceived)
            {
                int iMaterialReceivedId = oTerritory.MaterialReceivedId.GetValueOrDefault();

                for (int iRow = 0; iRow < gvTerritories.RowCount; iRow++)
                {
                    try
                    {
                        int iCompareValue = gvTerritories.GetRowCellValue(iRow, "MaterialReceivedId") == null ? 0 : (int)gvTerritories.GetRowCellValue(iRow, "MaterialReceivedId");
                        if (iMaterialReceivedId != iCompareValue)
                        {
                            // Same step again, applied to the material received column.
                            gvTerritories.SetRowCellValue(iRow, gvTerritories.FocusedColumn, iMaterialReceivedId);
                            gvTerritories.RefreshRowCell(iRow, gvTerritories.FocusedColumn);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Don't care if nothing is selected
                    }
                }
            }

        }

        #region repChkGPSReceived_CheckedChanged

        private void repChkGPSReceived_CheckedChanged(object sender, EventArgs e)
        {
            // Posts the checkbox first, as the payment approval handler does, so GPSMapReceived
            // reflects the click.
            gvTerritories.PostEditor();

            Territory oTerritory = GetFocusedTerritory();
            // Checking stamps today as the receive date, and unchecking clears it.
            if (oTerritory.GPSMapReceived == true)
            {
                oTerritory.GPSMapReceivedDate = DateTime.Today;
            }
            else
            {
                oTerritory.GPSMapReceivedDate = null;
            }

            // The date was set on the object directly, so the row is repainted to show it.
            gvTerritories.RefreshRow(gvTerritories.FocusedRowHandle);
        }

        #endregion

        #region repDateGPSReceived_EditValueChanged

        private void repDateGPSReceived_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true the call comes from Dispose(), so the designer's components
            // container is released along with the control.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base control always frees its own resources.
            base.Dispose(disposing);
        }
    }
}
