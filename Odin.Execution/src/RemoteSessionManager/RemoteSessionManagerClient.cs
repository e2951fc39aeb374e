namespace Odin.Execution.RemoteSessionManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RemoteSessionManagerClient : System.ServiceModel.ClientBase<IRemoteSessionManager>, IRemoteSessionManager {
        
        public RemoteSessionManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void BeginSession(Odin.Contracts.Data.Session session) {
            base.Channel.BeginSession(session);
        }
        
        public void EndSession(Odin.Contracts.Data.Session session) {
            base.Channel.EndSession(session);
        }
        
        public Odin.Contracts.Data.Session GetSessionByIdentifier(string identifier) {
            return base.Channel.GetSessionByIdentifier(identifier);
        }
        
        public Odin.Contracts.Data.Session UpdateSession(Odin.Contracts.Data.Session session) {
            return base.Channel.UpdateSession(session);
        }
        
        public void ReportMethod(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method) {
            base.Channel.ReportMethod(session, method);
        }
        
        public void Running(Odin.Contracts.Data.Session session) {
            base.Channel.Running(session);
        }
        
        public void Completed(Odin.Contracts.Data.Session session) {
            base.Channel.Completed(session);
        }
        
        public Odin.Contracts.Data.Method[] GetMethodsChangedSince(Odin.Contracts.Data.Session session, System.DateTime dateTime) {
            return base.Channel.GetMethodsChangedSince(session, dateTime);
        }
    }
}
