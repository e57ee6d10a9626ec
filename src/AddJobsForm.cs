using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik
{
    public partial class AddJobsForm : XtraForm
    {
        private RunsheetData _RunsheetData = null;
        private int _DistrictId = 0;
        private DateTime _WeekCommencing;
        private BindingList<Job> _Jobs = new BindingList<Job>();

        public AddJobsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when OK was pressed with at least one job ticked that is not on the runsheet
        /// yet; jobIds then holds their job numbers as "1,2,3".
        /// </summary>
        public static bool ShowEx(RunsheetData rsData, int districtId, DateTime weekCommencing, out string jobIds)
        {
            jobIds = string.Empty;
            using (AddJobsForm f = new AddJobsForm())
            {
                f._RunsheetData = rsData;
                f._DistrictId = districtId;
                f._WeekCommencing = weekCommencing;

                if (f.ShowDialog() != DialogResult.OK)
                    return false;

                jobIds = string.Join(",", f.GetChosenJobs().Select(j => j.JobNumber));
                return jobIds != string.Empty;
            }
        }

        private void AddJobsForm_Load(object sender, EventArgs e)
        {
            lblWeekCommencing.Text = _WeekCommencing.ToString("dd/MM/yyyy");
            LoadJobs();
        }

        /// <summary>
        /// Asks the service for the district's jobs of the week, all of them when Show all jobs is
        /// ticked. Jobs already on the runsheet come ticked; ticks given before survive the reload.
        /// </summary>
        private void LoadJobs()
        {
            Cursor cursorDefault = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> ticked = GetChosenJobs().Select(j => j.JobNumber).ToList();
                DataTable jobTable = _RunsheetData.GetRunsheetJobs(_DistrictId, _WeekCommencing, chkShowAllJobs.Checked);

                _Jobs = new BindingList<Job>();
                foreach (DataRow row in jobTable.Rows)
                {
                    Job job = new Job();
                    job.LoadFromDataRow(row);
                    job.IsSelected = ticked.Contains(job.JobNumber) || _RunsheetData.IsJobOnRunsheet(job.JobNumber);
                    _Jobs.Add(job);
                }
                grdJobs.DataSource = _Jobs;
            }
            finally
            {
                Cursor.Current = cursorDefault;
            }
        }

        private IEnumerable<Job> GetChosenJobs()
        {
            return _Jobs.Where(j => j.IsSelected && !_RunsheetData.IsJobOnRunsheet(j.JobNumber));
        }

        private void chkShowAllJobs_CheckedChanged(object sender, EventArgs e)
        {
            gvJobs.PostEditor();
            LoadJobs();
        }

        /// <summary>
        /// A job already on the runsheet keeps its tick: it cannot be picked a second time.
        /// </summary>
        private void gvJobs_ShowingEditor(object sender, CancelEventArgs e)
        {
            Job job = (Job)gvJobs.GetRow(gvJobs.FocusedRowHandle);
            if (job == null || _RunsheetData.IsJobOnRunsheet(job.JobNumber))
                e.Cancel = true;
        }

        private void gvJobs_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Job job = (Job)gvJobs.GetRow(e.RowHandle);
            if (job != null && _RunsheetData.IsJobOnRunsheet(job.JobNumber))
                e.Appearance.ForeColor = Color.Gray;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gvJobs.PostEditor();
            DialogResult = DialogResult.OK;
        }
    }
}
