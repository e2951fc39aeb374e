// Stand-in for the Silverlight Unit Test Framework (Microsoft.Silverlight.Testing), which runs only in
// the Silverlight plug-in: the members that Odin.Silverlight calls. The test page runs the harness
// over the settings' test assemblies; the display log providers ignore what they are given.
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using Microsoft.Silverlight.Testing.Harness;
using Microsoft.Silverlight.Testing.UnitTesting.Harness;

namespace Microsoft.Silverlight.Testing
{
    public class UnitTestSettings
    {
        public UnitTestSettings()
        {
            LogProviders = new List<LogProvider>();
            TestAssemblies = new List<Assembly>();
        }

        public UnitTestHarness TestHarness { get; set; }
        public Harness.Service.SilverlightTestService TestService { get; set; }
        public IList<LogProvider> LogProviders { get; private set; }
        public IList<Assembly> TestAssemblies { get; private set; }
    }

    public static class UnitTestSystem
    {
        public static UIElement CreateTestPage(UnitTestSettings settings)
        {
            settings.TestHarness.Run(settings);
            return new UIElement();
        }
    }
}

namespace Microsoft.Silverlight.Testing.Harness.Service
{
    public class SilverlightTestService
    {
    }
}

namespace Microsoft.Silverlight.Testing.UI
{
    public class WebpageHeaderLogProvider : LogProvider
    {
        public WebpageHeaderLogProvider(string title)
        {
        }
    }

    public class TextFailuresLogProvider : LogProvider
    {
    }
}

namespace Microsoft.Silverlight.Testing.UnitTesting.UI
{
    public class UnitTestWebpageLog : LogProvider
    {
    }
}
