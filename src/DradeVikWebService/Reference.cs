namespace DradeVik.DradeVikWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DradeVikWebService.DradeVikWebServiceSoap")]
    public interface DradeVikWebServiceSoap {
        
        // CODEGEN: Generating message contract since the operation GetStateList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStateList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetStateListResponse GetStateList(DradeVik.DradeVikWebService.GetStateListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRegionListByStateId has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRegionListByStateId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRegionListByStateIdResponse GetRegionListByStateId(DradeVik.DradeVikWebService.GetRegionListByStateIdRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDistrictListByRegionId has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDistrictListByRegionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetDistrictListByRegionIdResponse GetDistrictListByRegionId(DradeVik.DradeVikWebService.GetDistrictListByRegionIdRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDelayReasonList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDelayReasonList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetDelayReasonListResponse GetDelayReasonList(DradeVik.DradeVikWebService.GetDelayReasonListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetStatusList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetStatusList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetStatusListResponse GetRunsheetStatusList(DradeVik.DradeVikWebService.GetRunsheetStatusListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSupervisionPeriod has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSupervisionPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetSupervisionPeriodResponse GetSupervisionPeriod(DradeVik.DradeVikWebService.GetSupervisionPeriodRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDistributionAgentRates has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDistributionAgentRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetDistributionAgentRatesResponse GetDistributionAgentRates(DradeVik.DradeVikWebService.GetDistributionAgentRatesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDistributionAgentList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDistributionAgentList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetDistributionAgentListResponse GetDistributionAgentList(DradeVik.DradeVikWebService.GetDistributionAgentListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetGPSTrackerList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGPSTrackerList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetGPSTrackerListResponse GetGPSTrackerList(DradeVik.DradeVikWebService.GetGPSTrackerListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetQualityAssuranceList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetQualityAssuranceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetQualityAssuranceListResponse GetQualityAssuranceList(DradeVik.DradeVikWebService.GetQualityAssuranceListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSupervisorList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSupervisorList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetSupervisorListResponse GetSupervisorList(DradeVik.DradeVikWebService.GetSupervisorListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetWarehouseListByRegionId has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWarehouseListByRegionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetWarehouseListByRegionIdResponse GetWarehouseListByRegionId(DradeVik.DradeVikWebService.GetWarehouseListByRegionIdRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetDetails has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetDetailsResponse GetRunsheetDetails(DradeVik.DradeVikWebService.GetRunsheetDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveRunsheet has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveRunsheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.SaveRunsheetResponse SaveRunsheet(DradeVik.DradeVikWebService.SaveRunsheetRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveRunsheetWithCustomJobRate has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveRunsheetWithCustomJobRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.SaveRunsheetWithCustomJobRateResponse SaveRunsheetWithCustomJobRate(DradeVik.DradeVikWebService.SaveRunsheetWithCustomJobRateRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveRunsheetWithTerritoryTable has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveRunsheetWithTerritoryTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.SaveRunsheetWithTerritoryTableResponse SaveRunsheetWithTerritoryTable(DradeVik.DradeVikWebService.SaveRunsheetWithTerritoryTableRequest request);
        
        // CODEGEN: Generating message contract since the operation GetInActiveDeletedRecordFromTable has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInActiveDeletedRecordFromTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetInActiveDeletedRecordFromTableResponse GetInActiveDeletedRecordFromTable(DradeVik.DradeVikWebService.GetInActiveDeletedRecordFromTableRequest request);
        
        // CODEGEN: Generating message contract since the operation GetInActiveDeletedDistributionAgent has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInActiveDeletedDistributionAgent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetInActiveDeletedDistributionAgentResponse GetInActiveDeletedDistributionAgent(DradeVik.DradeVikWebService.GetInActiveDeletedDistributionAgentRequest request);
        
        // CODEGEN: Generating message contract since the operation GetInActiveDeletedSupervisor has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInActiveDeletedSupervisor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetInActiveDeletedSupervisorResponse GetInActiveDeletedSupervisor(DradeVik.DradeVikWebService.GetInActiveDeletedSupervisorRequest request);
        
        // CODEGEN: Generating message contract since the operation GetInActiveDeletedDelayReason has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInActiveDeletedDelayReason", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetInActiveDeletedDelayReasonResponse GetInActiveDeletedDelayReason(DradeVik.DradeVikWebService.GetInActiveDeletedDelayReasonRequest request);
        
        // CODEGEN: Generating message contract since the operation GetJobWarehouseStock has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetJobWarehouseStock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetJobWarehouseStockResponse GetJobWarehouseStock(DradeVik.DradeVikWebService.GetJobWarehouseStockRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteRunsheetTerritory has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteRunsheetTerritory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.DeleteRunsheetTerritoryResponse DeleteRunsheetTerritory(DradeVik.DradeVikWebService.DeleteRunsheetTerritoryRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteRunsheetJob has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteRunsheetJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.DeleteRunsheetJobResponse DeleteRunsheetJob(DradeVik.DradeVikWebService.DeleteRunsheetJobRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateNewRunsheet has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateNewRunsheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.CreateNewRunsheetResponse CreateNewRunsheet(DradeVik.DradeVikWebService.CreateNewRunsheetRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetJobList has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetJobList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetJobListResponse GetRunsheetJobList(DradeVik.DradeVikWebService.GetRunsheetJobListRequest request);
        
        // CODEGEN: Generating message contract since the operation AddRunsheet has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddRunsheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.AddRunsheetResponse AddRunsheet(DradeVik.DradeVikWebService.AddRunsheetRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetPlanningDetails has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetPlanningDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetPlanningDetailsResponse GetRunsheetPlanningDetails(DradeVik.DradeVikWebService.GetRunsheetPlanningDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAgentRateByTerritory has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAgentRateByTerritory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetAgentRateByTerritoryResponse GetAgentRateByTerritory(DradeVik.DradeVikWebService.GetAgentRateByTerritoryRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUsersAndRoles has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUsersAndRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetUsersAndRolesResponse GetUsersAndRoles(DradeVik.DradeVikWebService.GetUsersAndRolesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetSpecialInstructions has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetSpecialInstructions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetSpecialInstructionsResponse GetRunsheetSpecialInstructions(DradeVik.DradeVikWebService.GetRunsheetSpecialInstructionsRequest request);
        
        // CODEGEN: Generating message contract since the operation AddUpdateRunsheetTerritorySpecialInstruction has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUpdateRunsheetTerritorySpecialInstruction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.AddUpdateRunsheetTerritorySpecialInstructionResponse AddUpdateRunsheetTerritorySpecialInstruction(DradeVik.DradeVikWebService.AddUpdateRunsheetTerritorySpecialInstructionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetLockPeriod has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetLockPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetLockPeriodResponse GetRunsheetLockPeriod(DradeVik.DradeVikWebService.GetRunsheetLockPeriodRequest request);
        
        // CODEGEN: Generating message contract since the operation LockRunsheet has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LockRunsheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.LockRunsheetResponse LockRunsheet(DradeVik.DradeVikWebService.LockRunsheetRequest request);
        
        // CODEGEN: Generating message contract since the operation MaintianRunsheetLock has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MaintianRunsheetLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.MaintianRunsheetLockResponse MaintianRunsheetLock(DradeVik.DradeVikWebService.MaintianRunsheetLockRequest request);
        
        // CODEGEN: Generating message contract since the operation ReleaseRunsheetLock has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReleaseRunsheetLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.ReleaseRunsheetLockResponse ReleaseRunsheetLock(DradeVik.DradeVikWebService.ReleaseRunsheetLockRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRunsheetLockStatusByWhom has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRunsheetLockStatusByWhom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetRunsheetLockStatusByWhomResponse GetRunsheetLockStatusByWhom(DradeVik.DradeVikWebService.GetRunsheetLockStatusByWhomRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserName has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetUserNameResponse GetUserName(DradeVik.DradeVikWebService.GetUserNameRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckUserCredentials has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserCredentials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.CheckUserCredentialsResponse CheckUserCredentials(DradeVik.DradeVikWebService.CheckUserCredentialsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAlert has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAlert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.GetAlertResponse GetAlert(DradeVik.DradeVikWebService.GetAlertRequest request);
        
        // CODEGEN: Generating message contract since the operation CarryForwardUndistributedRemainder has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarryForwardUndistributedRemainder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DradeVik.DradeVikWebService.CarryForwardUndistributedRemainderResponse CarryForwardUndistributedRemainder(DradeVik.DradeVikWebService.CarryForwardUndistributedRemainderRequest request);
    }
    
}
namespace DradeVik.DradeVikWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum Module {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Enquiries,
        
