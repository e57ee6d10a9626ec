// Stand-in for the program's server: the DradeVikWebService SOAP 1.1 web service and the web site's pages, working on its own seed data in memory.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace DradeVikService
{
	static class Program
	{
		const string Tns = "http://tempuri.org/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly DataSet Db = new DataSet("Seed");
		static readonly object Gate = new object();
		static readonly Dictionary<int, Tuple<int, DateTime>> Locks = new Dictionary<int, Tuple<int, DateTime>>();
		static string Account, Password, LastSession = "";
		static int LockPeriod;

		/// <summary>Columns a runsheet territory keeps; the program reads and writes them by these names.</summary>
		const string Editable = "OverrideRate:b RateTotal:d SystemRate:d CustomRate:d ReasonCustomRate Comments total DistributionAgentID:i GPSTrackerId:i " +
			"ContactAgentStatus:i PickupDelivery:i WarehouseID:i MaterialReceived:i PickupDate:t StartDate:t CompleteDate:t ActualCompletionDate:t GPSReturned:t " +
			"IsPDCColor:i IsSDCColor:i IsCDCColor:i DelayReasonID:i SupervisiorID:i ContactSupervisiorStatus:i ForecastDate:t SupervisionDate:t SupervisorRating:i " +
			"PaymentApproved:b DateApproved:t ApproverID:i QualityAssuranceId:i GPSMapReceived:b GPSMapReceivedDate:t PaymentDate:t PickConfirmDate:t IsEnable:b";
		const string JobCols = "JobName JobNumber:i Jobstatus TotalVol:i VolRemain:i TerritoriesDist VolRunsheet:i VolExpected:i SOH:i AddVol:i AddDate:t " +
			"ClientDeadline:t Instructions QuotationID:i InterimStatusReport:t FinalStatusReport:t ItemDesc";
		const string Schema = @"State=ID:i Name
Region=RegionID:i StateID:i Name
District=DistrictID:i RegionID:i Name
Status=ID:i Name
DelayReason=ID:i Name
User=UserID:i FirstName LastName Role IsManager:b RegionID:i AgentLoading:d Inactive:b Phone
Warehouse=WarehouseID:i RegionID:i Name Address
GPSTracker=GPSTrackerId:i GPSTrackerNo IsWorking:b RegionID:i
QA=QualityAssuranceId:i QualityAssuranceType QualityAssuranceDesc
Territory=TerritoryID:i DistrictID:i Name Number Dwellings:i AgentID:i Rate1:d Rate2:d Rate3:d Rate4:d Rate5:d
Instruction=TerritorySpecialInstructionID:i TerritoryID:i Owner:i ResTitle ResInstructionText BusTitle BusInstructionText
Job=JobNumber:i JobName Jobstatus ClientDeadline:t Instructions QuotationID:i VolExpected:i SOH:i AddVol:i AddDate:t InterimStatusReport:t FinalStatusReport:t ItemDesc
JobVolume=JobID:i TerritoryID:i Volume:i
Runsheet=RunsheetID:i DistrictID:i WeekCommencing:t RunsheetStatusID:i RunsheetNotes
RunsheetJob=RunsheetID:i JobID:i
RsTerritory=RunSheetTerritoryID:i RunsheetID:i TerritoryID:i " + Editable + @"
RsTerritoryJob=RunsheetTerritoryJobID:i RunSheetTerritoryID:i JobID:i Volume:i JobCustomRate:d Surcharge:d IsApproval:b ApprovedBy:i IsCustomRate:b
RsInstruction=RunSheetTerritoryID:i JobID:i TerritorySpecialInstructionID:i Include:i Text";

		static int Main(string[] args)
		{
			var cfg = ConfigurationManager.AppSettings;
			int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
			Account = args.Length > 2 ? args[1] : cfg["UserAccount"] ?? "runsheet";
			Password = args.Length > 2 ? args[2] : cfg["UserPassword"] ?? "runsheet-pass";
			LockPeriod = int.Parse(cfg["LockPeriod"] ?? "1");
			foreach (var line in Schema.Split('\n'))
			{
				var t = New(line.Split('=')[0], line.Split('=')[1].Trim());
				foreach (DataColumn c in t.Columns) c.ColumnMapping = MappingType.Attribute;
				Db.Tables.Add(t);
			}
			string seed = args.Length > 3 ? args[3] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
			Db.ReadXml(seed, XmlReadMode.IgnoreSchema);
			var listener = new HttpListener();
			listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
			listener.Start();
			Console.WriteLine("DradeVikService listening on http://127.0.0.1:{0}/DradeVikWebService.asmx", port);
			while (true)
			{
				var ctx = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
			}
		}

		#region Tables

		static DataTable New(string name, string spec)
		{
			var t = new DataTable(name);
			foreach (var c in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				var p = c.Split(':');
				var type = p.Length == 1 ? typeof(string) : p[1] == "i" ? typeof(int) : p[1] == "d" ? typeof(decimal) : p[1] == "b" ? typeof(bool) : typeof(DateTime);
				t.Columns.Add(p[0], type);
			}
			return t;
		}

		/// <summary>A table named <paramref name="name"/> with the columns of <paramref name="spec"/>, one row per array (null is DBNull).</summary>
		static DataTable Tab(string name, string spec, IEnumerable<object[]> rows)
		{
			var t = New(name, spec);
			foreach (var r in rows) t.Rows.Add(r.Select(v => v ?? DBNull.Value).ToArray());
			return t;
		}

		/// <summary>A table of the same-named columns of the given store rows.</summary>
		static DataTable Pick(string name, string spec, IEnumerable<DataRow> rows)
		{
			var t = New(name, spec);
			foreach (var r in rows) t.Rows.Add(t.Columns.Cast<DataColumn>().Select(c => r[c.ColumnName]).ToArray());
			return t;
		}

		static DataSet Set(string name, params DataTable[] tables)
		{
			var ds = new DataSet(name);
			foreach (var t in tables) ds.Tables.Add(t);
			return ds;
		}

		static IEnumerable<DataRow> R(string table) { return Db.Tables[table].Rows.Cast<DataRow>(); }
		static IEnumerable<DataRow> R(string table, string col, int id) { return R(table).Where(r => I(r, col) == id); }
		static DataRow Find(string table, string col, int id) { return R(table, col, id).FirstOrDefault(); }
		static int I(DataRow r, string c) { return r == null || r[c] is DBNull ? 0 : Convert.ToInt32(r[c]); }
		static DateTime? D(DataRow r, string c) { return r == null || r[c] is DBNull ? (DateTime?)null : (DateTime)r[c]; }
		static object V(DataRow r, string c) { return r == null ? null : r[c]; }
		static int NextId(string table, string col) { return R(table).Select(r => I(r, col)).DefaultIfEmpty(0).Max() + 1; }
		static DataRow Add(string table, params object[] values)
		{
			var t = Db.Tables[table];
			var row = t.NewRow();
			for (int i = 0; i < values.Length; i += 2) row[(string)values[i]] = values[i + 1] ?? DBNull.Value;
			t.Rows.Add(row);
			return row;
		}
		static void Delete(IEnumerable<DataRow> rows) { foreach (var r in rows.ToList()) r.Table.Rows.Remove(r); }
		static IEnumerable<int> Ids(string csv)
		{
			return (csv ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim(), Inv));
		}
		static string UserName(int id)
		{
			var u = Find("User", "UserID", id);
			return u == null ? "" : u["FirstName"] + " " + u["LastName"];
		}

		#endregion

		#region Runsheet data

		static IEnumerable<DataRow> Links(DataRow rst) { return R("RsTerritoryJob", "RunSheetTerritoryID", I(rst, "RunSheetTerritoryID")); }
		static IEnumerable<DataRow> RsTerritories(int rsId)
		{
			return R("RsTerritory", "RunsheetID", rsId).OrderBy(r => Convert.ToString(V(Find("Territory", "TerritoryID", I(r, "TerritoryID")), "Number")));
		}
		static IEnumerable<DataRow> DistrictVolumes(int jobId, int districtId)
		{
			return R("JobVolume", "JobID", jobId).Where(v => I(Find("Territory", "TerritoryID", I(v, "TerritoryID")), "DistrictID") == districtId);
		}
		static int? JobVolume(int jobId, int territoryId)
		{
			var v = R("JobVolume", "JobID", jobId).FirstOrDefault(r => I(r, "TerritoryID") == territoryId);
			return v == null ? (int?)null : I(v, "Volume");
		}

		/// <summary>The job's volume on runsheets of the district (of that week when given).</summary>
		static int Allocated(int jobId, int districtId, DateTime? week)
		{
			return R("RsTerritoryJob", "JobID", jobId).Where(l =>
			{
				var rs = Find("Runsheet", "RunsheetID", I(Find("RsTerritory", "RunSheetTerritoryID", I(l, "RunSheetTerritoryID")), "RunsheetID"));
				return rs != null && I(rs, "DistrictID") == districtId && (week == null || D(rs, "WeekCommencing") == week.Value.Date);
			}).Sum(l => I(l, "Volume"));
		}

		/// <summary>A job row in the columns Job.LoadFromDataRow reads, for a district and week (and a runsheet when rsId is above 0).</summary>
		static void AddJobRow(DataTable t, DataRow job, int districtId, DateTime? week, int rsId)
		{
			int jobId = I(job, "JobNumber");
			var vols = DistrictVolumes(jobId, districtId).ToList();
			int total = vols.Sum(v => I(v, "Volume")), alloc = Allocated(jobId, districtId, week);
			var onRs = RsTerritories(rsId).SelectMany(Links).Where(l => I(l, "JobID") == jobId).ToList();
			var row = t.NewRow();
			foreach (DataColumn c in t.Columns)
				if (job.Table.Columns.Contains(c.ColumnName)) row[c] = job[c.ColumnName];
			row["TotalVol"] = total;
			row["VolRemain"] = total - alloc;
			row["VolRunsheet"] = rsId > 0 ? onRs.Sum(l => I(l, "Volume")) : alloc;
			row["TerritoriesDist"] = string.Format("{0}/{1}", rsId > 0 ? onRs.Count : vols.Count, vols.Count);
			t.Rows.Add(row);
		}

		static DataSet RunsheetDetails(int id)
		{
			var rs = Find("Runsheet", "RunsheetID", id);
			var det = New("RS_DETAIL", "RunsheetID:i StateID:i RegionID:i DistrictID:i WeekCommencing:t RunsheetStatusID:i RunsheetNotes");
			var jobs = New("RS_JOB_DETAIL", JobCols);
			var dw = New("RS_DWELLING_DETAIL", "RunsheetID:i JobID:i RunsheetTerritoryID:i territoryid:i Dwellings:i SPCount:i JobCustomRate:d Surcharge:d " +
				"IsApproval:b ApprovedBy:i IsCustomRate:b RunsheetTerritoryJobID:i");
			var ter = New("RS_TERRITORY_DETAIL", "RunSheetTerritoryID:i RunsheetID:i TerritoryID:i Name Number Dwellings:i ClientName TerritoryJobIds UserName " + Editable);
			var tot = New("RS_JOBSTOTALTERRITORY", "JobId:i TotalTerritories:i");
			var ds = Set("RunsheetDetails", det, jobs, dw, ter, tot);
			if (rs == null) return ds;
			int districtId = I(rs, "DistrictID"), regionId = I(Find("District", "DistrictID", districtId), "RegionID");
			det.Rows.Add(id, I(Find("Region", "RegionID", regionId), "StateID"), regionId, districtId, rs["WeekCommencing"], rs["RunsheetStatusID"], rs["RunsheetNotes"]);
			foreach (var rj in R("RunsheetJob", "RunsheetID", id))
			{
				var job = Find("Job", "JobNumber", I(rj, "JobID"));
				if (job == null) continue;
				AddJobRow(jobs, job, districtId, D(rs, "WeekCommencing"), id);
				tot.Rows.Add(I(job, "JobNumber"), DistrictVolumes(I(job, "JobNumber"), districtId).Count());
			}
			foreach (var rst in RsTerritories(id))
			{
				var links = Links(rst).OrderByDescending(l => I(l, "Volume")).ThenBy(l => I(l, "JobID")).ToList();
				if (links.Count == 0) continue;
				var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
				var row = ter.NewRow();
				foreach (DataColumn c in rst.Table.Columns) row[c.ColumnName] = rst[c];
				row["Name"] = V(t, "Name");
				row["Number"] = V(t, "Number");
				row["Dwellings"] = I(t, "Dwellings");
				row["SystemRate"] = V(t, "Rate1");
				row["ClientName"] = V(Find("Job", "JobNumber", I(links[0], "JobID")), "JobName");
				row["TerritoryJobIds"] = string.Concat(links.Select(l => I(l, "JobID") + ","));
				row["UserName"] = UserName(I(rst, "ApproverID"));
				foreach (var c in new[] { "IsPDCColor", "IsSDCColor", "IsCDCColor", "SupervisorRating" }) if (row[c] is DBNull) row[c] = 0;
				foreach (var c in new[] { "PaymentApproved", "OverrideRate", "GPSMapReceived" }) if (row[c] is DBNull) row[c] = false;
				row["IsEnable"] = rst["PaymentDate"] is DBNull;
				ter.Rows.Add(row);
				foreach (var l in links)
					dw.Rows.Add(id, l["JobID"], rst["RunSheetTerritoryID"], rst["TerritoryID"], l["Volume"], SpCount(rst, I(l, "JobID")),
						l["JobCustomRate"], l["Surcharge"], l["IsApproval"], l["ApprovedBy"], l["IsCustomRate"], l["RunsheetTerritoryJobID"]);
			}
			return ds;
		}

		static int SpCount(DataRow rst, int jobId)
		{
			return R("RsInstruction", "RunSheetTerritoryID", I(rst, "RunSheetTerritoryID")).Count(r => I(r, "JobID") == jobId && I(r, "Include") == 1);
		}

		static void DeleteRsTerritories(IEnumerable<DataRow> rsts)
		{
			foreach (var rst in rsts.ToList())
			{
				Delete(Links(rst));
				Delete(R("RsInstruction", "RunSheetTerritoryID", I(rst, "RunSheetTerritoryID")));
				Delete(new[] { rst });
			}
		}

		static long SaveRunsheet(int id, int districtId, DateTime week, int statusId, string notes, string jobIds, DataTable ters, DataTable links)
		{
			if (Find("District", "DistrictID", districtId) == null || Find("Status", "ID", statusId) == null) return -1;
			var rs = id == -1 ? Add("Runsheet", "RunsheetID", NextId("Runsheet", "RunsheetID")) : Find("Runsheet", "RunsheetID", id);
			if (rs == null) return -1;
			id = I(rs, "RunsheetID");
			rs["DistrictID"] = districtId;
			rs["WeekCommencing"] = week.Date;
			rs["RunsheetStatusID"] = statusId;
			rs["RunsheetNotes"] = notes ?? "";
			Delete(R("RunsheetJob", "RunsheetID", id));
			foreach (int j in Ids(jobIds).Distinct()) Add("RunsheetJob", "RunsheetID", id, "JobID", j);
			var kept = new Dictionary<int, DataRow>();
			foreach (DataRow r in ters == null ? new DataRow[0] : ters.Rows.Cast<DataRow>())
			{
				int tid = I(r, "TerritoryID"), rstId = ters.Columns.Contains("RunSheetTerritoryID") ? I(r, "RunSheetTerritoryID") : 0;
				var rst = R("RsTerritory", "RunsheetID", id).FirstOrDefault(x => rstId > 0 ? I(x, "RunSheetTerritoryID") == rstId : I(x, "TerritoryID") == tid)
					?? Add("RsTerritory", "RunSheetTerritoryID", NextId("RsTerritory", "RunSheetTerritoryID"), "RunsheetID", id, "TerritoryID", tid);
				foreach (DataColumn c in rst.Table.Columns)
				{
					if (c.ColumnName == "PaymentDate" || c.ColumnName == "PickConfirmDate" || c.ColumnName == "SystemRate" || c.Ordinal < 3 || !ters.Columns.Contains(c.ColumnName)) continue;
					var v = r[c.ColumnName];
					rst[c] = v is DBNull ? DBNull.Value : Convert.ChangeType(v, c.DataType, Inv);
				}
				kept[tid] = rst;
			}
			DeleteRsTerritories(R("RsTerritory", "RunsheetID", id).Where(x => !kept.ContainsValue(x)));
			var sent = links == null ? new List<DataRow>() : links.Rows.Cast<DataRow>().ToList();
			foreach (var pair in kept)
			{
				var old = Links(pair.Value).ToList();
				var mine = sent.Where(l => I(l, "territoryid") == pair.Key).GroupBy(l => I(l, "JobID")).Select(g => g.First()).ToList();
				var gone = old.Where(o => mine.All(m => I(m, "JobID") != I(o, "JobID"))).ToList();
				Delete(gone);
				old = old.Except(gone).ToList();
				foreach (var m in mine)
				{
					int jobId = I(m, "JobID");
					var link = old.FirstOrDefault(o => I(o, "JobID") == jobId);
					if (link == null)
						link = Add("RsTerritoryJob", "RunsheetTerritoryJobID", NextId("RsTerritoryJob", "RunsheetTerritoryJobID"), "RunSheetTerritoryID", pair.Value["RunSheetTerritoryID"],
							"JobID", jobId);
					link["Volume"] = I(m, "Dwellings");
					foreach (var c in new[] { "JobCustomRate", "Surcharge", "IsApproval", "ApprovedBy", "IsCustomRate" })
						link[c] = m[c] is DBNull ? DBNull.Value : Convert.ChangeType(m[c], link.Table.Columns[c].DataType, Inv);
				}
			}
			return id;
		}

		/// <summary>Copies a runsheet territory (with the given links) into another runsheet.</summary>
		static void CopyTerritory(DataRow rst, int toRsId, IEnumerable<DataRow> links)
		{
			var copy = Db.Tables["RsTerritory"].NewRow();
			copy.ItemArray = rst.ItemArray;
			copy["RunSheetTerritoryID"] = NextId("RsTerritory", "RunSheetTerritoryID");
			copy["RunsheetID"] = toRsId;
			foreach (var c in new[] { "PaymentDate", "PaymentApproved", "DateApproved", "ApproverID" }) copy[c] = DBNull.Value;
			Db.Tables["RsTerritory"].Rows.Add(copy);
			foreach (var l in links.ToList())
			{
				var lc = Db.Tables["RsTerritoryJob"].NewRow();
				lc.ItemArray = l.ItemArray;
				lc["RunsheetTerritoryJobID"] = NextId("RsTerritoryJob", "RunsheetTerritoryJobID");
				lc["RunSheetTerritoryID"] = copy["RunSheetTerritoryID"];
				Db.Tables["RsTerritoryJob"].Rows.Add(lc);
			}
		}

		static object CreateNewRunsheet(int rsId, int jobId)
		{
			var src = Find("Runsheet", "RunsheetID", rsId);
			if (src == null) return null;
			int id = NextId("Runsheet", "RunsheetID");
			Add("Runsheet", "RunsheetID", id, "DistrictID", src["DistrictID"], "WeekCommencing", src["WeekCommencing"], "RunsheetStatusID", src["RunsheetStatusID"], "RunsheetNotes", "");
			Add("RunsheetJob", "RunsheetID", id, "JobID", jobId);
			foreach (var rst in R("RsTerritory", "RunsheetID", rsId).ToList())
			{
				var links = Links(rst).Where(l => I(l, "JobID") == jobId).ToList();
				if (links.Count > 0) CopyTerritory(rst, id, links);
			}
			return null;
		}

		static DataSet CarryForward(int rsId)
		{
			var head = New("Runsheet", "RunsheetID:i DistrictID:i WeekCommencing:t");
			var moved = New("Territories", "RunSheetTerritoryID:i TerritoryID:i Name Number Volume:i");
			var ds = Set("CarryForward", head, moved);
			var src = Find("Runsheet", "RunsheetID", rsId);
			var open = src == null ? new List<DataRow>() : RsTerritories(rsId).Where(r => r["ActualCompletionDate"] is DBNull && Links(r).Any()).ToList();
			if (open.Count == 0) return ds;
			DateTime week = D(src, "WeekCommencing").Value.AddDays(7);
			var to = R("Runsheet", "DistrictID", I(src, "DistrictID")).FirstOrDefault(r => D(r, "WeekCommencing") == week)
				?? Add("Runsheet", "RunsheetID", NextId("Runsheet", "RunsheetID"), "DistrictID", src["DistrictID"], "WeekCommencing", week,
					"RunsheetStatusID", src["RunsheetStatusID"], "RunsheetNotes", "");
			int toId = I(to, "RunsheetID");
			head.Rows.Add(toId, to["DistrictID"], week);
			foreach (var rst in open)
			{
				var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
				var links = Links(rst).ToList();
				moved.Rows.Add(rst["RunSheetTerritoryID"], rst["TerritoryID"], V(t, "Name"), V(t, "Number"), links.Sum(l => I(l, "Volume")));
				foreach (var l in links)
					if (!R("RunsheetJob", "RunsheetID", toId).Any(j => I(j, "JobID") == I(l, "JobID"))) Add("RunsheetJob", "RunsheetID", toId, "JobID", l["JobID"]);
				var there = R("RsTerritory", "RunsheetID", toId).FirstOrDefault(x => I(x, "TerritoryID") == I(rst, "TerritoryID"));
				if (there == null)
				{
					rst["RunsheetID"] = toId;
					continue;
				}
				foreach (var l in links)
				{
					var same = Links(there).FirstOrDefault(x => I(x, "JobID") == I(l, "JobID"));
					if (same != null) same["Volume"] = I(same, "Volume") + I(l, "Volume");
					else CopyTerritoryLink(l, there);
				}
				DeleteRsTerritories(new[] { rst });
			}
			return ds;
		}

		static void CopyTerritoryLink(DataRow l, DataRow to)
		{
			Add("RsTerritoryJob", "RunsheetTerritoryJobID", NextId("RsTerritoryJob", "RunsheetTerritoryJobID"), "RunSheetTerritoryID", to["RunSheetTerritoryID"],
				"JobID", l["JobID"], "Volume", l["Volume"], "JobCustomRate", l["JobCustomRate"], "Surcharge", l["Surcharge"], "IsApproval", l["IsApproval"],
				"ApprovedBy", l["ApprovedBy"], "IsCustomRate", l["IsCustomRate"]);
		}

		static DataTable Alerts(int rsId)
		{
			var rows = new List<object[]>();
			var rs = Find("Runsheet", "RunsheetID", rsId);
			foreach (var rst in rs == null ? new DataRow[0] : RsTerritories(rsId))
			{
				var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
				string name = string.Format("Territory {0} {1}", V(t, "Number"), V(t, "Name"));
				var lines = new List<string>();
				var agent = Find("User", "UserID", I(rst, "DistributionAgentID"));
				if (agent == null) lines.Add(name + " has no distribution agent.");
				else if ((bool)agent["Inactive"]) lines.Add(string.Format("{0}: agent {1} is inactive.", name, UserName(I(agent, "UserID"))));
				if (D(rst, "PickupDate") < DateTime.Today && I(rst, "IsPDCColor") != 1)
					lines.Add(string.Format("{0}: pickup/delivery date {1:dd/MM/yyyy} has passed without confirmation.", name, D(rst, "PickupDate")));
				if (D(rst, "CompleteDate") < DateTime.Today && rst["ActualCompletionDate"] is DBNull)
					lines.Add(string.Format("{0}: forecast completion {1:dd/MM/yyyy} has passed without an actual completion date.", name, D(rst, "CompleteDate")));
				if (I(rst, "SupervisiorID") == 0) lines.Add(name + " has no supervisor.");
				if (lines.Count > 0) rows.Add(new object[] { string.Join("<br />", lines) });
			}
			foreach (var rj in rs == null ? new DataRow[0] : R("RunsheetJob", "RunsheetID", rsId))
			{
				int jobId = I(rj, "JobID"), total = DistrictVolumes(jobId, I(rs, "DistrictID")).Sum(v => I(v, "Volume"));
				int remain = total - Allocated(jobId, I(rs, "DistrictID"), D(rs, "WeekCommencing"));
				if (remain > 0)
					rows.Add(new object[] { string.Format("Job {0} ({1}): {2} of {3} still unallocated in the district.", jobId, V(Find("Job", "JobNumber", jobId), "JobName"), remain, total) });
			}
			return Tab("Alerts", "Alert", rows);
		}

		static DataSet SpecialInstructions(int rsId, int territoryId, int jobId)
		{
			var rst = R("RsTerritory", "RunsheetID", rsId).FirstOrDefault(r => I(r, "TerritoryID") == territoryId);
			var chosen = R("RsInstruction", "RunSheetTerritoryID", rst == null ? -1 : I(rst, "RunSheetTerritoryID")).Where(r => I(r, "JobID") == jobId).ToList();
			var rows = R("Instruction", "TerritoryID", territoryId).Select(s => new object[] { s["TerritorySpecialInstructionID"], territoryId, s["Owner"],
				I(chosen.FirstOrDefault(c => I(c, "TerritorySpecialInstructionID") == I(s, "TerritorySpecialInstructionID")), "Include"),
				s["ResTitle"], s["ResInstructionText"], s["BusTitle"], s["BusInstructionText"] }).ToList();
			var custom = chosen.FirstOrDefault(c => I(c, "TerritorySpecialInstructionID") == -1);
			if (custom != null) rows.Add(new object[] { -1, territoryId, 2, I(custom, "Include"), custom["Text"], "", "", "" });
			return Set("SpecialInstructions", Tab("TerritorySpecialInstructionTable",
				"TerritorySpecialInstructionID:i TerritoryID:i Owner:i Include:i ResTitle ResInstructionText BusTitle BusInstructionText", rows));
		}

		static bool SaveInstruction(int rstId, int instId, int jobId, bool include, string text)
		{
			var rst = Find("RsTerritory", "RunSheetTerritoryID", rstId);
			if (rst == null || (instId != -1 && I(Find("Instruction", "TerritorySpecialInstructionID", instId), "TerritoryID") != I(rst, "TerritoryID"))) return false;
			var r = R("RsInstruction", "RunSheetTerritoryID", rstId).FirstOrDefault(x => I(x, "JobID") == jobId && I(x, "TerritorySpecialInstructionID") == instId)
				?? Add("RsInstruction", "RunSheetTerritoryID", rstId, "JobID", jobId, "TerritorySpecialInstructionID", instId);
			r["Include"] = include ? 1 : 0;
			if (instId == -1) r["Text"] = text ?? "";
			return true;
		}

		static DataSet PlanningDetails(string jobIds, int districtId)
		{
			var jobs = New("JobVolumeInstructionDetailsTable", JobCols);
			jobs.Columns.Remove("Jobstatus");
			var vols = New("DistAgentRateIDWithJobTerritoryVolumesTable", "TerritoryCode:i TerritoryName Number Dwelling:i JobID:i ClientName UserId:i UserName Volume:i " +
				"Item1:d Item2:d Item3:d Item4:d Item5:d");
			foreach (int jobId in Ids(jobIds))
			{
				var job = Find("Job", "JobNumber", jobId);
				if (job == null) continue;
				AddJobRow(jobs, job, districtId, null, 0);
				foreach (var v in DistrictVolumes(jobId, districtId))
				{
					var t = Find("Territory", "TerritoryID", I(v, "TerritoryID"));
					int agent = I(t, "AgentID");
					vols.Rows.Add(t["TerritoryID"], t["Name"], t["Number"], t["Dwellings"], jobId, job["JobName"], agent > 0 ? (object)agent : DBNull.Value,
						UserName(agent), v["Volume"], t["Rate1"], t["Rate2"], t["Rate3"], t["Rate4"], t["Rate5"]);
				}
			}
			return Set("PlanningDetails", jobs, vols);
		}

		static DataTable JobList(int districtId, DateTime week, bool all)
		{
			var t = New("JobList", JobCols);
			foreach (var job in R("Job").Where(j => DistrictVolumes(I(j, "JobNumber"), districtId).Any()))
				AddJobRow(t, job, districtId, week.Date, 0);
			if (!all) foreach (var r in t.Rows.Cast<DataRow>().Where(r => I(r, "VolRemain") <= 0).ToList()) t.Rows.Remove(r);
			return t;
		}

		static IEnumerable<DataRow> Users(string role, int stateId, int regionId)
		{
			return R("User").Where(u => (string)u["Role"] == role &&
				(regionId > 0 ? I(u, "RegionID") == regionId : I(Find("Region", "RegionID", I(u, "RegionID")), "StateID") == stateId));
		}

		#endregion

		#region Locks

		static bool LockLive(int rsId, out Tuple<int, DateTime> l)
		{
			return Locks.TryGetValue(rsId, out l) && DateTime.Now - l.Item2 <= TimeSpan.FromSeconds(LockPeriod * 30 * 2);
		}

		static bool Lock(int rsId, int userId, bool onlyMaintain)
		{
			Tuple<int, DateTime> l;
			bool live = LockLive(rsId, out l);
			if (Find("Runsheet", "RunsheetID", rsId) == null || (live && l.Item1 != userId) || (onlyMaintain && !live)) return false;
			Locks[rsId] = Tuple.Create(userId, DateTime.Now);
			return true;
		}

		static DataTable LockStatus(int rsId)
		{
			Tuple<int, DateTime> l;
			bool live = LockLive(rsId, out l);
			return Tab("LockStatus", "RunsheetID:i IsLocked:b UserID:i UserName",
				new[] { new object[] { rsId, live, live ? (object)l.Item1 : DBNull.Value, live ? UserName(l.Item1) : "" } });
		}

		#endregion

		#region SOAP

		static object Invoke(string op, Dictionary<string, XmlElement> p)
		{
			Func<string, int> n = k => p.ContainsKey(k) ? int.Parse(p[k].InnerText, Inv) : 0;
			Func<string, string> s = k => p.ContainsKey(k) ? p[k].InnerText : null;
			Func<string, DataTable> table = k =>
			{
				if (!p.ContainsKey(k) || !p[k].HasChildNodes) return null;
				var t = new DataTable();
				var reader = new XmlNodeReader(p[k]);
				reader.MoveToContent();
				((IXmlSerializable)t).ReadXml(reader);
				return t;
			};
			switch (op)
			{
				case "GetStateList": return Pick("States", "ID:i Name", R("State"));
				case "GetRunsheetStatusList": return Pick("RunsheetStatus", "ID:i Name", R("Status"));
				case "GetDelayReasonList": return Pick("DelayReasons", "ID:i Name", R("DelayReason"));
				case "GetRegionListByStateId": return Pick("Regions", "RegionID:i Name", R("Region", "StateID", n("StateID")));
				case "GetDistrictListByRegionId": return Pick("Districts", "DistrictID:i Name", R("District", "RegionID", n("RegionID")));
				case "GetWarehouseListByRegionId": return Pick("Warehouses", "WarehouseID:i Name", R("Warehouse", "RegionID", n("RegionID")));
				case "GetQualityAssuranceList": return Pick("QualityAssurance", "QualityAssuranceId:i QualityAssuranceType QualityAssuranceDesc", R("QA"));
				case "GetDistributionAgentList":
					return Tab("DistributionAgents", "UserID:i Name AgentLoading:d Inactive:b", Users("agent", n("StateID"), n("RegionID"))
						.Select(u => new[] { u["UserID"], u["LastName"] + ", " + u["FirstName"], u["AgentLoading"], u["Inactive"] }));
				case "GetSupervisorList":
					return Tab("Supervisors", "UserID:i Name", Users("supervisor", n("StateID"), n("RegionID")).Select(u => new[] { u["UserID"], UserName(I(u, "UserID")) }));
				case "GetGPSTrackerList":
				{
					var rs = Find("Runsheet", "RunsheetID", n("RunsheetID"));
					int region = I(Find("District", "DistrictID", I(rs, "DistrictID")), "RegionID");
					return Pick("GPSTrackers", "GPSTrackerId:i GPSTrackerNo IsWorking:b", R("GPSTracker").Where(g => rs == null || I(g, "RegionID") == region));
				}
				case "GetUsersAndRoles": return Set("UsersAndRoles", Pick("Users", "UserID:i FirstName LastName IsManager:b Role", R("User")));
				case "GetAgentRateByTerritory":
				{
					var t = Find("Territory", "TerritoryID", n("TerritoryID"));
					return Tab("AgentRates", "TerritoryID:i Item1:d Item2:d Item3:d Item4:d Item5:d",
						new[] { new object[] { n("TerritoryID"), V(t, "Rate1") ?? 0m, V(t, "Rate2") ?? 0m, V(t, "Rate3") ?? 0m, V(t, "Rate4") ?? 0m, V(t, "Rate5") ?? 0m } });
				}
				case "GetRunsheetDetails": return RunsheetDetails(n("RunsheetID"));
				case "SaveRunsheetWithCustomJobRate":
					return SaveRunsheet(n("RunsheetID"), n("DistrictID"), XmlConvert.ToDateTime(s("WeekCommencingDate"), XmlDateTimeSerializationMode.Local), n("RunsheetStatusID"),
						s("RunsheetNotes"), s("RunsheetJobs"), table("dtRSTerritory"), table("dtRSTerritoryJobs"));
				case "GetRunsheetJobList":
					return JobList(n("DistrictID"), XmlConvert.ToDateTime(s("WeekCommencing"), XmlDateTimeSerializationMode.Local), XmlConvert.ToBoolean(s("ShowAllJobs") ?? "false"));
				case "GetRunsheetPlanningDetails": return PlanningDetails(s("JobIDs"), n("DistrictID"));
				case "CreateNewRunsheet": return CreateNewRunsheet(n("RunsheetID"), n("JobID"));
				case "CarryForwardUndistributedRemainder": return CarryForward(n("RunsheetID"));
				case "GetAlert": return Alerts(n("RunsheetID"));
				case "GetRunsheetSpecialInstructions": return SpecialInstructions(n("RunsheetID"), n("TerritoryID"), n("JobID"));
				case "AddUpdateRunsheetTerritorySpecialInstruction":
					return SaveInstruction(n("RunsheetTerritoryID"), n("TerritorySpecialInstructionID"), n("JobID"), XmlConvert.ToBoolean(s("IsInclude")), s("InstructionTitle"));
				case "GetRunsheetLockPeriod": return LockPeriod;
				case "LockRunsheet": return Lock(n("RunsheetID"), n("UserID"), false);
				case "MaintianRunsheetLock": return Lock(n("RunsheetID"), n("UserID"), true);
				case "ReleaseRunsheetLock":
				{
					Tuple<int, DateTime> l;
					if (!Locks.TryGetValue(n("RunsheetID"), out l) || l.Item1 != n("UserID")) return false;
					return Locks.Remove(n("RunsheetID"));
				}
				case "GetRunsheetLockStatusByWhom": return LockStatus(n("RunsheetID"));
			}
			throw new SoapFault("soap:Client", "Operation " + op + " is not offered by this service.");
		}

		class SoapFault : Exception
		{
			public readonly string Code;
			public SoapFault(string code, string message) : base(message) { Code = code; }
		}

		static void Soap(HttpListenerContext ctx)
		{
			var doc = new XmlDocument();
			doc.Load(ctx.Request.InputStream);
			Func<string, XmlElement> byName = name => doc.SelectSingleNode("//*[local-name()='" + name + "']") as XmlElement;
			var body = byName("Body");
			var op = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
			var result = (object)null;
			string name = op == null ? "" : op.LocalName;
			try
			{
				if (op == null) throw new SoapFault("soap:Client", "No operation in the SOAP body.");
				// Mono's client writes the header's backing fields (userAccountField) rather than the properties.
				var acc = byName("UserAccount") ?? byName("userAccountField");
				var pw = byName("UserPassword") ?? byName("userPasswordField");
				if (acc == null || pw == null || acc.InnerText != Account || pw.InnerText != Password)
					throw new SoapFault("soap:Client", "Authentication failed: wrong account or password.");
				var p = op.ChildNodes.OfType<XmlElement>().GroupBy(e => e.LocalName).ToDictionary(g => g.Key, g => g.First());
				lock (Gate) result = Invoke(name, p);
			}
			catch (Exception e)
			{
				var f = e as SoapFault ?? new SoapFault("soap:Server", e.ToString());
				Console.Error.WriteLine("{0}: {1}", name, f.Message);
				Reply(ctx, 500, "text/xml; charset=utf-8", Envelope(w =>
				{
					w.WriteStartElement("soap", "Fault", SoapNs);
					w.WriteElementString("faultcode", f.Code);
					w.WriteElementString("faultstring", f.Message);
					w.WriteEndElement();
				}));
				return;
			}
			Reply(ctx, 200, "text/xml; charset=utf-8", Envelope(w =>
			{
				w.WriteStartElement(name + "Response", Tns);
				if (result != null)
				{
					w.WriteStartElement(name + "Result", Tns);
					if (result is DataTable) ((DataTable)result).AcceptChanges();
					if (result is DataSet) ((DataSet)result).AcceptChanges();
					if (result is IXmlSerializable) ((IXmlSerializable)result).WriteXml(w);
					else if (result is bool) w.WriteString(XmlConvert.ToString((bool)result));
					else w.WriteString(Convert.ToString(result, Inv));
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}));
		}

		static byte[] Envelope(Action<XmlWriter> body)
		{
			var ms = new MemoryStream();
			using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteStartElement("soap", "Body", SoapNs);
				body(w);
				w.WriteEndElement();
				w.WriteEndElement();
			}
			return ms.ToArray();
		}

		static void Reply(HttpListenerContext ctx, int status, string type, byte[] data)
		{
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = type;
			ctx.Response.ContentLength64 = data.Length;
			ctx.Response.OutputStream.Write(data, 0, data.Length);
			ctx.Response.Close();
		}

		static void Serve(HttpListenerContext ctx)
		{
			try
			{
				var cookie = ctx.Request.Cookies["ASP.NET_SessionId"] ?? ctx.Request.Cookies.Cast<Cookie>().FirstOrDefault();
				if (cookie != null) lock (Gate) LastSession = cookie.Name + "=" + cookie.Value;
				string path = ctx.Request.Url.AbsolutePath;
				if (path.EndsWith("/DradeVikWebService.asmx", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "POST") Soap(ctx);
				else if (path.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase))
				{
					string html;
					lock (Gate) html = Pages.Page(path, ctx.Request.QueryString);
					Reply(ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html));
				}
				else Reply(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("Not found: " + path));
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				try { Reply(ctx, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message)); } catch { }
			}
		}

		#endregion

		#region Pages

		static class Pages
		{
			static string E(object v) { return WebUtility.HtmlEncode(v is DateTime ? ((DateTime)v).ToString("dd/MM/yyyy") : Convert.ToString(v, Inv)); }

			static string Grid(string[] heads, IEnumerable<object[]> rows)
			{
				var sb = new StringBuilder("<table border=\"1\"><tr>");
				foreach (var h in heads) sb.Append("<th>").Append(E(h)).Append("</th>");
				sb.Append("</tr>");
				foreach (var r in rows) sb.Append("<tr>").Append(string.Concat(r.Select(v => "<td>" + E(v) + "</td>"))).Append("</tr>");
				return sb.Append("</table>").ToString();
			}

			static string Name(string table, string col, object id) { return Convert.ToString(V(Find(table, col, id is DBNull ? 0 : Convert.ToInt32(id)), "Name")); }

			static object[] TerritoryCells(DataRow rst, IList<int> jobs)
			{
				var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
				var cells = new List<object> { V(t, "Number"), V(t, "Name"), UserName(I(rst, "DistributionAgentID")), I(rst, "PickupDelivery") == 1 ? "Pickup" : I(rst, "PickupDelivery") == 2 ? "Deliver" : "",
					Name("Warehouse", "WarehouseID", rst["WarehouseID"]), rst["PickupDate"], rst["StartDate"], rst["CompleteDate"], rst["ActualCompletionDate"] };
				cells.AddRange(jobs.Select(j => (object)Links(rst).Where(l => I(l, "JobID") == j).Sum(l => I(l, "Volume"))));
				return cells.ToArray();
			}

			static string Manifest(int rsId, int pickupDelivery)
			{
				var rs = Find("Runsheet", "RunsheetID", rsId);
				if (rs == null) return "<p>Runsheet " + rsId + " not found.</p>";
				var jobs = R("RunsheetJob", "RunsheetID", rsId).Select(j => I(j, "JobID")).ToList();
				var rows = RsTerritories(rsId).Where(r => pickupDelivery == 0 || I(r, "PickupDelivery") == pickupDelivery).Select(r => TerritoryCells(r, jobs)).ToList();
				return string.Format("<p>Runsheet {0}, district {1}, week commencing {2}</p>", rsId, E(Name("District", "DistrictID", rs["DistrictID"])), E(rs["WeekCommencing"])) +
					Grid(new[] { "Number", "Territory", "Agent", "Pickup/Deliver", "Warehouse", "Pickup/Delivery date", "Start", "Forecast completion", "Completed" }
						.Concat(jobs.Select(j => "Job " + j)).ToArray(), rows) +
					string.Format("<p>{0} territories, total volume {1}</p>", rows.Count, rows.Sum(r => r.Skip(9).Sum(v => Convert.ToInt32(v))));
			}

			static string Maps(int rsId, string ids, bool supervisor)
			{
				var only = Ids(ids).ToList();
				var sb = new StringBuilder();
				foreach (var rst in RsTerritories(rsId).Where(r => only.Count == 0 || only.Contains(I(r, "TerritoryID"))))
				{
					var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
					sb.AppendFormat("<h3>Map of {0} {1} ({2} dwellings)</h3><p>Agent: {3}; supervisor: {4}; forecast supervision {5}; supervised {6}</p>", E(t["Number"]), E(t["Name"]),
						t["Dwellings"], E(UserName(I(rst, "DistributionAgentID"))), E(UserName(I(rst, "SupervisiorID"))), E(rst["ForecastDate"]), E(rst["SupervisionDate"]));
					if (supervisor) continue;
					foreach (var c in R("RsInstruction", "RunSheetTerritoryID", I(rst, "RunSheetTerritoryID")).Where(c => I(c, "Include") == 1))
					{
						var inst = Find("Instruction", "TerritorySpecialInstructionID", I(c, "TerritorySpecialInstructionID"));
						sb.AppendFormat("<p>Job {0}: <b>{1}</b> {2}</p>", c["JobID"], E(inst == null ? c["Text"] : inst["ResTitle"]), E(V(inst, "ResInstructionText")));
					}
				}
				return sb.Length == 0 ? "<p>No territories.</p>" : sb.ToString();
			}

			public static string Page(string path, System.Collections.Specialized.NameValueCollection q)
			{
				Func<string, int> n = k => { int v; return int.TryParse(q[k], out v) ? v : 0; };
				string page = Path.GetFileNameWithoutExtension(path).ToLowerInvariant(), title = Path.GetFileNameWithoutExtension(path), body;
				switch (page)
				{
					case "deliverymanifest": title = "Delivery Manifest"; body = Manifest(n("ID"), 2); break;
					case "pickupmanifest": title = "Pickup Manifest"; body = Manifest(n("ID"), 1); break;
					case "territorymapswithinstruction": title = "Territory Maps"; body = Maps(n("rsid") > 0 ? n("rsid") : n("ID"), q["TIDs"] ?? q["tids"], false); break;
					case "supervisormap": title = "Supervisor Maps"; body = Maps(n("ID"), null, true); break;
					case "volumeallocations":
					{
						bool sup = n("type") == 1;
						title = sup ? "Supervisor Allocations" : "Agent Allocations";
						DateTime week;
						bool hasWeek = DateTime.TryParseExact(q["Week"], "dd/MM/yyyy", Inv, DateTimeStyles.None, out week);
						var rows = new List<object[]>();
						foreach (int id in Ids(q["AIDs"]))
							foreach (var rst in R("RsTerritory", sup ? "SupervisiorID" : "DistributionAgentID", id))
							{
								var rs = Find("Runsheet", "RunsheetID", I(rst, "RunsheetID"));
								if (rs == null || (hasWeek && D(rs, "WeekCommencing") != week)) continue;
								var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
								rows.Add(new object[] { UserName(id), rs["RunsheetID"], t["Number"], t["Name"], Links(rst).Sum(l => I(l, "Volume")) });
							}
						body = string.Format("<p>Runsheet {0}, week commencing {1}</p>", n("RSID"), E(q["Week"])) +
							Grid(new[] { sup ? "Supervisor" : "Agent", "Runsheet", "Number", "Territory", "Volume" }, rows);
						break;
					}
					case "runsheetstocksummary":
					{
						title = "Stock Summary";
						int rsId = n("ID");
						var rsts = RsTerritories(rsId).ToList();
						body = Grid(new[] { "Job", "Client", "Stock on hand", "Volume on runsheet", "Warehouse", "Volume from warehouse" },
							R("RunsheetJob", "RunsheetID", rsId).SelectMany(rj =>
							{
								var job = Find("Job", "JobNumber", I(rj, "JobID"));
								var links = rsts.SelectMany(r => Links(r).Where(l => I(l, "JobID") == I(rj, "JobID")).Select(l => new { r, l })).ToList();
								return links.GroupBy(x => x.r["WarehouseID"] is DBNull ? "(none)" : Name("Warehouse", "WarehouseID", x.r["WarehouseID"])).Select(g => new object[] {
									rj["JobID"], V(job, "JobName"), V(job, "SOH"), links.Sum(x => I(x.l, "Volume")), g.Key, g.Sum(x => I(x.l, "Volume")) });
							}));
						break;
					}
					case "supervisorreport":
					{
						title = "Supervisor Report";
						var rst = Find("RsTerritory", "RunSheetTerritoryID", n("RunSheetTerritoryID"));
						var t = Find("Territory", "TerritoryID", I(rst, "TerritoryID"));
						body = rst == null ? "<p>Runsheet territory not found.</p>" : Grid(new[] { "Runsheet", "Territory", "Supervisor", "Forecast", "Supervised", "Rating", "QA" },
							new[] { new object[] { rst["RunsheetID"], t["Number"] + " " + t["Name"], UserName(n("SupervisorID") > 0 ? n("SupervisorID") : I(rst, "SupervisiorID")),
								rst["ForecastDate"], rst["SupervisionDate"], I(rst, "SupervisorRating") + " / 10",
								V(Find("QA", "QualityAssuranceId", I(rst, "QualityAssuranceId")), "QualityAssuranceType") } });
						break;
					}
					case "territoryvolbreakdown":
					{
						title = "Volume Breakdown";
						var t = Find("Territory", "TerritoryID", n("TID"));
						var links = R("RsTerritoryJob", "JobID", n("JID")).Select(l => new { l, rst = Find("RsTerritory", "RunSheetTerritoryID", I(l, "RunSheetTerritoryID")) })
							.Where(x => I(x.rst, "TerritoryID") == n("TID"));
						body = t == null ? "<p>Territory not found.</p>" : string.Format("<p>Territory {0} {1}: {2} dwellings; job {3} ({4}) volume {5}</p>", E(t["Number"]), E(t["Name"]),
							t["Dwellings"], n("JID"), E(V(Find("Job", "JobNumber", n("JID")), "JobName")), JobVolume(n("JID"), n("TID")) ?? 0) +
							Grid(new[] { "Runsheet", "Volume" }, links.Select(x => new object[] { x.rst["RunsheetID"], x.l["Volume"] }));
						break;
					}
					case "addjob":
					case "quote":
					{
						int jobId = page == "addjob" ? n("ID") : n("JID");
						var job = Find("Job", "JobNumber", jobId);
						title = (page == "addjob" ? "Job " : "Quote for job ") + jobId;
						body = job == null ? "<p>Job not found.</p>" : string.Format("<p>{0}; status {1}; client deadline {2}; quotation {3}; item {4}</p><p>{5}</p>", E(job["JobName"]),
							E(job["Jobstatus"]), E(job["ClientDeadline"]), job["QuotationID"], E(job["ItemDesc"]), E(job["Instructions"])) +
							Grid(new[] { "District", "Territories", "Volume" }, R("JobVolume", "JobID", jobId)
								.GroupBy(v => I(Find("Territory", "TerritoryID", I(v, "TerritoryID")), "DistrictID"))
								.Select(g => new object[] { Name("District", "DistrictID", g.Key), g.Count(), g.Sum(v => I(v, "Volume")) }));
						break;
					}
					case "contactgdruser":
					{
						var u = Find("User", "UserID", n("ID"));
						var t = Find("Territory", "TerritoryID", n("TID"));
						title = q["Type"] == "sup" ? "Contact Supervisor" : "Contact Agent";
						body = u == null ? "<p>No contact chosen.</p>" : string.Format("<p>{0}, phone {1}; runsheet {2}, territory {3} {4}; asked by {5}</p>", E(UserName(n("ID"))),
							E(u["Phone"]), n("RID"), E(V(t, "Number")), E(V(t, "Name")), E(UserName(n("currentuser"))));
						break;
					}
					default:
						body = Grid(new[] { "Parameter", "Value" }, q.AllKeys.Where(k => k != null).Select(k => new object[] { k, q[k] }));
						break;
				}
				return string.Format("<html><head><title>{0}</title></head><body><h2>{0}</h2>{1}<p>Page {2}; session {3}</p></body></html>", E(title), body, E(path), E(LastSession));
			}
		}

		#endregion
	}
}
