namespace Odin.Execution.RemoteSessionManager {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RemoteSessionManager.IRemoteSessionManager")]
    public interface IRemoteSessionManager {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISessionManager/BeginSession", ReplyAction="http://tempuri.org/ISessionManager/BeginSessionResponse")]
        void BeginSession(Odin.Contracts.Data.Session session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISessionManager/EndSession", ReplyAction="http://tempuri.org/ISessionManager/EndSessionResponse")]
        void EndSession(Odin.Contracts.Data.Session session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteSessionManager/GetSessionByIdentifier", ReplyAction="http://tempuri.org/IRemoteSessionManager/GetSessionByIdentifierResponse")]
        Odin.Contracts.Data.Session GetSessionByIdentifier(string identifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteSessionManager/UpdateSession", ReplyAction="http://tempuri.org/IRemoteSessionManager/UpdateSessionResponse")]
        Odin.Contracts.Data.Session UpdateSession(Odin.Contracts.Data.Session session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteSessionManager/ReportMethod", ReplyAction="http://tempuri.org/IRemoteSessionManager/ReportMethodResponse")]
        void ReportMethod(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteSessionManager/Running", ReplyAction="http://tempuri.org/IRemoteSessionManager/RunningResponse")]
        void Running(Odin.Contracts.Data.Session session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteSessionManager/Completed", ReplyAction="http://tempuri.org/IRemoteSessionManager/CompletedResponse")]
        void Completed(Odin.Contracts.Data.Session session);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IRemoteSessionManager/GetMethodsChangedSince", ReplyAction = "http://tempuri.org/IRemoteSessionManager/GetMethodsChangedSinceResponse")]
        Odin.Contracts.Data.Method[] GetMethodsChangedSince(Odin.Contracts.Data.Session session, System.DateTime dateTime);
    }
}
