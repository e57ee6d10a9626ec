/*
 * Shows a modal dialog that prices one territory's jobs. It gives each job a tiered system rate by
 * its rank in volume, lets the user set custom rates and surcharges, and requires manager approval
 * before anything is written back to the territory. ShowEx must set _RunsheetData, _Territory and
 * _TotalVolume before the dialog opens, because the Load handler reads them at once. Load runs
 * LoadData, which calls LoadGrid to compute _SystemRateTotal before the labels use it. Grid events
 * keep the footer sums current, and on OK the approval check runs before SaveData copies the final
 * total and reason onto the territory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace DradeVik.Popups
{
    public class RateForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by ShowEx. Showing the form without it leaves this null when RateForm_Load
        /// reads it.
        /// </summary>
        private RunsheetData _RunsheetData;
        private Territory _Territory;
        /// <summary>
        /// Sum of every row's TotalSystemRate, rebuilt in LoadGrid. LoadData shows it in labels,
        /// and SaveData compares it with the grid's Total footer.
        /// </summary>
        private decimal _SystemRateTotal;
        /// <summary>
        /// Comes from the caller, not from the grid's Volume sum, and drives the volume label and
        /// the per-1000 rate.
        /// </summary>
        private int _TotalVolume;
        /// <summary>
        /// Filled by the out parameters of GetDistAgentWithLoading in LoadData.
        /// </summary>
        private string _DAName;
        private decimal _DALoading;

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblTerritory;
        private DevExpress.XtraEditors.LabelControl lblTotalVolume;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.MemoEdit mmoReason;
        private DevExpress.XtraEditors.LabelControl lblTotalRate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblSystemRatePer1000;
        private DevExpress.XtraEditors.LabelControl lblDistAgent;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl grdJobRates;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboManager;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJobRates;
        private DevExpress.XtraGrid.Columns.GridColumn colJobId;
        private DevExpress.XtraGrid.Columns.GridColumn colJobName;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomRate;
        private DevExpress.XtraGrid.Columns.GridColumn colApproval;
        private DevExpress.XtraGrid.Columns.GridColumn colSurcharge;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovedByName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkApproved;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCustomRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkIsCustomRate;
        private DevExpress.XtraEditors.LabelControl lblManagerMsg;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Built on the first footer paint and reused afterwards. Dispose releases it.
        /// </summary>
        private Font _TotalFooterFont;
        
        public RateForm2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The using block disposes the form after ShowDialog returns. No result is returned; on
        /// OK, SaveData writes the outcome into the territory, and Cancel leaves RateTotal and
        /// ReasonCustomRate as they were.
        /// </summary>
        public static void ShowEx(RunsheetData runsheetData, Territory territory, int totalVolume)
        {
            using (RateForm2 rateForm = new RateForm2())
            {
                rateForm._RunsheetData = runsheetData;
                rateForm._Territory = territory;
                rateForm._TotalVolume = totalVolume;
                rateForm.ShowDialog();
            }
        }

        #region private methods

        /// <summary>
        /// The Approved column stays read-only and the warning label stays visible unless the
        /// active user's id matches a ManagerList entry. GetManagerName returns an empty string
        /// when there is no match.
        /// </summary>
        private void RateForm_Load(object sender, EventArgs e)
        {
            LoadData();
            if (GetManagerName(_RunsheetData.ActiveUserId) != string.Empty)
            {
                lblManagerMsg.Visible = false;
                colApproval.OptionsColumn.AllowEdit = true;
            }
            
        }

        private void LoadData()
        {
            lblTerritory.Text = string.Format("{0}\r\n{1}", _Territory.TerritoryName, _Territory.TerritoryCode);
            lblTotalVolume.Text = string.Format("{0:n0}", _TotalVolume);

            // A territory with no agent id passes 0.
            _RunsheetData.GetDistAgentWithLoading(_Territory.DistributionAgentId.GetValueOrDefault(0), out _DAName, out _DALoading);
            // The p0 format turns a loading of 0.15 into 15 percent, and an empty agent name shows
            // as "[not set]".
            lblDistAgent.Text = string.Format("{0} ({1:p0} loading)", _DAName == string.Empty ? "[not set]" : _DAName, _DALoading);

            mmoReason.Text = _Territory.ReasonCustomRate;
            // Must run before the rate labels below, since it is what sets _SystemRateTotal.
            LoadGrid();

            // A total of 250 over 5000 pieces gives 250 / (5000 / 1000) = 50. Zero volume is
            // mapped to 0 to avoid dividing by zero.
            lblSystemRatePer1000.Text = string.Format("{0:c}", _TotalVolume == 0 ? 0m : _SystemRateTotal / ((decimal)_TotalVolume / 1000));
            
            // load total rates
            lblTotalRate.Text = string.Format("{0:c}", _SystemRateTotal);

            repCboManager.DataSource = _RunsheetData.ManagerList;
            // Shrinks the 20-row drop-down to fit the list, so 3 managers show 3 rows.
            if (_RunsheetData.ManagerList != null && repCboManager.DropDownRows > _RunsheetData.ManagerList.Count)
                repCboManager.DropDownRows = _RunsheetData.ManagerList.Count;
        }

        /// <summary>
        /// The tier is chosen by the row's position in the volume-descending list, not by any
        /// computed share. With six jobs, the first four get one tier each and rows five and six
        /// both get lessThan1. The total is reset first so a second call doesn't add onto the old
        /// sum.
        /// </summary>
        private void LoadGrid()
        {
            decimal greaterThan40 = 0, between20to40 = 0, between10to20 = 0, between1to10 = 0, lessThan1 = 0;
            BindingList<TerritoryDwellingDetail> list = _Territory.GetVolumeListOrderedByVolumeDesc();
            _RunsheetData.GetSystemRatesByTerritory(_Territory, out greaterThan40, out between20to40, out between10to20, out between1to10, out lessThan1);
            
            int i = 1;
            _SystemRateTotal = 0;

            foreach (TerritoryDwellingDetail territoryDetail in list)
            {
                if (i == 1) territoryDetail.SystemRate = greaterThan40;
                else if (i == 2) territoryDetail.SystemRate = between20to40;
                else if (i == 3) territoryDetail.SystemRate = between10to20;
                else if (i == 4) territoryDetail.SystemRate = between1to10;
                else territoryDetail.SystemRate = lessThan1;

                _SystemRateTotal += territoryDetail.TotalSystemRate;
                i++;
            }

            // Bound only after the rates are set, so the grid shows them on first display.
            grdJobRates.DataSource = list;
        }

        /// <summary>
        /// The Total footer sum is rounded to cents and compared with the rounded system total. If
        /// they differ, for example when a 50 surcharge lifts 1234.567 to 1284.57, the grid value
        /// is stored. If they match, the unrounded system total is stored instead. The reason is
        /// assigned only when its text has changed.
        /// </summary>
        private void SaveData()
        {
            decimal total = Math.Round(Convert.ToDecimal(colTotal.SummaryItem.SummaryValue), 2);
            if (total != Math.Round(_SystemRateTotal, 2))
            {
                _Territory.RateTotal = total;
            }
            else
            {
                _Territory.RateTotal = this._SystemRateTotal;
            }
            if (mmoReason.Text != _Territory.ReasonCustomRate)
                _Territory.ReasonCustomRate = mmoReason.Text;

        }

        /// <summary>
        /// The OK button has no DialogResult of its own, so the dialog closes only when this
        /// handler sets one after the check passes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckIfCustomRateApplied())
            {
                SaveData();
                this.DialogResult = DialogResult.OK;
            }
        }

        private bool CheckIfCustomRateApplied()
        {
            bool cont = false;

            // Commits the value in the open cell, so a checkbox just clicked counts in the check
            // below.
            gvJobRates.PostEditor();
            // Every row is read here.
            BindingList<TerritoryDwellingDetail> jobRates = (BindingList<TerritoryDwellingDetail>)grdJobRates.DataSource;
            // OK is refused when the territory overrides the rate and a row's custom rate or
            // surcharge is not approved. DialogResult stays unset, so the dialog stays open.
            if (_Territory.OverrideRate && jobRates.Any(jobRate => !jobRate.ApprovalOk))
            {
                MessageBox.Show(this, "Please approved the custom rate!", "Custom Rate", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cont = false;
            }
            else
            {
                cont = true;
            }

            return cont;
        }

        /// <summary>
        /// Passes the list-source index to GetRow, which takes a row handle. The two match while
        /// rows stay in list order, and sorting and filtering are switched off in the designer.
        /// Approved By is blank for an id of 0 or less, and also for an id not found among the
        /// managers.
        /// </summary>
        private void gvJobRates_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colJobName)
            {
                TerritoryDwellingDetail detail = (TerritoryDwellingDetail)gvJobRates.GetRow(e.ListSourceRowIndex);
                e.Value = _RunsheetData.GetJobNameFromJobId(detail.JobId);
            }
            else if(e.Column == colApprovedByName)
            {
                TerritoryDwellingDetail detail = (TerritoryDwellingDetail)gvJobRates.GetRow(e.ListSourceRowIndex);
                if (detail.ApprovedById > 0)
                    e.Value = GetManagerName(detail.ApprovedById);
                else
                    e.Value = string.Empty;
            }
        }

        /// <summary>
        /// Linear search that returns the first match, or an empty string, which callers treat as
        /// not a manager.
        /// </summary>
        private string GetManagerName(int id)
        {
            foreach (RunsheetUser user in _RunsheetData.ManagerList)
            {
                if (user.UserID == id)
                    return user.FullName;
            }

            return string.Empty;
        }
 
        /// <summary>
        /// PostEditor makes IsApproved hold the new tick before the approver is stamped with the
        /// active user or cleared to 0. RefreshRow then redraws the row so the unbound Approved By
        /// cell is recomputed.
        /// </summary>
        private void repChkApproved_CheckedChanged(object sender, EventArgs e)
        {
            gvJobRates.PostEditor();
            TerritoryDwellingDetail jobRate = (TerritoryDwellingDetail)gvJobRates.GetRow(gvJobRates.FocusedRowHandle);
            if (jobRate.IsApproved)
            {
                jobRate.ApprovedById = _RunsheetData.ActiveUserId;
            }
            else
            {
                jobRate.ApprovedById = 0;
            }
            gvJobRates.RefreshRow(gvJobRates.FocusedRowHandle);
        }

        /// <summary>
        /// A non-custom row's Custom Rate text is painted in its background colour, which hides the
        /// value. Custom rates, non-zero surcharges and their totals are highlighted yellow.
        /// </summary>
        private void gvJobRates_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            TerritoryDwellingDetail jobRate = (TerritoryDwellingDetail)gvJobRates.GetRow(e.RowHandle);
            if (e.Column == colCustomRate)
            {
                if (jobRate.IsCustomRate)
                    e.Appearance.BackColor = Color.Yellow;
                else
                    e.Appearance.ForeColor = e.Appearance.GetBackColor();
            }
            else if (e.Column == colSurcharge && jobRate.Surcharge != 0)
                e.Appearance.BackColor = Color.Yellow;
            else if ((e.Column == colTotal && jobRate.IsCustomRate) || (e.Column == colTotal && jobRate.Surcharge != 0))
                e.Appearance.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Posts the tick and refreshes the sums, then moves focus to Custom Rate and opens its
        /// editor so the rate can be typed at once. When the box is unticked,
        /// gvJobRates_ShowingEditor cancels that editor.
        /// </summary>
        private void repChkIsCustomRate_CheckedChanged(object sender, EventArgs e)
        {
            gvJobRates.PostEditor();
            gvJobRates.UpdateTotalSummary();

            gvJobRates.FocusedColumn = colCustomRate;
            gvJobRates.ShowEditor();
        }

        private void gvJobRates_ShowingEditor(object sender, CancelEventArgs e)
        {
            TerritoryDwellingDetail jobRate = (TerritoryDwellingDetail)gvJobRates.GetRow(gvJobRates.FocusedRowHandle);
            if (gvJobRates.FocusedColumn == colCustomRate && !jobRate.IsCustomRate)
                e.Cancel = true;
        }

        /// <summary>
        /// Recomputes the footer sums after each rate or surcharge edit, since SaveData reads the
        /// Total summary value.
        /// </summary>
        private void gvJobRates_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colCustomRate || e.Column == colSurcharge)
            {
                gvJobRates.PostEditor();
                gvJobRates.UpdateTotalSummary();
            }
        }

        /// <summary>
        /// Creates the bold font once and caches it, instead of allocating a new GDI font on every
        /// paint.
        /// </summary>
        private void gvJobRates_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (e.Column == colTotal)
                e.Appearance.Font = _TotalFooterFont ?? (_TotalFooterFont = new Font(e.Appearance.Font, FontStyle.Bold));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _TotalFooterFont != null)
                _TotalFooterFont.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Also wires the Load, OK and grid events and starts the Approved column read-only, which
        /// RateForm_Load lifts for managers. Cancel gets a Cancel result and is bound to Escape
        /// through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTerritory = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalVolume = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.mmoReason = new DevExpress.XtraEditors.MemoEdit();
            this.lblTotalRate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblSystemRatePer1000 = new DevExpress.XtraEditors.LabelControl();
            this.lblDistAgent = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.grdJobRates = new DevExpress.XtraGrid.GridControl();
            this.gvJobRates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCustomRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkIsCustomRate = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCustomRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkApproved = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colApprovedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurcharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCboManager = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lblManagerMsg = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mmoReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJobRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkIsCustomRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboManager)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Total volume:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Territory:";
            // 
            // lblTerritory
            // 
            this.lblTerritory.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTerritory.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTerritory.Location = new System.Drawing.Point(110, 12);
            this.lblTerritory.Name = "lblTerritory";
            this.lblTerritory.Size = new System.Drawing.Size(64, 13);
            this.lblTerritory.TabIndex = 0;
            this.lblTerritory.Text = "lblTerritory";
            // 
            // lblTotalVolume
            // 
            this.lblTotalVolume.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalVolume.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalVolume.Location = new System.Drawing.Point(110, 46);
            this.lblTotalVolume.Name = "lblTotalVolume";
            this.lblTotalVolume.Size = new System.Drawing.Size(84, 13);
            this.lblTotalVolume.TabIndex = 0;
            this.lblTotalVolume.Text = "lblTotalVolume";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(12, 378);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(200, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Reason for Custom Rate and Surcharges:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(802, 499);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(721, 499);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // mmoReason
            // 
            this.mmoReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mmoReason.Location = new System.Drawing.Point(12, 397);
            this.mmoReason.Name = "mmoReason";
            this.mmoReason.Size = new System.Drawing.Size(865, 66);
            this.mmoReason.TabIndex = 1;
            // 
            // lblTotalRate
            // 
            this.lblTotalRate.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalRate.Location = new System.Drawing.Point(736, 358);
            this.lblTotalRate.Name = "lblTotalRate";
            this.lblTotalRate.Size = new System.Drawing.Size(57, 13);
            this.lblTotalRate.TabIndex = 0;
            this.lblTotalRate.Text = "lblTotalRate";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(547, 358);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(182, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "System Rate with $0 Surcharge Total:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(529, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "System rate per 1000:";
            this.labelControl9.Visible = false;
            // 
            // lblSystemRatePer1000
            // 
            this.lblSystemRatePer1000.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSystemRatePer1000.Location = new System.Drawing.Point(648, 31);
            this.lblSystemRatePer1000.Name = "lblSystemRatePer1000";
            this.lblSystemRatePer1000.Size = new System.Drawing.Size(108, 13);
            this.lblSystemRatePer1000.TabIndex = 0;
            this.lblSystemRatePer1000.Text = "lblSystemRatePer1000";
            this.lblSystemRatePer1000.Visible = false;
            // 
            // lblDistAgent
            // 
            this.lblDistAgent.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDistAgent.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDistAgent.Location = new System.Drawing.Point(110, 65);
            this.lblDistAgent.Name = "lblDistAgent";
            this.lblDistAgent.Size = new System.Drawing.Size(69, 13);
            this.lblDistAgent.TabIndex = 0;
            this.lblDistAgent.Text = "lblDistAgent";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 65);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Distribution Agent:";
            // 
            // grdJobRates
            // 
            this.grdJobRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdJobRates.Location = new System.Drawing.Point(12, 109);
            this.grdJobRates.LookAndFeel.SkinName = "Blue";
            this.grdJobRates.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdJobRates.MainView = this.gvJobRates;
            this.grdJobRates.Name = "grdJobRates";
            this.grdJobRates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCboManager,
            this.repChkApproved,
            this.repChkIsCustomRate});
            this.grdJobRates.Size = new System.Drawing.Size(865, 243);
            this.grdJobRates.TabIndex = 0;
            this.grdJobRates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJobRates});
            // 
            // gvJobRates
            // 
            this.gvJobRates.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvJobRates.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvJobRates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobId,
            this.colJobName,
            this.colVolume,
            this.colSystemRate,
            this.colIsCustomRate,
            this.colCustomRate,
            this.colApproval,
            this.colApprovedByName,
            this.colSurcharge,
            this.colTotal});
            this.gvJobRates.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvJobRates.GridControl = this.grdJobRates;
            this.gvJobRates.Name = "gvJobRates";
            this.gvJobRates.OptionsCustomization.AllowFilter = false;
            this.gvJobRates.OptionsCustomization.AllowSort = false;
            this.gvJobRates.OptionsMenu.EnableColumnMenu = false;
            this.gvJobRates.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvJobRates.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvJobRates.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvJobRates.OptionsView.ColumnAutoWidth = false;
            this.gvJobRates.OptionsView.EnableAppearanceEvenRow = true;
            this.gvJobRates.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvJobRates.OptionsView.ShowFooter = true;
            this.gvJobRates.OptionsView.ShowGroupPanel = false;
            this.gvJobRates.OptionsView.ShowIndicator = false;
            this.gvJobRates.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvJobRates_CustomDrawCell);
            this.gvJobRates.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvJobRates_CustomDrawFooterCell);
            this.gvJobRates.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvJobRates_ShowingEditor);
            this.gvJobRates.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvJobRates_CellValueChanged);
            this.gvJobRates.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvJobRates_CustomUnboundColumnData);
            // 
            // colJobId
            // 
            this.colJobId.Caption = "Job No.";
            this.colJobId.FieldName = "JobId";
            this.colJobId.Name = "colJobId";
            this.colJobId.OptionsColumn.AllowEdit = false;
            this.colJobId.Visible = true;
            this.colJobId.VisibleIndex = 0;
            this.colJobId.Width = 57;
            // 
            // colJobName
            // 
            this.colJobName.Caption = "Job";
            this.colJobName.FieldName = "colJobName";
            this.colJobName.Name = "colJobName";
            this.colJobName.OptionsColumn.AllowEdit = false;
            this.colJobName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "colJobName", "{0} Jobs")});
            this.colJobName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colJobName.Visible = true;
            this.colJobName.VisibleIndex = 1;
            this.colJobName.Width = 201;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Volume";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Volume", "{0:n0}")});
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 66;
            // 
            // colSystemRate
            // 
            this.colSystemRate.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colSystemRate.AppearanceCell.Options.UseForeColor = true;
            this.colSystemRate.Caption = "System Rate";
            this.colSystemRate.DisplayFormat.FormatString = "c";
            this.colSystemRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSystemRate.FieldName = "SystemRate";
            this.colSystemRate.Name = "colSystemRate";
            this.colSystemRate.OptionsColumn.AllowEdit = false;
            this.colSystemRate.Visible = true;
            this.colSystemRate.VisibleIndex = 3;
            // 
            // colIsCustomRate
            // 
            this.colIsCustomRate.Caption = " ";
            this.colIsCustomRate.ColumnEdit = this.repChkIsCustomRate;
            this.colIsCustomRate.FieldName = "IsCustomRate";
            this.colIsCustomRate.Name = "colIsCustomRate";
            this.colIsCustomRate.Visible = true;
            this.colIsCustomRate.VisibleIndex = 4;
            this.colIsCustomRate.Width = 30;
            // 
            // repChkIsCustomRate
            // 
            this.repChkIsCustomRate.AutoHeight = false;
            this.repChkIsCustomRate.Name = "repChkIsCustomRate";
            this.repChkIsCustomRate.CheckedChanged += new System.EventHandler(this.repChkIsCustomRate_CheckedChanged);
            // 
            // colCustomRate
            // 
            this.colCustomRate.Caption = "Custom Rate";
            this.colCustomRate.DisplayFormat.FormatString = "c";
            this.colCustomRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCustomRate.FieldName = "JobCustomRate";
            this.colCustomRate.Name = "colCustomRate";
            this.colCustomRate.Visible = true;
            this.colCustomRate.VisibleIndex = 5;
            // 
            // colApproval
            // 
            this.colApproval.Caption = "Approved";
            this.colApproval.ColumnEdit = this.repChkApproved;
            this.colApproval.FieldName = "IsApproved";
            this.colApproval.Name = "colApproval";
            this.colApproval.OptionsColumn.AllowEdit = false;
            this.colApproval.Visible = true;
            this.colApproval.VisibleIndex = 6;
            this.colApproval.Width = 62;
            // 
            // repChkApproved
            // 
            this.repChkApproved.AutoHeight = false;
            this.repChkApproved.Name = "repChkApproved";
            this.repChkApproved.CheckedChanged += new System.EventHandler(this.repChkApproved_CheckedChanged);
            // 
            // colApprovedByName
            // 
            this.colApprovedByName.Caption = "Approved By";
            this.colApprovedByName.FieldName = "colApprovedByName";
            this.colApprovedByName.Name = "colApprovedByName";
            this.colApprovedByName.OptionsColumn.AllowEdit = false;
            this.colApprovedByName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colApprovedByName.Visible = true;
            this.colApprovedByName.VisibleIndex = 7;
            // 
            // colSurcharge
            // 
            this.colSurcharge.Caption = "Surcharge";
            this.colSurcharge.DisplayFormat.FormatString = "c0";
            this.colSurcharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSurcharge.FieldName = "Surcharge";
            this.colSurcharge.Name = "colSurcharge";
            this.colSurcharge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Surcharge", "{0:c}")});
            this.colSurcharge.Visible = true;
            this.colSurcharge.VisibleIndex = 8;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "c";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 9;
            // 
            // repCboManager
            // 
            this.repCboManager.AutoHeight = false;
            this.repCboManager.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboManager.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", "Name11", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name12")});
            this.repCboManager.DisplayMember = "FullName";
            this.repCboManager.DropDownRows = 20;
            this.repCboManager.Name = "repCboManager";
            this.repCboManager.NullText = "";
            this.repCboManager.ShowFooter = false;
            this.repCboManager.ShowHeader = false;
            this.repCboManager.ValueMember = "UserID";
            // 
            // lblManagerMsg
            // 
            this.lblManagerMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblManagerMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblManagerMsg.Location = new System.Drawing.Point(12, 499);
            this.lblManagerMsg.Name = "lblManagerMsg";
            this.lblManagerMsg.Size = new System.Drawing.Size(270, 13);
            this.lblManagerMsg.TabIndex = 0;
            this.lblManagerMsg.Text = "NOTE: Only managers can approve custom rates";
            // 
            // RateForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(889, 534);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.grdJobRates);
            this.Controls.Add(this.mmoReason);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblSystemRatePer1000);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.lblManagerMsg);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblDistAgent);
            this.Controls.Add(this.lblTotalRate);
            this.Controls.Add(this.lblTotalVolume);
            this.Controls.Add(this.lblTerritory);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RateForm2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rate";
            this.Load += new System.EventHandler(this.RateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mmoReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJobRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkIsCustomRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
