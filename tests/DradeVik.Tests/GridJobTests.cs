/*
 * Drives the runsheet window's territory grid through its own event handlers, called by name
 * through the Ui helpers inside Ui.Run, and checks the RunsheetData lists, grid columns and labels
 * they change. Most tests first save a runsheet of their own for district 100 and Week with
 * SaveOwn, open it, and focus a territory cell. They then edit the cell, click a menu item or call
 * a handler. Dialogs are answered by a handler registered with Ui.OnDialog before the call that
 * opens them, and message boxes by Ui.MessageAnswer, with the message texts collected in
 * Ui.Messages. Tests that save reopen the runsheet through ServiceTests.Open after Ui.Run, to
 * check what was stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DradeVik.Popups;
using Xunit;

namespace DradeVik.Tests
{
	/// <summary>
	/// The territory grid's jobs through the runsheet control's own handlers, on runsheets
	/// of the tests' own in district 100 for a week no other test uses, so 1426 and the week of
	/// 4 March keep their data.
	/// </summary>
	public class GridJobTests
	{
		/// <summary>
		/// Every runsheet these tests save is filed under this week, and VolumeRemaining asks for
		/// the same district 100 and week.
		/// </summary>
		private static readonly DateTime Week = new DateTime(2024, 3, 18);

		/// <summary>Saves a new runsheet holding the jobs and opens it in the main window.</summary>
		private static MainForm OpenOwn(params int[] jobIds)
		{
			return Ui.OpenMainForm(SaveOwn(jobIds));
		}

		/// <summary>
		/// Builds the runsheet without the window. The jobs must be added before SaveRunsheet,
		/// which must succeed. RunsheetId is read only after the save, so the caller gets the saved
		/// runsheet's id to open or reopen.
		/// </summary>
		private static int SaveOwn(params int[] jobIds)
		{
			var data = new RunsheetData();
			data.CreateNewRunsheet();
			data.LoadVariableLists(1, 10);
			data.AddJobs(string.Join(",", jobIds), 100);
			Assert.True(data.SaveRunsheet(100, Week, 1, ""));
			return data.RunsheetId;
		}

		private static BandedGridView Grid(Runsheet sheet) { return sheet.gvTerritories; }
		/// <summary>
		/// Looks up any named member of the runsheet control, which covers columns, repository
		/// items, bar items and popup menus alike.
		/// </summary>
		private static T Col<T>(Runsheet sheet, string name) { return Ui.Get<T>(sheet, name); }

		/// <summary>
		/// Focuses the named column's cell in the territory's row and returns that row's Territory,
		/// so a test can edit through the grid and then check the object directly.
		/// </summary>
		private static Territory Focus(Runsheet sheet, int territoryId, string column)
		{
			return Ui.Focus(sheet, territoryId, Col<GridColumn>(sheet, column));
		}

		/// <summary>Opens the focused cell's editor and gives it a value as the user does.</summary>
		private static void Edit(Runsheet sheet, object value)
		{
			Grid(sheet).ShowEditor();
			BaseEdit editor = Ui.Get<BaseEdit>(Grid(sheet), "editor");
			// Marked as modified so that the view takes the editor's value as a change when
			// PostEditor runs.
			editor.IsModified = true;
			// A check editor is set through Checked, so its own checked-state mapping gives the
			// value, and the cast means value must be a bool. Any other editor takes value into
			// EditValue as it is.
			if (editor is CheckEdit) ((CheckEdit)editor).Checked = (bool)value;
			else editor.EditValue = value;
			Grid(sheet).PostEditor();
		}

		private static void Click(Runsheet sheet, string item)
		{
			Ui.Get<BarItem>(sheet, item).PerformClick();
		}

		/// <summary>
		/// Takes the id in column 0 of the first row whose id is not DBNull, so a blank entry in a
		/// lookup list is passed over. First throws if the list is empty or every row is blank.
		/// </summary>
		private static int FirstId(DataTable list)
		{
			return Convert.ToInt32(list.Rows.Cast<DataRow>().First(r => !(r[0] is DBNull))[0]);
		}

		/// <summary>
		/// Reads through a fresh RunsheetData rather than the open window's, for district 100 and
		/// Week. First throws if jobId is not among the returned jobs.
		/// </summary>
		private static int VolumeRemaining(int jobId)
		{
			DataTable jobs = new RunsheetData().GetRunsheetJobs(100, Week, true);
			return Convert.ToInt32(jobs.Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["JobNumber"]) == jobId)["VolRemain"]);
		}

		[Fact]
		public void AddJobsAddsColumnsTerritoriesAndVolumes()
		{
			Ui.Run(() =>
			{
				// Starts from a runsheet holding only job 102, so job 103 is the one the dialog
				// adds.
				MainForm form = OpenOwn(102);
				Runsheet sheet = Ui.Sheet(form);
				// Registered before btnAddJobs_Click, so the handler is in place when the dialog
				// opens.
				Ui.OnDialog<AddJobsForm>(f =>
				{
					// The dialog's job list may still be empty when the handler first runs, so it
					// waits for rows before changing the filter.
					Ui.WaitFor(() => Ui.Get<System.ComponentModel.BindingList<Job>>(f, "_Jobs").Count > 0);
					Ui.Get<CheckEdit>(f, "chkShowAllJobs").Checked = true;
					var jobs = Ui.Get<System.ComponentModel.BindingList<Job>>(f, "_Jobs");
					// With all jobs shown, the list holds jobs 101 to 104, including job 102,
					// which is already on the runsheet.
					Assert.Equal(new[] { 101, 102, 103, 104 }, jobs.Select(j => j.JobNumber).OrderBy(n => n));
					jobs.First(j => j.JobNumber == 103).IsSelected = true;
					Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
				});
				Ui.Call(sheet, "btnAddJobs_Click", null, EventArgs.Empty);

				RunsheetData data = Ui.Data(form);
				Assert.Equal(new[] { 102, 103 }, data.JobList.Select(j => j.JobNumber).OrderBy(n => n));
				Assert.Contains(Grid(sheet).Columns.Cast<GridColumn>(), c => c.Name == "VOLUME_COLUMN_JOBID_103");
				// Twelve territories: the eight that job 102 brings (2001 to 2008, as the remove
				// test shows) plus those only job 103 brings, 2009 among them.
				Assert.Equal(12, data.TerritoryList.Count);
				Assert.Equal(1100, data.TerritoryList.First(t => t.TerritoryId == 2009).GetVolume(103));
				Job job = data.JobList.First(j => j.JobNumber == 103);
				// A job's runsheet total is the sum of its volume over every territory, here
				// 10300.
				Assert.Equal(data.TerritoryList.Sum(t => t.GetVolume(103)), job.VolumeOnRunsheet);
				Assert.Equal(10300, job.VolumeOnRunsheet);
			});
		}

		[Fact]
		public void AddJobsAsksForDistrictAndWeekFirst()
		{
			Ui.Run(() =>
			{
				// -1 opens the window with no saved runsheet, so neither a district nor a week is
				// chosen.
				MainForm form = Ui.OpenMainForm(-1);
				Ui.Call(Ui.Sheet(form), "btnAddJobs_Click", null, EventArgs.Empty);
				// Both missing choices are named in one message, and no job is added.
				Assert.Contains(Ui.Messages, m => m.Contains("You must select a District") && m.Contains("You must select a Week Commencing"));
				Assert.Empty(Ui.Data(form).JobList);
			});
		}

		[Fact]
		public void RemoveJobDuplicatesItAndDropsItsTerritories()
		{
			// The runsheet is saved outside Ui.Run, and job 103's remaining volume is read before
			// the window touches it.
			int id = SaveOwn(102, 103);
			int before = VolumeRemaining(103);
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				Runsheet sheet = Ui.Sheet(form);
				RunsheetData data = Ui.Data(form);
				// Takes vgdJobs record indexes to follow JobList order, so job 103's index in
				// JobList focuses its record.
				sheet.vgdJobs.FocusedRecord = data.JobList.IndexOf(data.JobList.First(j => j.JobNumber == 103));
				// Yes answers the confirmation, and the removal raises two messages in all.
				Ui.MessageAnswer = DialogResult.Yes;
				Ui.Call(sheet, "repBtnRemoveJob_ButtonClick", null, null);
				Assert.Equal(2, Ui.Messages.Count);

				Assert.Equal(new[] { 102 }, data.JobList.Select(j => j.JobNumber));
				Assert.DoesNotContain(Grid(sheet).Columns.Cast<GridColumn>(), c => c.Name == "VOLUME_COLUMN_JOBID_103");
				// Only job 102's eight territories are left, since those that job 103 alone had
				// are dropped along with its column.
				Assert.Equal(new[] { 2001, 2002, 2003, 2004, 2005, 2006, 2007, 2008 }, data.TerritoryList.Select(t => t.TerritoryId).OrderBy(n => n));
				// Between the removal and the save, the stored remaining volume of job 103 is
				// 10300 lower, the total job 103 has on such a runsheet according to the add test.
				Assert.Equal(before - 10300, VolumeRemaining(103));

				Ui.Call(form, "barBtnSave_ItemClick", null, null);
			});
			// After the save, the stored remaining volume is back at its starting value and the
			// saved runsheet holds eight territories.
			Assert.Equal(before, VolumeRemaining(103));
			Assert.Equal(8, ServiceTests.Open(id).TerritoryList.Count);
		}

		[Fact]
		public void RemoveTerritoryRecalculatesJobTotals()
		{
			Ui.Run(() =>
			{
				MainForm form = OpenOwn(102);
				Runsheet sheet = Ui.Sheet(form);
				RunsheetData data = Ui.Data(form);
				// Answering No to the delete confirmation keeps all eight territories.
				Focus(sheet, 2001, "colDeleteButton");
				Ui.MessageAnswer = DialogResult.No;
				Ui.Call(sheet, "repBtnDelete_ButtonClick", null, null);
				Assert.Equal(8, data.TerritoryList.Count);

				Ui.MessageAnswer = DialogResult.Yes;
				Ui.Call(sheet, "repBtnDelete_ButtonClick", null, null);
				Assert.DoesNotContain(data.TerritoryList, t => t.TerritoryId == 2001);
				// Job 102's total drops from 9500 by territory 2001's 1000, and the column summary
				// shows the same 8500 as a decimal.
				Assert.Equal(9500 - 1000, data.JobList[0].VolumeOnRunsheet);
				Assert.Equal(8500m, Grid(sheet).Columns.Cast<GridColumn>().First(c => c.Name == "VOLUME_COLUMN_JOBID_102").SummaryItem.SummaryValue);
			});
		}

		[Fact]
		public void CellEditorsChangeTheTerritory()
		{
			int id = SaveOwn(102);
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				Runsheet sheet = Ui.Sheet(form);
				RunsheetData data = Ui.Data(form);
				Territory t = Focus(sheet, 2004, "colDistAgent");
				// Choosing agent 503 sets the territory's agent and recomputes its RateTotal to
				// match the data layer's own figure for territory 2004.
				Edit(sheet, 503);
				decimal rate;
				data.GetSystemAgentRateTotalByTerritory(2004, out rate);
				Assert.Equal(503, t.DistributionAgentId);
				Assert.Equal(rate, t.RateTotal);
				// Worked: 0.7 × 34 = 23.8, and × 1.10 = 26.18, with both sides rounded to two
				// places.
				Assert.Equal(Math.Round(700 / 1000m * 34 * 1.10m, 2), Math.Round(t.RateTotal.Value, 2));

				// Each lookup cell gets a valid id: either the code 2 or the first non-blank entry
				// of its list.
				Focus(sheet, 2004, "colPickupDeliver");
				Edit(sheet, 2);
				Focus(sheet, 2004, "colWarehouse");
				int warehouse = FirstId(data.WarehouseList);
				Edit(sheet, warehouse);
				Focus(sheet, 2004, "colMaterialReceived");
				Edit(sheet, 1);
				// A date typed into the cell and Enter, which Mono's message loop offers as a dialog key first.
				Focus(sheet, 2004, "colStartDate");
				Grid(sheet).ShowEditor();
				// The date editor's inner TextBox, named Box, is typed into directly. The Enter
				// passed to PreProcessControlMessage must set StartDate without PostEditor being
				// called.
				TextBox box = Ui.Get<TextBox>(Ui.Get<BaseEdit>(Grid(sheet), "editor"), "Box");
				box.Text = Week.AddDays(1).ToString("d");
				Message enter = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
				box.PreProcessControlMessage(ref enter);
				Assert.Equal(Week.AddDays(1), t.StartDate);
				Focus(sheet, 2004, "colDelayReason");
				int reason = FirstId(data.DelayReasonList);
				Edit(sheet, reason);
				Focus(sheet, 2004, "colSupervisor");
				int supervisor = FirstId(data.SupervisorList);
				Edit(sheet, supervisor);
				Focus(sheet, 2004, "colQualityAssurance");
				int qa = FirstId(data.QualityAssurance);
				Edit(sheet, qa);
				Assert.Equal(new object[] { 2, warehouse, 1, Week.AddDays(1), reason, supervisor, qa },
					new object[] { t.PickupDeliverId, t.WarehouseId, t.MaterialReceivedId, t.StartDate, t.DelayReasonId, t.SupervisorId, t.QualityAssuranceId });

				// The completion label before any territory has an actual completion date.
				Assert.Equal("0% completed", Ui.Get<Control>(form, "lblDistCompl").Text);
				Focus(sheet, 2004, "colActualCompletion");
				Edit(sheet, Week.AddDays(3));
				Assert.Equal(Week.AddDays(3), t.ActualComplDate);
				// One of the runsheet's eight territories complete is 12.5 per cent, which shows
				// as 12%.
				Assert.Equal("12% completed", Ui.Get<Control>(form, "lblDistCompl").Text);
				Focus(sheet, 2004, "colSupervisionDate");
				Edit(sheet, Week.AddDays(4));
				// A supervision date on the same territory moves the supervision label to the same
				// 12%.
				Assert.Equal("12% completed", Ui.Get<Control>(form, "lblSuperCompl").Text);

				Focus(sheet, 2004, "colPaymentApproved");
				Edit(sheet, true);
				// Ticking payment approval also stamps the active user as the approver and today
				// as the approval date.
				Assert.Equal(new object[] { true, data.ActiveUserId, DateTime.Today }, new object[] { t.PaymentApproved, t.ApproverId, t.DateApproved });
				Focus(sheet, 2004, "colGPSMapReceived");
				Edit(sheet, true);
				// Ticking GPS map received records today's date, and unticking clears it again.
				Assert.Equal(DateTime.Today, t.GPSMapReceivedDate);
				Edit(sheet, false);
				Assert.Null(t.GPSMapReceivedDate);

				// Saved inside the window, then checked against the stored runsheet after Ui.Run
				// ends.
				Ui.Call(form, "barBtnSave_ItemClick", null, null);
			});
			Territory saved = ServiceTests.Open(id).TerritoryList.First(t => t.TerritoryId == 2004);
			Assert.Equal(503, saved.DistributionAgentId);
			Assert.Equal(Week.AddDays(3), saved.ActualComplDate);
			Assert.Equal(2, saved.PickupDeliverId);
			Assert.True(saved.PaymentApproved);
		}

		[Fact]
		public void PaidTerritoryRefusesEditorsButPaymentOnes()
		{
			Ui.Run(() =>
			{
				// Runsheet 1426 is only read here and is closed through Cancel.
				MainForm form = Ui.OpenMainForm(1426);
				Runsheet sheet = Ui.Sheet(form);
				// The first territory with IsEnabled false is taken as the paid one, and First
				// fails the test if 1426 has none.
				Territory paid = Ui.Data(form).TerritoryList.First(t => !t.IsEnabled);
				foreach (string column in new[] { "colDistAgent", "colWarehouse", "colStartDate", "colPaymentApproved", "colDatePaymentApproved" })
				{
					Focus(sheet, paid.TerritoryId, column);
					Grid(sheet).ShowEditor();
					bool open = Ui.Get<BaseEdit>(Grid(sheet), "editor") != null;
					// Only the two columns whose names contain Payment may open an editor.
					Assert.True(open == column.Contains("Payment"), column);
					// Clearing the focused column moves off the cell before the next column is
					// focused.
					Grid(sheet).FocusedColumn = null;
				}
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}

		[Fact]
		public void ContactMenuSetsTheCodeAndAppliesToTheAgentsTerritories()
		{
			Ui.Run(() =>
			{
				MainForm form = OpenOwn(102);
				Runsheet sheet = Ui.Sheet(form);
				var list = Ui.Data(form).TerritoryList;
				// Accepted sets code 1 and Clear sets null, on the focused row alone.
				Territory t = Focus(sheet, 2002, "colDistAgentContact");
				Click(sheet, "mnuBtnAccepted");
				Assert.Equal(1, t.ContactAgentStatus);
				Click(sheet, "mnuBtnClear");
				Assert.Null(t.ContactAgentStatus);

				// After Declined is applied to all, only 2002 and 2007 end with code 2.
				Click(sheet, "mnuDeclinedApplytoAll");
				Assert.Equal(new[] { 2002, 2007 }, list.Where(x => x.ContactAgentStatus == 2).Select(x => x.TerritoryId).OrderBy(n => n));
				// A territory without its usual agent is added with agent 0; the message is for one with none at all.
				Focus(sheet, 2004, "colDistAgentContact").DistributionAgentId = null;
				Click(sheet, "mnuContactedApplytoAll");
				Assert.Contains("Please select Distribution Agent!", Ui.Messages);
				// The refused apply-to-all leaves 2004's code unset.
				Assert.Null(list.First(x => x.TerritoryId == 2004).ContactAgentStatus);

				Focus(sheet, 2003, "colSupervisorContact");
				// The supervisor contact column keeps a code of its own, and Contacted sets 0 in
				// ContactSupervisiorStatus.
				Click(sheet, "mnuBtnContacted");
				Assert.Equal(0, list.First(x => x.TerritoryId == 2003).ContactSupervisiorStatus);
			});
		}

		/// <summary>The cell colours and texts gvTerritories_CustomDrawCell gives.</summary>
		private static RowCellCustomDrawEventArgs Draw(Runsheet sheet, int territoryId, string column)
		{
			Territory t = Focus(sheet, territoryId, column);
			GridColumn col = Col<GridColumn>(sheet, column);
			int handle = Grid(sheet).FocusedRowHandle;
			// The cell starts as black on white, so a cell the handler leaves alone keeps White.
			var appearance = new AppearanceObject { BackColor = Color.White, ForeColor = Color.Black };
			// Built by reflection through a non-public constructor, taking the appearance, row
			// handle, column, the cell's value and an empty display text.
			var e = (RowCellCustomDrawEventArgs)Activator.CreateInstance(typeof(RowCellCustomDrawEventArgs), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
				new object[] { appearance, handle, col, Grid(sheet).GetRowCellValue(handle, col), "" }, null);
			// Called with the grid as sender, as the view's own draw event would call it. The
			// returned args carry the colour and text the handler set.
			Ui.Call(sheet, "gvTerritories_CustomDrawCell", Grid(sheet), e);
			return e;
		}

		[Fact]
		public void ContactCodesAndDateFlagsGiveTheCellColours()
		{
			Ui.Run(() =>
			{
				MainForm form = OpenOwn(102);
				Runsheet sheet = Ui.Sheet(form);
				Territory t = Focus(sheet, 2002, "colDistAgentContact");
				// Each code paired with the colour and text it must draw: 0 orange Contacted, 1
				// yellow Accepted, 2 red Declined.
				var expected = new[] { Tuple.Create(0, Color.Orange, "Contacted"), Tuple.Create(1, Color.Yellow, "Accepted"), Tuple.Create(2, Color.Red, "Declined") };
				foreach (var x in expected)
				{
					t.ContactAgentStatus = x.Item1;
					RowCellCustomDrawEventArgs e = Draw(sheet, 2002, "colDistAgentContact");
					Assert.Equal(x.Item2, e.Appearance.BackColor);
					Assert.Equal(x.Item3, e.DisplayText);
				}
				// With no code, the cell keeps the starting White.
				t.ContactAgentStatus = null;
				Assert.Equal(Color.White, Draw(sheet, 2002, "colDistAgentContact").Appearance.BackColor);

				// A pickup date of yesterday draws red while unconfirmed and yellow once
				// confirmed, and a confirmed start date draws yellow too.
				t.PickupDelDate = DateTime.Today.AddDays(-1);
				t.IsPickupDateConfirmed = 0;
				Assert.Equal(Color.Red, Draw(sheet, 2002, "colPickupDeliverDate").Appearance.BackColor);
				t.IsPickupDateConfirmed = 1;
				Assert.Equal(Color.Yellow, Draw(sheet, 2002, "colPickupDeliverDate").Appearance.BackColor);
				t.IsStartDateConfirmed = 1;
				Assert.Equal(Color.Yellow, Draw(sheet, 2002, "colStartDate").Appearance.BackColor);
			});
		}

		/// <summary>Opens the date cell's editor and presses its second button, as the user does.</summary>
		private static DateEdit OpenConfirmation(Runsheet sheet, int territoryId, string column)
		{
			Focus(sheet, territoryId, column);
			Grid(sheet).ShowEditor();
			var editor = Ui.Get<DateEdit>(Grid(sheet), "editor");
			// The editor's Enter handler runs first, as on a real focus, and is followed by the
			// click on its second button (index 1), which shows mnuConfirmation.
			Ui.Call(sheet, "repDateEditExtraButton_Enter", editor, EventArgs.Empty);
			var item = Col<RepositoryItemDateEdit>(sheet, "repDateEditExtraButton");
			Ui.Call(sheet, "repDateEditExtraButton_ButtonClick", editor, new ButtonPressedEventArgs(item.Buttons[1]));
			Assert.True(Col<PopupMenu>(sheet, "mnuConfirmation").Visible);
			// The menu is hidden again once its showing is checked, because the tests click its
			// items directly.
			Col<PopupMenu>(sheet, "mnuConfirmation").HidePopup();
			return editor;
		}

		[Fact]
		public void DateConfirmationMenuBranches()
		{
			Ui.Run(() =>
			{
				MainForm form = OpenOwn(102);
				Runsheet sheet = Ui.Sheet(form);
				var list = Ui.Data(form).TerritoryList;
				Territory t = list.First(x => x.TerritoryId == 2002);

				// Confirmed sets the start date's flag and colours the open editor yellow, and
				// Clear resets both.
				DateEdit editor = OpenConfirmation(sheet, 2002, "colStartDate");
				Click(sheet, "mnuBtnConfirmed");
				Assert.Equal(1, t.IsStartDateConfirmed);
				Assert.Equal(Color.Yellow, editor.BackColor);
				Click(sheet, "mnuBtnConfClear");
				Assert.Equal(0, t.IsStartDateConfirmed);
				Assert.Equal(Color.White, editor.BackColor);

				// Confirm-to-all sets the completion flag on every territory.
				OpenConfirmation(sheet, 2002, "colForecastCompletion");
				Click(sheet, "mnuBtnConfirmedApplyToAll");
				Assert.All(list, x => Assert.Equal(1, x.IsCompletedDateConfirmed));

				// Copying a pickup date to all also clears every row's pickup confirmation,
				// including 2003's 1.
				t.PickupDelDate = Week.AddDays(2);
				list.First(x => x.TerritoryId == 2003).IsPickupDateConfirmed = 1;
				OpenConfirmation(sheet, 2002, "colPickupDeliverDate");
				Click(sheet, "mnuDateApplytoAll");
				Assert.All(list, x => Assert.Equal(Week.AddDays(2), x.PickupDelDate));
				Assert.All(list, x => Assert.Equal(0, x.IsPickupDateConfirmed));

				// Copying a start date keeps the focused row's confirmation at 1 but leaves the
				// others, such as 2003, at 0.
				t.IsStartDateConfirmed = 1;
				t.StartDate = Week.AddDays(1);
				OpenConfirmation(sheet, 2002, "colStartDate");
				Click(sheet, "mnuDateApplytoAll");
				Assert.All(list, x => Assert.Equal(Week.AddDays(1), x.StartDate));
				Assert.Equal(1, t.IsStartDateConfirmed);
				Assert.Equal(0, list.First(x => x.TerritoryId == 2003).IsStartDateConfirmed);
			});
		}

		[Fact]
		public void ApplyToAllCopiesTheFocusedRowsValue()
		{
			Ui.Run(() =>
			{
				MainForm form = OpenOwn(102);
				Runsheet sheet = Ui.Sheet(form);
				var list = Ui.Data(form).TerritoryList;
				Territory t = Focus(sheet, 2002, "colWarehouse");
				int warehouse = Convert.ToInt32(Ui.Data(form).WarehouseList.Rows[1][0]);
				t.WarehouseId = warehouse;
				// barButtonItem2 copies the focused row's value in the focused column to every
				// territory.
				Click(sheet, "barButtonItem2");
				Assert.All(list, x => Assert.Equal(warehouse, x.WarehouseId));

				t = Focus(sheet, 2002, "colPickupDeliver");
				// With 0 in the focused row, 2003's empty value stays empty while 2004's 2 becomes
				// 0.
				t.PickupDeliverId = 0;
				list.First(x => x.TerritoryId == 2003).PickupDeliverId = null;
				list.First(x => x.TerritoryId == 2004).PickupDeliverId = 2;
				Click(sheet, "barButtonItem2");
				Assert.Null(list.First(x => x.TerritoryId == 2003).PickupDeliverId);
				Assert.Equal(0, list.First(x => x.TerritoryId == 2004).PickupDeliverId);

				t = Focus(sheet, 2002, "colMaterialReceived");
				t.MaterialReceivedId = 1;
				Click(sheet, "barButtonItem2");
				Assert.All(list, x => Assert.Equal(1, x.MaterialReceivedId));

				// An empty value counts as 0, and a grid without rows has nothing to copy.
				t = Focus(sheet, 2002, "colWarehouse");
				t.WarehouseId = null;
				Click(sheet, "barButtonItem2");
				Assert.Equal(0, list.First(x => x.TerritoryId == 2004).WarehouseId);
				// A window with no runsheet, where the click must simply not throw.
				Click(Ui.Sheet(Ui.OpenMainForm(-1)), "barButtonItem2");
			});
		}

		[Fact]
		public void OverrideRateNeedsManagerApproval()
		{
			int id = SaveOwn(102, 103);
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(id);
				Runsheet sheet = Ui.Sheet(form);
				// Territory 2005 is covered by both jobs, so the rate dialog has a row for each of
				// them.
				Territory t = Focus(sheet, 2005, "colRateTotal");
				// The main window's start reads the user from the activation URI, which a test run has not got.
				Ui.Data(form).ActiveUserId = 979;
				decimal before = t.RateTotal.Value;
				// These flags are set inside the dialog handler and checked after the handler call
				// returns.
				bool approvable = false, refused = false, refusedWhileAnotherWaits = false;
				// Declared as null first so that the lambda can pass itself to Ui.OnDialog again.
				Action<RateForm2> handle = null;
				handle = f =>
				{
					// The dialog is first seen while its Load still waits on the service: look again later.
					if (Ui.Get<Control>(f, "lblManagerMsg").Visible) { Ui.OnDialog(handle); return; }
					var gv = Ui.Get<GridView>(f, "gvJobRates");
					// User 979 must be allowed to edit the approval column.
					approvable = Ui.Get<GridColumn>(f, "colApproval").OptionsColumn.AllowEdit;
					gv.FocusedRowHandle = 1;
					gv.SetRowCellValue(1, Ui.Get<GridColumn>(f, "colIsCustomRate"), true);
					// Row 1 gets a custom rate of 40, without approval at first.
					gv.SetRowCellValue(1, Ui.Get<GridColumn>(f, "colCustomRate"), 40m);
					// OK's message box is answered by the next rounds of the dialog's own message loop.
					f.BeginInvoke((Action)(() =>
					{
						Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
						// The first OK must be refused with the approval message and must not
						// close the dialog with OK.
						refused = Ui.Messages.Contains("Please approved the custom rate!") && f.DialogResult != DialogResult.OK;
						gv.SetRowCellValue(1, Ui.Get<GridColumn>(f, "colApproval"), true);
						// Approval is ticked on row 1, and its checked-change handler is run as
						// the editor would run it.
						Ui.Call(f, "repChkApproved_CheckedChanged", null, EventArgs.Empty);
						// The focused row is approved, but an unapproved surcharge on another row is not.
						gv.SetRowCellValue(0, Ui.Get<GridColumn>(f, "colSurcharge"), 5m);
						Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
						refusedWhileAnotherWaits = f.DialogResult != DialogResult.OK;
						gv.SetRowCellValue(0, Ui.Get<GridColumn>(f, "colSurcharge"), 0m);
						// With the surcharge back at 0 nothing is left unapproved, so this OK
						// closes the dialog.
						Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
					}));
				};
				Ui.OnDialog(handle);
				Ui.Call(sheet, "muiOverrideRate_ItemClick", null, null);

				Assert.True(approvable && refused && refusedWhileAnotherWaits);
				// Ordered by volume, index 1 is job 102's 1,400, the row the dialog edited at
				// handle 1. It is stored as a custom rate, approved by user 979.
				TerritoryDwellingDetail custom = t.GetVolumeListOrderedByVolumeDesc()[1];
				Assert.True(custom.IsCustomRate && custom.IsApproved);
				Assert.Equal(979, custom.ApprovedById);
				Assert.True(t.OverrideRate);
				// Job 103's 1,600 at Granville's first rate (29 a thousand) and job 102's 1,400 at the custom 40.
				Assert.Equal(1.6m * 29 + 1.4m * 40, Math.Round(t.RateTotal.Value, 2));
				Assert.NotEqual(before, t.RateTotal);
				Ui.Call(form, "barBtnSave_ItemClick", null, null);
			});
			// The override flag survives the save.
			Territory saved = ServiceTests.Open(id).TerritoryList.First(t => t.TerritoryId == 2005);
			Assert.True(saved.OverrideRate);
		}

		[Fact]
		public void OnlyAManagerMayApproveACustomRate()
		{
			int id = SaveOwn(102);
			Ui.Run(() =>
			{
				// User 981 is set in both the form and its data, so the rate dialog opens for that
				// user.
				MainForm form = Ui.OpenMainForm(id, 981);
				Ui.Data(form).ActiveUserId = 981;
				Focus(Ui.Sheet(form), 2001, "colRateTotal");
				bool allowed = true;
				int looks = 0;
				Action<RateForm2> handle = null;
				handle = f =>
				{
					// The dialog is looked at twenty times, with the handler registered again each
					// time before it reads, which gives the dialog's Load time to finish.
					if (++looks < 20) { Ui.OnDialog(handle); return; }
					// The test passes only if the approval column is locked and the manager
					// message is shown.
					allowed = Ui.Get<GridColumn>(f, "colApproval").OptionsColumn.AllowEdit || !Ui.Get<Control>(f, "lblManagerMsg").Visible;
					// Cancel closes the dialog.
					f.DialogResult = DialogResult.Cancel;
				};
				Ui.OnDialog(handle);
				Ui.Call(Ui.Sheet(form), "muiOverrideRate_ItemClick", null, null);
				Assert.False(allowed);
			});
		}
	}
}
