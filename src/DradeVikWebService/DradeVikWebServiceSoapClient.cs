namespace DradeVik.DradeVikWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DradeVikWebServiceSoapClient : System.ServiceModel.ClientBase<DradeVikWebServiceSoap>, DradeVikWebServiceSoap {
        
        public DradeVikWebServiceSoapClient() {
        }
        
        public DradeVikWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DradeVikWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DradeVikWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DradeVikWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStateListResponse DradeVikWebServiceSoap.GetStateList(GetStateListRequest request) {
            return base.Channel.GetStateList(request);
        }
        
        public System.Data.DataTable GetStateList(DradeVikWebService.Authentication Authentication) {
            GetStateListRequest inValue = new GetStateListRequest();
            inValue.Authentication = Authentication;
            GetStateListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetStateList(inValue);
            return retVal.GetStateListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRegionListByStateIdResponse DradeVikWebServiceSoap.GetRegionListByStateId(GetRegionListByStateIdRequest request) {
            return base.Channel.GetRegionListByStateId(request);
        }
        
        public System.Data.DataTable GetRegionListByStateId(DradeVikWebService.Authentication Authentication, long StateID) {
            GetRegionListByStateIdRequest inValue = new GetRegionListByStateIdRequest();
            inValue.Authentication = Authentication;
            inValue.StateID = StateID;
            GetRegionListByStateIdResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRegionListByStateId(inValue);
            return retVal.GetRegionListByStateIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDistrictListByRegionIdResponse DradeVikWebServiceSoap.GetDistrictListByRegionId(GetDistrictListByRegionIdRequest request) {
            return base.Channel.GetDistrictListByRegionId(request);
        }
        
        public System.Data.DataTable GetDistrictListByRegionId(DradeVikWebService.Authentication Authentication, long RegionID) {
            GetDistrictListByRegionIdRequest inValue = new GetDistrictListByRegionIdRequest();
            inValue.Authentication = Authentication;
            inValue.RegionID = RegionID;
            GetDistrictListByRegionIdResponse retVal = ((DradeVikWebServiceSoap)(this)).GetDistrictListByRegionId(inValue);
            return retVal.GetDistrictListByRegionIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDelayReasonListResponse DradeVikWebServiceSoap.GetDelayReasonList(GetDelayReasonListRequest request) {
            return base.Channel.GetDelayReasonList(request);
        }
        
        public System.Data.DataTable GetDelayReasonList(DradeVikWebService.Authentication Authentication) {
            GetDelayReasonListRequest inValue = new GetDelayReasonListRequest();
            inValue.Authentication = Authentication;
            GetDelayReasonListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetDelayReasonList(inValue);
            return retVal.GetDelayReasonListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetStatusListResponse DradeVikWebServiceSoap.GetRunsheetStatusList(GetRunsheetStatusListRequest request) {
            return base.Channel.GetRunsheetStatusList(request);
        }
        
        public System.Data.DataTable GetRunsheetStatusList(DradeVikWebService.Authentication Authentication) {
            GetRunsheetStatusListRequest inValue = new GetRunsheetStatusListRequest();
            inValue.Authentication = Authentication;
            GetRunsheetStatusListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetStatusList(inValue);
            return retVal.GetRunsheetStatusListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSupervisionPeriodResponse DradeVikWebServiceSoap.GetSupervisionPeriod(GetSupervisionPeriodRequest request) {
            return base.Channel.GetSupervisionPeriod(request);
        }
        
        public int GetSupervisionPeriod(DradeVikWebService.Authentication Authentication) {
            GetSupervisionPeriodRequest inValue = new GetSupervisionPeriodRequest();
            inValue.Authentication = Authentication;
            GetSupervisionPeriodResponse retVal = ((DradeVikWebServiceSoap)(this)).GetSupervisionPeriod(inValue);
            return retVal.GetSupervisionPeriodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDistributionAgentRatesResponse DradeVikWebServiceSoap.GetDistributionAgentRates(GetDistributionAgentRatesRequest request) {
            return base.Channel.GetDistributionAgentRates(request);
        }
        
        public System.Data.DataTable GetDistributionAgentRates(DradeVikWebService.Authentication Authentication) {
            GetDistributionAgentRatesRequest inValue = new GetDistributionAgentRatesRequest();
            inValue.Authentication = Authentication;
            GetDistributionAgentRatesResponse retVal = ((DradeVikWebServiceSoap)(this)).GetDistributionAgentRates(inValue);
            return retVal.GetDistributionAgentRatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDistributionAgentListResponse DradeVikWebServiceSoap.GetDistributionAgentList(GetDistributionAgentListRequest request) {
            return base.Channel.GetDistributionAgentList(request);
        }
        
        public System.Data.DataTable GetDistributionAgentList(DradeVikWebService.Authentication Authentication, long StateID, long RegionID) {
            GetDistributionAgentListRequest inValue = new GetDistributionAgentListRequest();
            inValue.Authentication = Authentication;
            inValue.StateID = StateID;
            inValue.RegionID = RegionID;
            GetDistributionAgentListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetDistributionAgentList(inValue);
            return retVal.GetDistributionAgentListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGPSTrackerListResponse DradeVikWebServiceSoap.GetGPSTrackerList(GetGPSTrackerListRequest request) {
            return base.Channel.GetGPSTrackerList(request);
        }
        
        public System.Data.DataTable GetGPSTrackerList(DradeVikWebService.Authentication Authentication, long RunsheetID) {
            GetGPSTrackerListRequest inValue = new GetGPSTrackerListRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            GetGPSTrackerListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetGPSTrackerList(inValue);
            return retVal.GetGPSTrackerListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetQualityAssuranceListResponse DradeVikWebServiceSoap.GetQualityAssuranceList(GetQualityAssuranceListRequest request) {
            return base.Channel.GetQualityAssuranceList(request);
        }
        
        public System.Data.DataTable GetQualityAssuranceList(DradeVikWebService.Authentication Authentication) {
            GetQualityAssuranceListRequest inValue = new GetQualityAssuranceListRequest();
            inValue.Authentication = Authentication;
            GetQualityAssuranceListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetQualityAssuranceList(inValue);
            return retVal.GetQualityAssuranceListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSupervisorListResponse DradeVikWebServiceSoap.GetSupervisorList(GetSupervisorListRequest request) {
            return base.Channel.GetSupervisorList(request);
        }
        
        public System.Data.DataTable GetSupervisorList(DradeVikWebService.Authentication Authentication, long StateID, long RegionID) {
            GetSupervisorListRequest inValue = new GetSupervisorListRequest();
            inValue.Authentication = Authentication;
            inValue.StateID = StateID;
            inValue.RegionID = RegionID;
            GetSupervisorListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetSupervisorList(inValue);
            return retVal.GetSupervisorListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWarehouseListByRegionIdResponse DradeVikWebServiceSoap.GetWarehouseListByRegionId(GetWarehouseListByRegionIdRequest request) {
            return base.Channel.GetWarehouseListByRegionId(request);
        }
        
        public System.Data.DataTable GetWarehouseListByRegionId(DradeVikWebService.Authentication Authentication, long RegionID) {
            GetWarehouseListByRegionIdRequest inValue = new GetWarehouseListByRegionIdRequest();
            inValue.Authentication = Authentication;
            inValue.RegionID = RegionID;
            GetWarehouseListByRegionIdResponse retVal = ((DradeVikWebServiceSoap)(this)).GetWarehouseListByRegionId(inValue);
            return retVal.GetWarehouseListByRegionIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetDetailsResponse DradeVikWebServiceSoap.GetRunsheetDetails(GetRunsheetDetailsRequest request) {
            return base.Channel.GetRunsheetDetails(request);
        }
        
        public System.Data.DataSet GetRunsheetDetails(DradeVikWebService.Authentication Authentication, long RunsheetID) {
            GetRunsheetDetailsRequest inValue = new GetRunsheetDetailsRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            GetRunsheetDetailsResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetDetails(inValue);
            return retVal.GetRunsheetDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveRunsheetResponse DradeVikWebServiceSoap.SaveRunsheet(SaveRunsheetRequest request) {
            return base.Channel.SaveRunsheet(request);
        }
        
        public long SaveRunsheet(DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes, string RunsheetJobs, string RunsheetTerritories) {
            SaveRunsheetRequest inValue = new SaveRunsheetRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.DistrictID = DistrictID;
            inValue.WeekCommencingDate = WeekCommencingDate;
            inValue.RunsheetStatusID = RunsheetStatusID;
            inValue.RunsheetNotes = RunsheetNotes;
            inValue.RunsheetJobs = RunsheetJobs;
            inValue.RunsheetTerritories = RunsheetTerritories;
            SaveRunsheetResponse retVal = ((DradeVikWebServiceSoap)(this)).SaveRunsheet(inValue);
            return retVal.SaveRunsheetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveRunsheetWithCustomJobRateResponse DradeVikWebServiceSoap.SaveRunsheetWithCustomJobRate(SaveRunsheetWithCustomJobRateRequest request) {
            return base.Channel.SaveRunsheetWithCustomJobRate(request);
        }
        
        public long SaveRunsheetWithCustomJobRate(DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes, string RunsheetJobs, string RunsheetTerritories, System.Data.DataTable dtRSTerritory, System.Data.DataTable dtRSTerritoryJobs) {
            SaveRunsheetWithCustomJobRateRequest inValue = new SaveRunsheetWithCustomJobRateRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.DistrictID = DistrictID;
            inValue.WeekCommencingDate = WeekCommencingDate;
            inValue.RunsheetStatusID = RunsheetStatusID;
            inValue.RunsheetNotes = RunsheetNotes;
            inValue.RunsheetJobs = RunsheetJobs;
            inValue.RunsheetTerritories = RunsheetTerritories;
            inValue.dtRSTerritory = dtRSTerritory;
            inValue.dtRSTerritoryJobs = dtRSTerritoryJobs;
            SaveRunsheetWithCustomJobRateResponse retVal = ((DradeVikWebServiceSoap)(this)).SaveRunsheetWithCustomJobRate(inValue);
            return retVal.SaveRunsheetWithCustomJobRateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveRunsheetWithTerritoryTableResponse DradeVikWebServiceSoap.SaveRunsheetWithTerritoryTable(SaveRunsheetWithTerritoryTableRequest request) {
            return base.Channel.SaveRunsheetWithTerritoryTable(request);
        }
        
        public long SaveRunsheetWithTerritoryTable(DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes, string RunsheetJobs, string RunsheetTerritories, System.Data.DataTable RunsheetTerritoryTable) {
            SaveRunsheetWithTerritoryTableRequest inValue = new SaveRunsheetWithTerritoryTableRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.DistrictID = DistrictID;
            inValue.WeekCommencingDate = WeekCommencingDate;
            inValue.RunsheetStatusID = RunsheetStatusID;
            inValue.RunsheetNotes = RunsheetNotes;
            inValue.RunsheetJobs = RunsheetJobs;
            inValue.RunsheetTerritories = RunsheetTerritories;
            inValue.RunsheetTerritoryTable = RunsheetTerritoryTable;
            SaveRunsheetWithTerritoryTableResponse retVal = ((DradeVikWebServiceSoap)(this)).SaveRunsheetWithTerritoryTable(inValue);
            return retVal.SaveRunsheetWithTerritoryTableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInActiveDeletedRecordFromTableResponse DradeVikWebServiceSoap.GetInActiveDeletedRecordFromTable(GetInActiveDeletedRecordFromTableRequest request) {
            return base.Channel.GetInActiveDeletedRecordFromTable(request);
        }
        
        public System.Data.DataTable GetInActiveDeletedRecordFromTable(DradeVikWebService.Authentication Authentication, long ID, string TableName) {
            GetInActiveDeletedRecordFromTableRequest inValue = new GetInActiveDeletedRecordFromTableRequest();
            inValue.Authentication = Authentication;
            inValue.ID = ID;
            inValue.TableName = TableName;
            GetInActiveDeletedRecordFromTableResponse retVal = ((DradeVikWebServiceSoap)(this)).GetInActiveDeletedRecordFromTable(inValue);
            return retVal.GetInActiveDeletedRecordFromTableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInActiveDeletedDistributionAgentResponse DradeVikWebServiceSoap.GetInActiveDeletedDistributionAgent(GetInActiveDeletedDistributionAgentRequest request) {
            return base.Channel.GetInActiveDeletedDistributionAgent(request);
        }
        
        public System.Data.DataTable GetInActiveDeletedDistributionAgent(DradeVikWebService.Authentication Authentication, long DistributionAgentID) {
            GetInActiveDeletedDistributionAgentRequest inValue = new GetInActiveDeletedDistributionAgentRequest();
            inValue.Authentication = Authentication;
            inValue.DistributionAgentID = DistributionAgentID;
            GetInActiveDeletedDistributionAgentResponse retVal = ((DradeVikWebServiceSoap)(this)).GetInActiveDeletedDistributionAgent(inValue);
            return retVal.GetInActiveDeletedDistributionAgentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInActiveDeletedSupervisorResponse DradeVikWebServiceSoap.GetInActiveDeletedSupervisor(GetInActiveDeletedSupervisorRequest request) {
            return base.Channel.GetInActiveDeletedSupervisor(request);
        }
        
        public System.Data.DataTable GetInActiveDeletedSupervisor(DradeVikWebService.Authentication Authentication, long SupervisorID) {
            GetInActiveDeletedSupervisorRequest inValue = new GetInActiveDeletedSupervisorRequest();
            inValue.Authentication = Authentication;
            inValue.SupervisorID = SupervisorID;
            GetInActiveDeletedSupervisorResponse retVal = ((DradeVikWebServiceSoap)(this)).GetInActiveDeletedSupervisor(inValue);
            return retVal.GetInActiveDeletedSupervisorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInActiveDeletedDelayReasonResponse DradeVikWebServiceSoap.GetInActiveDeletedDelayReason(GetInActiveDeletedDelayReasonRequest request) {
            return base.Channel.GetInActiveDeletedDelayReason(request);
        }
        
        public System.Data.DataTable GetInActiveDeletedDelayReason(DradeVikWebService.Authentication Authentication, long ID) {
            GetInActiveDeletedDelayReasonRequest inValue = new GetInActiveDeletedDelayReasonRequest();
            inValue.Authentication = Authentication;
            inValue.ID = ID;
            GetInActiveDeletedDelayReasonResponse retVal = ((DradeVikWebServiceSoap)(this)).GetInActiveDeletedDelayReason(inValue);
            return retVal.GetInActiveDeletedDelayReasonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobWarehouseStockResponse DradeVikWebServiceSoap.GetJobWarehouseStock(GetJobWarehouseStockRequest request) {
            return base.Channel.GetJobWarehouseStock(request);
        }
        
        public System.Data.DataSet GetJobWarehouseStock(DradeVikWebService.Authentication Authentication, long RunsheetID, string JobIDs) {
            GetJobWarehouseStockRequest inValue = new GetJobWarehouseStockRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.JobIDs = JobIDs;
            GetJobWarehouseStockResponse retVal = ((DradeVikWebServiceSoap)(this)).GetJobWarehouseStock(inValue);
            return retVal.GetJobWarehouseStockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteRunsheetTerritoryResponse DradeVikWebServiceSoap.DeleteRunsheetTerritory(DeleteRunsheetTerritoryRequest request) {
            return base.Channel.DeleteRunsheetTerritory(request);
        }
        
        public int DeleteRunsheetTerritory(DradeVikWebService.Authentication Authentication, long RunsheetTerritoryID) {
            DeleteRunsheetTerritoryRequest inValue = new DeleteRunsheetTerritoryRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetTerritoryID = RunsheetTerritoryID;
            DeleteRunsheetTerritoryResponse retVal = ((DradeVikWebServiceSoap)(this)).DeleteRunsheetTerritory(inValue);
            return retVal.DeleteRunsheetTerritoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteRunsheetJobResponse DradeVikWebServiceSoap.DeleteRunsheetJob(DeleteRunsheetJobRequest request) {
            return base.Channel.DeleteRunsheetJob(request);
        }
        
        public int DeleteRunsheetJob(DradeVikWebService.Authentication Authentication, long RunsheetID, long JobID) {
            DeleteRunsheetJobRequest inValue = new DeleteRunsheetJobRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.JobID = JobID;
            DeleteRunsheetJobResponse retVal = ((DradeVikWebServiceSoap)(this)).DeleteRunsheetJob(inValue);
            return retVal.DeleteRunsheetJobResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateNewRunsheetResponse DradeVikWebServiceSoap.CreateNewRunsheet(CreateNewRunsheetRequest request) {
            return base.Channel.CreateNewRunsheet(request);
        }
        
        public void CreateNewRunsheet(DradeVikWebService.Authentication Authentication, long RunsheetID, long JobID) {
            CreateNewRunsheetRequest inValue = new CreateNewRunsheetRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.JobID = JobID;
            CreateNewRunsheetResponse retVal = ((DradeVikWebServiceSoap)(this)).CreateNewRunsheet(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetJobListResponse DradeVikWebServiceSoap.GetRunsheetJobList(GetRunsheetJobListRequest request) {
            return base.Channel.GetRunsheetJobList(request);
        }
        
        public System.Data.DataTable GetRunsheetJobList(DradeVikWebService.Authentication Authentication, long DistrictID, System.DateTime WeekCommencing, bool ShowAllJobs) {
            GetRunsheetJobListRequest inValue = new GetRunsheetJobListRequest();
            inValue.Authentication = Authentication;
            inValue.DistrictID = DistrictID;
            inValue.WeekCommencing = WeekCommencing;
            inValue.ShowAllJobs = ShowAllJobs;
            GetRunsheetJobListResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetJobList(inValue);
            return retVal.GetRunsheetJobListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddRunsheetResponse DradeVikWebServiceSoap.AddRunsheet(AddRunsheetRequest request) {
            return base.Channel.AddRunsheet(request);
        }
        
        public long AddRunsheet(DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes) {
            AddRunsheetRequest inValue = new AddRunsheetRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.DistrictID = DistrictID;
            inValue.WeekCommencingDate = WeekCommencingDate;
            inValue.RunsheetStatusID = RunsheetStatusID;
            inValue.RunsheetNotes = RunsheetNotes;
            AddRunsheetResponse retVal = ((DradeVikWebServiceSoap)(this)).AddRunsheet(inValue);
            return retVal.AddRunsheetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetPlanningDetailsResponse DradeVikWebServiceSoap.GetRunsheetPlanningDetails(GetRunsheetPlanningDetailsRequest request) {
            return base.Channel.GetRunsheetPlanningDetails(request);
        }
        
        public System.Data.DataSet GetRunsheetPlanningDetails(DradeVikWebService.Authentication Authentication, string JobIDs, long DistrictID) {
            GetRunsheetPlanningDetailsRequest inValue = new GetRunsheetPlanningDetailsRequest();
            inValue.Authentication = Authentication;
            inValue.JobIDs = JobIDs;
            inValue.DistrictID = DistrictID;
            GetRunsheetPlanningDetailsResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetPlanningDetails(inValue);
            return retVal.GetRunsheetPlanningDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAgentRateByTerritoryResponse DradeVikWebServiceSoap.GetAgentRateByTerritory(GetAgentRateByTerritoryRequest request) {
            return base.Channel.GetAgentRateByTerritory(request);
        }
        
        public System.Data.DataTable GetAgentRateByTerritory(DradeVikWebService.Authentication Authentication, long TerritoryID) {
            GetAgentRateByTerritoryRequest inValue = new GetAgentRateByTerritoryRequest();
            inValue.Authentication = Authentication;
            inValue.TerritoryID = TerritoryID;
            GetAgentRateByTerritoryResponse retVal = ((DradeVikWebServiceSoap)(this)).GetAgentRateByTerritory(inValue);
            return retVal.GetAgentRateByTerritoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersAndRolesResponse DradeVikWebServiceSoap.GetUsersAndRoles(GetUsersAndRolesRequest request) {
            return base.Channel.GetUsersAndRoles(request);
        }
        
        public System.Data.DataSet GetUsersAndRoles(DradeVikWebService.Authentication Authentication) {
            GetUsersAndRolesRequest inValue = new GetUsersAndRolesRequest();
            inValue.Authentication = Authentication;
            GetUsersAndRolesResponse retVal = ((DradeVikWebServiceSoap)(this)).GetUsersAndRoles(inValue);
            return retVal.GetUsersAndRolesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetSpecialInstructionsResponse DradeVikWebServiceSoap.GetRunsheetSpecialInstructions(GetRunsheetSpecialInstructionsRequest request) {
            return base.Channel.GetRunsheetSpecialInstructions(request);
        }
        
        public System.Data.DataSet GetRunsheetSpecialInstructions(DradeVikWebService.Authentication Authentication, long RunsheetID, long TerritoryID, long JobID) {
            GetRunsheetSpecialInstructionsRequest inValue = new GetRunsheetSpecialInstructionsRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.TerritoryID = TerritoryID;
            inValue.JobID = JobID;
            GetRunsheetSpecialInstructionsResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetSpecialInstructions(inValue);
            return retVal.GetRunsheetSpecialInstructionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUpdateRunsheetTerritorySpecialInstructionResponse DradeVikWebServiceSoap.AddUpdateRunsheetTerritorySpecialInstruction(AddUpdateRunsheetTerritorySpecialInstructionRequest request) {
            return base.Channel.AddUpdateRunsheetTerritorySpecialInstruction(request);
        }
        
        public bool AddUpdateRunsheetTerritorySpecialInstruction(DradeVikWebService.Authentication Authentication, long RunsheetTerritoryID, long TerritorySpecialInstructionID, long OwnerID, long JobID, bool IsInclude, string InstructionTitle) {
            AddUpdateRunsheetTerritorySpecialInstructionRequest inValue = new AddUpdateRunsheetTerritorySpecialInstructionRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetTerritoryID = RunsheetTerritoryID;
            inValue.TerritorySpecialInstructionID = TerritorySpecialInstructionID;
            inValue.OwnerID = OwnerID;
            inValue.JobID = JobID;
            inValue.IsInclude = IsInclude;
            inValue.InstructionTitle = InstructionTitle;
            AddUpdateRunsheetTerritorySpecialInstructionResponse retVal = ((DradeVikWebServiceSoap)(this)).AddUpdateRunsheetTerritorySpecialInstruction(inValue);
            return retVal.AddUpdateRunsheetTerritorySpecialInstructionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetLockPeriodResponse DradeVikWebServiceSoap.GetRunsheetLockPeriod(GetRunsheetLockPeriodRequest request) {
            return base.Channel.GetRunsheetLockPeriod(request);
        }
        
        public int GetRunsheetLockPeriod(DradeVikWebService.Authentication Authentication) {
            GetRunsheetLockPeriodRequest inValue = new GetRunsheetLockPeriodRequest();
            inValue.Authentication = Authentication;
            GetRunsheetLockPeriodResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetLockPeriod(inValue);
            return retVal.GetRunsheetLockPeriodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LockRunsheetResponse DradeVikWebServiceSoap.LockRunsheet(LockRunsheetRequest request) {
            return base.Channel.LockRunsheet(request);
        }
        
        public bool LockRunsheet(DradeVikWebService.Authentication Authentication, long RunsheetID, long UserID) {
            LockRunsheetRequest inValue = new LockRunsheetRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.UserID = UserID;
            LockRunsheetResponse retVal = ((DradeVikWebServiceSoap)(this)).LockRunsheet(inValue);
            return retVal.LockRunsheetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MaintianRunsheetLockResponse DradeVikWebServiceSoap.MaintianRunsheetLock(MaintianRunsheetLockRequest request) {
            return base.Channel.MaintianRunsheetLock(request);
        }
        
        public bool MaintianRunsheetLock(DradeVikWebService.Authentication Authentication, long RunsheetID, long UserID) {
            MaintianRunsheetLockRequest inValue = new MaintianRunsheetLockRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.UserID = UserID;
            MaintianRunsheetLockResponse retVal = ((DradeVikWebServiceSoap)(this)).MaintianRunsheetLock(inValue);
            return retVal.MaintianRunsheetLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReleaseRunsheetLockResponse DradeVikWebServiceSoap.ReleaseRunsheetLock(ReleaseRunsheetLockRequest request) {
            return base.Channel.ReleaseRunsheetLock(request);
        }
        
        public bool ReleaseRunsheetLock(DradeVikWebService.Authentication Authentication, long RunsheetID, long UserID) {
            ReleaseRunsheetLockRequest inValue = new ReleaseRunsheetLockRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            inValue.UserID = UserID;
            ReleaseRunsheetLockResponse retVal = ((DradeVikWebServiceSoap)(this)).ReleaseRunsheetLock(inValue);
            return retVal.ReleaseRunsheetLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRunsheetLockStatusByWhomResponse DradeVikWebServiceSoap.GetRunsheetLockStatusByWhom(GetRunsheetLockStatusByWhomRequest request) {
            return base.Channel.GetRunsheetLockStatusByWhom(request);
        }
        
        public System.Data.DataTable GetRunsheetLockStatusByWhom(DradeVikWebService.Authentication Authentication, long RunsheetID) {
            GetRunsheetLockStatusByWhomRequest inValue = new GetRunsheetLockStatusByWhomRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            GetRunsheetLockStatusByWhomResponse retVal = ((DradeVikWebServiceSoap)(this)).GetRunsheetLockStatusByWhom(inValue);
            return retVal.GetRunsheetLockStatusByWhomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserNameResponse DradeVikWebServiceSoap.GetUserName(GetUserNameRequest request) {
            return base.Channel.GetUserName(request);
        }
        
        public System.Data.DataTable GetUserName(DradeVikWebService.Authentication Authentication, long UserID) {
            GetUserNameRequest inValue = new GetUserNameRequest();
            inValue.Authentication = Authentication;
            inValue.UserID = UserID;
            GetUserNameResponse retVal = ((DradeVikWebServiceSoap)(this)).GetUserName(inValue);
            return retVal.GetUserNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckUserCredentialsResponse DradeVikWebServiceSoap.CheckUserCredentials(CheckUserCredentialsRequest request) {
            return base.Channel.CheckUserCredentials(request);
        }
        
        public bool CheckUserCredentials(DradeVikWebService.Authentication Authentication, long UserID, PageMode UserPageMode, Module UserPageModule, SubModule UserSubModule) {
            CheckUserCredentialsRequest inValue = new CheckUserCredentialsRequest();
            inValue.Authentication = Authentication;
            inValue.UserID = UserID;
            inValue.UserPageMode = UserPageMode;
            inValue.UserPageModule = UserPageModule;
            inValue.UserSubModule = UserSubModule;
            CheckUserCredentialsResponse retVal = ((DradeVikWebServiceSoap)(this)).CheckUserCredentials(inValue);
            return retVal.CheckUserCredentialsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAlertResponse DradeVikWebServiceSoap.GetAlert(GetAlertRequest request) {
            return base.Channel.GetAlert(request);
        }
        
        public System.Data.DataTable GetAlert(DradeVikWebService.Authentication Authentication, long RunsheetID) {
            GetAlertRequest inValue = new GetAlertRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            GetAlertResponse retVal = ((DradeVikWebServiceSoap)(this)).GetAlert(inValue);
            return retVal.GetAlertResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CarryForwardUndistributedRemainderResponse DradeVikWebServiceSoap.CarryForwardUndistributedRemainder(CarryForwardUndistributedRemainderRequest request) {
            return base.Channel.CarryForwardUndistributedRemainder(request);
        }
        
        public System.Data.DataSet CarryForwardUndistributedRemainder(DradeVikWebService.Authentication Authentication, long RunsheetID) {
            CarryForwardUndistributedRemainderRequest inValue = new CarryForwardUndistributedRemainderRequest();
            inValue.Authentication = Authentication;
            inValue.RunsheetID = RunsheetID;
            CarryForwardUndistributedRemainderResponse retVal = ((DradeVikWebServiceSoap)(this)).CarryForwardUndistributedRemainder(inValue);
            return retVal.CarryForwardUndistributedRemainderResult;
        }
    }
}
