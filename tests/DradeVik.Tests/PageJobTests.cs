/*
 * Drives the runsheet window's page links, report menus, Excel export, Carry Forward and session
 * cookie through their handlers. Each test checks the address a handler opens and the page the
 * local service serves there. PageOf catches the WebBrowserForm a handler opens, records its
 * address and cancels it, and Fetch then downloads that page for content checks. Tests that change
 * data save a runsheet of their own and reopen it through ServiceTests.Open after Ui.Run. Tests on
 * runsheet 1426 only read, and they close through Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DradeVik.Popups;
using Xunit;

namespace DradeVik.Tests
{
	/// <summary>
	/// The runsheet window's jobs through its own handlers against the service stand-in: comments,
	/// special instructions, the page links, the Print menu, the Excel export, Carry Forward and the session.
	/// Jobs that save work on a runsheet of their own (ServiceTests.SaveNew).
	/// </summary>
	public class PageJobTests
	{
		/// <summary>
		/// Binding flags that reach a member whatever its access and whether or not it is static.
		/// They are used to read TerritoryCommentForm's static _Popup.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>
		/// WinINet's cookie lookup. With a null name it writes every cookie for the URL into data,
		/// and size gives the buffer length going in.
		/// </summary>
		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		private static extern bool InternetGetCookie(string url, string name, StringBuilder data, ref uint size);

		private static BandedGridView View(MainForm form) { return Ui.Sheet(form).gvTerritories; }

		/// <summary>
		/// Finds a job's volume column by its Tag rather than its Name, and First throws if the job
		/// has no column.
		/// </summary>
		private static GridColumn VolumeColumn(MainForm form, int jobId)
		{
			return View(form).Columns.Cast<GridColumn>().First(c => Convert.ToString(c.Tag) == "VOLUME_COLUMN_JOBID_" + jobId);
		}

		/// <summary>Runs the action and returns the address handed to the browser window it opens (null if none opens).</summary>
		private static string PageOf(Action action)
		{
			string url = null, shown = null;
			Ui.OnDialog<WebBrowserForm>(f =>
			{
				url = Ui.Get<string>(f, "_Url");
				shown = Ui.Get<Control>(f, "txtUrl").Text;
				f.DialogResult = DialogResult.Cancel;
			});
			action();
			// Waits until the handler has seen the window. The address the form holds must be the
			// one its address box shows.
			Ui.WaitFor(() => url != null, 5000);
			Assert.Equal(url, shown);
			return url;
		}

		private static string Fetch(string url)
		{
			using (var client = new WebClient { Encoding = Encoding.UTF8 }) return client.DownloadString(url);
		}

		private static void Close(MainForm form) { Ui.Call(form, "barBtnCancel_ItemClick", null, null); }

		/// <summary>A point of the band's header in grid coordinates.</summary>
		private static Point BandHeader(BandedGridView view, GridBand band)
		{
			// Scans the top 80 pixels, every 2 down and every 6 across the grid's width, and takes
			// the first point whose hit test lands on the band. A band that is not shown fails the
			// test with its caption.
			for (int y = 0; y < 80; y += 2)
				for (int x = 0; x < view.GridControl.Width; x += 6)
					if (view.CalcHitInfo(new Point(x, y)).Band == band) return new Point(x, y);
			throw new InvalidOperationException(band.Caption + " is not shown.");
		}

		[Fact]
		public void CommentsAreEditedSavedAndShownWhileTheButtonIsHeld()
		{
			int id = ServiceTests.SaveNew(101).RunsheetId;
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				// Focused on territory 2004's comments cell, so both the comment menu and the
				// mouse handlers work on that cell.
				Territory t = Ui.Focus(Ui.Sheet(form), 2004, Ui.Get<GridColumn>(Ui.Sheet(form), "colComments"));
				Ui.OnDialog<TerritoryCommentForm>(f =>
				{
					Ui.Get<RichTextBox>(f, "richEditComments").Text = "Ring twice at no. 9";
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});
				// The edit menu opens the comment dialog, and its OK stores the text on the
				// territory.
				Ui.Call(Ui.Sheet(form), "muiEditComments_ItemClick", null, null);
				Assert.Contains("Ring twice at no. 9", t.Comments);

				// A point 4 pixels inside the focused cell's drawn bounds, so the mouse handlers
				// hit that cell.
				Rectangle cell = View(form).GetViewInfo().GetGridCellInfo(View(form).FocusedRowHandle, View(form).FocusedColumn).Bounds;
				Ui.Call(Ui.Sheet(form), "gvTerritories_MouseDown", View(form), new DXMouseEventArgs(MouseButtons.Left, 1, cell.X + 4, cell.Y + 4, 0));
				// The popup on show is held in TerritoryCommentForm's static _Popup. Mouse down
				// sets it, holding the saved text, and mouse up sets it back to null.
				FieldInfo popup = typeof(TerritoryCommentForm).GetField("_Popup", Any);
				var shown = (TerritoryCommentForm)popup.GetValue(null);
				Assert.True(shown != null && shown.Visible);
				Assert.Contains("Ring twice", Ui.Get<RichTextBox>(shown, "richEditComments").Text);
				Ui.Call(Ui.Sheet(form), "gvTerritories_MouseUp", View(form), new DXMouseEventArgs(MouseButtons.Left, 1, cell.X + 4, cell.Y + 4, 0));
				Assert.Null(popup.GetValue(null));

				// Saved here, then read back from the stored runsheet after Ui.Run.
				Ui.Call(form, "barBtnSave_ItemClick", null, null);
				Close(form);
			});
			Assert.Contains("Ring twice at no. 9", ServiceTests.Open(id).TerritoryList.First(t => t.TerritoryId == 2004).Comments);
		}

		[Fact]
		public void SpecialInstructionsAreSavedAndMarkTheVolumeCell()
		{
			int id = ServiceTests.SaveNew(101).RunsheetId;
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				Territory t = Ui.Focus(Ui.Sheet(form), 2001, VolumeColumn(form, 101));
				// The flag is per job, and 2001 has none for job 101 until the dialog's OK.
				Assert.False(t.HasSpecialInstructions(101));
				Ui.OnDialog<TerritorySpecInstForm>(f =>
				{
					// Row 0 of the list is ticked and a custom instruction is added.
					Ui.Get<GridView>(f, "gvSpecInst").SetRowCellValue(0, Ui.Get<GridColumn>(f, "colInclude"), true);
					Ui.Get<DevExpress.XtraEditors.CheckEdit>(f, "chkCustom").Checked = true;
					Ui.Get<Control>(f, "mmoCustomInstruction").Text = "Leave at side door";
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});
				Ui.Call(Ui.Sheet(form), "muiSpecialInst_ItemClick", null, null);
				Assert.True(t.HasSpecialInstructions(101));

				// In the stored rows, the ticked list entry has a positive id and Include 1, and
				// the custom entry has id -1 with its text in ResTitle.
				DataTable saved = Ui.Data(form).GetSpecialInstructions(2001, 101).Tables["TerritorySpecialInstructionTable"];
				Assert.Contains(saved.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["TerritorySpecialInstructionID"]) > 0 && Convert.ToInt32(r["Include"]) == 1);
				Assert.Contains(saved.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["TerritorySpecialInstructionID"]) == -1 && (string)r["ResTitle"] == "Leave at side door");

				// With the hidden custom row ahead of the others, the grid still shows and ticks their own rows.
				string shown = null;
				int[] included = null;
				Ui.OnDialog<TerritorySpecInstForm>(f =>
				{
					DataTable table = Ui.Get<DataTable>(f, "_TerritorySpecialInstructionTable");
					// Moves the custom row to the top: a new row takes its values and the old row
					// is removed. AcceptChanges then leaves no pending row states.
					DataRow custom = table.Select("TerritorySpecialInstructionID = -1")[0], first = table.NewRow();
					first.ItemArray = custom.ItemArray;
					table.Rows.Remove(custom);
					table.Rows.InsertAt(first, 0);
					table.AcceptChanges();
					var view = Ui.Get<GridView>(f, "gvSpecInst");
					// Grid row 0 still shows the listed instruction, not the custom text.
					shown = Convert.ToString(view.GetRowCellValue(0, Ui.Get<GridColumn>(f, "colResInstruction")));
					view.SetRowCellValue(0, Ui.Get<GridColumn>(f, "colInclude"), false);
					// Unticking grid row 0 changed table row 1, so the custom row keeps 1 and the
					// listed row gets 0.
					included = table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Include"])).ToArray();
					// The dialog is cancelled, so the stored instructions stay as the first dialog
					// left them.
					f.DialogResult = DialogResult.Cancel;
				});
				Ui.Call(Ui.Sheet(form), "muiSpecialInst_ItemClick", null, null);
				Assert.Contains("Gate codes", shown);
				Assert.Equal(new[] { 1, 0 }, included);
				Close(form);
			});
			Assert.True(ServiceTests.Open(id).TerritoryList.First(t => t.TerritoryId == 2001).HasSpecialInstructions(101));
		}

		[Fact]
		public void VolumeBreakdownOpensTheTerritoryPageOfTheJob()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Territory t = Ui.Focus(Ui.Sheet(form), 2002, VolumeColumn(form, 102));
				// The address carries the territory and job ids of the focused volume cell.
				string url = PageOf(() => Ui.Call(Ui.Sheet(form), "muiVolumeBreakdown_ItemClick", null, null));
				Assert.Equal("http://127.0.0.1:5080/Runsheets/TerritoryVolBreakDown.aspx?TID=2002&JID=102&winapp=1", url);
				Assert.Contains(string.Format("job 102 (City Realty) volume {0}", t.GetVolume(102)), Fetch(url));
				Close(form);
			});
		}

		[Fact]
		public void BandHeadersSaveAndOpenTheAllocationAndStockPages()
		{
			int id = ServiceTests.SaveNew(101).RunsheetId;
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				Runsheet sheet = Ui.Sheet(form);
				// Each band click goes through gvTerritories_Click at a point on that band's
				// header and returns the page the click opens.
				Func<string, string> click = band => PageOf(() =>
				{
					Point p = BandHeader(View(form), Ui.Get<GridBand>(sheet, band));
					Ui.Call(sheet, "gvTerritories_Click", View(form), new DXMouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
				});

				// Every agent id set on the runsheet, listed once each.
				string agents = string.Join(",", Ui.Data(form).TerritoryList.Where(t => t.DistributionAgentId != null).Select(t => t.DistributionAgentId).Distinct());
				string url = click("bandAgent");
				Assert.StartsWith(string.Format("http://127.0.0.1:5080/Runsheets/VolumeAllocations.aspx?type=0&RSID={0}&Week=04/03/2024&AIDs=", id), url);
				// Compared as sets: the ids after AIDs= are split with the trailing flag removed,
				// and both lists are sorted.
				Assert.Equal(agents.Split(',').OrderBy(s => s), url.Split(new[] { "AIDs=" }, 2, StringSplitOptions.None)[1].Replace("&winapp=1", "").Split(',').OrderBy(s => s));
				// The allocation page lists this runsheet's id.
				Assert.Contains("<td>" + id + "</td>", Fetch(url));

				// Each band's columns are turned off before the next band's header is sought.
				Ui.Get<DevExpress.XtraEditors.CheckButton>(form, "chkbShowAgents").Checked = false;
				url = click("bandStock");
				Assert.Equal(string.Format("http://127.0.0.1:5080/Runsheets/RunsheetStockSummary.aspx?ID={0}&noUse=367&winapp=1", id), url);
				Assert.Contains("<td>Harbour Foods</td>", Fetch(url));

				Ui.Get<DevExpress.XtraEditors.CheckButton>(form, "chkbShowStock").Checked = false;
				url = click("bandSupervision");
				Assert.StartsWith(string.Format("http://127.0.0.1:5080/Runsheets/VolumeAllocations.aspx?type=1&RSID={0}&Week=04/03/2024&AIDs=", id), url);
				Assert.Contains("Supervisor Allocations", Fetch(url));
				Close(form);
			});
		}

		[Fact]
		public void JobsGridLinksOpenTheJobAndQuotePages()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				var jobs = Ui.Sheet(form).vgdJobs;
				jobs.FocusedRecord = 0;
				Job job = (Job)jobs.GetRecordObject(0);
				// The args are kept so that Handled can be checked after the call.
				var args = new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(job.Client);

				string url = PageOf(() => Ui.Call(Ui.Sheet(form), "repLnkClient_OpenLink", null, args));
				Assert.Equal(string.Format("http://127.0.0.1:5080/Jobs/AddJob.aspx?ID={0}&pop=2&winapp=1", job.JobNumber), url);
				// Handled is set, so the link editor does not open the link itself.
				Assert.True(args.Handled);
				Assert.Contains("<h2>Job " + job.JobNumber + "</h2>", Fetch(url));

				// The volume link takes its ids from the focused job rather than from the link
				// value, which is null here.
				url = PageOf(() => Ui.Call(Ui.Sheet(form), "repLnkVolume_OpenLink", null, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(null)));
				Assert.Equal(string.Format("http://127.0.0.1:5080/Jobs/Quote.aspx?ID={0}&JID={1}&winapp=1", job.QuotationID, job.JobNumber), url);
				Assert.Contains("quotation " + job.QuotationID, Fetch(url));
				Close(form);
			});
		}

		[Fact]
		public void SupervisionResultOpensTheSupervisorReport()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Territory t = Ui.Focus(Ui.Sheet(form), 2003, Ui.Get<GridColumn>(Ui.Sheet(form), "colSupervisor"));
				string url = PageOf(() => Ui.Call(Ui.Sheet(form), "repBtnEditResult_ButtonClick", null, null));
				// Built from the focused row's runsheet territory id and supervisor id.
				Assert.Equal(string.Format("http://127.0.0.1:5080/Runsheets/SupervisorReport.aspx?ID=1426&RunSheetTerritoryID={0}&SupervisorID={1}&pop=1&winapp=1", t.RunSheetTerritoryID, t.SupervisorId), url);
				Assert.Contains("<td>" + t.SupervisorRatingEx + "</td>", Fetch(url));
				Close(form);
			});
		}

		[Fact]
		public void PrintMenuSavesAndOpensTheReportPages()
		{
			int id = ServiceTests.SaveNew(101, 103).RunsheetId;
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				// Printing all maps saves first, because a comment set only in memory is found in
				// the stored runsheet afterwards.
				Territory named = Ui.Data(form).TerritoryList.First(t => t.TerritoryId == 2003);
				named.Comments = "<p>printed</p>";
				string url = PageOf(() => Ui.Call(form, "barBtnPrintAllMaps_ItemClick", null, null));
				Assert.Equal(string.Format("http://127.0.0.1:5080/Runsheets/RunsheetReports/TerritoryMapsWithInstruction.aspx?fromrs=1&rsid={0}&winapp=1", id), url);
				// One map heading per territory, since splitting on the heading gives one more
				// piece than there are headings.
				Assert.Equal(Ui.Data(form).TerritoryList.Count, Fetch(url).Split(new[] { "<h3>Map of" }, StringSplitOptions.None).Length - 1);
				Assert.Equal("<p>printed</p>", ServiceTests.Open(id).TerritoryList.First(t => t.TerritoryId == 2003).Comments);

				// Each entry reads menu:page:text, meaning the menu item's name part, the report
				// page, and a text that page must contain.
				foreach (var item in new[] { "SupervisorMaps:SupervisorMap:Map of PAR03 Westmead", "DeliveryManifest:DeliveryManifest:Runsheet " + id, "PickupManifest:PickupManifest:Runsheet " + id })
				{
					string[] parts = item.Split(':');
					url = PageOf(() => Ui.Call(form, "barBtnPrint" + parts[0] + "_ItemClick", null, null));
					Assert.Equal(string.Format("http://127.0.0.1:5080/Runsheets/RunsheetReports/{0}.aspx?ID={1}&winapp=1", parts[1], id), url);
					Assert.Contains(parts[2], Fetch(url));
				}

				Ui.OnDialog<PrintMapsForm>(f =>
				{
					var list = Ui.Get<CheckedListBox>(f, "chkTerritories");
					// Only 2002 and 2004 are ticked in the map dialog, and the address lists them
					// in that order.
					for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, new[] { 2002, 2004 }.Contains(((Territory)list.Items[i]).TerritoryId));
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});
				url = PageOf(() => Ui.Call(form, "barBtnPrintSelectedMaps_ItemClick", null, null));
				Assert.EndsWith("&tids=2002,2004", url);
				string page = Fetch(url);
				Assert.Contains("Harris Park", page);
				Assert.Contains("Rosehill", page);
				Assert.Equal(2, page.Split(new[] { "<h3>Map of" }, StringSplitOptions.None).Length - 1);

				// Cancelling the map dialog opens no browser window.
				Ui.OnDialog<PrintMapsForm>(f => f.DialogResult = DialogResult.Cancel);
				bool opened = false;
				Ui.OnDialog<WebBrowserForm>(f => { opened = true; f.DialogResult = DialogResult.Cancel; });
				Ui.Call(form, "barBtnPrintSelectedMaps_ItemClick", null, null);
				Assert.False(opened);
				Close(form);
			});
		}

		[Fact]
		public void PrintRunsheetShowsThePreview()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Ui.Call(form, "barBtnPrintRunsheet_ItemClick", null, null);
				// The preview is found among the open forms by the end of its caption, and First
				// fails if there is none.
				Form preview = Application.OpenForms.Cast<Form>().First(f => f.Text.EndsWith("Print Preview"));
				Ui.WaitFor(() => preview.Visible);
				// The preview's single flow panel must show at least one page image.
				Assert.NotEmpty(preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>());
				preview.Close();
				Close(form);
			});
		}

		[Fact]
		public void ExcelExportWritesTheHeaderJobsAndTerritories()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				// A fresh folder for each run, deleted along with its file once the package is
				// disposed.
				string dir = Path.Combine(Path.GetTempPath(), "dradevik-xlsx-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				// OutputExcel writes into the folder and returns the file's path.
				string path = (string)Ui.Call(form, "OutputExcel", new DirectoryInfo(dir));
				BandedGridView view = View(form);
				using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(path)))
				{
					var sheet = package.Workbook.Worksheets["Runsheet"];
					Assert.Equal("Runsheet No.", sheet.Cells["A3"].Value);
					Assert.Equal("1426", sheet.Cells["B3"].Value);
					Assert.Equal("Parramatta", sheet.Cells["B8"].Value);
					Assert.Equal("Client", sheet.Cells["C3"].Value);
					var jobs = Ui.Sheet(form).vgdJobs;
					Assert.Equal(((Job)jobs.GetRecordObject(0)).Client, Convert.ToString(sheet.Cells["F3"].Value));
					Assert.Equal(((Job)jobs.GetRecordObject(2)).JobNumber, Convert.ToInt32(sheet.Cells["H4"].Value));

					// The grid columns with a non-blank caption are the exported ones, in order
					// from column 3 (C), with the header in row 19 and the territories from row
					// 20.
					var shown = view.Columns.Cast<GridColumn>().Where(c => c.Caption.Trim() != string.Empty).ToList();
					int name = shown.FindIndex(c => c.Name == "colTerritoryName"), volume = shown.FindIndex(c => Convert.ToString(c.Tag) == "VOLUME_COLUMN_JOBID_101");
					int client = shown.FindIndex(c => c.Name == "colClient");
					Assert.Equal("Territory Name", sheet.Cells[19, 3 + name].Value);
					// Parramatta North, the first row, is a territory of job 101 first.
					Assert.Equal("Harbour Foods", view.GetRowCellDisplayText(view.GetRowHandle(0), shown[client]));
					for (int j = 0; j < view.RowCount; j++)
					{
						var t = (Territory)view.GetRow(view.GetRowHandle(j));
						Assert.Equal(t.TerritoryName, sheet.Cells[20 + j, 3 + name].Value);
						Assert.Equal(t.Client, sheet.Cells[20 + j, 3 + client].Value);
						// A zero volume is written as an empty cell.
						Assert.Equal(t.GetVolume(101) == 0 ? null : (object)t.GetVolume(101), sheet.Cells[20 + j, 3 + volume].Value == null ? null : (object)Convert.ToInt32(sheet.Cells[20 + j, 3 + volume].Value));
					}
					string letter = (string)Ui.Call(form, "ExcelHelperColumnAlpha", 3 + volume);
					// The totals row sits under the last territory. With 8 rows it is row 28, and
					// the sum covers rows 19 to 27.
					Assert.Equal(string.Format("SUM({0}19:{0}{1})", letter, 19 + view.RowCount), sheet.Cells[20 + view.RowCount, 3 + volume].Formula);
					// The count of territories leaves out the header.
					letter = (string)Ui.Call(form, "ExcelHelperColumnAlpha", 3 + name);
					Assert.Equal(string.Format("COUNTA({0}20:{0}{1})", letter, 19 + view.RowCount), sheet.Cells[20 + view.RowCount, 3 + name].Formula);
				}
				Directory.Delete(dir, true);
				Close(form);
			});
		}

		[Fact]
		public void ExcelColumnLettersRunPastZ()
		{
			Ui.Run(() =>
			{
				var form = new MainForm();
				Func<int, string> alpha = n => (string)Ui.Call(form, "ExcelHelperColumnAlpha", n);
				// Bijective base 26: 27 is AA, 53 = 2 × 26 + 1 is BA, 702 = 26 × 26 + 26 is ZZ and
				// 703 is AAA. Zero gives an empty string.
				Assert.Equal(new[] { "A", "Z", "AA", "AZ", "BA", "ZZ", "AAA" }, new[] { 1, 26, 27, 52, 53, 702, 703 }.Select(alpha));
				Assert.Equal(string.Empty, alpha(0));
			});
		}

		[Fact]
		public void VolumeColumnTagGivesTheJobId()
		{
			Ui.Run(() =>
			{
				var sheet = new Runsheet();
				// The job id is the number after the tag's prefix.
				Assert.Equal(1234, (int)Ui.Call(sheet, "GetJobIdFromVolumeColumnTag", "VOLUME_COLUMN_JOBID_1234"));
				// A tag without that prefix throws FormatException, which reaches the test wrapped
				// in TargetInvocationException.
				var error = Assert.Throws<TargetInvocationException>(() => Ui.Call(sheet, "GetJobIdFromVolumeColumnTag", "colRateTotal"));
				Assert.IsType<FormatException>(error.InnerException);
			});
		}

		[Fact]
		public void CarryForwardMovesTheUncompletedTerritoriesAndReloads()
		{
			int id = ServiceTests.SaveNew(102).RunsheetId;
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				Assert.Equal(8, Ui.Data(form).TerritoryList.Count);
				// Only 2005 is marked complete, so the other seven are uncompleted.
				Ui.Data(form).TerritoryList.First(t => t.TerritoryId == 2005).ActualComplDate = new DateTime(2024, 3, 7);
				// The old data object is kept so that WaitForLoad can tell when the form has
				// loaded a new one.
				RunsheetData before = Ui.Data(form);
				Ui.Call(form, "btnCarryForward_ItemClick", null, null);
				Assert.Contains("Undistributed remainder has been carried forward", Ui.Messages);
				Ui.WaitForLoad(form, before);
				// After the reload the runsheet keeps only the completed 2005, both in the form
				// and in the store.
				Assert.Equal(new[] { 2005 }, Ui.Data(form).TerritoryList.Select(t => t.TerritoryId));
				Assert.Equal(1, View(form).RowCount);
				Close(form);
			});
			Assert.Equal(new[] { 2005 }, ServiceTests.Open(id).TerritoryList.Select(t => t.TerritoryId));
		}

		[Fact]
		public void SessionCookieGoesWithThePagesAndIsKeptAlive()
		{
			// A random value, so that a cookie left by another run cannot pass the check.
			string value = "sess-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				// Set on the global parameters, and cleared in finally so that later tests open
				// pages without it.
				Globals.QueryStringParams.SessionCookieValue = value;
				try
				{
					string cookie = null;
					Ui.OnDialog<WebBrowserForm>(f =>
					{
						var data = new StringBuilder(512);
						uint size = 512;
						// Read while the browser window is open, from the cookies WinINet holds
						// for its address.
						if (InternetGetCookie(Ui.Get<string>(f, "_Url"), null, data, ref size)) cookie = data.ToString();
						f.DialogResult = DialogResult.Cancel;
					});
					Ui.Sheet(form).vgdJobs.FocusedRecord = 0;
					// The first job's client link is used only because it opens a browser window.
					Ui.Call(Ui.Sheet(form), "repLnkClient_OpenLink", null, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(null));
					Assert.Contains("ASP.NET_SessionId=" + value, cookie);

					// The keep-alive request must carry the same session cookie, and the home page
					// returns the session it received.
					Ui.Call(new SessionMaintainer(), "KeepAlive", (object)null);
					Assert.Contains("session ASP.NET_SessionId=" + value, Fetch("http://127.0.0.1:5080/Default.aspx"));
				}
				finally { Globals.QueryStringParams.SessionCookieValue = null; }
				Close(form);
			});
		}
	}
}
