/*
 * Defines a delegate type for handlers that receive Silverlight unit test settings.
 */
using Microsoft.Silverlight.Testing;

namespace Odin.Silverlight
{
    public delegate void TestRunnerReadyEventHandler(UnitTestSettings settings);
}
