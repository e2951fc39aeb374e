// Stand-in for the Silverlight Unit Test Framework's harness (Microsoft.Silverlight.Testing.UnitTesting.Harness).
// It runs each public [TestMethod] of each [TestClass] (the Microsoft.VisualStudio.TestTools.UnitTesting
// attributes that Silverlight tests carry) on a new instance and logs one TestResult message a method.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Silverlight.Testing.Harness;

namespace Microsoft.Silverlight.Testing.UnitTesting.Harness
{
    public enum UnitTestLogDecorator
    {
        ScenarioResult
    }

    public class TestHarnessCompletedEventArgs : EventArgs
    {
    }

    public class TestClass
    {
        public TestClass(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }

        public string Name
        {
            get { return Type.Name; }
        }
    }

    public class ScenarioResult
    {
        public ScenarioResult(MethodInfo testMethod, TestOutcome result, Exception exception)
        {
            TestClass = new TestClass(testMethod.ReflectedType);
            TestMethod = testMethod;
            Result = result;
            Exception = exception;
        }

        public TestClass TestClass { get; private set; }
        public MethodInfo TestMethod { get; private set; }
        public TestOutcome Result { get; private set; }
        public Exception Exception { get; private set; }
    }

    public class UnitTestHarness
    {
        private const string UnitTesting = "Microsoft.VisualStudio.TestTools.UnitTesting.";

        public event EventHandler<TestHarnessCompletedEventArgs> TestHarnessCompleted;

        internal void Run(UnitTestSettings settings)
        {
            foreach (var type in settings.TestAssemblies.SelectMany(a => a.GetTypes()).Where(t => Marked(t, "TestClassAttribute")))
            {
                // Only the test method itself is invoked: [TestInitialize], [TestCleanup] and
                // [Ignore] are not read here, unlike the framework, which runs the first two
                // around each test and skips ignored ones.
                foreach (var method in type.GetMethods().Where(m => Marked(m, "TestMethodAttribute")))
                {
                    var message = new LogMessage(LogMessageType.TestResult);
                    message.Decorators[UnitTestLogDecorator.ScenarioResult] = Run(type, method);
                    foreach (var logProvider in settings.LogProviders)
                        logProvider.Process(message);
                }
            }

            if (TestHarnessCompleted != null)
                TestHarnessCompleted(this, new TestHarnessCompletedEventArgs());
        }

        private static ScenarioResult Run(Type type, MethodInfo method)
        {
            try
            {
                method.Invoke(Activator.CreateInstance(type), null);
                return new ScenarioResult(method, TestOutcome.Passed, null);
            }
            catch (TargetInvocationException e)
            {
                var exception = e.InnerException;
                // [ExpectedException] is not read, so a test that throws its expected exception is
                // Failed here, while the framework counts it as Passed.
                var outcome = exception.GetType().FullName == UnitTesting + "AssertInconclusiveException"
                                  ? TestOutcome.Inconclusive
                                  : TestOutcome.Failed;
                return new ScenarioResult(method, outcome, exception);
            }
        }

        private static bool Marked(MemberInfo member, string attribute)
        {
            return member.GetCustomAttributesData().Any(a => a.AttributeType.FullName == UnitTesting + attribute);
        }
    }
}
