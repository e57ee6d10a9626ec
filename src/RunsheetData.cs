using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DradeVik.DradeVikWebService;
using System.Collections.Generic;
using DradeVik.Properties;

namespace DradeVik
{
    public class RunsheetData
    {
        #region Fields
        public BindingList<Job> JobList;
        public BindingList<Job> AddedJobList;
        public BindingList<Territory> TerritoryList;

        private int _RunSheetId;
        private DataSet _RunSheet;
        private DataTable _StateList;
        private DataTable _RegionList;
        private DataTable _DistrictList;
        private DataTable _StatusList;
        private DataTable _DelayReasonList;
        private DataTable _DistAgentList;
        private DataTable _SupervisorList;
        private List<RunsheetUser> _ManagerList;
        private DataTable _WarehouseList;
        private int _ActiveUserId;
        private string _ActiveUserName;
        private DataTable _GPSTrackerList;
        private DataTable _QualityAssuranceList;

        private DradeVikWebServiceSoapClient _WS = new DradeVikWebServiceSoapClient();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RunsheetData"/> class.
        /// </summary>
        public RunsheetData() 
        {
            JobList = new BindingList<Job>();
            AddedJobList = new BindingList<Job>();
            TerritoryList = new BindingList<Territory>();
        }

        #region Properties
        /// <summary>
        /// Gets the runsheet id.
        /// </summary>
        public int RunsheetId
        {
            get { return this._RunSheetId; }
        }

        /// <summary>
        /// Gets a value indicating whether a runsheet exists.
        /// </summary>
        public bool RunsheetExists { get { return _RunSheet.Tables["RS_DETAIL"].Rows.Count > 0; } }

        /// <summary>
        /// Gets the runsheet detail.
        /// </summary>
        public DataRow RunsheetDetail { get { return _RunSheet.Tables["RS_DETAIL"].Rows[0]; } }

        /// <summary>
        /// Gets the job detail.
        /// </summary>
        public DataTable JobDetail { get { return _RunSheet.Tables["RS_JOB_DETAIL"]; } }

        /// <summary>
        /// Gets the territory dwelling detail (joining details)
        /// </summary>
        public DataTable DwellingDetail { get { return _RunSheet.Tables["RS_DWELLING_DETAIL"]; } }

        /// <summary>
        /// Gets terrritory details.
        /// </summary>
        public DataTable TerritoryDetail { get { return _RunSheet.Tables["RS_TERRITORY_DETAIL"]; } }

        /// <summary>
        /// Gets the jobs total territory data.
        /// </summary>
        public DataTable JobsTotalTerritory { get { return _RunSheet.Tables["RS_JOBSTOTALTERRITORY"]; } }

        /// <summary>
        /// Gets or sets the state list.
        /// </summary>
        public DataTable StateList
        {
            get { return _StateList; }
            set { _StateList = value; }
        }

        /// <summary>
        /// Gets or sets the region list.
        /// </summary>
        public DataTable RegionList
        {
            get { return _RegionList; }
            set { _RegionList = value; }
        }

        /// <summary>
        /// Gets or sets the district list.
        /// </summary>
        public DataTable DistrictList
        {
            get { return _DistrictList; }
            set { _DistrictList = value; }
        }

        /// <summary>
        /// Gets or sets the status list.
        /// </summary>
        public DataTable StatusList
        {
            get { return _StatusList; }
            set { _StatusList = value; }
        }

        /// <summary>
        /// Gets or sets the delay reason list.
        /// </summary>
        public DataTable DelayReasonList
        {
            get { return _DelayReasonList; }
            set { _DelayReasonList = value; }
        }

        /// <summary>
        /// Gets or sets the dist agent list.
        /// </summary>
        public DataTable DistAgentList
        {
            get { return _DistAgentList; }
            set { _DistAgentList = value; }
        }

        /// <summary>
        /// Gets or sets the Supervisor list.
        /// </summary>
        public DataTable SupervisorList
        {
            get { return _SupervisorList; }
            set { _SupervisorList = value; }
        }

        /// <summary>
        /// Gets or sets the client manager list.
        /// </summary>
        public List<RunsheetUser> ManagerList
        {
            get { return _ManagerList; }
            set { _ManagerList = value; }
        }

        /// <summary>
        /// Gets or sets the warehouse list.
        /// </summary>
        public DataTable WarehouseList
        {
            get { return _WarehouseList; }
            set { _WarehouseList = value; }
        }

        /// <summary>
        /// Gets or sets the id of the active user.
        /// </summary>
        public int ActiveUserId
        {
            get { return _ActiveUserId; }
            set { _ActiveUserId = value; }
        }

        /// <summary>
        /// Gets or sets the name of the active user.
        /// </summary>
        public string ActiveUserName
        {
            get { return _ActiveUserName; }
            set { _ActiveUserName = value; }
        }

        /// <summary>
        /// Gets or sets the GPS Tracker list.
        /// </summary>
        /// <value>The GPS Tracker list.</value>
        public DataTable GPSTrackerList
        {
            get { return _GPSTrackerList; }
            set { _GPSTrackerList = value; }
        }
        
        /// <summary>
        /// Gets or sets the Quality Assurance list.
        /// </summary>
        /// <value>The quality assurance list.</value>
        public DataTable QualityAssurance
        {
            get { return _QualityAssuranceList; }
            set { _QualityAssuranceList = value; }

        } 
        #endregion

        /// <summary>
        /// Creates the new runsheet - loading all fixed, variable and user prop details.
        /// </summary>
        public void CreateNewRunsheet()
        {
            // -1 is the unsaved sentinel. SaveRunsheet replaces it with the id the service
            // returns, and LoadFromWebService skips variable lists for it.
            _RunSheetId = -1;

            //get the fixed runsheet data (including fixed lists)
            _RunSheet = _WS.GetRunsheetDetails(GetAuth(), _RunSheetId);
            LoadFixedLists();
            LoadManagerList();

            // Must run after LoadManagerList, because the active user's name is looked up in
            // _ManagerList.
            LoadActiveUserDetails();
        }

