/*
 * Turns each test result logged by the Silverlight unit test harness into a Method record and
 * sends it to the remote session manager under the current Session. Only TestResult messages that
 * carry a ScenarioResult decorator are reported, and every other message is ignored here. Each
 * report is its own asynchronous call, whose reply is only ended.
 */
using System;
using Microsoft.Silverlight.Testing.Harness;
using Microsoft.Silverlight.Testing.UnitTesting.Harness;
using Ninject.Core;
using Odin.Contracts.Data;
using Odin.Silverlight.RemoteSessionManager;
using Result = Odin.Contracts.Data.Result;

namespace Odin.Silverlight
{
    public class UnitTestResultLogProvider : LogProvider
    {
        [Inject]
        public IRemoteSessionManager RemoteSessionManager { get; set; }

        /// <summary>
        /// Must be set before results arrive, because every report is sent under it; TestRunner
        /// assigns it right after resolving this provider.
        /// </summary>
        public Session Session { get; set; }

        private Result GetResult(ScenarioResult scenarioResult)
        {
            // Any outcome other than Failed, Passed or Inconclusive is reported as NotRun.
            var result = Result.NotRun;
            switch (scenarioResult.Result)
            {
                case TestOutcome.Failed:
                    result = Result.Failed;
                    break;

                case TestOutcome.Passed:
                    result = Result.Passed;
                    break;

                case TestOutcome.Inconclusive:
                    result = Result.Inconlusive;
                    break;
            }

            return result;
        }

        protected override void ProcessRemainder(LogMessage message)
        {
            switch (message.MessageType)
            {
                case LogMessageType.TestResult:

                    if (message.Decorators.ContainsKey(UnitTestLogDecorator.ScenarioResult))
                    {
                        var scenarioResult = message.Decorators[UnitTestLogDecorator.ScenarioResult] as ScenarioResult;

                        if (scenarioResult != null)
                        {
                            // Namespace comes from the test class's type while Class is the
                            // harness's test class name, so together they identify the test class.
                            var method = new Method
                                             {
                                                 Namespace = scenarioResult.TestClass.Type.Namespace,
                                                 Class = scenarioResult.TestClass.Name,
                                                 MethodName = scenarioResult.TestMethod.Name
                                             };
                            method.Result = GetResult(scenarioResult);

                            // Message and StackTrace stay unset for tests that raised no
                            // exception.
                            if (scenarioResult.Exception != null)
                            {
                                method.Message = scenarioResult.Exception.Message;
                                method.StackTrace = scenarioResult.Exception.StackTrace;
                            }

                            // The same Session object is sent with every method reported.
                            RemoteSessionManager.BeginReportMethod(Session, method, a => RemoteSessionManager.EndReportMethod(a), null);
                        }
                    }

                    break;
            }
        }
    }
}
