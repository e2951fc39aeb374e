/*
 * Each test gets its own web server host from the constructor and shuts it down in Dispose, then
 * talks to the session service over basic HTTP through Odin.Execution's client. The first tests
 * check status changes as a session begins, runs, completes and ends, and how
 * GetMethodsChangedSince filters by time and replaces repeated reports. The last test sends
 * results through the Silverlight client and UnitTestResultLogProvider, then reads them back
 * through the first client. It checks how each TestOutcome maps to a Result, message and stack
 * trace.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Microsoft.Silverlight.Testing.Harness;
using Microsoft.Silverlight.Testing.UnitTesting.Harness;
using Odin.Contracts.Data;
using Odin.Execution.RemoteSessionManager;
using Odin.Execution.Services;
using Odin.Silverlight;
using Xunit;
using SilverlightClient = Odin.Silverlight.RemoteSessionManager.RemoteSessionManagerClient;

// Mono's System.Configuration is not safe to read from several threads at first, and each WCF host or
// client reads it, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Odin.Tests
{
    /// <summary>
    /// The session service's rules, and the Silverlight runner's reports to it, through the web server's
    /// host and Odin.Execution's client.
    /// </summary>
    public class RemoteSessionManagerTests : IDisposable
    {
        private readonly WebServer _webServer = new WebServer(new Configuration());
        private readonly EndpointAddress _address;
        private readonly RemoteSessionManagerClient _client;

        public RemoteSessionManagerTests()
        {
            // The host must be running before BaseUrl is read to build the address both clients
            // use.
            _webServer.EnsureHostIsRunning();
            _address = new EndpointAddress(_webServer.BaseUrl + WebServer.ServicePath);
            _client = new RemoteSessionManagerClient(new BasicHttpBinding(), _address);
        }

        public void Dispose()
        {
            _webServer.ShutDown();
        }

        [Fact]
        public void UnknownOrEndedSessionIsNoSession()
        {
            var session = new Session {Identifier = "ended"};
            // An identifier never begun answers NoSession, not an error.
            Assert.Equal(SessionStatus.NoSession, _client.GetSessionByIdentifier(session.Identifier).Status);

            _client.BeginSession(session);
            Assert.Equal(SessionStatus.Idle, _client.GetSessionByIdentifier(session.Identifier).Status);
            // Ending removes the session, so its status goes back to NoSession rather than some
            // ended state.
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
            // DateTime.MinValue returns every report, and the single report's LastModified becomes
            // the cutoff.
            var cutoff = _client.GetMethodsChangedSince(session, DateTime.MinValue).Single().LastModified;
            _client.ReportMethod(session, new Method {Namespace = "N", Class = "C", MethodName = "Second"});

            // A report whose time equals the cutoff is left out, so only the later "Second" comes
            // back.
            Assert.Equal("Second", _client.GetMethodsChangedSince(session, cutoff).Single().MethodName);

            // A second report of a method takes the place of the first.
            _client.ReportMethod(session, new Method {Namespace = "N", Class = "C", MethodName = "First", Result = Result.Passed});
            var methods = _client.GetMethodsChangedSince(session, DateTime.MinValue);
            // The replaced "First" now comes after "Second", following its newer modification
            // time, and carries the new Passed result.
            Assert.Equal(new[] {"Second", "First"}, methods.Select(m => m.MethodName));
            Assert.Equal(Result.Passed, methods.Last().Result);
        }

        /// <summary>
        /// These empty methods exist only so reflection can hand ScenarioResult a MethodInfo. Their
        /// namespace "Odin.Tests" and class "Scenarios" are what the service receives.
        /// </summary>
        private class Scenarios
        {
            public void Fails() { }
            public void Passes() { }
            public void IsInconclusive() { }
            public void IsNotExecuted() { }
        }

        [Fact]
        public void ResultLogProviderReportsEachOutcomeAsItsResult()
        {
            var session = new Session {Identifier = "outcomes"};
            _client.BeginSession(session);

            // A separate Silverlight-side client on the same address plays the runner, while
            // _client reads back what arrived.
            var client = new SilverlightClient(new BasicHttpBinding(), _address);
            var provider = new UnitTestResultLogProvider {RemoteSessionManager = client, Session = session};
            Exception failure;
            try
            {
                throw new InvalidOperationException("broken");
            }
            catch (InvalidOperationException e)
            {
                failure = e;
            }
            // Mono's WCF client is not safe for concurrent first use of an operation: two reports sent
            // at once can lose one. So each report is awaited before the next.
            Report(provider, session, "Fails", TestOutcome.Failed, failure);
            Report(provider, session, "Passes", TestOutcome.Passed, null);
            Report(provider, session, "IsInconclusive", TestOutcome.Inconclusive, null);
            Report(provider, session, "IsNotExecuted", TestOutcome.NotExecuted, null);

            // Keying by MethodName works because each method is reported once.
            var results = _client.GetMethodsChangedSince(session, DateTime.MinValue).ToDictionary(m => m.MethodName);
            Assert.Equal(Result.Failed, results["Fails"].Result);
            Assert.Equal("broken", results["Fails"].Message);
            Assert.Equal(failure.StackTrace, results["Fails"].StackTrace);
            Assert.Equal(Result.Passed, results["Passes"].Result);
            // Passing without an exception leaves Message null.
            Assert.Null(results["Passes"].Message);
            Assert.Equal(Result.Inconlusive, results["IsInconclusive"].Result);
            // NotExecuted arrives as NotRun.
            Assert.Equal(Result.NotRun, results["IsNotExecuted"].Result);
            Assert.Equal("Odin.Tests", results["Passes"].Namespace);
            Assert.Equal("Scenarios", results["Passes"].Class);
        }

        /// <summary>
        /// Wraps a ScenarioResult for the named Scenarios method in a TestResult log message and
        /// has the provider process it. It then polls the service every 100 ms for up to one minute
        /// until that method shows up. If it never arrives, the loop just ends and the caller's
        /// assertions fail.
        /// </summary>
        private void Report(LogProvider provider, Session session, string method, TestOutcome outcome, Exception exception)
        {
            var message = new LogMessage(LogMessageType.TestResult);
            message.Decorators[UnitTestLogDecorator.ScenarioResult] = new ScenarioResult(typeof(Scenarios).GetMethod(method), outcome, exception);
            provider.Process(message);

            // The report is sent without waiting; under load Mono's thread pool can hold it back for seconds.
            var deadline = DateTime.Now.AddMinutes(1);
            while (DateTime.Now < deadline && _client.GetMethodsChangedSince(session, DateTime.MinValue).All(m => m.MethodName != method))
                Thread.Sleep(100);
        }
    }
}
