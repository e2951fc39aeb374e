using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Microsoft.Silverlight.Testing.Harness;
using Microsoft.Silverlight.Testing.UnitTesting.Harness;
using Odin.Contracts.Data;
using Odin.Execution.Services;
using Odin.Silverlight;
using Xunit;
using ExecutionClient = Odin.Execution.RemoteSessionManager.RemoteSessionManagerClient;
using SilverlightClient = Odin.Silverlight.RemoteSessionManager.RemoteSessionManagerClient;

namespace Odin.Tests
{
    public class PackagedElement
    {
    }

    /// <summary>
    /// Odin.Silverlight's own code, outside the host.
    /// </summary>
    public class SilverlightTests
    {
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
            var webServer = new WebServer(new Configuration());
            webServer.EnsureHostIsRunning();
            try
            {
                var address = new EndpointAddress(webServer.BaseUrl + WebServer.ServicePath);
                var service = new ExecutionClient(new BasicHttpBinding(), address);
                var session = new Session {Identifier = "outcomes"};
                service.BeginSession(session);

                // Opened before the reports, as TestRunner's first call opens it in the program.
                var client = new SilverlightClient(new BasicHttpBinding(), address);
                client.Open();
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
                Log(provider, "Fails", TestOutcome.Failed, failure);
                Log(provider, "Passes", TestOutcome.Passed, null);
                Log(provider, "IsInconclusive", TestOutcome.Inconclusive, null);
                Log(provider, "IsNotExecuted", TestOutcome.NotExecuted, null);

                // The reports are sent without waiting; under load Mono's thread pool can hold them back
                // for seconds.
                var methods = new Method[0];
                for (var deadline = DateTime.Now.AddMinutes(1); methods.Length < 4 && DateTime.Now < deadline;)
                {
                    Thread.Sleep(100);
                    methods = service.GetMethodsChangedSince(session, DateTime.MinValue);
                }

                var results = methods.ToDictionary(m => m.MethodName);
                Assert.Equal(Result.Failed, results["Fails"].Result);
                Assert.Equal("broken", results["Fails"].Message);
                Assert.Equal(failure.StackTrace, results["Fails"].StackTrace);
                Assert.Equal(Result.Passed, results["Passes"].Result);
                Assert.Null(results["Passes"].Message);
                Assert.Equal(Result.Inconlusive, results["IsInconclusive"].Result);
                Assert.Equal(Result.NotRun, results["IsNotExecuted"].Result);
                Assert.Equal("Odin.Tests", results["Passes"].Namespace);
                Assert.Equal("Scenarios", results["Passes"].Class);
            }
            finally
            {
                webServer.ShutDown();
            }
        }

        private static void Log(LogProvider provider, string method, TestOutcome outcome, Exception exception)
        {
            var message = new LogMessage(LogMessageType.TestResult);
            message.Decorators[UnitTestLogDecorator.ScenarioResult] = new ScenarioResult(typeof(Scenarios).GetMethod(method), outcome, exception);
            provider.Process(message);
        }

        [Fact]
        public void LoadElementFromXapCreatesTheNamedType()
        {
            var package = new MemoryStream();
            using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
            {
                Add(zip, "AppManifest.xaml", Encoding.UTF8.GetBytes(
                    "<Deployment EntryPointAssembly=\"Odin.Tests\"><Deployment.Parts>" +
                    "<AssemblyPart Source=\"Odin.Tests.dll\" /></Deployment.Parts></Deployment>"));
                Add(zip, "Odin.Tests.dll", File.ReadAllBytes(typeof(PackagedElement).Assembly.Location));
            }

            Assert.IsType<PackagedElement>(SubApplicationHelper.LoadElementFromXap("Odin.Tests.dll", "PackagedElement", package));
        }

        private static void Add(ZipArchive zip, string name, byte[] content)
        {
            using (var entry = zip.CreateEntry(name).Open())
                entry.Write(content, 0, content.Length);
        }
    }
}