        private static Authentication GetAuth()
        {
            //create auth class for each SOAP call method
            var auth = new Authentication
                           {
                               UserAccount = Settings.Default.WS_UserAccount,
                               UserPassword = Settings.Default.WS_UserPass
                           };
            return auth;
        }

        /// <summary>
        /// Loads the runsheet from web service.
        /// </summary>
        /// <param name="runsheetId">The runsheet id.</param>
        public void LoadFromWebService(int runsheetId)
        {
            var auth = GetAuth();

            _RunSheetId = runsheetId;
            //returns data set with columns
            //RS_DETAIL
            //RS_JOB_DETAIL
            //RS_DWELLING_DETAIL
            //RS_TERRTRITORY_DETAIL
            //RS_JOBSTOTALTERRITORY
            _RunSheet = _WS.GetRunsheetDetails(auth, runsheetId);

            // Applied to the raw JobDetail rows before they are copied into Job objects, so each
            // Job loads the "n/n" territory text.
            ApplyTerritoryTotalsToJobs();

            if (RunsheetExists)
            {
                LoadFixedLists();

                //load job details now so we can fix the lists below
                LoadJobsAndTerritories();

                //load lists which are variables (default list based on determined state)
                if (RunsheetId != -1)
                    LoadVariableLists(Convert.ToInt32(RunsheetDetail["StateID"]),
                        Convert.ToInt32(RunsheetDetail["RegionID"]));

                LoadActiveUserDetails();

                // Agent rates need the distribution agent list loaded by LoadVariableLists for the
                // loading percentage. For an id of -1 that list is not loaded here.
                RecalcAgentRates();
            }
        }

        private void ApplyTerritoryTotalsToJobs()
        {
            DataRow[] rows;
            foreach (DataRow row in JobDetail.Rows)
            {
                // The filter is built from JobNumber without quotes, so it assumes a numeric job
                // number. Only the first matching total is used, written as "n/n".
                rows = JobsTotalTerritory.Select(string.Format("JobId = {0}", row["JobNumber"]));
                if (rows != null && rows.Length > 0)
                    row["TerritoriesDist"] = string.Format("{0}/{0}", rows[0]["TotalTerritories"]);
            }
        }

        private void LoadFixedLists()
        {
            var auth = GetAuth();
            
            _StateList = _WS.GetStateList(auth);
            _StatusList = _WS.GetRunsheetStatusList(auth);
            _DelayReasonList = _WS.GetDelayReasonList(auth);


        }

