/*
 * Builds a printable runsheet from a saved grid layout and the runsheet's data. The constructor
 * sets the title and subtitle, reads the layout's columns, and then AddColumns places one header
 * label and one bound cell per column. It also fills a table whose columns c0, c1 and so on match
 * those labels by position. GetDisplayText turns each territory's values into text, and LookupText
 * maps ids to names through the runsheet's lookup tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DradeVik
{
    /// <summary>
    /// The runsheet on paper: number, district and week, then one line per territory with the
    /// territories grid's visible columns in the order and relative widths of its saved layout.
    /// </summary>
    public partial class RunsheetReport : XtraReport
    {
        /// <summary>
        /// Kept so that AddColumns and GetDisplayText can read the territory list and lookup tables
        /// after construction.
        /// </summary>
        private RunsheetData _RunsheetData = null;

        public RunsheetReport()
        {
            InitializeComponent();
        }

        /// <param name="layoutStream">The territories grid's layout as SaveLayoutToStream wrote it.</param>
        public RunsheetReport(Stream layoutStream, RunsheetData rsData) : this()
        {
            _RunsheetData = rsData;

            // An id of 0 or less gets the New Runsheet title.
            lblTitle.Text = rsData.RunsheetId > 0 ? string.Format("Runsheet {0}", rsData.RunsheetId) : "New Runsheet";
            if (rsData.RunsheetExists)
            {
                DataRow detail = rsData.RunsheetDetail;
                lblSubTitle.Text = string.Format("District: {0}     Week Commencing: {1:dd/MM/yyyy}",
                    LookupText(rsData.DistrictList, "DistrictID", "Name", detail["DistrictID"]), Convert.ToDateTime(detail["WeekCommencing"]));
            }

            AddColumns(ReadLayout(layoutStream));
        }

        /// <summary>
        /// FieldName, Caption and Width of each column shown in the grid, in screen order; columns
        /// without a field (the delete button) are left out.
        /// </summary>
        private static List<string[]> ReadLayout(Stream layoutStream)
        {
            List<string[]> columns = new List<string[]>();
            // Rewinds the stream, since a stream that was just written is left at its end and
            // would read as empty.
            layoutStream.Position = 0;

            using (XmlReader reader = XmlReader.Create(layoutStream))
            {
                // Finds every element named Column at any depth, in document order; any missing
                // attribute comes back as null.
                while (reader.ReadToFollowing("Column"))
                {
                    if (!string.IsNullOrEmpty(reader.GetAttribute("FieldName")))
                        columns.Add(new string[] { reader.GetAttribute("FieldName"), reader.GetAttribute("Caption"), reader.GetAttribute("Width") });
                }
            }

            return columns;
        }

        /// <summary>
        /// Lays the columns across the page, scaled to fit its width, and fills the data source with
        /// one row of display texts per territory in the grid's order (by territory code).
        /// </summary>
        private void AddColumns(List<string[]> columns)
        {
            DataTable lines = new DataTable("Territories");
            float pageWidth = PageWidth - Margins.Left - Margins.Right;
            // Scales the saved widths so their sum fills the printable width. With 1000 free and
            // widths summing to 1250, the scale is 0.8, so a 200-wide column prints 160 wide. The
            // floor of 1 avoids dividing by zero when there are no columns.
            float scale = pageWidth / Math.Max(1, columns.Sum(c => Convert.ToSingle(c[2])));
            // The font follows the scale, kept between 5 and 8.25: scale 0.8 gives 6.6, and scale
            // 0.5 would give 4.125, so it is raised to 5.
            float fontSize = Math.Max(5F, Math.Min(8.25F, 8.25F * scale));
            Font headerFont = new Font("Tahoma", fontSize, FontStyle.Bold);
            Font lineFont = new Font("Tahoma", fontSize);
            float x = 0;

            for (int i = 0; i < columns.Count; i++)
            {
                float width = Convert.ToSingle(columns[i][2]) * scale;
                // Columns are named by index, so each data row below must list its values in this
                // same loop order.
                lines.Columns.Add("c" + i);

                XRLabel header = new XRLabel();
                header.Text = columns[i][1];
                header.Font = headerFont;
                header.Borders = BorderSide.All;
                header.BoundsF = new RectangleF(x, 0, width, PageHeader.HeightF);
                PageHeader.Controls.Add(header);

                XRLabel cell = new XRLabel();
                cell.Font = lineFont;
                cell.Borders = BorderSide.All;
                cell.BoundsF = new RectangleF(x, 0, width, Detail.HeightF);
                // With no data source given, the cell reads its column from the report's
                // DataSource, which is set at the end of this method.
                cell.DataBindings.Add("Text", null, "c" + i);
                Detail.Controls.Add(cell);

                x += width;
            }

            foreach (Territory territory in _RunsheetData.TerritoryList.OrderBy(t => t.TerritoryCodeWithJobCount))
                lines.Rows.Add(columns.Select(c => (object)GetDisplayText(territory, c[0])).ToArray());

            DataSource = lines;
        }

        /// <summary>
        /// The text the grid shows for the field: volumes of the job columns (blank when none), the
        /// names behind the lookup ids, the contact states and the comments without their markup.
        /// </summary>
        private string GetDisplayText(Territory territory, string fieldName)
        {
            if (fieldName.StartsWith("VOLUME_COLUMN_JOBID_"))
            {
                // The job id is in the field name: VOLUME_COLUMN_JOBID_17 reads the volume for job
                // 17.
                int volume = territory.GetVolume(Convert.ToInt32(fieldName.Replace("VOLUME_COLUMN_JOBID_", "")));
                return volume == 0 ? string.Empty : volume.ToString("n0");
            }

            // Matches the field to a Territory property by exact, case-sensitive name; an unknown
            // field or a null value prints blank.
            PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(Territory)).Find(fieldName, false);
            object value = property == null ? null : property.GetValue(territory);
            if (value == null)
                return string.Empty;

            switch (fieldName)
            {
                case "DistributionAgentId": return LookupText(_RunsheetData.DistAgentList, "UserID", "Name_FirstLast", value);
                case "SupervisorId": return LookupText(_RunsheetData.SupervisorList, "UserID", "Name", value);
                case "WarehouseId": return LookupText(_RunsheetData.WarehouseList, "WarehouseID", "Name", value);
                case "DelayReasonId": return LookupText(_RunsheetData.DelayReasonList, "ID", "Name", value);
                case "GPSTrackerId": return LookupText(_RunsheetData.GPSTrackerList, "GPSTrackerId", "GPSTrackerNo", value);
                case "QualityAssuranceId": return LookupText(_RunsheetData.QualityAssurance, "QualityAssuranceId", "QualityAssuranceType", value);
                // Codes other than 1 or 2 print blank, while any material-received value other
                // than 1 prints No.
                case "PickupDeliverId": return Convert.ToInt32(value) == 1 ? "Pickup" : Convert.ToInt32(value) == 2 ? "Deliver" : string.Empty;
                case "MaterialReceivedId": return Convert.ToInt32(value) == 1 ? "Yes" : "No";
                case "ContactAgentStatus":
                case "ContactSupervisiorStatus":
                    int status = Convert.ToInt32(value);
                    return status >= 0 && status <= 2 ? new string[] { "Contacted", "Accepted", "Declined" }[status] : string.Empty;
                // Tags and &nbsp; become spaces, runs of whitespace collapse to one, and the ends
                // are trimmed, so <p>Gate&nbsp;code</p> gives Gate code.
                case "Comments": return Regex.Replace(Regex.Replace((string)value, @"<[^>]+>|&nbsp;", " "), @"\s{2,}", " ").Trim();
            }

            // Formats follow the current culture, and false prints blank.
            if (value is DateTime) return ((DateTime)value).ToString("d");
            if (value is decimal) return ((decimal)value).ToString("c");
            if (value is int) return ((int)value).ToString("n0");
            if (value is bool) return (bool)value ? "Yes" : string.Empty;
            return Convert.ToString(value);
        }

        private static string LookupText(DataTable table, string valueColumn, string textColumn, object value)
        {
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Compares the values as strings, so an Int32 5 matches an Int64 5. The first
                    // matching row wins.
                    if (Convert.ToString(row[valueColumn]) == Convert.ToString(value))
                        return Convert.ToString(row[textColumn]);
                }
            }

            return string.Empty;
        }
    }
}
