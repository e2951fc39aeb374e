using System;
using System.Linq;
using System.ServiceModel;
using Odin.Contracts.Data;
using Odin.Execution.RemoteSessionManager;
using Odin.Execution.Services;
using Xunit;

// Mono's System.Configuration is not safe to read from several threads at first, and each WCF host or
// client reads it, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Odin.Tests
{
    /// <summary>
    /// The session service's rules, through the web server's host and Odin.Execution's client.
    /// </summary>
    public class RemoteSessionManagerTests : IDisposable
    {
        private readonly WebServer _webServer = new WebServer(new Configuration());
        private readonly RemoteSessionManagerClient _client;

        public RemoteSessionManagerTests()
        {
            _webServer.EnsureHostIsRunning();
            _client = new RemoteSessionManagerClient(new BasicHttpBinding(), new EndpointAddress(_webServer.BaseUrl + WebServer.ServicePath));
        }

        public void Dispose()
        {
            _webServer.ShutDown();
        }

        [Fact]
        public void UnknownOrEndedSessionIsNoSession()
        {
            var session = new Session {Identifier = "ended"};
            Assert.Equal(SessionStatus.NoSession, _client.GetSessionByIdentifier(session.Identifier).Status);

            _client.BeginSession(session);
            Assert.Equal(SessionStatus.Idle, _client.GetSessionByIdentifier(session.Identifier).Status);
            _client.EndSession(session);
            Assert.Equal(SessionStatus.NoSession, _client.GetSessionByIdentifier(session.Identifier).Status);
        }

        [Fact]
        public void CompletedReachesGetSessionByIdentifier()
        {
            var session = new Session {Identifier = "completed"};
            _client.BeginSession(session);
            _client.Running(session);
            _client.Completed(session);

            Assert.Equal(SessionStatus.Completed, _client.GetSessionByIdentifier(session.Identifier).Status);
        }

        [Fact]
        public void MethodsChangedSinceKeepOnlyLaterReports()
        {
            var session = new Session {Identifier = "methods"};
            _client.BeginSession(session);
            _client.ReportMethod(session, new Method {Namespace = "N", Class = "C", MethodName = "First", Result = Result.Failed});
            var cutoff = _client.GetMethodsChangedSince(session, DateTime.MinValue).Single().LastModified;
            _client.ReportMethod(session, new Method {Namespace = "N", Class = "C", MethodName = "Second"});

            Assert.Equal("Second", _client.GetMethodsChangedSince(session, cutoff).Single().MethodName);

            // A second report of a method takes the place of the first.
            _client.ReportMethod(session, new Method {Namespace = "N", Class = "C", MethodName = "First", Result = Result.Passed});
            var methods = _client.GetMethodsChangedSince(session, DateTime.MinValue);
            Assert.Equal(new[] {"Second", "First"}, methods.Select(m => m.MethodName));
            Assert.Equal(Result.Passed, methods.Last().Result);
        }
    }
}
