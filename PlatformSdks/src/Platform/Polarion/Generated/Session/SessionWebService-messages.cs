namespace PlatformSdks.Platform.Polarion.Generated.Session {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="beginTransaction", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class beginTransactionRequest {
        
        public beginTransactionRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="beginTransactionResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class beginTransactionResponse {
        
        public beginTransactionResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endSession", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class endSessionRequest {
        
        public endSessionRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endSessionResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class endSessionResponse {
        
        public endSessionResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endTransaction", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class endTransactionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=0)]
        public bool rollback;
        
        public endTransactionRequest() {
        }
        
        public endTransactionRequest(bool rollback) {
            this.rollback = rollback;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endTransactionResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class endTransactionResponse {
        
        public endTransactionResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasSubject", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class hasSubjectRequest {
        
        public hasSubjectRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hasSubjectResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class hasSubjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=0)]
        public bool hasSubjectReturn;
        
        public hasSubjectResponse() {
        }
        
        public hasSubjectResponse(bool hasSubjectReturn) {
            this.hasSubjectReturn = hasSubjectReturn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logIn", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class logInRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=1)]
        public string password;
        
        public logInRequest() {
        }
        
        public logInRequest(string userName, string password) {
            this.userName = userName;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logInResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class logInResponse {
        
        public logInResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logInWithToken", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class logInWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=0)]
        public string mechanism;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=1)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=2)]
        public string token;
        
        public logInWithTokenRequest() {
        }
        
        public logInWithTokenRequest(string mechanism, string username, string token) {
            this.mechanism = mechanism;
            this.username = username;
            this.token = token;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logInWithTokenResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class logInWithTokenResponse {
        
        public logInWithTokenResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transactionExists", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class transactionExistsRequest {
        
        public transactionExistsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transactionExistsResponse", WrapperNamespace="http://ws.polarion.com/SessionWebService-impl", IsWrapped=true)]
    public partial class transactionExistsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/SessionWebService-impl", Order=0)]
        public bool transactionExistsReturn;
        
        public transactionExistsResponse() {
        }
        
        public transactionExistsResponse(bool transactionExistsReturn) {
            this.transactionExistsReturn = transactionExistsReturn;
        }
    }
}
