using System;
using System.ServiceModel;
using System.Threading;
using Odin.Contracts.Data;
using Odin.Contracts.Services;
using Odin.Execution.RemoteSessionManager;
using Odin.Execution.Services;

namespace Odin.Execution
{
    /// <summary>
    /// Runs a session: serves the package with the test runner, opens the browser on it and hands each
    /// result that the browser reports to the session.
    /// </summary>
    public class Core
    {
        private static readonly Core _instance = new Core();
        private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(250);
        private static readonly TimeSpan CompletionGrace = TimeSpan.FromSeconds(1);

        private readonly IWebServer _webServer;
        private readonly IBrowserService _browserService;
        private readonly RemoteSessionManagerClient _remoteSessionManager;

        private Core()
        {
            _webServer = new WebServer(new Configuration());
            _browserService = new BrowserService(new ProcessService(), _webServer);
            _remoteSessionManager = new RemoteSessionManagerClient(new BasicHttpBinding(),
                                                                   new EndpointAddress(_webServer.BaseUrl + WebServer.ServicePath));
        }

        public static Core Instance
        {
            get { return _instance; }
        }

        public Session CreateSession(string xapPath, string startupObject)
        {
            return new Session {Identifier = Guid.NewGuid().ToString(), XapPath = xapPath, StartupObject = startupObject};
        }

        public void RunSession(Session session)
        {
            _webServer.EnsureHostIsRunning();
            _webServer.ClearDirectory();
            _webServer.PrepareDirectory(session);
            _webServer.PrepareRunner(session);
            _remoteSessionManager.BeginSession(session);
            // Marked Running before the browser opens, so that Running can't arrive after its Completed.
            _remoteSessionManager.Running(session);
            session.Status = SessionStatus.Running;
            _browserService.Navigate(session);
        }

        public void WaitForCompletion(Session session)
        {
            var since = DateTime.MinValue;
            while (session.Status != SessionStatus.Completed)
            {
                Thread.Sleep(PollInterval);
                // The status is read before the methods, so every method reported before the session
                // completed is handed on below.
                session.Status = _remoteSessionManager.GetSessionByIdentifier(session.Identifier).Status;
                since = HandOnMethodsChangedSince(session, since);
            }

            // The browser sends its reports and Completed without waiting for each other, so a report
            // can reach the service shortly after Completed.
            Thread.Sleep(CompletionGrace);
            HandOnMethodsChangedSince(session, since);
        }

        private DateTime HandOnMethodsChangedSince(Session session, DateTime since)
        {
            foreach (var method in _remoteSessionManager.GetMethodsChangedSince(session, since))
            {
                if (method.LastModified > since)
                    since = method.LastModified;
                session.OnMethodChanged(method);
            }
            return since;
        }

        public void EndSession(Session session)
        {
            _remoteSessionManager.EndSession(session);
            _browserService.ShutDown(session);
        }

        public void ShutDown()
        {
            _webServer.ShutDown();
        }
    }
}
