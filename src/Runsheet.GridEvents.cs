/*
 * Event handlers and properties for the runsheet control's territory grid (gvTerritories), its job
 * vertical grid (vgdJobs) and the popup menus attached to them. Menu and button clicks read the
 * focused Territory through GetFocusedTerritory, then write values into gvTerritories cells or
 * into Territory flags. They then refresh the affected cells so gvTerritories_CustomDrawCell
 * repaints them with the colours and labels it derives from those values. Band header clicks, link
 * clicks and the contact button build query strings from Globals.QueryStringParams and
 * _RunsheetData and open them in WebBrowserForm; the band and contact paths first require
 * MainForm.SaveBeforeOperation to return true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;


using DradeVik.Popups;

namespace DradeVik
{
    public partial class Runsheet : UserControl
    {
        #region Events

        /// <summary>
        /// Opens the rate form for the focused territory. Afterwards it repaints that row's rate
        /// total cell so CustomDrawCell can apply or drop the override highlight, then asks the
        /// parent MainForm to update its alerts. The parent must be a MainForm.
        /// </summary>
        private void muiOverrideRate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Territory territory = this.GetFocusedTerritory();
            // Disabled territories are ignored: no data is read and no form opens.
            if (!territory.IsEnabled) return;

            decimal DefaultTotal;
            int TotalVolume;
            _RunsheetData.GetSystemAgentRateTotalByTerritory(territory.TerritoryId, out DefaultTotal, out TotalVolume);

            // The total volume is used only by the rate form; the default total is fetched but not
            // used here.
            RateForm2.ShowEx(_RunsheetData, territory, TotalVolume);

            // Only the rate total cell of the focused row is repainted; other cells keep their
            // current drawing until the grid redraws them.
            gvTerritories.RefreshRowCell(gvTerritories.FocusedRowHandle, colRateTotal);

            (this.Parent as MainForm).UpdateAlerts();
        }

        /// <summary>
        /// Opens the comment form for the focused, enabled territory, showing a wait cursor while
        /// the form is being shown.
        /// </summary>
        private void muiEditComments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Territory territory = this.GetFocusedTerritory();
            if (!territory.IsEnabled) return;

            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                TerritoryCommentForm.ShowEx(GetFocusedTerritory());
            }
            finally
            {
                // Restoring the saved cursor in finally means an exception from the form still
                // leaves the cursor as it was.
                Cursor.Current = cur;
            }
        }

        /// <summary>
        /// Handles the extra buttons on the date editor used in the date columns. Only button index
        /// 1 acts: it drops the confirmation menu just below the focused cell.
        /// </summary>
        private void repDateEditExtraButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            Territory territory = this.GetFocusedTerritory();
            if (!territory.IsEnabled) return;


            if (e.Button.Index == 1)
            {
                //get location of button...
                BandedGridViewInfo info = (BandedGridViewInfo)gvTerritories.GetViewInfo();
                // The view info gives the focused cell's bounds in grid-control coordinates. Its
                // bottom-left corner is converted to screen coordinates so the popup opens
                // directly under the cell.
                GridCellInfo cellInfo = info.GetGridCellInfo(gvTerritories.FocusedRowHandle, gvTerritories.FocusedColumn);
                mnuConfirmation.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
            }
        }

        /// <summary>
        /// Writes the pressed menu item's Tag into the focused cell. For the two contact columns,
        /// CustomDrawCell turns 0, 1 and 2 into the Contacted, Accepted and Declined labels and
        /// colours.
        /// </summary>
        private void mnuContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvTerritories.SetRowCellValue(gvTerritories.FocusedRowHandle, gvTerritories.FocusedColumn, ((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
        }

        /// <summary>
        /// Applies the pressed item's Tag to the focused column on every row that has the same
        /// distribution agent as the first selected row. With no agent on that row, only a warning
        /// is shown.
        /// </summary>
        private void mnuContactedApplytoAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] intRowHandles = ((ColumnView)grdTerritories.MainView).GetSelectedRows();

            // Only the first selected row handle is used to pick the agent, even when several rows
            // are selected.
            Territory selectedRowterritory = (Territory)grdTerritories.MainView.GetRow(intRowHandles[0]);
            if (selectedRowterritory.DistributionAgentId == null)
            {
                MessageBox.Show("Please select Distribution Agent!", "Runsheet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                int agentId = selectedRowterritory.DistributionAgentId.Value;

                // Walks row handles 0 to RowCount - 1 and compares each row's DistributionAgentId
                // with the chosen agent.
                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    try
                    {
                        // Unboxing a null agent value to int throws. The empty catch below then
                        // skips that row, so rows with no agent are left unchanged.
                        int distId = (int)gvTerritories.GetRowCellValue(i, "DistributionAgentId");
                        if (agentId == distId)
                        {
                            gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, ((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Writes the pressed item's Tag into the focused column for every row handle from 0 to
        /// RowCount - 1, with no filter on agent or selection.
        /// </summary>
        private void mnuBtnAcceptedApplyToAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gvTerritories.RowCount; i++)
            {
                gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, ((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
            }
        }

        /// <summary>
        /// Same loop as the accepted variant: the pressed item's Tag is written into the focused
        /// column on every row.
        /// </summary>
        private void mnuBtnContactedApplyToAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gvTerritories.RowCount; i++)
            {
                gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, ((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
            }
        }

        /// <summary>
        /// Same loop again, writing the pressed item's Tag into the focused column for all rows.
        /// </summary>
        private void mnuBtnDeclinedApplyToAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gvTerritories.RowCount; i++)
            {
                gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, ((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
            }
        }
     
        #endregion

        #region Public Properties

        /// <summary>
        /// Shows or hides the agent band. Clicking that band's header opens the agent allocation
        /// page (see gvTerritories_Click).
        /// </summary>
        public bool ShowAgentColumns
        {
            get { return bandAgent.Visible; }
            set { bandAgent.Visible = value; }
        }

        /// <summary>
        /// Shows or hides the stock band, whose header click opens the stock summary page.
        /// </summary>
        public bool ShowStockColumns
        {
            get { return bandStock.Visible; }
            set { bandStock.Visible = value; }
        }

        /// <summary>
        /// Shows or hides the supervision band, whose header click opens the supervisor allocation
        /// page.
        /// </summary>
        public bool ShowSupervisionColumns
        {
            get { return bandSupervision.Visible; }
            set { bandSupervision.Visible = value; }
        }

        /// <summary>
        /// Shows or hides the payment band; no header-click action is attached to it in
        /// gvTerritories_Click.
        /// </summary>
        public bool ShowPaymentColumns
        {
            get { return bandPayment.Visible; }
            set { bandPayment.Visible = value; }
        }

        #endregion

        #region Grid Control Methods

        /// <summary>
        /// Supplies values for the unbound per-job volume columns. The job id is carried in the
        /// column Tag, and the volume is read from the row's Territory.
        /// </summary>
        private void gvTerritories_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int jobId = 0;

            if (e.Column.Tag != null && Convert.ToString(e.Column.Tag).Contains(VOLUME_COLUMN))
            {
                // The job id is whatever follows the prefix, e.g. a Tag of VOLUME_COLUMN_JOBID_42
                // gives jobId 42. A non-numeric remainder makes Convert.ToInt32 throw a
                // FormatException.
                jobId = Convert.ToInt32(Convert.ToString(e.Column.Tag).Replace("VOLUME_COLUMN_JOBID_", ""));
                Territory t = (Territory)e.Row;
                // A row with no Territory object gets 0, which CustomDrawCell then shows as an
                // empty grey cell.
                if (t == null)
                    e.Value = 0;
                else e.Value = t.GetVolume(jobId);
            }
        }

        /// <summary>
        /// Colours and relabels cells from the row's Territory state, one branch per column kind;
        /// cells that match no branch keep the default appearance. Each branch that reads t assumes
        /// the row handle maps to a Territory.
        /// </summary>
        private void gvTerritories_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            Territory t = (Territory)gvTerritories.GetRow(e.RowHandle);

            if (e.Column.Tag != null && Convert.ToString(e.Column.Tag).Contains(VOLUME_COLUMN))
            {

                // A zero volume means no volume for this job in this territory, so the cell is
                // greyed and its text blanked. A non-zero volume is highlighted only when that job
                // has special instructions.
                if (Convert.ToInt32(e.CellValue) == 0)
                {
                    e.Appearance.BackColor = Color.LightGray;
                    e.DisplayText = string.Empty;
                }
                else
                {
                    // The job id is recovered from the column Tag the same way as in
                    // CustomUnboundColumnData.
                    int jobId = Convert.ToInt32(Convert.ToString(e.Column.Tag).Replace("VOLUME_COLUMN_JOBID_", ""));

                    if (t.HasSpecialInstructions(jobId))
                        e.Appearance.BackColor = Color.LightSkyBlue;
                }
            }
            else if (e.Column == colRateTotal && t.OverrideRate)
            {

                // Marks a rate total that has been overridden, so it stands apart from a default
                // total.
                e.Appearance.BackColor = Color.LightSkyBlue;
            }
            else if (e.Column == colComments && !string.IsNullOrWhiteSpace(t.Comments))
            {
                // Comment text is hidden in the grid; a green cell only signals that comments
                // exist.
                e.Appearance.BackColor = Color.LightGreen;
                e.DisplayText = string.Empty;
            }
            else if ((e.Column == colDistAgentContact || e.Column == colSupervisorContact) && e.CellValue != null)
            {
                // Maps stored contact states to labels and colours. Any value other than 0, 1 or 2
                // keeps the default text and colour.
                switch (Convert.ToInt16(e.CellValue))
                {
                    case 0: // Contacted
                        e.Appearance.BackColor = Color.Orange;
                        e.DisplayText = "Contacted";
                        break;

                    case 1: // Accepted
                        e.Appearance.BackColor = Color.Yellow;
                        e.DisplayText = "Accepted";
                        break;

                    case 2: // Declined
                        e.Appearance.BackColor = Color.Red;
                        e.DisplayText = "Declined";
                        break;
                }
            }
            else if (e.Column == colStartDate)
            {
                // Only a flag value of exactly 1 counts as confirmed; an unconfirmed start date
                // keeps its default look.
                if (t.IsStartDateConfirmed == 1)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            else if (e.Column == colPickupDeliverDate)
            {
                // Confirmation takes precedence: a confirmed pickup date is yellow even if it is
                // past. Only an unconfirmed past date turns red with white text.
                if (t.IsPickupDateConfirmed == 1)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
                else if (t.IsPastPickupDate)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            else if (e.Column == colForecastCompletion)
            {
                // A confirmed forecast completion date is highlighted yellow like the other
                // confirmed dates.
                if (t.IsCompletedDateConfirmed == 1)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Sets the confirmation flag for the focused date column on the focused territory from the
        /// pressed item's Tag. It repaints that cell and colours _ActiveDateEdit to match: yellow
        /// for 1, white otherwise. Other columns are ignored.
        /// </summary>
        private void mnuConfirmation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Territory t = GetFocusedTerritory();

            if (gvTerritories.FocusedColumn == colStartDate)
            {
                // The Tag is converted with Convert.ToInt16, so it must hold a value convertible
                // to a 16-bit integer.
                t.IsStartDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                // The refresh must follow the flag change so CustomDrawCell sees the new value
                // when the cell is redrawn.
                gvTerritories.RefreshRowCell(gvTerritories.FocusedRowHandle, gvTerritories.FocusedColumn);
                if (t.IsStartDateConfirmed == 1)
                    _ActiveDateEdit.BackColor = Color.Yellow;
                else                    
                    _ActiveDateEdit.BackColor = Color.White;
            }
            else if (gvTerritories.FocusedColumn == colPickupDeliverDate)
            {
                // Same steps for the pickup/delivery date column, using IsPickupDateConfirmed.
                t.IsPickupDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                gvTerritories.RefreshRowCell(gvTerritories.FocusedRowHandle, gvTerritories.FocusedColumn);                
                if (t.IsPickupDateConfirmed == 1)
                    _ActiveDateEdit.BackColor = Color.Yellow;
                else                    
                    _ActiveDateEdit.BackColor = Color.White;
                
            }
            else if (gvTerritories.FocusedColumn == colForecastCompletion)
            {
                // Same steps for the forecast completion column, using IsCompletedDateConfirmed.
                t.IsCompletedDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                gvTerritories.RefreshRowCell(gvTerritories.FocusedRowHandle, gvTerritories.FocusedColumn); 
                if (t.IsCompletedDateConfirmed == 1)
                    _ActiveDateEdit.BackColor = Color.Yellow;
                else
                    _ActiveDateEdit.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Confirms the focused date column for all rows. The focused territory first takes the
        /// pressed item's Tag, then each row handle from 0 to RowCount - 1 has its flag set to 1
        /// and _ActiveDateEdit is coloured yellow.
        /// </summary>
        private void mnuBtnConfirmedApplyToAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            Territory t = GetFocusedTerritory();            
           
            if (gvTerritories.FocusedColumn == colStartDate)
            {
                t.IsStartDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                // Within each pass the cell is refreshed before that row's flag is written.
                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    gvTerritories.RefreshRowCell(i, gvTerritories.FocusedColumn);
                    Territory terr = (Territory)gvTerritories.GetRow(i);
                    terr.IsStartDateConfirmed = 1;
                    _ActiveDateEdit.BackColor = Color.Yellow;
                }
            }
            else if (gvTerritories.FocusedColumn == colPickupDeliverDate)
            {
                // Same sequence for pickup/delivery dates, setting IsPickupDateConfirmed to 1 on
                // each row.
                t.IsPickupDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    gvTerritories.RefreshRowCell(i, gvTerritories.FocusedColumn);
                    Territory terr = (Territory)gvTerritories.GetRow(i);
                    terr.IsPickupDateConfirmed = 1;
                    _ActiveDateEdit.BackColor = Color.Yellow;
                }
            }
            else if (gvTerritories.FocusedColumn == colForecastCompletion)
            {
                // Same sequence for forecast completion, setting IsCompletedDateConfirmed to 1 on
                // each row.
                t.IsCompletedDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);
                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    gvTerritories.RefreshRowCell(i, gvTerritories.FocusedColumn);
                    Territory terr = (Territory)gvTerritories.GetRow(i);
                    terr.IsCompletedDateConfirmed = 1;
                    _ActiveDateEdit.BackColor = Color.Yellow;
                }
            }                       
        }

        /// <summary>
        /// Copies the focused territory's date in the focused date column to every row. Whether
        /// confirmation survives depends on _ActiveDateEdit's current colour.
        /// </summary>
        private void mnuDateApplytoAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Territory t = GetFocusedTerritory();

            if (gvTerritories.FocusedColumn == colStartDate)
            {
                // The focused territory's own flag is set from the Tag before the loop, so its
                // date is read after that change but before any row is rewritten.
                t.IsStartDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);

                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    // Every row, including the focused one, receives the focused territory's
                    // StartDate through the grid, so the value passes through the view's normal
                    // cell-setting path.
                    gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, t.StartDate);
                    gvTerritories.RefreshRowCell(i, gvTerritories.FocusedColumn);
                    Territory terr = (Territory)gvTerritories.GetRow(i);

                    // Color.Name is "Yellow" only when the editor holds Color.Yellow, as set by
                    // the confirmation handlers. In that case the row flags are left as they are.
                    if (_ActiveDateEdit.BackColor.Name == "Yellow")
                        _ActiveDateEdit.BackColor = Color.Yellow;
                    else
                    {
                        // Otherwise each row's start date confirmation is reset to 0, and the
                        // editor colour alternates by row parity: white on even handles (0, 2,
                        // ...), light sky blue on odd ones. It ends on the colour of the last row.
                        terr.IsStartDateConfirmed = 0;

                        if (i % 2 == 0)
                        {
                            _ActiveDateEdit.BackColor = Color.White;
                        }
                        else
                        {
                            _ActiveDateEdit.BackColor = Color.LightSkyBlue;
                        }
                    }                    
                }
            }
            else if (gvTerritories.FocusedColumn == colPickupDeliverDate)
            {
                // Same steps for the pickup/delivery column, copying PickupDelDate and resetting
                // IsPickupDateConfirmed when the editor is not yellow.
                t.IsPickupDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);

                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, t.PickupDelDate);
                    gvTerritories.RefreshRowCell(i, gvTerritories.FocusedColumn);
                    Territory terr = (Territory)gvTerritories.GetRow(i);

                    if (_ActiveDateEdit.BackColor.Name == "Yellow")
                        _ActiveDateEdit.BackColor = Color.Yellow;
                    else
                    {
                        terr.IsPickupDateConfirmed = 0;

                        if (i % 2 == 0)
                        {
                            _ActiveDateEdit.BackColor = Color.White;
                        }
                        else
                        {
                            _ActiveDateEdit.BackColor = Color.LightSkyBlue;
                        }
                    }
                }
            }
            else if (gvTerritories.FocusedColumn == colForecastCompletion)
            {
                // Same steps for the forecast completion column, copying ForecastCompleted and
                // resetting IsCompletedDateConfirmed when the editor is not yellow.
                t.IsCompletedDateConfirmed = Convert.ToInt16(((DevExpress.XtraBars.BarManager)sender).PressedLink.Item.Tag);

                for (int i = 0; i < gvTerritories.RowCount; i++)
                {
                    gvTerritories.SetRowCellValue(i, gvTerritories.FocusedColumn, t.ForecastCompleted);
                    gvTerritories.RefreshRowCell(i, gvTerritories.FocusedColumn);
                    Territory terr = (Territory)gvTerritories.GetRow(i);

                    if (_ActiveDateEdit.BackColor.Name == "Yellow")
                        _ActiveDateEdit.BackColor = Color.Yellow;
                    else
                    {
                        terr.IsCompletedDateConfirmed = 0;

                        if (i % 2 == 0)
                        {
                            _ActiveDateEdit.BackColor = Color.White;
                        }
                        else
                        {
                            _ActiveDateEdit.BackColor = Color.LightSkyBlue;
                        }
                    }
                }
            }
        }

        #endregion

        #region VGrid Control Methods

        /// <summary>
        /// Paints the row captions beside vgdJobs as fixed text in a fixed order, 15 labels, each
        /// separated by a dotted rule.
        /// </summary>
        private void pnlVGridLabels_Paint(object sender, PaintEventArgs e)
        {
            string[] strRows = new string[] {   "Client", 
                                                "Job Number",
                                                "Job Status",
                                                "Total Volume for District", 
                                                "Vol. remaining after alloc.", 
                                                "Territories in District", 
                                                "Volume on this Runsheet", 
                                                "Volume Expected", 
                                                "Stock On Hand", 
                                                "Additional Volume Expected", 
                                                "Stock Expected Date", 
                                                "Client Deadline", 
                                                "Interim Status Report", 
                                                "Final Status Report", 
                                                "Instructions" };

            // Rows are 17 units apart starting at 0: the rules fall at 0, 17, 34 up to 255, and
            // label n (from 0) is drawn at 17n + 2, e.g. the third label at 36.
            float top = 0;
            float heightRow = 17f;

            Color col;
            Brush bru;

            // A disabled panel draws in grey instead of black, so the captions dim along with the
            // panel.
            if ((sender as Panel).Enabled == true)
            {
                col = Color.Black;
                bru = Brushes.Black;
            }
            else
            {
                col = Color.Gray;
                bru = Brushes.Gray;
            }

            // The pen is created here and disposed at the end; the brushes come from the shared
            // Brushes set and are not disposed.
            Pen p = new Pen(col);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            e.Graphics.DrawLine(p, 0, top, pnlVGridLabels.Width, top);
            foreach (string s in strRows)
            {
                e.Graphics.DrawString(s, this.Font, bru, 0, top + 2);
                top += heightRow;
                e.Graphics.DrawLine(p, 0, top, pnlVGridLabels.Width, top);
            }
            p.Dispose();
        }
        
        /// <summary>
        /// Shifts vgdJobs by the territory grid's horizontal scroll offset so its record columns
        /// stay under the matching grid columns. A LeftCoord of 120 puts vgdJobs at Left = -120.
        /// </summary>
        private void gvTerritories_LeftCoordChanged(object sender, EventArgs e)
        {
            vgdJobs.Left = -gvTerritories.LeftCoord;
        }

        /// <summary>
        /// Draws the client and district volume rows' values in blue.
        /// </summary>
        private void vgdJobs_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row == rowClient || e.Row == rowVolumeDistrict)
                e.Appearance.ForeColor = Color.Blue;
        }

        /// <summary>
        /// Opens the focused job's page in WebBrowserForm at 900 by 700, addressed by the
        /// configured domain name and the job number. The focused record must be a Job.
        /// </summary>
        private void repLnkClient_OpenLink(object sender, OpenLinkEventArgs e)
        {
            int JobNumber = (vgdJobs.GetRecordObject(vgdJobs.FocusedRecord) as Job).JobNumber; 
            string url = string.Format("http://{0}/Jobs/AddJob.aspx?ID={1}&pop=2&winapp=1", Globals.QueryStringParams.DomainName, JobNumber);
            WebBrowserForm.ShowEx(url, "Job " + JobNumber, 900, 700);

            // Marking the event handled stops the link editor's own link processing, so only
            // WebBrowserForm opens.
            e.Handled = true;
        }

        /// <summary>
        /// Opens the focused job's quote page, passing both the quotation id and the job number,
        /// and suppresses the editor's default link handling the same way.
        /// </summary>
        private void repLnkVolume_OpenLink(object sender, OpenLinkEventArgs e)
        {
            int JobNumber = (vgdJobs.GetRecordObject(vgdJobs.FocusedRecord) as Job).JobNumber;
            int QuotationID = (vgdJobs.GetRecordObject(vgdJobs.FocusedRecord) as Job).QuotationID;
            
            string url = string.Format("http://{0}/Jobs/Quote.aspx?ID={1}&JID={2}&winapp=1", Globals.QueryStringParams.DomainName, QuotationID, JobNumber);
            WebBrowserForm.ShowEx(url, "Job Quote - Job Number " + JobNumber, 900, 700);
            
            e.Handled = true;
        }

        #endregion

        #region Band Panel Methods

        /// <summary>
        /// Reacts to clicks on band headers only. The click is hit-tested, and the agent, stock or
        /// supervision band opens its web page once the parent MainForm has saved. A click on any
        /// other band, or outside the band panel, does nothing.
        /// </summary>
        private void gvTerritories_Click(object sender, EventArgs e)
        {
            // The cast assumes the view raises Click with DXMouseEventArgs, which carries the
            // mouse position needed for the hit test.
            DXMouseEventArgs ex = (DXMouseEventArgs)e;
          
            System.Drawing.Point p = new Point(ex.X, ex.Y);
            BandedGridHitInfo hit = gvTerritories.CalcHitInfo(p);

            if (hit.InBandPanel)
            {
                if (hit.Band == bandAgent)
                {
                    // If SaveBeforeOperation returns false, no page opens.
                    if ((this.Parent as MainForm).SaveBeforeOperation() == false) return;

                    // type = 0 is Agent
                    string url = string.Format("http://{0}/Runsheets/VolumeAllocations.aspx?type={1}&RSID={2}&Week={3:dd/MM/yyyy}&AIDs={4}&winapp=1",
                                                Globals.QueryStringParams.DomainName,
                                                0,
                                                _RunsheetData.RunsheetId,
                                                Convert.ToDateTime(_RunsheetData.RunsheetDetail["WeekCommencing"]),
                                                _RunsheetData.GetAgentIds()
                                                );
                    
                    // The URL carries type 0, the runsheet id, the WeekCommencing date formatted
                    // dd/MM/yyyy and the agent ids from _RunsheetData. For example, a week of 7
                    // March 2022 is passed as 07/03/2022.
                    WebBrowserForm.ShowEx(url, "Agent Allocations", 430, 415);
                }
                else if (hit.Band == bandStock)
                {
                    if ((this.Parent as MainForm).SaveBeforeOperation() == false) return;

                    // The stock summary URL carries the runsheet id and a fixed noUse value of
                    // 367.
                    string url = string.Format("http://{0}/Runsheets/RunsheetStockSummary.aspx?ID={1}&noUse={2}&winapp=1", Globals.QueryStringParams.DomainName, _RunsheetData.RunsheetId, 367);
                    WebBrowserForm.ShowEx(url, "Stock Summary", 900, 600);
                }
                else if (hit.Band == bandSupervision)
                {
                    if ((this.Parent as MainForm).SaveBeforeOperation() == false) return;

                    // type = 1 is Supervisor
                    string url = string.Format("http://{0}/Runsheets/VolumeAllocations.aspx?type={1}&RSID={2}&Week={3:dd/MM/yyyy}&AIDs={4}&winapp=1",
                                                Globals.QueryStringParams.DomainName,
                                                1,
                                                _RunsheetData.RunsheetId,
                                                Convert.ToDateTime(_RunsheetData.RunsheetDetail["WeekCommencing"]),
                                                _RunsheetData.GetSupervisorIds()
                                                );
                    
                    // Same page as the agent band but with type 1 and the supervisor ids from
                    // _RunsheetData.
                    WebBrowserForm.ShowEx(url, "Supervisor Allocations", 430, 415);
                }
            }         
        }

        #endregion

        /// <summary>
        /// After a successful save, opens the contact page for the focused territory. The person
        /// contacted is the distribution agent when the focused column is colDistAgentContact;
        /// otherwise it is the supervisor.
        /// </summary>
        private void mnuBtnContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((this.Parent as MainForm).SaveBeforeOperation() == false) return;

            Territory t = GetFocusedTerritory();

            // The flag "da" or "sup" is sent as the Type parameter, together with the matching id.
            string flag;
            int? Id;
            if (gvTerritories.FocusedColumn == colDistAgentContact)
            {
                flag = "da";
                Id = t.DistributionAgentId;
            }
            else
            {
                flag = "sup";
                Id = t.SupervisorId;
            }

            // A null Id formats as an empty string, so the ID parameter is sent empty rather than
            // failing. PID is always 3, and the runsheet, territory and current user ids are
            // appended.
            string url = string.Format("http://{0}/Resources/ContactGDRUSer.aspx?ID={1}&Type={2}&PID={3}&RID={4}&TID={5}&currentuser={6}&winapp=1",
                                        Globals.QueryStringParams.DomainName,
                                        Id,
                                        flag,
                                        3,
                                        _RunsheetData.RunsheetId,
                                        t.TerritoryId,
                                        Globals.QueryStringParams.CurrentUserId
                                        );

            WebBrowserForm.ShowEx(url, "Agent Allocations", 900, 600);
        }

        /// <summary>
        /// Runs when the distribution agent combo changes. It resets the focused territory's rate
        /// total to the system default and updates the job totals shown in vgdJobs.
        /// </summary>
        private void repCboDistAgent_EditValueChanged(object sender, EventArgs e)
        {
            // Posting the editor first pushes the new agent into the row's data before the default
            // rate total is looked up.
            gvTerritories.PostEditor();

            Territory territory = this.GetFocusedTerritory();
            decimal DefaultTotal;
            _RunsheetData.GetSystemAgentRateTotalByTerritory(territory.TerritoryId, out DefaultTotal);
            // The default total replaces any earlier RateTotal on this territory; the OverrideRate
            // flag is not changed here.
            territory.RateTotal = DefaultTotal;
            gvTerritories.RefreshRowCell(gvTerritories.FocusedRowHandle, colRateTotal);

            // Job totals are recalculated after the rate change, then vgdJobs is refreshed so its
            // rows redraw from the recalculated data.
            _RunsheetData.CalcJobTotals();

            vgdJobs.RefreshDataSource();

        }



    }
}
