// Stand-in for the Silverlight runtime (System.Windows), which only runs inside the browser plug-in:
// the members that Odin.Silverlight calls, plus the few that the host stand-in (stubs/SilverlightHost)
// uses to start an application.
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Resources;

namespace System.Windows
{
    public class UIElement
    {
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
    }

    public class Application
    {
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        /// <summary>
        /// Called by the host once it has created the application, as the plug-in does.
        /// </summary>
        public void RaiseStartup()
        {
            if (Startup != null)
                Startup(this, new StartupEventArgs());
        }

        /// <summary>
        /// Reads one entry of a zip package; null when the package has no such entry.
        /// </summary>
        public static StreamResourceInfo GetResourceStream(StreamResourceInfo zipPackageStreamResourceInfo, Uri uriResource)
        {
            using (var package = new ZipArchive(zipPackageStreamResourceInfo.Stream, ZipArchiveMode.Read, true))
            {
                var entry = package.GetEntry(uriResource.OriginalString);
                if (entry == null)
                    return null;

                var part = new MemoryStream();
                using (var stream = entry.Open())
                    stream.CopyTo(part);
                part.Position = 0;
                return new StreamResourceInfo(part, null);
            }
        }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(Stream stream, string contentType)
        {
            Stream = stream;
            ContentType = contentType;
        }

        public Stream Stream { get; private set; }
        public string ContentType { get; private set; }
    }
}
