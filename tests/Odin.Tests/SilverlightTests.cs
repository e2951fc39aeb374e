/*
 * Tests Odin.Silverlight's SubApplicationHelper outside a browser host. One test builds a xap in
 * memory, holding AppManifest.xaml and this test assembly, then loads PackagedElement from it by
 * name. The other gives HtmlPage a document address and runs the dispatcher on a background
 * thread. It then checks that loading from a xap that is not there still reaches both callbacks,
 * each with null.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Browser;
using Odin.Silverlight;
using Xunit;

namespace Odin.Tests
{
    /// <summary>
    /// Lives in this assembly so the xap built from this assembly's own file contains it.
    /// </summary>
    public class PackagedElement
    {
    }

    /// <summary>
    /// Its name holds PackagedElement's, as a view model's name holds its view's.
    /// </summary>
    public class PackagedElementModel
    {
    }

    /// <summary>
    /// Odin.Silverlight's own code, outside the host.
    /// </summary>
    public class SilverlightTests
    {
        [Fact]
        public void LoadElementFromXapCreatesTheNamedType()
        {
            var package = new MemoryStream();
            // leaveOpen is true because disposing the archive writes its directory to the stream,
            // and the stream must stay readable for the load below.
            using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
            {
                Add(zip, "AppManifest.xaml", Encoding.UTF8.GetBytes(
                    "<Deployment EntryPointAssembly=\"Odin.Tests\"><Deployment.Parts>" +
                    "<AssemblyPart Source=\"Odin.Tests.dll\" /></Deployment.Parts></Deployment>"));
                Add(zip, "Odin.Tests.dll", File.ReadAllBytes(typeof(PackagedElement).Assembly.Location));
            }

            Assert.IsType<PackagedElement>(SubApplicationHelper.LoadElementFromXap("Odin.Tests.dll", "PackagedElement", package));
        }

        [Fact]
        public async Task AFailedDownloadStillReachesTheCallbacks()
        {
            HtmlPage.Document = new HtmlDocument(new Uri(Path.Combine(Path.GetTempPath(), "TestPage.html")));
            // The callbacks need a running dispatcher, and a background thread keeps the loop from
            // holding the test process open.
            new Thread(Deployment.Current.Dispatcher.Run) {IsBackground = true}.Start();
            var loaded = new TaskCompletionSource<Assembly>();
            var elementLoaded = new TaskCompletionSource<object>();

            SubApplicationHelper.LoadTestAssemblyFromXapAsync("Missing.xap", (s, e) => loaded.SetResult(e.Assembly));
            SubApplicationHelper.GetElementFromXap("Missing.xap", "PackagedElement", (s, e) => elementLoaded.SetResult(e.Element));

            var both = Task.WhenAll(loaded.Task, elementLoaded.Task);
            // The one-minute delay turns callbacks that never come into a failed assertion instead
            // of a hung test.
            Assert.Same(both, await Task.WhenAny(both, Task.Delay(TimeSpan.FromMinutes(1))));
            Assert.Null(await loaded.Task);
            Assert.Null(await elementLoaded.Task);
        }

        private static void Add(ZipArchive zip, string name, byte[] content)
        {
            // Disposing the entry stream commits the bytes to the archive.
            using (var entry = zip.CreateEntry(name).Open())
                entry.Write(content, 0, content.Length);
        }
    }
}
