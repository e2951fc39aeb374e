using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Odin.Silverlight;
using Xunit;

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