        private void LoadJobsAndTerritories()
        {
            Job addedJob;
            Territory territory;
            //Loop through Jobs and add to our job list object
            foreach (DataRow row in JobDetail.Rows)
            {
                addedJob = new Job();
                addedJob.LoadFromDataRow(row);
                addedJob.IsAllreadyExistingInRunsheet = true;
                JobList.Add(addedJob);
            }

            //Loop through territories and add details
            foreach (DataRow row in TerritoryDetail.Rows)
            {
                territory = new Territory();
                territory.LoadFromDataRow(row);
                TerritoryList.Add(territory);
            }

            //dwelling details holds actual relation between jobs and territories
            foreach (DataRow row in DwellingDetail.Rows)
            {
                // First throws if a dwelling row names a territory that TerritoryDetail does not
                // contain; every dwelling row must reference a loaded territory.
                territory = TerritoryList.First(ter => ter.TerritoryId == Convert.ToInt32(row["territoryid"]));
                territory.SetVolumeAndSpecInstDetails(
                    Convert.ToInt32(row["JobID"]), //job
                    Convert.ToInt32(row["Dwellings"]), //volume
                    Convert.ToInt32(row["SPCount"]) > 0, //special instruction
                    row["JobCustomRate"] == DBNull.Value ? 0 : Convert.ToDecimal(row["JobCustomRate"]), //Approved Custom Rate (or dist rate)
                    row["Surcharge"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Surcharge"]), //Surcharge Fee
                    row["IsApproval"] != DBNull.Value && Convert.ToBoolean(row["IsApproval"]), //Is Approved?
                    row["ApprovedBy"] == DBNull.Value ? 0 : Convert.ToInt32(row["ApprovedBy"]), //Approved By Id
                    row["IsCustomRate"] != DBNull.Value && Convert.ToBoolean(row["IsCustomRate"]), //Is Custom Rate
                    row["SPCount"] == DBNull.Value ? 0 : Convert.ToInt32(row["SPCount"]), //Special Instructions Count
                    row["RunsheetTerritoryJobID"] == DBNull.Value ? 0 : Convert.ToInt32(row["RunsheetTerritoryJobID"])); //Link Runsheet B with Territory
                //remove territory if territory Id not appearing in any rows (empty territory)
                List<Territory> ListTerritories = TerritoryList.Where(ter => ter.TerritoryId == Convert.ToInt32(row["territoryid"]) && !ter.HasVolumesAllocated).ToList();
                foreach (Territory ter in ListTerritories)
                {
                    if (ter != null)
                        TerritoryList.Remove(ter);

                }
            }

            // Job totals depend on the territory volumes just linked, so they must be calculated
            // after the dwelling loop finishes.
            CalcJobTotals();
        }

        /// <summary>
        /// Loads the variable lists (regions, districts, user details).
        /// </summary>
        /// <param name="stateId">The state id.</param>
        /// <param name="regionId">The region id.</param>
        public void LoadVariableLists(int stateId, int regionId)
        {
            var auth = GetAuth();

            //1. Change list based on state and region of this runsheet
            _RegionList = _WS.GetRegionListByStateId(auth, stateId);
            _DistrictList = _WS.GetDistrictListByRegionId(auth, regionId);
            // Column 0 is retyped to Int32 so that lookups and bindings compare ids as integers.
            _DistAgentList = ChangeDataTypeOfColumn0ToInt32(
                _WS.GetDistributionAgentList(auth, stateId, regionId));

            SwapAndSortDANames(_DistAgentList);

            //add "Select Distribution Agent" option at top
            DataRow dr = _DistAgentList.NewRow();
            dr["UserID"] = 0;
            dr["AgentLoading"] = 0;
            dr["Inactive"] = false;
            _DistAgentList.Rows.InsertAt(dr, 0);


            _SupervisorList = ChangeDataTypeOfColumn0ToInt32(_WS.GetSupervisorList(auth, stateId, regionId));
            //add "Select Supervisor" option at top
            dr = _SupervisorList.NewRow();
            dr["UserID"] = 0;
            _SupervisorList.Rows.InsertAt(dr, 0);

            //Load managers list (final list doesnt ever change)
            LoadManagerList();

            _WarehouseList = ChangeDataTypeOfColumn0ToInt32(_WS.GetWarehouseListByRegionId(auth, regionId));
            //Add "Select Warehouse" option at top
            dr = _WarehouseList.NewRow();
            // The placeholder row leaves the id and description null, so both columns must accept
            // DBNull before the row is inserted.
            _WarehouseList.Columns[0].AllowDBNull = true; //ID can be null
            _WarehouseList.Columns[1].AllowDBNull = true; //Description can be null
            //leave default (null)
            dr["WarehouseID"] = DBNull.Value;
            _WarehouseList.Rows.InsertAt(dr, 0);


            _DelayReasonList = ChangeDataTypeOfColumn0ToInt32(_WS.GetDelayReasonList(auth));
            //Add "Select Delay Reason" option at top
            dr = _DelayReasonList.NewRow();
            // Both columns are opened to null even though only the id is set to 0 here, so the
            // description of the placeholder stays null.
            _DelayReasonList.Columns[0].AllowDBNull = true; //ID can be null
            _DelayReasonList.Columns[1].AllowDBNull = true; //Description can be null
            dr["ID"] = 0;
            _DelayReasonList.Rows.InsertAt(dr, 0);

            // Trackers are fetched for the current _RunSheetId, so this should run after the id is
            // set.
            _GPSTrackerList = ChangeDataTypeOfColumn0ToInt32(_WS.GetGPSTrackerList(auth, _RunSheetId));
            //Add "Select Option" option at top
            DataRow TrackerRow;
            TrackerRow = _GPSTrackerList.NewRow();
            TrackerRow["GPSTrackerId"] = 0;
            TrackerRow["GPSTrackerNo"] = "N/A";
            TrackerRow["IsWorking"] = false;
            _GPSTrackerList.Rows.InsertAt(TrackerRow, 0);

            _QualityAssuranceList = ChangeDataTypeOfColumn0ToInt32(_WS.GetQualityAssuranceList(auth));
            //Add "Select Option" option at top
            DataRow QualityAssuranceRow;
            QualityAssuranceRow = _QualityAssuranceList.NewRow();
            QualityAssuranceRow["QualityAssuranceId"] = 0;
            QualityAssuranceRow["QualityAssuranceType"] = "";
            QualityAssuranceRow["QualityAssuranceDesc"] = "";
            _QualityAssuranceList.Rows.InsertAt(QualityAssuranceRow, 0);
         }

        /// <summary>
        /// Reloads the region list.
        /// </summary>
        /// <param name="stateId">The state id.</param>
        public void ReloadRegionList(int stateId)
        {
            _RegionList = _WS.GetRegionListByStateId(GetAuth(), stateId);
        }

        /// <summary>
        /// Reloads the district list.
        /// </summary>
        /// <param name="regionId">The region id.</param>
        public void ReloadDistrictList(int regionId)
        {
            _DistrictList = _WS.GetDistrictListByRegionId(GetAuth(), regionId);
        }

        /// <summary>
        /// Loads the active user details.
        /// </summary>
        public void LoadActiveUserDetails()
        {
            _ActiveUserId = Globals.QueryStringParams.CurrentUserId;
            // Index 0 is the blank user with id 0, so an active user id of 0 matches it and gets
            // an empty name.
            foreach (RunsheetUser user in _ManagerList)
            {
                if (user.UserID == _ActiveUserId)
                {
                    _ActiveUserName = user.FullName;
                    return;
                }
            }

            //in the off chance the user isn't found...
            _ActiveUserName = string.Empty;
        }

        /// <summary>
        /// Swaps and sorts the DA names.
        /// </summary>
        /// <param name="table">The table.</param>
        private void SwapAndSortDANames(DataTable table)
        {

            List<DataRow> inactiveAgentRows = new List<DataRow>();

            //swap names so that its "firstname lastname" instead of "lastname, firstname"
            table.Columns.Add("Name_FirstLast");
            string name;
            foreach (DataRow row in table.Rows)
            {
                name = Convert.ToString(row[1]);
                // Turns "Last, First" into "First Last". The first Substring keeps the comma
                // ("Smith, John" gives ", John"), the format gives ", John Smith", and the Replace
                // calls strip ", " and collapse double spaces. A name without a comma makes
                // IndexOf return -1 and Substring throws.
                row["Name_FirstLast"] = row["Name_FirstLast"] +
                                        String.Format("{0} {1}", name.Substring(name.IndexOf(","), name.Length - name.IndexOf(",")), name.Substring(0, name.IndexOf(","))).
                                            Replace(", ", String.Empty).
                                            Replace("  ", " ");


                //store the row (can't remove/edit in place within the foreach loop)
                if (Convert.ToBoolean(row["Inactive"]))
                    inactiveAgentRows.Add(row);
            }

            //remove inactive agents to get an active agent list sorted at the front
            foreach (DataRow row in inactiveAgentRows)
            {
                table.Rows.Remove(row);
            }
            
            // After the removal every remaining row is active, so the Inactive key only affects
            // the order of rows added later. Only DefaultView is sorted; the row order of the
            // table itself is unchanged.
            table.DefaultView.Sort = "Inactive ASC, Name_FirstLast ASC";
        }

        /// <summary>
        /// Changes the data type of column 0 to Int32 in the datatable.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <returns></returns>
        private DataTable ChangeDataTypeOfColumn0ToInt32(DataTable dt)
        {
            DataTable result = dt.Clone();
            result.Columns[0].DataType = typeof(Int32);
            foreach (DataRow row in dt.Rows)
            {
                result.ImportRow(row);
            }
            return result;
        }

        /// <summary>
        /// Loads the manager list.
        /// </summary>
        private void LoadManagerList()
        {
            DataTable users = ChangeDataTypeOfColumn0ToInt32(_WS.GetUsersAndRoles(GetAuth()).Tables[0]);
            _ManagerList = new List<RunsheetUser>();
            foreach (DataRow row in users.Rows)
            {
                //if the user is marked as an executive or manager then add them to the list
                if (Convert.ToBoolean(row["IsManager"]))
                    _ManagerList.Add(new RunsheetUser(
                                         Convert.ToInt32(row["UserID"]),
                                         Convert.ToString(row["FirstName"]),
                                         Convert.ToString(row["LastName"])));
            }

            //add a blank item at the top
            _ManagerList.Insert(0, new RunsheetUser(0, "", ""));
        }

        /// <summary>
        /// Gets the runsheet jobs using the supplied parameters.
        /// </summary>
        /// <param name="districtId">The district id.</param>
        /// <param name="weekCommencing">The week commencing.</param>
        /// <param name="showAllJobs">if set to <c>true</c> [show all jobs].</param>
        /// <returns></returns>
        public DataTable GetRunsheetJobs(int districtId, DateTime weekCommencing, bool showAllJobs)
        {
            DataTable ret = _WS.GetRunsheetJobList(GetAuth(), districtId, weekCommencing, showAllJobs);
            return ret;
        }

        /// <summary>
        /// Gets the agent ids.
        /// </summary>
        /// <returns></returns>
        public string GetAgentIds()
        {
            List<int> agentIds = new List<int>();
            foreach (Territory T in TerritoryList)
            {
                if (T.DistributionAgentId != null)
                    if (!agentIds.Contains((int)T.DistributionAgentId))
                        agentIds.Add((int)T.DistributionAgentId);
            }
            return String.Join(",", agentIds.ToArray());
        }

        /// <summary>
        /// Gets the supervisor ids.
        /// </summary>
        /// <returns></returns>
        public string GetSupervisorIds()
        {
            List<int> supervisorIds = new List<int>();
            foreach (Territory T in TerritoryList)
            {
                if (T.SupervisorId != null)
                    if (!supervisorIds.Contains((int)T.SupervisorId))
                        supervisorIds.Add((int)T.SupervisorId);
            }
            return String.Join(",", supervisorIds.ToArray());
        }

        /// <summary>
        /// Gets the job ids (for saving jobs).
        /// </summary>
        /// <returns></returns>
        private string GetJobIds()
        {
            List<string> jobIdList = new List<string>();
            foreach (Job job in JobList)
            {
                jobIdList.Add(job.JobNumber.ToString());
            }
            return string.Join(",", jobIdList.ToArray());
        }

        /// <summary>
        /// Gets the territory IDS (for saving jobs).
        /// </summary>
        /// <returns></returns>
        private string GetRunsheetTerritoryIds()
        {
            List<string> terIdList = new List<string>();
            foreach (Territory ter in TerritoryList)
            {
                terIdList.Add(ter.RunSheetTerritoryID.ToString());
            }
            return string.Join(",", terIdList.ToArray());
        }

        /// <summary>
        /// Gets the dist agent with loading.
        /// </summary>
        /// <param name="distAgentId">The dist agent id.</param>
        /// <param name="distAgentName">Name of the dist agent.</param>
        /// <param name="distAgentLoading">The dist agent loading.</param>
        public void GetDistAgentWithLoading(int distAgentId, out string distAgentName, out decimal distAgentLoading)
        {
            distAgentName = String.Empty;
            distAgentLoading = 0;
            // Ids of 0 or less, such as the placeholder row or a null agent mapped to 0, return an
            // empty name and 0 loading without scanning.
            if (distAgentId <= 0) return;

            foreach (DataRow row in _DistAgentList.Rows)
            {
                if (Convert.ToInt32(row["UserID"]) == distAgentId)
                {
                    distAgentName = Convert.ToString(row["Name"]);
                    // AgentLoading is stored as a percentage; 15 becomes 0.15 here.
                    distAgentLoading = Convert.ToDecimal(row["AgentLoading"]) / 100;
                    return;
                }
            }
        }

        /// <summary>
        /// Determines whether a job exists on the current runsheet.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <returns>
        /// 	<c>true</c> if a job exists on the current runsheet; otherwise, <c>false</c>.
        /// </returns>
        public bool IsJobOnRunsheet(int jobId)
        {
            Job job = JobList.FirstOrDefault(j => j.JobNumber == jobId);
            return job != null;
        }

        /// <summary>
        /// Gets the name of the job from job id.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <returns></returns>
        public string GetJobNameFromJobId(int jobId)
        {
            Job job = JobList.FirstOrDefault(j => j.JobNumber == jobId);
            if (job != null) return job.Client;
            else return string.Empty;
        }

        /// <summary>
        /// Adds the jobs.
        /// </summary>
        /// <param name="jobIds">The job ids.</param>
        /// <param name="districtId">The district id.</param>
        /// <returns></returns>
        public List<Job> AddJobs(string jobIds, int districtId)
        {
            var auth = GetAuth();

            DataSet jobData = _WS.GetRunsheetPlanningDetails(auth, jobIds, districtId);

            Job job;
            List<Job> retNewlyAddedJobs = new List<Job>();

            //DWELLING VOLUMES TABLE
            //col: JobID, int
            //col: Dwelling, int
            //col: SupplierName, nvarchar
            //col: JobName, nvarchar
            jobData.Tables["JobVolumeInstructionDetailsTable"].Columns.Add("JobStatus");
            //loop through jobs
            foreach (DataRow row in jobData.Tables["JobVolumeInstructionDetailsTable"].Rows)
            {
                //add if job doesn't already exist
                if (!IsJobOnRunsheet(Convert.ToInt32(row["JobNumber"])))
                {
                    row["JobStatus"] = "**TODO: Added Job Status**";
                    job = new Job();
                    job.LoadFromDataRow(row);
                    JobList.Add(job);
                    retNewlyAddedJobs.Add(job);
                    AddedJobList.Add(job);
                }
            }

            //TERRITORY VOLUMES TABLE
            //col: DistAgentRateId, int
            //col: Item1 (s_rate1), decimal
            //col: Item2 (s_rate2), decimal
            //col: Item3 (s_rate3), decimal
            //col: Item4 (s_rate4), decimal
            //col: Item5 (s_rate5), decimal
            //-	Rate Period [not needed]
            //col: UserID, int
            //col: UserName [not needed]
            //col: JobID, int
            //col: ClientName [not needed]
            //col: TerritoryCode, int
            //col: Number, nvarchar
            //col: TerritoryName, nvarchar
            //col: Territory_onRunsheet, int
            //col: Dwelling, int
            //col:	Volume, int
            foreach (DataRow row in jobData.Tables["DistAgentRateIDWithJobTerritoryVolumesTable"].Rows)
            {
                // A territory already on the runsheet is reused and only receives the new job's
                // volume.
                Territory territory = TerritoryList.FirstOrDefault(ter => ter.TerritoryId == Convert.ToInt32(row["TerritoryCode"]));
                if (territory == null)
                {
                    territory = new Territory();
                    //territory set.
                    territory.TerritoryId = Convert.ToInt32(row["TerritoryCode"]);
                    territory.TerritoryName = row["TerritoryName"].ToString();
                    territory.TerritoryCode = row["Number"].ToString();
                    territory.RunSheetTerritoryID = 0;
                    territory.Dwellings = Convert.ToInt32(row["Dwelling"]);
                    territory.IsEnabled = true;
                    //territory addible to grid if it is for a client.use first job
                    territory.JobNumber = row["JobID"].ToString();
                    territory.Client = row["ClientName"].ToString();
                    //territory Set Rates

                    territory.DistributionAgentId = !string.IsNullOrEmpty(row["UserId"].ToString())
                        ? Convert.ToInt32(row["UserId"])
                        : 0;
                    TerritoryList.Add(territory);
                }
                // Newly added links start with no special instruction, no custom rate, not
                // approved and no link id.
                territory.SetVolumeAndSpecInstDetails(
                    Convert.ToInt32(row["JobID"]), //job
                    Convert.ToInt32(row["Volume"]), //volume
                    false, //special instruction
                    0, //Custom Rate (or dist rate)
                    0,
                    false, //Is Approved?
                    0, //Approved By Id
                    false,
                    0,
                    0);
            }

            // Totals and rates are recalculated after both tables are merged, because they read
            // the combined territory volumes.
            CalcJobTotals();
            RecalcAgentRates();

            return retNewlyAddedJobs;
        }

        /// <summary>
        /// Creates the runsheet entry for the given job.
        /// </summary>
        public void NewRunsheet(Job job)
        {
            _WS.CreateNewRunsheet(GetAuth(), RunsheetId, job.JobNumber);
        }

        /// <summary>
        /// Removes the job.
        /// </summary>
        /// <param name="job">The job.</param>
        public void RemoveJob(Job job)
        {
            // Only jobs added in this session are tracked in AddedJobList; loaded jobs were never
            // in it.
            if (!job.IsAllreadyExistingInRunsheet)
                AddedJobList.Remove(job);

            JobList.Remove(job);

            foreach (Territory ter in TerritoryList)
            {
                // Each territory drops this job's volume first, then territories left with no
                // volume are removed.
                ter.RemoveVolume(job.JobNumber);
            }
            RemoveEmptyTerritories();
            RecalcAgentRates();
        }

        private void RecalcAgentRates()
        {
            decimal rate;
            foreach (Territory ter in TerritoryList)
            {
                //recalc agent cost (for cost tooltip)
                rate = 0;
                // Calls the service once per territory, so the cost grows with the number of
                // territories.
                GetSystemAgentRateTotalByTerritory(ter.TerritoryId, out rate);
                ter.RateTotal = rate;
            }
        }

        private void RemoveEmptyTerritories()
        {
            // A territory with no volume allocated for any job is dropped, so it is not sent on
            // the next save.
            List<Territory> rem = TerritoryList.Where(ter => ter.HasVolumesAllocated == false).ToList();
            foreach (Territory ter in rem)
            {
                TerritoryList.Remove(ter);
            }
        }

        /// <summary>
        /// Saves the runsheet.
        /// </summary>
        /// <param name="districtID">The district ID.</param>
        /// <param name="weekCommencing">The week commencing.</param>
        /// <param name="runsheetStatusId">The runsheet status id.</param>
        /// <param name="runsheetNotes">The runsheet notes.</param>
        /// <returns>true unless the save failed</returns>
        public bool SaveRunsheet(int districtID, DateTime weekCommencing, int runsheetStatusId, string runsheetNotes)
        {
            string jobIds = GetJobIds();
            string runsheetTerIds = GetRunsheetTerritoryIds();

            DataTable updatedTerritories = GetTerritoryTable();
            DataTable updatedJobTerritories = GetTerritoryJobsTable();

            long retVal = _WS.SaveRunsheetWithCustomJobRate(
                GetAuth(),
                _RunSheetId, 
                districtID, 
                weekCommencing, 
                runsheetStatusId, 
                runsheetNotes,
                jobIds,//2013-34b if presaving
                runsheetTerIds,//2013-34b if presaving
                updatedTerritories, 
                updatedJobTerritories);

            // Only an unsaved runsheet takes the returned value as its new id; an existing id is
            // kept.
            if (retVal > 0 && RunsheetId == -1)
            {
                _RunSheetId = Convert.ToInt32(retVal);
            }

            // Only -1 counts as failure, so 0 or any other negative value still returns true.
            return retVal != -1;
        }

        /// <summary>
        /// Gets the data table for the territories list.
        /// </summary>
        /// <returns></returns>
        private DataTable GetTerritoryTable()
        {
            // Clone copies only the schema, so the table sent to the service holds just the
            // territories now in TerritoryList.
            DataTable data = TerritoryDetail.Clone();
            DataRow row;
            foreach (Territory ter in TerritoryList)
            {
                row = data.NewRow();
                // Nullable values are sent as DBNull so that the DataRow accepts a missing value.
                row["RunSheetTerritoryID"] = UseDBNull(ter.RunSheetTerritoryID);
                row["RunsheetID"] = _RunSheetId;
                row["TerritoryID"] = ter.TerritoryId;
                row["Name"] = ter.TerritoryName;
                row["Number"] = ter.TerritoryCode;
                row["Dwellings"] = ter.Dwellings;
                row["OverrideRate"] = ter.OverrideRate;

                row["RateTotal"] = UseDBNull(ter.RateTotal);

                row["total"] = UseDBNull(ter.total);

                row["ReasonCustomRate"] = ter.ReasonCustomRate;
                row["Comments"] = ter.Comments;

                row["DistributionAgentID"] = UseDBNull(ter.DistributionAgentId);
                row["ContactAgentStatus"] = UseDBNull(ter.ContactAgentStatus);
                row["PickupDelivery"] = UseDBNull(ter.PickupDeliverId);
                row["WarehouseID"] = UseDBNull(ter.WarehouseId);
                row["PickupDate"] = UseDBNull(ter.PickupDelDate);
                row["StartDate"] = UseDBNull(ter.StartDate);
                row["CompleteDate"] = UseDBNull(ter.ForecastCompleted);

                row["SupervisiorID"] = UseDBNull(ter.SupervisorId);
                row["ContactSupervisiorStatus"] = UseDBNull(ter.ContactSupervisiorStatus);
                row["ForecastDate"] = UseDBNull(ter.ForecastSupDate);
                row["SupervisionDate"] = UseDBNull(ter.SupervisionDate);
                row["SupervisorRating"] = (ter.SupervisorRating != null)
                                              ? (object)ter.SupervisorRating
                                              : DBNull.Value;

                row["PaymentApproved"] = UseDBNull(ter.PaymentApproved);
                row["DateApproved"] = UseDBNull(ter.DateApproved);
                row["ApproverID"] = UseDBNull(ter.ApproverId);
                row["UserName"] = UseDBNull(ter.ApproverName);
                row["CustomRate"] = UseDBNull(ter.CustomRate);
                row["ActualCompletionDate"] = UseDBNull(ter.ActualComplDate);
                row["DelayReasonID"] = UseDBNull(ter.DelayReasonId);
                row["IsCDCColor"] = ter.IsCompletedDateConfirmed;
                row["IsSDCColor"] = ter.IsStartDateConfirmed;
                row["IsPDCColor"] = ter.IsPickupDateConfirmed;
                row["IsEnable"] = ter.IsEnabled;
                row["TerritoryJobIDs"] = ter.GetLinkedJobIds(); //the job ids this territory is linked with

                // These columns get 0 instead of DBNull when unset.
                row["GPSTrackerId"] = UseZeroWhenNull(ter.GPSTrackerId); //the gpstracker id this territory is linked with
                row["GPSReturned"] = UseDBNull(ter.GPSReturned);
                row["MaterialReceived"] = UseZeroWhenNull(ter.MaterialReceivedId);
                row["QualityAssuranceId"] = UseZeroWhenNull(ter.QualityAssuranceId);
                row["GPSMapReceived"] = UseDBNull(ter.GPSMapReceived);
                row["GPSMapReceivedDate"] = UseDBNull(ter.GPSMapReceivedDate);

                data.Rows.Add(row);
            }
            return data;
        }

        private object UseZeroWhenNull(object value)
        {
            if (value == null)
                return 0;
            else
                return value;
        }

        /// <summary>
        /// Gets the data table for the territory/job links
        /// </summary>
        /// <returns></returns>
        private DataTable GetTerritoryJobsTable()
        {
            DataTable data = DwellingDetail.Clone();
            DataRow row;
            BindingList<TerritoryDwellingDetail> territoryJobs;
            foreach (Territory ter in TerritoryList)
            {
                // One row is written per job link of each territory, in descending volume order.
                territoryJobs = ter.GetVolumeListOrderedByVolumeDesc();
                foreach (TerritoryDwellingDetail terDetail in territoryJobs)
                {
                    row = data.NewRow();
                    row["RunsheetID"] = UseDBNull(_RunSheetId);
                    row["JobID"] = UseDBNull(terDetail.JobId);
                    row["RunsheetTerritoryID"] = UseDBNull(ter.RunSheetTerritoryID);
                    row["territoryid"] = UseDBNull(ter.TerritoryId);
                    // Dwellings carries the job's own volume in the territory, as the load reads it.
                    row["Dwellings"] = UseDBNull(terDetail.Volume);
                    row["SPCount"] = UseDBNull(terDetail.SPCount);
                    row["JobCustomRate"] = UseDBNull(terDetail.JobCustomRate);
                    row["Surcharge"] = UseDBNull(terDetail.Surcharge);
                    row["IsApproval"] = UseDBNull(terDetail.IsApproved);
                    row["ApprovedBy"] = UseDBNull(terDetail.ApprovedById);
                    row["IsCustomRate"] = UseDBNull(terDetail.IsCustomRate);
                    row["RunsheetTerritoryJobID"] = UseDBNull(terDetail.RunsheetTerritoryJobID);


                    data.Rows.Add(row);
                }
            }
            return data;
        }

        /// <summary>
        /// Uses DBNull in place of a null value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private object UseDBNull(object value)
        {
            if (value == null)
                return DBNull.Value;
            else
                return value;
        }

        /// <summary>
        /// Gets the special instructions for a territory and job on this runsheet.
        /// </summary>
        /// <param name="territoryId">The territory id.</param>
        /// <param name="jobId">The job id.</param>
        /// <returns></returns>
        public DataSet GetSpecialInstructions(int territoryId, int jobId)
        {
            DataSet data = _WS.GetRunsheetSpecialInstructions(GetAuth(), _RunSheetId, territoryId, jobId);
            return data;
        }

        /// <summary>
        /// Save the new TSIT details
        /// </summary>
        public bool AddUpdateRunsheetTerritorySpecialInstruction(int runsheetTerritoryId, int territorySpecialInstructionId, int jobId, bool isInclude)
        {
            bool retVal = _WS.AddUpdateRunsheetTerritorySpecialInstruction(GetAuth(), runsheetTerritoryId, territorySpecialInstructionId, 0, jobId, isInclude, string.Empty);
            return retVal;
        }

        /// <summary>
        /// Adds the update runsheet TSIT with a custom instruction.
        /// </summary>
        /// <param name="runsheetTerritoryId">The runsheet territory id.</param>
        /// <param name="jobId">The job id.</param>
        /// <param name="isInclude">if set to <c>true</c> [is include].</param>
        /// <param name="instText">The inst text.</param>
        /// <returns></returns>
        public bool AddUpdateRunsheetTerritoryCustomSpecialInstruction(int runsheetTerritoryId, int jobId, bool isInclude, string instText)
        {
            // A territory special instruction id of -1 with type 2 sends the custom text; the
            // plain overload sends 0 with empty text.
            bool retVal = _WS.AddUpdateRunsheetTerritorySpecialInstruction(GetAuth(), runsheetTerritoryId, -1, 2, jobId, isInclude, instText);
            return retVal;
        }

        /// <summary>
        /// Gets the system rates by territory.
        /// </summary>
        /// <param name="territoryId">The territory id.</param>
        /// <param name="agentRateTotal">The agent rate total.</param>
        /// <param name="volumeTotal">The volume total.</param>
        public void GetSystemAgentRateTotalByTerritory(int territoryId, out decimal agentRateTotal, out int volumeTotal)
        {
            DataTable rates = _WS.GetAgentRateByTerritory(GetAuth(), territoryId);
            // First throws if the territory is not in TerritoryList, and the rate row 0 access
            // throws if the service returns no rows.
            Territory ter = TerritoryList.First(t => t.TerritoryId == territoryId);

            agentRateTotal = 0;
            volumeTotal = 0;

            string name = string.Empty;
            decimal loading = 0;
            // A null agent id becomes 0, which yields a loading of 0.
            GetDistAgentWithLoading(ter.DistributionAgentId.GetValueOrDefault(0), out name, out loading);

            ter.GetDistributionAgentRateTotal(
                Convert.ToDecimal(rates.Rows[0]["Item1"]),
                Convert.ToDecimal(rates.Rows[0]["Item2"]),
                Convert.ToDecimal(rates.Rows[0]["Item3"]),
                Convert.ToDecimal(rates.Rows[0]["Item4"]),
                Convert.ToDecimal(rates.Rows[0]["Item5"]),
                loading,
                out agentRateTotal,
                out volumeTotal);
        }

        /// <summary>
        /// Gets the system rates by territory.
        /// </summary>
        /// <param name="territory">The territory.</param>
        /// <param name="rate1">The rate1.</param>
        /// <param name="rate2">The rate2.</param>
        /// <param name="rate3">The rate3.</param>
        /// <param name="rate4">The rate4.</param>
        /// <param name="rate5">The rate5.</param>
        public void GetSystemRatesByTerritory(
            Territory territory,
            out decimal rate1,
            out decimal rate2,
            out decimal rate3,
            out decimal rate4,
            out decimal rate5)
        {
            string name;
            decimal loading;
            GetDistAgentWithLoading(territory.DistributionAgentId.GetValueOrDefault(0), out name, out loading);

            //base rate multiplied by percentage rate loading
            decimal rate = 1;
            if (loading > 0)
                rate = rate + loading;

            DataTable rates = _WS.GetAgentRateByTerritory(GetAuth(), territory.TerritoryId);
            rate1 = Convert.ToDecimal(rates.Rows[0]["Item1"]) * rate;
            rate2 = Convert.ToDecimal(rates.Rows[0]["Item2"]) * rate;
            rate3 = Convert.ToDecimal(rates.Rows[0]["Item3"]) * rate;
            rate4 = Convert.ToDecimal(rates.Rows[0]["Item4"]) * rate;
            rate5 = Convert.ToDecimal(rates.Rows[0]["Item5"]) * rate;
        }

        /// <summary>
        /// Gets the system rates by territory.
        /// </summary>
        /// <param name="territoryId">The territory id.</param>
        /// <param name="agentRateTotal">The agent rate total.</param>
        public void GetSystemAgentRateTotalByTerritory(int territoryId, out decimal agentRateTotal)
        {
            int tmp;
            GetSystemAgentRateTotalByTerritory(territoryId, out agentRateTotal, out tmp);
        }

        /// <summary>
        /// Percentages are counts of territories with an actual completion date or a supervision
        /// date, over all territories. Example: 3 of 8 completed gives 37.5, which Convert.ToInt32
        /// rounds to 38 (banker's rounding, so 12.5 becomes 12). Both stay 0 when the list is
        /// empty, because the early return comes before the division.
        /// </summary>
        public void GetCompletionPercentages(out int distribution, out int supervision)
        {
            distribution = 0;
            supervision = 0;
            int distributionRows = 0;
            int supervisionRows = 0;
            foreach (Territory territory in TerritoryList)
            {
                if (territory.ActualComplDate.HasValue) distributionRows++;
                if (territory.SupervisionDate.HasValue) supervisionRows++;
            }

            // Guards the division below; the counting loop above does nothing on an empty list.
            if (TerritoryList.Count == 0) return;

            // The counts are converted to decimal before dividing so that integer division doesn't
            // truncate every partial result to 0.
            distribution =
                Convert.ToInt32((Convert.ToDecimal(distributionRows)/Convert.ToDecimal(TerritoryList.Count))*100);
            supervision = Convert.ToInt32((Convert.ToDecimal(supervisionRows)/Convert.ToDecimal(TerritoryList.Count))*100);

            return;
        }

        public void CalcSingleJobTotals(Job job)
        {
            int volumeSum = 0;
            int allocatedVolume = 0;
            int territoriesUsed = 0;

            foreach (Territory ter in TerritoryList)
            {
                // The total volume sums every territory's volume for the job. The allocated volume
                // counts only linked territories that have a distribution agent id above 0.
                volumeSum += ter.GetVolume(job.JobNumber);

                //if this territory/job is linked (hence used for this job)
                if (ter.IsLinkedToJob(job.JobNumber))
                {
                    territoriesUsed++;

                    //and dist agent is set
                    if ((ter.DistributionAgentId ?? 0) > 0)
                        allocatedVolume += ter.GetVolume(job.JobNumber);
                }
            }

            job.VolumeOnRunsheet = volumeSum;
            // The remaining volume is the district volume minus the allocated volume; it goes
            // negative if more volume is allocated than the district holds.
            job.VolRemainAfterAllocation = job.VolumeDistrict - allocatedVolume;
            job.SetTerritoriesInDistrict(territoriesUsed);
        }

        public void CalcJobTotals()
        {
            foreach (Job job in JobList)
            {
                CalcSingleJobTotals(job);
            }
        }

        /// <summary>
        /// Gets the alerts.
        /// </summary>
        /// <returns></returns>
        public DataTable GetAlerts()
        {
            DataTable retVal = _WS.GetAlert(GetAuth(), _RunSheetId);
            return retVal;
        }

        public void GetAlerts(out int count, out string alerts)
        {
            DataTable dt = GetAlerts();

            //Alert for custom rate approval
            int customRateAlert;
            string customRateAlertText;
            GetCustomRateApprovalAlerts(out customRateAlert, out customRateAlertText);

            //alert text
            count = dt.Rows.Count;
            alerts = "No Alerts";

            // With no service alerts and no approval alerts the text stays "No Alerts" and the
            // count stays 0.
            if (count == 0 && customRateAlert == 0)
                return;

            var sb = new System.Text.StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                sb.AppendLine(Convert.ToString(row["Alert"]));
            }
            // Service alerts may contain HTML line breaks; these are turned into newlines for the
            // alert box.
            alerts = sb.ToString().Replace("<br />", Environment.NewLine);
            if (customRateAlert != 0) alerts = alerts + Environment.NewLine + customRateAlertText;

            count = count + customRateAlert;
        }