        /// <remarks/>
        Jobs,
        
        /// <remarks/>
        RunSheets,
        
        /// <remarks/>
        Stock,
        
        /// <remarks/>
        Clients,
        
        /// <remarks/>
        Configuration,
        
        /// <remarks/>
        Material,
        
        /// <remarks/>
        Territories,
        
        /// <remarks/>
        Resources,
        
        /// <remarks/>
        Pricing,
        
        /// <remarks/>
        Others,
        
        /// <remarks/>
        Help,
        
        /// <remarks/>
        Reports,
        
        /// <remarks/>
        Applications,
        
        /// <remarks/>
        CreditApplications,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum PageMode {
        
        /// <remarks/>
        AddMode,
        
        /// <remarks/>
        EditMode,
        
        /// <remarks/>
        ViewMode,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SubModule {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        CreateEnquiry,
        
        /// <remarks/>
        ViewEnquiry,
        
        /// <remarks/>
        CreateJob,
        
        /// <remarks/>
        ViewJob,
        
        /// <remarks/>
        PrintingQuotes,
        
        /// <remarks/>
        SearchRunsheet,
        
        /// <remarks/>
        CreateRunsheet,
        
        /// <remarks/>
        ViewRunsheet,
        
        /// <remarks/>
        SupervisorReport,
        
        /// <remarks/>
        EmailSearch,
        
        /// <remarks/>
        ViewStock,
        
        /// <remarks/>
        SearchStock,
        
        /// <remarks/>
        RecieveStock,
        
        /// <remarks/>
        PickingStock,
        
        /// <remarks/>
        DispatchStock,
        
        /// <remarks/>
        ScanStock,
        
        /// <remarks/>
        TransferStock,
        
        /// <remarks/>
        SearchClient,
        
        /// <remarks/>
        CreateClient,
        
        /// <remarks/>
        ViewClient,
        
        /// <remarks/>
        System,
        
        /// <remarks/>
        SystemList,
        
        /// <remarks/>
        DeliveryLocations,
        
        /// <remarks/>
        WarehouseBinConfiguration,
        
        /// <remarks/>
        Templates,
        
        /// <remarks/>
        MaterialsGroup,
        
        /// <remarks/>
        MaterialsType,
        
        /// <remarks/>
        RegionandDistricts,
        
        /// <remarks/>
        TerritorySearch,
        
        /// <remarks/>
        GovernmentAreas,
        
        /// <remarks/>
        TerritoryView,
        
        /// <remarks/>
        TerritoryCreate,
        
        /// <remarks/>
        RegionalManager,
        
        /// <remarks/>
        Supervisor,
        
        /// <remarks/>
        DistributionAgents,
        
        /// <remarks/>
        AgentPayment,
        
        /// <remarks/>
        ClientDistributionRates,
        
        /// <remarks/>
        AgentDistributionRates,
        
        /// <remarks/>
        PrinterConfiguration,
        
        /// <remarks/>
        ApplicationUser,
        
        /// <remarks/>
        ApplicationRoles,
        
        /// <remarks/>
        Help,
        
        /// <remarks/>
        Changepassword,
        
        /// <remarks/>
        Reporting,
        
        /// <remarks/>
        MainMenu,
        
        /// <remarks/>
        ClientLoadingRules,
        
        /// <remarks/>
        JobReport,
        
        /// <remarks/>
        RunsheetStatusReport,
        
        /// <remarks/>
        ClientReport,
        
        /// <remarks/>
        RunsheetReport,
        
        /// <remarks/>
        EnquiryReport,
        
        /// <remarks/>
        RunsheetClientReport,
        
        /// <remarks/>
        MaterialsReport,
        
        /// <remarks/>
        ViewJobStock,
        
        /// <remarks/>
        PrinterAdd,
        
        /// <remarks/>
        DistributionAgentView,
        
        /// <remarks/>
        ApplicationSearch,
        
        /// <remarks/>
        CreateApplication,
        
        /// <remarks/>
        ViewApplication,
        
        /// <remarks/>
        ActingJobSearch,
        
        /// <remarks/>
        ActingJob,
        
        /// <remarks/>
        CreateActingJob,
        
        /// <remarks/>
        ViewActingJob,
        
        /// <remarks/>
        ForthcomingRunsheet,
        
        /// <remarks/>
        ApplicationReport,
        
        /// <remarks/>
        IdaReport,
        
        /// <remarks/>
        ClientInformationReport,
        
        /// <remarks/>
        FTPJobStatusReport,
        
        /// <remarks/>
        InvoiceReport,
        
        /// <remarks/>
        InvoicePaidReport,
        
        /// <remarks/>
        AustraliaPostPayReport,
        
        /// <remarks/>
        IdaSmsReport,
        
        /// <remarks/>
        RunsheetUpdate,
        
        /// <remarks/>
        QualityAssurance,
        
        /// <remarks/>
        GPSTrackUpdate,
        
        /// <remarks/>
        GPSTracker,
        
        /// <remarks/>
        GPSTrackerManagementHistoryReport,
        
        /// <remarks/>
        WebCallRevenue,
        
        /// <remarks/>
        JobReportTransportNSW,
        
        /// <remarks/>
        RevenueReport,
        
        /// <remarks/>
        JobPaymentUpdates,
        
        /// <remarks/>
        TerritoriesBookedReport,
        
        /// <remarks/>
        XeroApplicationReport,
        
        /// <remarks/>
        DeliveryManifestReport,
        
        /// <remarks/>
        ViewEdScreenJob,
        
        /// <remarks/>
        EdScreenReport,
        
        /// <remarks/>
        CreditApplicationSearch,
    }
}
