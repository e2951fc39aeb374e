// Stand-in for the Silverlight Unit Test Framework's log messages (Microsoft.Silverlight.Testing.Harness).
using System.Collections.Generic;

namespace Microsoft.Silverlight.Testing.Harness
{
    public enum LogMessageType
    {
        TestResult
    }

    public enum TestOutcome
    {
        Passed,
        Failed,
        Inconclusive,
        // Not given by this stand-in's harness, which runs every test method it finds.
        NotExecuted
    }

    public class LogMessage
    {
        public LogMessage(LogMessageType messageType)
        {
            MessageType = messageType;
            Decorators = new Dictionary<object, object>();
        }

        public LogMessageType MessageType { get; private set; }
        public IDictionary<object, object> Decorators { get; private set; }
    }

    public abstract class LogProvider
    {
        public void Process(LogMessage message)
        {
            ProcessRemainder(message);
        }

        protected virtual void ProcessRemainder(LogMessage message)
        {
        }
    }
}
