/*
 * Tests that drive the app's dialogs from xUnit through the Ui helper, each inside Ui.Run. A
 * dialog test first registers a handler with Ui.OnDialog and then calls the form's static ShowEx.
 * The handler sets controls, reads private members through Ui.Get and invokes the OK click handler
 * by name through Ui.Call. The test then checks what the handler captured against what ShowEx
 * returned. Several tests load runsheet 1426 first.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DradeVik.Popups;
using Xunit;

namespace DradeVik.Tests
{
	public class DialogTests
	{
		/// <summary>
		/// Calls Ui.Activate before LoadFromWebService, so the load happens after that setup.
		/// </summary>
		private static RunsheetData Load1426()
		{
			Ui.Activate(1426, 979);
			var data = new RunsheetData();
			data.LoadFromWebService(1426);
			return data;
		}

		[Fact]
		public void AddJobsReturnsTheTickedJobsNotOnTheRunsheet()
		{
			Ui.Run(() =>
			{
				RunsheetData data = Load1426();
				BindingList<Job> listed = null;
				// The handler ticks show-all before it reads _Jobs, so listed holds the list as it
				// stands once that box is set.
				Ui.OnDialog<AddJobsForm>(f =>
				{
					Ui.Get<DevExpress.XtraEditors.CheckEdit>(f, "chkShowAllJobs").Checked = true;
					listed = Ui.Get<BindingList<Job>>(f, "_Jobs");
					foreach (Job job in listed) job.IsSelected = true;
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});
				string jobIds;
				Assert.True(AddJobsForm.ShowEx(data, 100, new DateTime(2024, 3, 4), out jobIds));

				Assert.Contains(listed, j => j.JobNumber == 101);
				// Only job numbers above 103 are expected, joined by commas: if listed holds 101,
				// 104 and 105, the expected result is "104,105", and 101 stays out.
				string expected = string.Join(",", listed.Select(j => j.JobNumber).Where(n => n > 103));
				// Stops the test from passing when both strings are empty.
				Assert.NotEqual(string.Empty, expected);
				Assert.Equal(expected, jobIds);
			});
		}

		[Fact]
		public void CommentEditLandsInTheTerritory()
		{
			Ui.Run(() =>
			{
				var territory = new Territory { TerritoryName = "Harris Park", TerritoryCode = "PAR02", Comments = "<p>Gate code 4411</p>" };
				string shown = null;
				Ui.OnDialog<TerritoryCommentForm>(f =>
				{
					var editor = Ui.Get<RichTextBox>(f, "richEditComments");
					// Captures the editor text before it is replaced, so the test can show the
					// stored HTML was loaded.
					shown = editor.Text;
					editor.Text = "Dog at no. 12";
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});

				Assert.True(TerritoryCommentForm.ShowEx(territory));
				Assert.Contains("Gate code 4411", shown);
				Assert.Contains("Dog at no. 12", territory.Comments);
				// The old gate code must be gone, so the edited text replaces the comments and is
				// not appended to them.
				Assert.DoesNotContain("4411", territory.Comments);
			});
		}

		[Fact]
		public void PrintMapsUrlNamesTheTickedTerritories()
		{
			Ui.Run(() =>
			{
				RunsheetData data = Load1426();
				Territory[] ticked = null;
				Ui.OnDialog<PrintMapsForm>(f =>
				{
					var list = Ui.Get<CheckedListBox>(f, "chkTerritories");
					// Ticks items at indices 1 and 3, so the list needs at least four territories.
					list.SetItemChecked(1, true);
					list.SetItemChecked(3, true);
					ticked = list.CheckedItems.Cast<Territory>().ToArray();
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});
				string url;
				Assert.True(PrintMapsForm.ShowEx(data, out url));

				Assert.Equal(2, ticked.Length);
				Assert.StartsWith("http://127.0.0.1:5080/Runsheets/RunsheetReports/TerritoryMapsWithInstruction.aspx?fromrs=1&rsid=1426&winapp=1", url);
				// The ticked territory ids, in checked order and separated by commas, end the URL.
				Assert.EndsWith("&tids=" + ticked[0].TerritoryId + "," + ticked[1].TerritoryId, url);
			});
		}

		[Fact]
		public void NotesKeepTheirHtmlThroughARoundTrip()
		{
			Ui.Run(() =>
			{
				var form = new Form();
				var notes = new NotesControl { Dock = DockStyle.Fill };
				form.Controls.Add(notes);
				notes.Html = "<p>Check <b>Harbour Foods</b> stock.</p>";
				form.Show();
				// Lets the shown form process pending messages before Html is read back.
				Application.DoEvents();

				string html = notes.Html;
				Assert.Contains("Harbour Foods", html);
				// The bold tag is expected to come back in a form that contains the word "bold".
				Assert.Contains("bold", html);
				notes.Html = html;
				Assert.Equal(html, notes.Html);
				notes.Html = null;
				// Setting null reads back as an empty string.
				Assert.Equal(string.Empty, notes.Html);
			});
		}

		[Fact]
		public void RunsheetReportLaysOutTheVisibleColumns()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Runsheet runsheet = Ui.Sheet(form);
				// Agent columns are hidden before the grid layout is saved, so the report built
				// from that layout has no Rate Total header.
				runsheet.ShowAgentColumns = false;
				var layout = new MemoryStream();
				runsheet.gvTerritories.SaveLayoutToStream(layout);
				var report = new RunsheetReport(layout, Ui.Data(form));
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);

				string[] headers = Ui.Get<PageHeaderBand>(report, "PageHeader").Controls.Cast<XRLabel>().Select(l => l.Text).ToArray();
				Assert.Equal(new[] { "Job Number", "Client", "Territory Name", "Territory Code", "Dwellings", "A4 8pp catalogue" }, headers.Take(6));
				Assert.True(Array.IndexOf(headers, "Warehouse") > Array.IndexOf(headers, "Dwellings"));
				Assert.DoesNotContain("Rate Total", headers);
				// The report's table holds 12 rows for runsheet 1426.
				Assert.Equal(12, ((System.Data.DataTable)report.DataSource).Rows.Count);
				Assert.Equal("Runsheet 1426", Ui.Get<XRLabel>(report, "lblTitle").Text);
			});
		}

		[Fact]
		public void AgentListFormOpensWithItsControls()
		{
			Ui.Run(() =>
			{
				using (var form = new AgentListForm())
				{
					form.Show();
					Application.DoEvents();
					Assert.Same(form, form.ctlRunsheet.FindForm());
					Assert.Same(form, form.vGridControl1.FindForm());
					Assert.True(form.vGridControl1.Rows.Count > 0);
					Assert.Same(form, form.cboState.FindForm());
					Assert.Same(form, form.notesControl.FindForm());
				}
			});
		}
	}
}