        /// <summary>
        /// Gets the number of territories which require custom rate approval, and the approval alerts
        /// as a string ready to go to the alert box, this method is slow
        /// </summary>
        /// <returns></returns>
        private void GetCustomRateApprovalAlerts(out int count, out string alerts)
        {
            BindingList<TerritoryDwellingDetail> details = null;
            var sb = new System.Text.StringBuilder();
            count = 0;
            foreach (Territory ter in TerritoryList)
            {
                details = ter.GetVolumeListOrderedByVolumeDesc();
                foreach (TerritoryDwellingDetail det in details)
                {
                    // Each territory counts once, at its first link that fails approval, because
                    // the loop breaks there.
                    if (!det.ApprovalOk)
                    {
                        // AppendLine already ends each line, so the extra NewLine leaves a blank
                        // line between entries.
                        sb.AppendLine(string.Format("Territory {0} requires custom rate approval.{1}",
                            ter.TerritoryName,
                            Environment.NewLine));

                        count = count + 1;
                        break;
                    }
                }
            }
            alerts = sb.ToString();
        }

        /// <summary>
        /// Carries the forward undist remainder.
        /// </summary>
        public void CarryForwardUndistRemainder()
        {
            _WS.CarryForwardUndistributedRemainder(GetAuth(), _RunSheetId);
        }
    }
}
