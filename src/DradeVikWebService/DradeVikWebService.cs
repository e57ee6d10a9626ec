namespace DradeVik.DradeVikWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetSpecialInstructions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetSpecialInstructionsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long TerritoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long JobID;
        
        public GetRunsheetSpecialInstructionsRequest() {
        }
        
        public GetRunsheetSpecialInstructionsRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long TerritoryID, long JobID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.TerritoryID = TerritoryID;
            this.JobID = JobID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetSpecialInstructionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetSpecialInstructionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetRunsheetSpecialInstructionsResult;
        
        public GetRunsheetSpecialInstructionsResponse() {
        }
        
        public GetRunsheetSpecialInstructionsResponse(System.Data.DataSet GetRunsheetSpecialInstructionsResult) {
            this.GetRunsheetSpecialInstructionsResult = GetRunsheetSpecialInstructionsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUpdateRunsheetTerritorySpecialInstruction", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddUpdateRunsheetTerritorySpecialInstructionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetTerritoryID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long TerritorySpecialInstructionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public long OwnerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long JobID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool IsInclude;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string InstructionTitle;
        
        public AddUpdateRunsheetTerritorySpecialInstructionRequest() {
        }
        
        public AddUpdateRunsheetTerritorySpecialInstructionRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetTerritoryID, long TerritorySpecialInstructionID, long OwnerID, long JobID, bool IsInclude, string InstructionTitle) {
            this.Authentication = Authentication;
            this.RunsheetTerritoryID = RunsheetTerritoryID;
            this.TerritorySpecialInstructionID = TerritorySpecialInstructionID;
            this.OwnerID = OwnerID;
            this.JobID = JobID;
            this.IsInclude = IsInclude;
            this.InstructionTitle = InstructionTitle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetLockPeriodResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetLockPeriodResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetRunsheetLockPeriodResult;
        
        public GetRunsheetLockPeriodResponse() {
        }
        
        public GetRunsheetLockPeriodResponse(int GetRunsheetLockPeriodResult) {
            this.GetRunsheetLockPeriodResult = GetRunsheetLockPeriodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LockRunsheet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LockRunsheetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long UserID;
        
        public LockRunsheetRequest() {
        }
        
        public LockRunsheetRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long UserID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.UserID = UserID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MaintianRunsheetLock", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class MaintianRunsheetLockRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long UserID;
        
        public MaintianRunsheetLockRequest() {
        }
        
        public MaintianRunsheetLockRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long UserID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.UserID = UserID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MaintianRunsheetLockResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class MaintianRunsheetLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool MaintianRunsheetLockResult;
        
        public MaintianRunsheetLockResponse() {
        }
        
        public MaintianRunsheetLockResponse(bool MaintianRunsheetLockResult) {
            this.MaintianRunsheetLockResult = MaintianRunsheetLockResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseRunsheetLock", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ReleaseRunsheetLockRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long UserID;
        
        public ReleaseRunsheetLockRequest() {
        }
        
        public ReleaseRunsheetLockRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long UserID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.UserID = UserID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseRunsheetLockResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ReleaseRunsheetLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ReleaseRunsheetLockResult;
        
        public ReleaseRunsheetLockResponse() {
        }
        
        public ReleaseRunsheetLockResponse(bool ReleaseRunsheetLockResult) {
            this.ReleaseRunsheetLockResult = ReleaseRunsheetLockResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetLockStatusByWhom", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetLockStatusByWhomRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        public GetRunsheetLockStatusByWhomRequest() {
        }
        
        public GetRunsheetLockStatusByWhomRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetLockStatusByWhomResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetLockStatusByWhomResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetRunsheetLockStatusByWhomResult;
        
        public GetRunsheetLockStatusByWhomResponse() {
        }
        
        public GetRunsheetLockStatusByWhomResponse(System.Data.DataTable GetRunsheetLockStatusByWhomResult) {
            this.GetRunsheetLockStatusByWhomResult = GetRunsheetLockStatusByWhomResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUserNameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long UserID;
        
        public GetUserNameRequest() {
        }
        
        public GetUserNameRequest(DradeVik.DradeVikWebService.Authentication Authentication, long UserID) {
            this.Authentication = Authentication;
            this.UserID = UserID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUserNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetUserNameResult;
        
        public GetUserNameResponse() {
        }
        
        public GetUserNameResponse(System.Data.DataTable GetUserNameResult) {
            this.GetUserNameResult = GetUserNameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUserCredentials", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckUserCredentialsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DradeVik.DradeVikWebService.PageMode UserPageMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public DradeVik.DradeVikWebService.Module UserPageModule;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public DradeVik.DradeVikWebService.SubModule UserSubModule;
        
        public CheckUserCredentialsRequest() {
        }
        
        public CheckUserCredentialsRequest(DradeVik.DradeVikWebService.Authentication Authentication, long UserID, DradeVik.DradeVikWebService.PageMode UserPageMode, DradeVik.DradeVikWebService.Module UserPageModule, DradeVik.DradeVikWebService.SubModule UserSubModule) {
            this.Authentication = Authentication;
            this.UserID = UserID;
            this.UserPageMode = UserPageMode;
            this.UserPageModule = UserPageModule;
            this.UserSubModule = UserSubModule;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlertResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAlertResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetAlertResult;
        
        public GetAlertResponse() {
        }
        
        public GetAlertResponse(System.Data.DataTable GetAlertResult) {
            this.GetAlertResult = GetAlertResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarryForwardUndistributedRemainder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CarryForwardUndistributedRemainderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        public CarryForwardUndistributedRemainderRequest() {
        }
        
        public CarryForwardUndistributedRemainderRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarryForwardUndistributedRemainderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CarryForwardUndistributedRemainderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet CarryForwardUndistributedRemainderResult;
        
        public CarryForwardUndistributedRemainderResponse() {
        }
        
        public CarryForwardUndistributedRemainderResponse(System.Data.DataSet CarryForwardUndistributedRemainderResult) {
            this.CarryForwardUndistributedRemainderResult = CarryForwardUndistributedRemainderResult;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStateList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStateListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetStateListRequest() {
        }
        
        public GetStateListRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStateListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStateListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetStateListResult;
        
        public GetStateListResponse() {
        }
        
        public GetStateListResponse(System.Data.DataTable GetStateListResult) {
            this.GetStateListResult = GetStateListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionListByStateId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRegionListByStateIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long StateID;
        
        public GetRegionListByStateIdRequest() {
        }
        
        public GetRegionListByStateIdRequest(DradeVik.DradeVikWebService.Authentication Authentication, long StateID) {
            this.Authentication = Authentication;
            this.StateID = StateID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionListByStateIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRegionListByStateIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetRegionListByStateIdResult;
        
        public GetRegionListByStateIdResponse() {
        }
        
        public GetRegionListByStateIdResponse(System.Data.DataTable GetRegionListByStateIdResult) {
            this.GetRegionListByStateIdResult = GetRegionListByStateIdResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDistrictListByRegionId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDistrictListByRegionIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RegionID;
        
        public GetDistrictListByRegionIdRequest() {
        }
        
        public GetDistrictListByRegionIdRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RegionID) {
            this.Authentication = Authentication;
            this.RegionID = RegionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDistrictListByRegionIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDistrictListByRegionIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetDistrictListByRegionIdResult;
        
        public GetDistrictListByRegionIdResponse() {
        }
        
        public GetDistrictListByRegionIdResponse(System.Data.DataTable GetDistrictListByRegionIdResult) {
            this.GetDistrictListByRegionIdResult = GetDistrictListByRegionIdResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDelayReasonList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDelayReasonListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetDelayReasonListRequest() {
        }
        
        public GetDelayReasonListRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDelayReasonListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDelayReasonListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetDelayReasonListResult;
        
        public GetDelayReasonListResponse() {
        }
        
        public GetDelayReasonListResponse(System.Data.DataTable GetDelayReasonListResult) {
            this.GetDelayReasonListResult = GetDelayReasonListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetStatusList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetStatusListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetRunsheetStatusListRequest() {
        }
        
        public GetRunsheetStatusListRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetStatusListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetStatusListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetRunsheetStatusListResult;
        
        public GetRunsheetStatusListResponse() {
        }
        
        public GetRunsheetStatusListResponse(System.Data.DataTable GetRunsheetStatusListResult) {
            this.GetRunsheetStatusListResult = GetRunsheetStatusListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupervisionPeriod", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSupervisionPeriodRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetSupervisionPeriodRequest() {
        }
        
        public GetSupervisionPeriodRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupervisionPeriodResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSupervisionPeriodResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetSupervisionPeriodResult;
        
        public GetSupervisionPeriodResponse() {
        }
        
        public GetSupervisionPeriodResponse(int GetSupervisionPeriodResult) {
            this.GetSupervisionPeriodResult = GetSupervisionPeriodResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDistributionAgentRates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDistributionAgentRatesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetDistributionAgentRatesRequest() {
        }
        
        public GetDistributionAgentRatesRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDistributionAgentRatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDistributionAgentRatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetDistributionAgentRatesResult;
        
        public GetDistributionAgentRatesResponse() {
        }
        
        public GetDistributionAgentRatesResponse(System.Data.DataTable GetDistributionAgentRatesResult) {
            this.GetDistributionAgentRatesResult = GetDistributionAgentRatesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDistributionAgentList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDistributionAgentListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long StateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long RegionID;
        
        public GetDistributionAgentListRequest() {
        }
        
        public GetDistributionAgentListRequest(DradeVik.DradeVikWebService.Authentication Authentication, long StateID, long RegionID) {
            this.Authentication = Authentication;
            this.StateID = StateID;
            this.RegionID = RegionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDistributionAgentListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDistributionAgentListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetDistributionAgentListResult;
        
        public GetDistributionAgentListResponse() {
        }
        
        public GetDistributionAgentListResponse(System.Data.DataTable GetDistributionAgentListResult) {
            this.GetDistributionAgentListResult = GetDistributionAgentListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGPSTrackerList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetGPSTrackerListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        public GetGPSTrackerListRequest() {
        }
        
        public GetGPSTrackerListRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGPSTrackerListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetGPSTrackerListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetGPSTrackerListResult;
        
        public GetGPSTrackerListResponse() {
        }
        
        public GetGPSTrackerListResponse(System.Data.DataTable GetGPSTrackerListResult) {
            this.GetGPSTrackerListResult = GetGPSTrackerListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQualityAssuranceList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetQualityAssuranceListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetQualityAssuranceListRequest() {
        }
        
        public GetQualityAssuranceListRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQualityAssuranceListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetQualityAssuranceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetQualityAssuranceListResult;
        
        public GetQualityAssuranceListResponse() {
        }
        
        public GetQualityAssuranceListResponse(System.Data.DataTable GetQualityAssuranceListResult) {
            this.GetQualityAssuranceListResult = GetQualityAssuranceListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupervisorList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSupervisorListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long StateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long RegionID;
        
        public GetSupervisorListRequest() {
        }
        
        public GetSupervisorListRequest(DradeVik.DradeVikWebService.Authentication Authentication, long StateID, long RegionID) {
            this.Authentication = Authentication;
            this.StateID = StateID;
            this.RegionID = RegionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupervisorListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSupervisorListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetSupervisorListResult;
        
        public GetSupervisorListResponse() {
        }
        
        public GetSupervisorListResponse(System.Data.DataTable GetSupervisorListResult) {
            this.GetSupervisorListResult = GetSupervisorListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWarehouseListByRegionId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetWarehouseListByRegionIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RegionID;
        
        public GetWarehouseListByRegionIdRequest() {
        }
        
        public GetWarehouseListByRegionIdRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RegionID) {
            this.Authentication = Authentication;
            this.RegionID = RegionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWarehouseListByRegionIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetWarehouseListByRegionIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetWarehouseListByRegionIdResult;
        
        public GetWarehouseListByRegionIdResponse() {
        }
        
        public GetWarehouseListByRegionIdResponse(System.Data.DataTable GetWarehouseListByRegionIdResult) {
            this.GetWarehouseListByRegionIdResult = GetWarehouseListByRegionIdResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        public GetRunsheetDetailsRequest() {
        }
        
        public GetRunsheetDetailsRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetRunsheetDetailsResult;
        
        public GetRunsheetDetailsResponse() {
        }
        
        public GetRunsheetDetailsResponse(System.Data.DataSet GetRunsheetDetailsResult) {
            this.GetRunsheetDetailsResult = GetRunsheetDetailsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRunsheet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveRunsheetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long DistrictID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime WeekCommencingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long RunsheetStatusID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string RunsheetNotes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string RunsheetJobs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string RunsheetTerritories;
        
        public SaveRunsheetRequest() {
        }
        
        public SaveRunsheetRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes, string RunsheetJobs, string RunsheetTerritories) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.DistrictID = DistrictID;
            this.WeekCommencingDate = WeekCommencingDate;
            this.RunsheetStatusID = RunsheetStatusID;
            this.RunsheetNotes = RunsheetNotes;
            this.RunsheetJobs = RunsheetJobs;
            this.RunsheetTerritories = RunsheetTerritories;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRunsheetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveRunsheetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long SaveRunsheetResult;
        
        public SaveRunsheetResponse() {
        }
        
        public SaveRunsheetResponse(long SaveRunsheetResult) {
            this.SaveRunsheetResult = SaveRunsheetResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRunsheetWithCustomJobRate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveRunsheetWithCustomJobRateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long DistrictID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime WeekCommencingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long RunsheetStatusID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string RunsheetNotes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string RunsheetJobs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string RunsheetTerritories;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.Data.DataTable dtRSTerritory;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.Data.DataTable dtRSTerritoryJobs;
        
        public SaveRunsheetWithCustomJobRateRequest() {
        }
        
        public SaveRunsheetWithCustomJobRateRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes, string RunsheetJobs, string RunsheetTerritories, System.Data.DataTable dtRSTerritory, System.Data.DataTable dtRSTerritoryJobs) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.DistrictID = DistrictID;
            this.WeekCommencingDate = WeekCommencingDate;
            this.RunsheetStatusID = RunsheetStatusID;
            this.RunsheetNotes = RunsheetNotes;
            this.RunsheetJobs = RunsheetJobs;
            this.RunsheetTerritories = RunsheetTerritories;
            this.dtRSTerritory = dtRSTerritory;
            this.dtRSTerritoryJobs = dtRSTerritoryJobs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRunsheetWithCustomJobRateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveRunsheetWithCustomJobRateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long SaveRunsheetWithCustomJobRateResult;
        
        public SaveRunsheetWithCustomJobRateResponse() {
        }
        
        public SaveRunsheetWithCustomJobRateResponse(long SaveRunsheetWithCustomJobRateResult) {
            this.SaveRunsheetWithCustomJobRateResult = SaveRunsheetWithCustomJobRateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRunsheetWithTerritoryTable", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveRunsheetWithTerritoryTableRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long DistrictID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime WeekCommencingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long RunsheetStatusID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string RunsheetNotes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string RunsheetJobs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string RunsheetTerritories;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.Data.DataTable RunsheetTerritoryTable;
        
        public SaveRunsheetWithTerritoryTableRequest() {
        }
        
        public SaveRunsheetWithTerritoryTableRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes, string RunsheetJobs, string RunsheetTerritories, System.Data.DataTable RunsheetTerritoryTable) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.DistrictID = DistrictID;
            this.WeekCommencingDate = WeekCommencingDate;
            this.RunsheetStatusID = RunsheetStatusID;
            this.RunsheetNotes = RunsheetNotes;
            this.RunsheetJobs = RunsheetJobs;
            this.RunsheetTerritories = RunsheetTerritories;
            this.RunsheetTerritoryTable = RunsheetTerritoryTable;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRunsheetWithTerritoryTableResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveRunsheetWithTerritoryTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long SaveRunsheetWithTerritoryTableResult;
        
        public SaveRunsheetWithTerritoryTableResponse() {
        }
        
        public SaveRunsheetWithTerritoryTableResponse(long SaveRunsheetWithTerritoryTableResult) {
            this.SaveRunsheetWithTerritoryTableResult = SaveRunsheetWithTerritoryTableResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedRecordFromTable", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedRecordFromTableRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TableName;
        
        public GetInActiveDeletedRecordFromTableRequest() {
        }
        
        public GetInActiveDeletedRecordFromTableRequest(DradeVik.DradeVikWebService.Authentication Authentication, long ID, string TableName) {
            this.Authentication = Authentication;
            this.ID = ID;
            this.TableName = TableName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedRecordFromTableResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedRecordFromTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetInActiveDeletedRecordFromTableResult;
        
        public GetInActiveDeletedRecordFromTableResponse() {
        }
        
        public GetInActiveDeletedRecordFromTableResponse(System.Data.DataTable GetInActiveDeletedRecordFromTableResult) {
            this.GetInActiveDeletedRecordFromTableResult = GetInActiveDeletedRecordFromTableResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedDistributionAgent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedDistributionAgentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long DistributionAgentID;
        
        public GetInActiveDeletedDistributionAgentRequest() {
        }
        
        public GetInActiveDeletedDistributionAgentRequest(DradeVik.DradeVikWebService.Authentication Authentication, long DistributionAgentID) {
            this.Authentication = Authentication;
            this.DistributionAgentID = DistributionAgentID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedDistributionAgentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedDistributionAgentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetInActiveDeletedDistributionAgentResult;
        
        public GetInActiveDeletedDistributionAgentResponse() {
        }
        
        public GetInActiveDeletedDistributionAgentResponse(System.Data.DataTable GetInActiveDeletedDistributionAgentResult) {
            this.GetInActiveDeletedDistributionAgentResult = GetInActiveDeletedDistributionAgentResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedSupervisor", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedSupervisorRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long SupervisorID;
        
        public GetInActiveDeletedSupervisorRequest() {
        }
        
        public GetInActiveDeletedSupervisorRequest(DradeVik.DradeVikWebService.Authentication Authentication, long SupervisorID) {
            this.Authentication = Authentication;
            this.SupervisorID = SupervisorID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedSupervisorResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedSupervisorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetInActiveDeletedSupervisorResult;
        
        public GetInActiveDeletedSupervisorResponse() {
        }
        
        public GetInActiveDeletedSupervisorResponse(System.Data.DataTable GetInActiveDeletedSupervisorResult) {
            this.GetInActiveDeletedSupervisorResult = GetInActiveDeletedSupervisorResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedDelayReason", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedDelayReasonRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long ID;
        
        public GetInActiveDeletedDelayReasonRequest() {
        }
        
        public GetInActiveDeletedDelayReasonRequest(DradeVik.DradeVikWebService.Authentication Authentication, long ID) {
            this.Authentication = Authentication;
            this.ID = ID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInActiveDeletedDelayReasonResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInActiveDeletedDelayReasonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetInActiveDeletedDelayReasonResult;
        
        public GetInActiveDeletedDelayReasonResponse() {
        }
        
        public GetInActiveDeletedDelayReasonResponse(System.Data.DataTable GetInActiveDeletedDelayReasonResult) {
            this.GetInActiveDeletedDelayReasonResult = GetInActiveDeletedDelayReasonResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobWarehouseStock", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetJobWarehouseStockRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string JobIDs;
        
        public GetJobWarehouseStockRequest() {
        }
        
        public GetJobWarehouseStockRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, string JobIDs) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.JobIDs = JobIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobWarehouseStockResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetJobWarehouseStockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetJobWarehouseStockResult;
        
        public GetJobWarehouseStockResponse() {
        }
        
        public GetJobWarehouseStockResponse(System.Data.DataSet GetJobWarehouseStockResult) {
            this.GetJobWarehouseStockResult = GetJobWarehouseStockResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRunsheetTerritory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteRunsheetTerritoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetTerritoryID;
        
        public DeleteRunsheetTerritoryRequest() {
        }
        
        public DeleteRunsheetTerritoryRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetTerritoryID) {
            this.Authentication = Authentication;
            this.RunsheetTerritoryID = RunsheetTerritoryID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRunsheetTerritoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteRunsheetTerritoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int DeleteRunsheetTerritoryResult;
        
        public DeleteRunsheetTerritoryResponse() {
        }
        
        public DeleteRunsheetTerritoryResponse(int DeleteRunsheetTerritoryResult) {
            this.DeleteRunsheetTerritoryResult = DeleteRunsheetTerritoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRunsheetJob", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteRunsheetJobRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long JobID;
        
        public DeleteRunsheetJobRequest() {
        }
        
        public DeleteRunsheetJobRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long JobID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.JobID = JobID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRunsheetJobResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteRunsheetJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int DeleteRunsheetJobResult;
        
        public DeleteRunsheetJobResponse() {
        }
        
        public DeleteRunsheetJobResponse(int DeleteRunsheetJobResult) {
            this.DeleteRunsheetJobResult = DeleteRunsheetJobResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewRunsheet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreateNewRunsheetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long JobID;
        
        public CreateNewRunsheetRequest() {
        }
        
        public CreateNewRunsheetRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long JobID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.JobID = JobID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewRunsheetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreateNewRunsheetResponse {
        
        public CreateNewRunsheetResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetJobList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetJobListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long DistrictID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime WeekCommencing;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ShowAllJobs;
        
        public GetRunsheetJobListRequest() {
        }
        
        public GetRunsheetJobListRequest(DradeVik.DradeVikWebService.Authentication Authentication, long DistrictID, System.DateTime WeekCommencing, bool ShowAllJobs) {
            this.Authentication = Authentication;
            this.DistrictID = DistrictID;
            this.WeekCommencing = WeekCommencing;
            this.ShowAllJobs = ShowAllJobs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetJobListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetJobListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetRunsheetJobListResult;
        
        public GetRunsheetJobListResponse() {
        }
        
        public GetRunsheetJobListResponse(System.Data.DataTable GetRunsheetJobListResult) {
            this.GetRunsheetJobListResult = GetRunsheetJobListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRunsheet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddRunsheetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long DistrictID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime WeekCommencingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long RunsheetStatusID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string RunsheetNotes;
        
        public AddRunsheetRequest() {
        }
        
        public AddRunsheetRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID, long DistrictID, System.DateTime WeekCommencingDate, long RunsheetStatusID, string RunsheetNotes) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
            this.DistrictID = DistrictID;
            this.WeekCommencingDate = WeekCommencingDate;
            this.RunsheetStatusID = RunsheetStatusID;
            this.RunsheetNotes = RunsheetNotes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRunsheetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddRunsheetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long AddRunsheetResult;
        
        public AddRunsheetResponse() {
        }
        
        public AddRunsheetResponse(long AddRunsheetResult) {
            this.AddRunsheetResult = AddRunsheetResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetPlanningDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetPlanningDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string JobIDs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long DistrictID;
        
        public GetRunsheetPlanningDetailsRequest() {
        }
        
        public GetRunsheetPlanningDetailsRequest(DradeVik.DradeVikWebService.Authentication Authentication, string JobIDs, long DistrictID) {
            this.Authentication = Authentication;
            this.JobIDs = JobIDs;
            this.DistrictID = DistrictID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetPlanningDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetPlanningDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetRunsheetPlanningDetailsResult;
        
        public GetRunsheetPlanningDetailsResponse() {
        }
        
        public GetRunsheetPlanningDetailsResponse(System.Data.DataSet GetRunsheetPlanningDetailsResult) {
            this.GetRunsheetPlanningDetailsResult = GetRunsheetPlanningDetailsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgentRateByTerritory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAgentRateByTerritoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long TerritoryID;
        
        public GetAgentRateByTerritoryRequest() {
        }
        
        public GetAgentRateByTerritoryRequest(DradeVik.DradeVikWebService.Authentication Authentication, long TerritoryID) {
            this.Authentication = Authentication;
            this.TerritoryID = TerritoryID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgentRateByTerritoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAgentRateByTerritoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataTable GetAgentRateByTerritoryResult;
        
        public GetAgentRateByTerritoryResponse() {
        }
        
        public GetAgentRateByTerritoryResponse(System.Data.DataTable GetAgentRateByTerritoryResult) {
            this.GetAgentRateByTerritoryResult = GetAgentRateByTerritoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersAndRoles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUsersAndRolesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetUsersAndRolesRequest() {
        }
        
        public GetUsersAndRolesRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersAndRolesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUsersAndRolesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetUsersAndRolesResult;
        
        public GetUsersAndRolesResponse() {
        }
        
        public GetUsersAndRolesResponse(System.Data.DataSet GetUsersAndRolesResult) {
            this.GetUsersAndRolesResult = GetUsersAndRolesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUpdateRunsheetTerritorySpecialInstructionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddUpdateRunsheetTerritorySpecialInstructionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddUpdateRunsheetTerritorySpecialInstructionResult;
        
        public AddUpdateRunsheetTerritorySpecialInstructionResponse() {
        }
        
        public AddUpdateRunsheetTerritorySpecialInstructionResponse(bool AddUpdateRunsheetTerritorySpecialInstructionResult) {
            this.AddUpdateRunsheetTerritorySpecialInstructionResult = AddUpdateRunsheetTerritorySpecialInstructionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRunsheetLockPeriod", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetRunsheetLockPeriodRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        public GetRunsheetLockPeriodRequest() {
        }
        
        public GetRunsheetLockPeriodRequest(DradeVik.DradeVikWebService.Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LockRunsheetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LockRunsheetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool LockRunsheetResult;
        
        public LockRunsheetResponse() {
        }
        
        public LockRunsheetResponse(bool LockRunsheetResult) {
            this.LockRunsheetResult = LockRunsheetResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUserCredentialsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckUserCredentialsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckUserCredentialsResult;
        
        public CheckUserCredentialsResponse() {
        }
        
        public CheckUserCredentialsResponse(bool CheckUserCredentialsResult) {
            this.CheckUserCredentialsResult = CheckUserCredentialsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlert", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAlertRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public DradeVik.DradeVikWebService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RunsheetID;
        
        public GetAlertRequest() {
        }
        
        public GetAlertRequest(DradeVik.DradeVikWebService.Authentication Authentication, long RunsheetID) {
            this.Authentication = Authentication;
            this.RunsheetID = RunsheetID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Authentication {
        
        private string userAccountField;
        
        private string userPasswordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserAccount {
            get {
                return this.userAccountField;
            }
            set {
                this.userAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserPassword {
            get {
                return this.userPasswordField;
            }
            set {
                this.userPasswordField = value;
            }
        }
    }
}
