/*
 * Drives RunsheetData and RunsheetLockManager against the live service, so each test reads or
 * changes stored runsheets. Open loads a runsheet by id, SaveNew builds and saves a new one in
 * district 100, and Save writes a loaded runsheet back with its header unchanged. Some tests
 * rewrite runsheets 1426 and 1427, which later tests read again. The lock tests use private
 * members of the lock manager to replay a refresher pass in a set order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using DradeVik.DradeVikWebService;
using Xunit;

namespace DradeVik.Tests
{
	/// <summary>
	/// The data jobs through RunsheetData and RunsheetLockManager against the running service
	/// stand-in (seed: runsheet 1426 in district 100 of region 10, state 1; runsheet 1427 in
	/// district 101).
	/// </summary>
	public class ServiceTests
	{
		/// <summary>
		/// The week-commencing date that every runsheet made here is saved with.
		/// </summary>
		internal static readonly DateTime Week = new DateTime(2024, 3, 4);

		internal static RunsheetData Open(int runsheetId)
		{
			var data = new RunsheetData();
			data.LoadFromWebService(runsheetId);
			return data;
		}

		internal static RunsheetData SaveNew(params int[] jobIds)
		{
			var data = new RunsheetData();
			data.CreateNewRunsheet();
			// The lists have to be loaded for state 1 and region 10 before jobs are added in
			// district 100, which lies in that region.
			data.LoadVariableLists(1, 10);
			data.AddJobs(string.Join(",", jobIds), 100);
			// Saves to district 100 in Week with status 1 and short HTML notes, and fails the test
			// at once if the service refuses the save.
			Assert.True(data.SaveRunsheet(100, Week, 1, "<p>new</p>"));
			return data;
		}

		private static void Save(RunsheetData data)
		{
			// Takes district, week, status and notes from the loaded header row, so the save
			// changes only what the test edited.
			Assert.True(data.SaveRunsheet(Convert.ToInt32(data.RunsheetDetail["DistrictID"]),
				Convert.ToDateTime(data.RunsheetDetail["WeekCommencing"]),
				Convert.ToInt32(data.RunsheetDetail["RunsheetStatusID"]),
				Convert.ToString(data.RunsheetDetail["RunsheetNotes"])));
		}

		[Fact]
		public void OpenRunsheetLoadsJobsTerritoriesAndRates()
		{
			var data = Open(1426);
			Assert.True(data.RunsheetExists);
			// The job numbers are sorted because the order the service returns them in is not part
			// of what is checked.
			Assert.Equal(new[] { 101, 102, 103 }, data.JobList.Select(j => j.JobNumber).OrderBy(n => n));
			Assert.Equal(12, data.TerritoryList.Count);
			// Every loaded territory has at least one job and a positive rate total.
			Assert.All(data.TerritoryList, t => Assert.True(t.GetJobCount() > 0 && t.RateTotal > 0));
			Assert.True(data.TerritoryList.First(t => t.TerritoryId == 2001).GetVolume(101) > 0);

			// A territory row without jobs loads with no job numbers.
			DataRow row = data.TerritoryDetail.Rows[0];
			// This changes only the loaded table in memory, because nothing is saved afterwards.
			row["TerritoryJobIds"] = "";
			var empty = new Territory();
			empty.LoadFromDataRow(row);
			Assert.Equal("", empty.JobNumber);

			// An unknown id leaves RunsheetExists false instead of throwing.
			Assert.False(Open(99999).RunsheetExists);
		}

		[Fact]
		public void NewRunsheetSavesAndLoadsBack()
		{
			var data = new RunsheetData();
			data.CreateNewRunsheet();
			data.LoadVariableLists(1, 10);
			// Job 104 has to be offered for district 100 in Week before it can be added.
			DataTable jobs = data.GetRunsheetJobs(100, Week, false);
			Assert.Contains(jobs.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["JobNumber"]) == 104);
			data.AddJobs("101,104", 100);
			Assert.True(data.SaveRunsheet(100, Week, 1, "<p>new</p>"));
			// The save assigns the new id, and Open then reads it back from the service.
			Assert.True(data.RunsheetId > 0);

			var loaded = Open(data.RunsheetId);
			Assert.Equal(new[] { 101, 104 }, loaded.JobList.Select(j => j.JobNumber).OrderBy(n => n));
			// The round trip keeps the same territories and the same total volume for job 104.
			Assert.Equal(data.TerritoryList.Select(t => t.TerritoryId).OrderBy(n => n), loaded.TerritoryList.Select(t => t.TerritoryId).OrderBy(n => n));
			Assert.Equal(data.TerritoryList.Sum(t => t.GetVolume(104)), loaded.TerritoryList.Sum(t => t.GetVolume(104)));
		}

		[Fact]
		public void SavedEditReadsBack()
		{
			var data = Open(1426);
			Territory ter = data.TerritoryList.First(t => t.TerritoryId == 2003);
			ter.DistributionAgentId = 505;
			ter.PickupDelDate = new DateTime(2024, 3, 6);
			ter.Comments = "<p>Back gate</p>";
			Save(data);

			Territory loaded = Open(1426).TerritoryList.First(t => t.TerritoryId == 2003);
			Assert.Equal(505, loaded.DistributionAgentId);
			Assert.Equal(new DateTime(2024, 3, 6), loaded.PickupDelDate);
			Assert.Equal("<p>Back gate</p>", loaded.Comments);
			// Each job keeps its own volume in the territory, not the territory's dwellings.
			Assert.Equal(new[] { ter.GetVolume(101), ter.GetVolume(102) }, new[] { loaded.GetVolume(101), loaded.GetVolume(102) });
		}

		[Fact]
		public void RemoveJobDropsEmptyTerritoriesAndTheSaveRemovesThem()
		{
			// Jobs 102 and 103 cover 12 territories together. Removing 103 keeps the 8 linked to
			// 102, so 4 were linked only to 103, and the save deletes them on the service.
			var data = SaveNew(102, 103);
			Assert.Equal(12, data.TerritoryList.Count);

			data = Open(data.RunsheetId);
			data.RemoveJob(data.JobList.First(j => j.JobNumber == 103));
			Assert.Equal(8, data.TerritoryList.Count);
			Save(data);

			var loaded = Open(data.RunsheetId);
			Assert.Equal(new[] { 102 }, loaded.JobList.Select(j => j.JobNumber));
			Assert.Equal(8, loaded.TerritoryList.Count);
		}

		[Fact]
		public void DuplicatingAJobMakesARunsheetOfIt()
		{
			// Expects the copy to get the next id after lastId, so this holds only if no other
			// runsheet is created in between.
			int lastId = SaveNew(101).RunsheetId;
			var data = Open(1426);
			data.NewRunsheet(data.JobList.First(j => j.JobNumber == 103));

			var copy = Open(lastId + 1);
			Assert.Equal(new[] { 103 }, copy.JobList.Select(j => j.JobNumber));
			// The copy holds job 103 alone, with exactly the territories that job is linked to on
			// 1426.
			Assert.Equal(data.TerritoryList.Count(t => t.IsLinkedToJob(103)), copy.TerritoryList.Count);
		}

		[Fact]
		public void CarryForwardMovesTheUncompletedTerritories()
		{
			var data = Open(1427);
			int completed = data.TerritoryList.Count(t => t.ActualComplDate.HasValue);
			Assert.True(completed < data.TerritoryList.Count);
			// Rewrites runsheet 1427 on the service so that only its completed territories stay on
			// it.
			data.CarryForwardUndistRemainder();

			Assert.Equal(completed, Open(1427).TerritoryList.Count);
		}

		[Fact]
		public void AlertsCountTheServiceAlertsAndTheRateApprovals()
		{
			var data = Open(1426);
			// Counts territories where at least one job's detail lacks rate approval; GetAlerts
			// adds one alert for each of them to the service's alert rows.
			int approvals = data.TerritoryList.Count(t => t.GetVolumeListOrderedByVolumeDesc().Any(d => !d.ApprovalOk));
			Assert.True(approvals > 0);

			data.GetAlerts(out int count, out string alerts);
			Assert.Equal(data.GetAlerts().Rows.Count + approvals, count);
			Assert.Contains("requires custom rate approval", alerts);
		}

		[Fact]
		public void SpecialInstructionChoicesReadBack()
		{
			var data = Open(1426);
			Territory ter = data.TerritoryList.First(t => t.TerritoryId == 2001);
			DataTable before = data.GetSpecialInstructions(2001, 101).Tables[0];
			// Picks the first stored instruction with a positive id. The custom instruction reads
			// back under id -1, as the last assertion checks.
			int id = Convert.ToInt32(before.Rows.Cast<DataRow>().First(r => Convert.ToInt32(r["TerritorySpecialInstructionID"]) > 0)["TerritorySpecialInstructionID"]);

			Assert.True(data.AddUpdateRunsheetTerritorySpecialInstruction(ter.RunSheetTerritoryID.Value, id, 101, true));
			Assert.True(data.AddUpdateRunsheetTerritoryCustomSpecialInstruction(ter.RunSheetTerritoryID.Value, 101, true, "Gate code 1234"));

			DataRow[] rows = data.GetSpecialInstructions(2001, 101).Tables[0].Rows.Cast<DataRow>().ToArray();
			// The include flag saved as true reads back as 1.
			Assert.Equal(1, Convert.ToInt32(rows.First(r => Convert.ToInt32(r["TerritorySpecialInstructionID"]) == id)["Include"]));
			Assert.Equal("Gate code 1234", rows.First(r => Convert.ToInt32(r["TerritorySpecialInstructionID"]) == -1)["ResTitle"]);
		}

		[Fact]
		public void ASecondUserSeesTheLockUntilItIsReleased()
		{
			// Two managers for the same runsheet but different users share one lock held on the
			// service.
			var a = new RunsheetLockManager(1427, 979);
			var b = new RunsheetLockManager(1427, 980);
			a.LockRunsheet();
			Assert.Equal(RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser, a.LockStatus);

			b.LockRunsheet();
			Assert.Equal(RunsheetLockManager.RunsheetLockStatus.LockedByAnotherUser, b.LockStatus);
			// The second user is told who holds the lock.
			Assert.Contains("Whitfield", b.UserWhoHasLock);

			a.ReleaseLock();
			b.LockRunsheet();
			Assert.Equal(RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser, b.LockStatus);
			// Releasing here keeps the lock from being held when a later test uses 1427.
			b.ReleaseLock();
		}

		[Fact]
		public void ARelockEndsTheOldRefresherAndKeepsTheNewOne()
		{
			// The first refresher's worker is caught before the relock replaces it, so its pass
			// and its completion can be run by hand afterwards.
			var a = new RunsheetLockManager(1427, 979);
			// A reload releases and locks again while the first refresher sleeps: its next pass ends it,
			// and its end leaves the second refresher and the lock in place.
			a.LockRunsheet();
			var first = Ui.Get<BackgroundWorker>(a, "_LockThread");
			a.ReleaseLock();
			a.LockRunsheet();
			var second = Ui.Get<BackgroundWorker>(a, "_LockThread");
			// Runs the old worker's pass off this thread and requires it to finish within five
			// seconds.
			var pass = System.Threading.Tasks.Task.Run(() => Ui.Call(a, "_LockThread_DoWork", first, new DoWorkEventArgs(null)));
			Assert.True(pass.Wait(5000));
			Ui.Call(a, "_LockThread_RunWorkerCompleted", first, new RunWorkerCompletedEventArgs(false, null, false));
			// Completing the old worker must neither replace the new worker nor drop the lock.
			Assert.Same(second, Ui.Get<BackgroundWorker>(a, "_LockThread"));
			Assert.Equal(RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser, a.LockStatus);
			a.ReleaseLock();
		}

		[Fact]
		public void AWrongServicePasswordFails()
		{
			var auth = new Authentication { UserAccount = "runsheet", UserPassword = "wrong" };
			// The service rejects the wrong credentials with a SOAP fault rather than a status
			// value.
			Assert.ThrowsAny<FaultException>(() => new DradeVikWebServiceSoapClient().LockRunsheet(auth, 1427, 979));
		}

		[Fact]
		public void VariableListsHavePlaceholdersAndActiveAgentsFirstLast()
		{
			var data = new RunsheetData();
			data.CreateNewRunsheet();
			data.LoadVariableLists(1, 10);

			// The first row of each list is an empty choice: user id 0 for agents and supervisors,
			// and a null warehouse id.
			Assert.Equal(0, data.DistAgentList.Rows[0]["UserID"]);
			Assert.Equal(0, data.SupervisorList.Rows[0]["UserID"]);
			Assert.Equal(DBNull.Value, data.WarehouseList.Rows[0]["WarehouseID"]);
			DataRow[] agents = data.DistAgentList.Rows.Cast<DataRow>().Skip(1).ToArray();
			Assert.Contains(agents, r => (string)r["Name_FirstLast"] == "Linh Nguyen");
			// Agent 504 must be left out of the agent list.
			Assert.DoesNotContain(agents, r => Convert.ToInt32(r["UserID"]) == 504);
		}

		[Fact]
		public void AgentLoadingScalesTheSystemRates()
		{
			var data = Open(1426);
			data.GetDistAgentWithLoading(502, out string name, out decimal loading);
			// Agent 502 has a loading of 0.15, and id 0 (no agent) gives no loading.
			Assert.Equal(0.15m, loading);
			data.GetDistAgentWithLoading(0, out name, out loading);
			Assert.Equal(0m, loading);

			Territory ter = data.TerritoryList.First(t => t.TerritoryId == 2002);
			ter.DistributionAgentId = 501;
			data.GetSystemRatesByTerritory(ter, out decimal r1, out _, out _, out _, out _);
			ter.DistributionAgentId = 502;
			data.GetSystemRatesByTerritory(ter, out decimal loaded1, out _, out _, out _, out _);
			// With agent 501 as the base, agent 502 scales rate 1 by 1.15; for example 40.00
			// becomes 46.00.
			Assert.Equal(r1 * 1.15m, loaded1);
		}
	}
}
