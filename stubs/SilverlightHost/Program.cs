// Stand-in for a browser with the Silverlight plug-in: the program that BrowserService starts on the
// test page. It reads the page, downloads the package named by its Silverlight object's "source"
// parameter and runs that package's application with the Silverlight runtime stand-in
// (stubs/Silverlight) until the process is ended.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Resources;
using System.Xml.Linq;

namespace SilverlightHost
{
    internal class Program
    {
        private const string Package = "Package";

        private static void Main(string[] args)
        {
            var page = new Uri(args[0]);
            if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                OpenPage(page, args);
            else
                RunPackage(page, (byte[])AppDomain.CurrentDomain.GetData(Package));
        }

        /// <summary>
        /// Downloads the page's package and runs this program again in an application domain whose
        /// configuration is the package's ServiceReferences.ClientConfig, where its WCF clients read it.
        /// </summary>
        private static void OpenPage(Uri page, string[] args)
        {
            byte[] package;
            using (var client = new WebClient())
            {
                var source = Regex.Match(client.DownloadString(page), "<param\\s+name=\"source\"\\s+value=\"([^\"]+)\"").Groups[1].Value;
                package = client.DownloadData(new Uri(page, source));
            }

            var configuration = Path.GetTempFileName();
            using (var file = File.Create(configuration))
                Part(package, "ServiceReferences.ClientConfig").CopyTo(file);

            var setup = new AppDomainSetup {ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configuration};
            var domain = AppDomain.CreateDomain(page.ToString(), null, setup);
            domain.SetData(Package, package);
            domain.ExecuteAssembly(Assembly.GetEntryAssembly().Location, args);
        }

        /// <summary>
        /// Loads the parts that the package's AppManifest.xaml lists, creates its EntryPointType, raises
        /// Startup and runs the dispatcher.
        /// </summary>
        private static void RunPackage(Uri page, byte[] package)
        {
            // A browser sends each request at once; Mono's pool, which the application's WCF calls wait
            // on, adds a thread only every half second or so.
            ThreadPool.SetMinThreads(8, 8);
            var manifest = XDocument.Load(Part(package, "AppManifest.xaml")).Root;
            var entryPointAssembly = manifest.Attribute("EntryPointAssembly").Value;
            Assembly entryPoint = null;
            foreach (var source in manifest.Descendants().Where(e => e.Name.LocalName == "AssemblyPart").Select(e => e.Attribute("Source").Value))
            {
                var assembly = new AssemblyPart {Source = source}.Load(Part(package, source));
                if (assembly.GetName().Name == entryPointAssembly)
                    entryPoint = assembly;
            }

            HtmlPage.Document = new HtmlDocument(page);
            var application = (Application)entryPoint.CreateInstance(manifest.Attribute("EntryPointType").Value);
            application.RaiseStartup();
            Deployment.Current.Dispatcher.Run();
        }

        private static Stream Part(byte[] package, string name)
        {
            return Application.GetResourceStream(new StreamResourceInfo(new MemoryStream(package), null), new Uri(name, UriKind.Relative)).Stream;
        }
    }
}
