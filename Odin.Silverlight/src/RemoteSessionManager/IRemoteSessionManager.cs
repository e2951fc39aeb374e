namespace Odin.Silverlight.RemoteSessionManager {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RemoteSessionManager.IRemoteSessionManager")]
    public interface IRemoteSessionManager {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISessionManager/BeginSession", ReplyAction="http://tempuri.org/ISessionManager/BeginSessionResponse")]
        System.IAsyncResult BeginBeginSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState);
        
        void EndBeginSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISessionManager/EndSession", ReplyAction="http://tempuri.org/ISessionManager/EndSessionResponse")]
        System.IAsyncResult BeginEndSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState);
        
        void EndEndSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRemoteSessionManager/GetSessionByIdentifier", ReplyAction="http://tempuri.org/IRemoteSessionManager/GetSessionByIdentifierResponse")]
        System.IAsyncResult BeginGetSessionByIdentifier(string identifier, System.AsyncCallback callback, object asyncState);
        
        Odin.Contracts.Data.Session EndGetSessionByIdentifier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRemoteSessionManager/UpdateSession", ReplyAction="http://tempuri.org/IRemoteSessionManager/UpdateSessionResponse")]
        System.IAsyncResult BeginUpdateSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState);
        
        Odin.Contracts.Data.Session EndUpdateSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRemoteSessionManager/ReportMethod", ReplyAction="http://tempuri.org/IRemoteSessionManager/ReportMethodResponse")]
        System.IAsyncResult BeginReportMethod(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method, System.AsyncCallback callback, object asyncState);
        
        void EndReportMethod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRemoteSessionManager/Running", ReplyAction="http://tempuri.org/IRemoteSessionManager/RunningResponse")]
        System.IAsyncResult BeginRunning(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState);
        
        void EndRunning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRemoteSessionManager/Completed", ReplyAction="http://tempuri.org/IRemoteSessionManager/CompletedResponse")]
        System.IAsyncResult BeginCompleted(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState);
        
        void EndCompleted(System.IAsyncResult result);
    }
}
