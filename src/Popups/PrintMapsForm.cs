using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik.Popups
{
    public partial class PrintMapsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by ShowEx before ShowDialog, because PrintMapsForm_Load reads it.
        /// </summary>
        private RunsheetData _RunsheetData = null;

        public PrintMapsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user tick territories of the runsheet. On OK, url is the Print All Maps page
        /// limited by tids to the ticked territory ids and true is returned; otherwise url is empty.
        /// </summary>
        public static bool ShowEx(RunsheetData rsData, out string url)
        {
            url = string.Empty;
            using (PrintMapsForm f = new PrintMapsForm())
            {
                f._RunsheetData = rsData;

                if (f.ShowDialog() != DialogResult.OK)
                    return false;

                // Ids are joined in checked-item order, for example "12,15,40". btnOK guarantees
                // at least one.
                string territoryIds = string.Join(",", f.chkTerritories.CheckedItems.Cast<Territory>().Select(t => t.TerritoryId));
                url = string.Format("http://{0}/Runsheets/RunsheetReports/TerritoryMapsWithInstruction.aspx?fromrs=1&rsid={1}&winapp=1&tids={2}",
                    Globals.QueryStringParams.DomainName, rsData.RunsheetId, territoryIds);
                return true;
            }
        }

        private void PrintMapsForm_Load(object sender, EventArgs e)
        {
            // Same order as the territories grid, which sorts on the territory code.
            chkTerritories.Items.AddRange(_RunsheetData.TerritoryList.OrderBy(t => t.TerritoryCodeWithJobCount).ToArray());
        }

        private void chkTerritories_Format(object sender, ListControlConvertEventArgs e)
        {
            Territory territory = (Territory)e.ListItem;
            e.Value = string.Format("{0} [{1}]", territory.TerritoryName, territory.TerritoryCode);
        }

        /// <summary>
        /// Ticks or unticks every item, overriding any individual choices.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkTerritories.Items.Count; i++)
                chkTerritories.SetItemChecked(i, chkSelectAll.Checked);
        }

        /// <summary>
        /// With nothing ticked the dialog stays open, so ShowEx never builds a URL with an empty
        /// tids.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkTerritories.CheckedItems.Count == 0)
            {
                MessageBox.Show("Tick the territories whose maps you want to print.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Assigning DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
