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
}
