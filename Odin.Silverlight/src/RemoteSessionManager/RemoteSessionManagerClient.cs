namespace Odin.Silverlight.RemoteSessionManager
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RemoteSessionManagerClient : System.ServiceModel.ClientBase<IRemoteSessionManager>, IRemoteSessionManager {
        
        private BeginOperationDelegate onBeginBeginSessionDelegate;
        
        private EndOperationDelegate onEndBeginSessionDelegate;
        
        private System.Threading.SendOrPostCallback onBeginSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginEndSessionDelegate;
        
        private EndOperationDelegate onEndEndSessionDelegate;
        
        private System.Threading.SendOrPostCallback onEndSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSessionByIdentifierDelegate;
        
        private EndOperationDelegate onEndGetSessionByIdentifierDelegate;
        
        private System.Threading.SendOrPostCallback onGetSessionByIdentifierCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateSessionDelegate;
        
        private EndOperationDelegate onEndUpdateSessionDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginReportMethodDelegate;
        
        private EndOperationDelegate onEndReportMethodDelegate;
        
        private System.Threading.SendOrPostCallback onReportMethodCompletedDelegate;
        
        private BeginOperationDelegate onBeginRunningDelegate;
        
        private EndOperationDelegate onEndRunningDelegate;
        
        private System.Threading.SendOrPostCallback onRunningCompletedDelegate;
        
        private BeginOperationDelegate onBeginCompletedDelegate;
        
        private EndOperationDelegate onEndCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onCompletedCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RemoteSessionManagerClient() {
        }
        
        public RemoteSessionManagerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RemoteSessionManagerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteSessionManagerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteSessionManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> BeginSessionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EndSessionCompleted;
        
        public event System.EventHandler<GetSessionByIdentifierCompletedEventArgs> GetSessionByIdentifierCompleted;
        
        public event System.EventHandler<UpdateSessionCompletedEventArgs> UpdateSessionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReportMethodCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RunningCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CompletedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginBeginSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBeginSession(session, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IRemoteSessionManager.EndBeginSession(System.IAsyncResult result) {
            base.Channel.EndBeginSession(result);
        }
        
        private System.IAsyncResult OnBeginBeginSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Odin.Contracts.Data.Session session = ((Odin.Contracts.Data.Session)(inValues[0]));
            return ((IRemoteSessionManager)(this)).BeginBeginSession(session, callback, asyncState);
        }
        
        private object[] OnEndBeginSession(System.IAsyncResult result) {
            ((IRemoteSessionManager)(this)).EndBeginSession(result);
            return null;
        }
        
        private void OnBeginSessionCompleted(object state) {
            if ((this.BeginSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BeginSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BeginSessionAsync(Odin.Contracts.Data.Session session) {
            this.BeginSessionAsync(session, null);
        }
        
        public void BeginSessionAsync(Odin.Contracts.Data.Session session, object userState) {
            if ((this.onBeginBeginSessionDelegate == null)) {
                this.onBeginBeginSessionDelegate = new BeginOperationDelegate(this.OnBeginBeginSession);
            }
            if ((this.onEndBeginSessionDelegate == null)) {
                this.onEndBeginSessionDelegate = new EndOperationDelegate(this.OnEndBeginSession);
            }
            if ((this.onBeginSessionCompletedDelegate == null)) {
                this.onBeginSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBeginSessionCompleted);
            }
            base.InvokeAsync(this.onBeginBeginSessionDelegate, new object[] {
                        session}, this.onEndBeginSessionDelegate, this.onBeginSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginEndSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEndSession(session, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IRemoteSessionManager.EndEndSession(System.IAsyncResult result) {
            base.Channel.EndEndSession(result);
        }
        
        private System.IAsyncResult OnBeginEndSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Odin.Contracts.Data.Session session = ((Odin.Contracts.Data.Session)(inValues[0]));
            return ((IRemoteSessionManager)(this)).BeginEndSession(session, callback, asyncState);
        }
        
        private object[] OnEndEndSession(System.IAsyncResult result) {
            ((IRemoteSessionManager)(this)).EndEndSession(result);
            return null;
        }
        
        private void OnEndSessionCompleted(object state) {
            if ((this.EndSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EndSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EndSessionAsync(Odin.Contracts.Data.Session session) {
            this.EndSessionAsync(session, null);
        }
        
        public void EndSessionAsync(Odin.Contracts.Data.Session session, object userState) {
            if ((this.onBeginEndSessionDelegate == null)) {
                this.onBeginEndSessionDelegate = new BeginOperationDelegate(this.OnBeginEndSession);
            }
            if ((this.onEndEndSessionDelegate == null)) {
                this.onEndEndSessionDelegate = new EndOperationDelegate(this.OnEndEndSession);
            }
            if ((this.onEndSessionCompletedDelegate == null)) {
                this.onEndSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndSessionCompleted);
            }
            base.InvokeAsync(this.onBeginEndSessionDelegate, new object[] {
                        session}, this.onEndEndSessionDelegate, this.onEndSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginGetSessionByIdentifier(string identifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionByIdentifier(identifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Odin.Contracts.Data.Session IRemoteSessionManager.EndGetSessionByIdentifier(System.IAsyncResult result) {
            return base.Channel.EndGetSessionByIdentifier(result);
        }
        
        private System.IAsyncResult OnBeginGetSessionByIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string identifier = ((string)(inValues[0]));
            return ((IRemoteSessionManager)(this)).BeginGetSessionByIdentifier(identifier, callback, asyncState);
        }
        
        private object[] OnEndGetSessionByIdentifier(System.IAsyncResult result) {
            Odin.Contracts.Data.Session retVal = ((IRemoteSessionManager)(this)).EndGetSessionByIdentifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSessionByIdentifierCompleted(object state) {
            if ((this.GetSessionByIdentifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSessionByIdentifierCompleted(this, new GetSessionByIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSessionByIdentifierAsync(string identifier) {
            this.GetSessionByIdentifierAsync(identifier, null);
        }
        
        public void GetSessionByIdentifierAsync(string identifier, object userState) {
            if ((this.onBeginGetSessionByIdentifierDelegate == null)) {
                this.onBeginGetSessionByIdentifierDelegate = new BeginOperationDelegate(this.OnBeginGetSessionByIdentifier);
            }
            if ((this.onEndGetSessionByIdentifierDelegate == null)) {
                this.onEndGetSessionByIdentifierDelegate = new EndOperationDelegate(this.OnEndGetSessionByIdentifier);
            }
            if ((this.onGetSessionByIdentifierCompletedDelegate == null)) {
                this.onGetSessionByIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSessionByIdentifierCompleted);
            }
            base.InvokeAsync(this.onBeginGetSessionByIdentifierDelegate, new object[] {
                        identifier}, this.onEndGetSessionByIdentifierDelegate, this.onGetSessionByIdentifierCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginUpdateSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSession(session, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Odin.Contracts.Data.Session IRemoteSessionManager.EndUpdateSession(System.IAsyncResult result) {
            return base.Channel.EndUpdateSession(result);
        }
        
        private System.IAsyncResult OnBeginUpdateSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Odin.Contracts.Data.Session session = ((Odin.Contracts.Data.Session)(inValues[0]));
            return ((IRemoteSessionManager)(this)).BeginUpdateSession(session, callback, asyncState);
        }
        
        private object[] OnEndUpdateSession(System.IAsyncResult result) {
            Odin.Contracts.Data.Session retVal = ((IRemoteSessionManager)(this)).EndUpdateSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateSessionCompleted(object state) {
            if ((this.UpdateSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSessionCompleted(this, new UpdateSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateSessionAsync(Odin.Contracts.Data.Session session) {
            this.UpdateSessionAsync(session, null);
        }
        
        public void UpdateSessionAsync(Odin.Contracts.Data.Session session, object userState) {
            if ((this.onBeginUpdateSessionDelegate == null)) {
                this.onBeginUpdateSessionDelegate = new BeginOperationDelegate(this.OnBeginUpdateSession);
            }
            if ((this.onEndUpdateSessionDelegate == null)) {
                this.onEndUpdateSessionDelegate = new EndOperationDelegate(this.OnEndUpdateSession);
            }
            if ((this.onUpdateSessionCompletedDelegate == null)) {
                this.onUpdateSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSessionCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateSessionDelegate, new object[] {
                        session}, this.onEndUpdateSessionDelegate, this.onUpdateSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginReportMethod(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportMethod(session, method, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IRemoteSessionManager.EndReportMethod(System.IAsyncResult result) {
            base.Channel.EndReportMethod(result);
        }
        
        private System.IAsyncResult OnBeginReportMethod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Odin.Contracts.Data.Session session = ((Odin.Contracts.Data.Session)(inValues[0]));
            Odin.Contracts.Data.Method method = ((Odin.Contracts.Data.Method)(inValues[1]));
            return ((IRemoteSessionManager)(this)).BeginReportMethod(session, method, callback, asyncState);
        }
        
        private object[] OnEndReportMethod(System.IAsyncResult result) {
            ((IRemoteSessionManager)(this)).EndReportMethod(result);
            return null;
        }
        
        private void OnReportMethodCompleted(object state) {
            if ((this.ReportMethodCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReportMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReportMethodAsync(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method) {
            this.ReportMethodAsync(session, method, null);
        }
        
        public void ReportMethodAsync(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method, object userState) {
            if ((this.onBeginReportMethodDelegate == null)) {
                this.onBeginReportMethodDelegate = new BeginOperationDelegate(this.OnBeginReportMethod);
            }
            if ((this.onEndReportMethodDelegate == null)) {
                this.onEndReportMethodDelegate = new EndOperationDelegate(this.OnEndReportMethod);
            }
            if ((this.onReportMethodCompletedDelegate == null)) {
                this.onReportMethodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportMethodCompleted);
            }
            base.InvokeAsync(this.onBeginReportMethodDelegate, new object[] {
                        session,
                        method}, this.onEndReportMethodDelegate, this.onReportMethodCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginRunning(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunning(session, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IRemoteSessionManager.EndRunning(System.IAsyncResult result) {
            base.Channel.EndRunning(result);
        }
        
        private System.IAsyncResult OnBeginRunning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Odin.Contracts.Data.Session session = ((Odin.Contracts.Data.Session)(inValues[0]));
            return ((IRemoteSessionManager)(this)).BeginRunning(session, callback, asyncState);
        }
        
        private object[] OnEndRunning(System.IAsyncResult result) {
            ((IRemoteSessionManager)(this)).EndRunning(result);
            return null;
        }
        
        private void OnRunningCompleted(object state) {
            if ((this.RunningCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RunningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RunningAsync(Odin.Contracts.Data.Session session) {
            this.RunningAsync(session, null);
        }
        
        public void RunningAsync(Odin.Contracts.Data.Session session, object userState) {
            if ((this.onBeginRunningDelegate == null)) {
                this.onBeginRunningDelegate = new BeginOperationDelegate(this.OnBeginRunning);
            }
            if ((this.onEndRunningDelegate == null)) {
                this.onEndRunningDelegate = new EndOperationDelegate(this.OnEndRunning);
            }
            if ((this.onRunningCompletedDelegate == null)) {
                this.onRunningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRunningCompleted);
            }
            base.InvokeAsync(this.onBeginRunningDelegate, new object[] {
                        session}, this.onEndRunningDelegate, this.onRunningCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteSessionManager.BeginCompleted(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleted(session, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IRemoteSessionManager.EndCompleted(System.IAsyncResult result) {
            base.Channel.EndCompleted(result);
        }
        
        private System.IAsyncResult OnBeginCompleted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Odin.Contracts.Data.Session session = ((Odin.Contracts.Data.Session)(inValues[0]));
            return ((IRemoteSessionManager)(this)).BeginCompleted(session, callback, asyncState);
        }
        
        private object[] OnEndCompleted(System.IAsyncResult result) {
            ((IRemoteSessionManager)(this)).EndCompleted(result);
            return null;
        }
        
        private void OnCompletedCompleted(object state) {
            if ((this.CompletedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CompletedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompletedAsync(Odin.Contracts.Data.Session session) {
            this.CompletedAsync(session, null);
        }
        
        public void CompletedAsync(Odin.Contracts.Data.Session session, object userState) {
            if ((this.onBeginCompletedDelegate == null)) {
                this.onBeginCompletedDelegate = new BeginOperationDelegate(this.OnBeginCompleted);
            }
            if ((this.onEndCompletedDelegate == null)) {
                this.onEndCompletedDelegate = new EndOperationDelegate(this.OnEndCompleted);
            }
            if ((this.onCompletedCompletedDelegate == null)) {
                this.onCompletedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompletedCompleted);
            }
            base.InvokeAsync(this.onBeginCompletedDelegate, new object[] {
                        session}, this.onEndCompletedDelegate, this.onCompletedCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IRemoteSessionManager CreateChannel() {
            return new RemoteSessionManagerClientChannel(this);
        }
        
        private class RemoteSessionManagerClientChannel : ChannelBase<IRemoteSessionManager>, IRemoteSessionManager {
            
            public RemoteSessionManagerClientChannel(System.ServiceModel.ClientBase<IRemoteSessionManager> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginBeginSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = session;
                System.IAsyncResult _result = base.BeginInvoke("BeginSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndBeginSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("BeginSession", _args, result);
            }
            
            public System.IAsyncResult BeginEndSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = session;
                System.IAsyncResult _result = base.BeginInvoke("EndSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEndSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EndSession", _args, result);
            }
            
            public System.IAsyncResult BeginGetSessionByIdentifier(string identifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = identifier;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionByIdentifier", _args, callback, asyncState);
                return _result;
            }
            
            public Odin.Contracts.Data.Session EndGetSessionByIdentifier(System.IAsyncResult result) {
                object[] _args = new object[0];
                Odin.Contracts.Data.Session _result = ((Odin.Contracts.Data.Session)(base.EndInvoke("GetSessionByIdentifier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateSession(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = session;
                System.IAsyncResult _result = base.BeginInvoke("UpdateSession", _args, callback, asyncState);
                return _result;
            }
            
            public Odin.Contracts.Data.Session EndUpdateSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                Odin.Contracts.Data.Session _result = ((Odin.Contracts.Data.Session)(base.EndInvoke("UpdateSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReportMethod(Odin.Contracts.Data.Session session, Odin.Contracts.Data.Method method, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = session;
                _args[1] = method;
                System.IAsyncResult _result = base.BeginInvoke("ReportMethod", _args, callback, asyncState);
                return _result;
            }
            
            public void EndReportMethod(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReportMethod", _args, result);
            }
            
            public System.IAsyncResult BeginRunning(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = session;
                System.IAsyncResult _result = base.BeginInvoke("Running", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRunning(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Running", _args, result);
            }
            
            public System.IAsyncResult BeginCompleted(Odin.Contracts.Data.Session session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = session;
                System.IAsyncResult _result = base.BeginInvoke("Completed", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCompleted(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Completed", _args, result);
            }
        }
    }
}
