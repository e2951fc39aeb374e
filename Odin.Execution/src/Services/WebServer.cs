/*
 * Serves the files under the configured folder and hosts the remote session manager service, both
 * on a port picked when the object is built. Core clears the folder, copies the package under test
 * and the runner into it, and starts the host on first use. A background thread answers file
 * requests until ShutDown stops the listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Odin.Contracts.Data;
using Odin.Contracts.Services;

namespace Odin.Execution.Services
{
    /// <summary>
    /// Serves the files under the configured PhysicalPath and hosts the remote session manager service at
    /// ServicePath, both on one free port of this machine.
    /// </summary>
    public class WebServer : IWebServer
    {
        public const string TestPage = "TestPage.html";
        public const string ServicePath = "/RemoteSessionManager.svc";
        private const string Runner = "Odin.Silverlight.xap";
        private const string ApplicationToTest = "ApplicationToTest";
        /// <summary>
        /// Used as the minimum for both worker and I/O completion threads.
        /// </summary>
        private const int MinThreads = 8;

        private readonly IConfiguration _configuration;
        private HttpListener _listener;
        private ServiceHost _serviceHost;

        public WebServer(IConfiguration configuration)
        {
            _configuration = configuration;
            // Port 0 lets the system pick a free loopback port. The probe is released at once, and
            // its number is kept for the listener and the service host.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }

        public string BaseUrl
        {
            get { return "http://localhost:" + Port; }
        }

        public int Port { get; private set; }

        private string PhysicalPath
        {
            get { return _configuration.WebServer.PhysicalPath; }
        }

        public bool IsHostRunning()
        {
            // False before the first EnsureHostIsRunning and after ShutDown has stopped the
            // listener.
            return _listener != null && _listener.IsListening;
        }

        public void EnsureHostIsRunning()
        {
            if (IsHostRunning())
                return;

            // The service's requests are answered on pool threads, while waiting listeners hold some of
            // them. Mono's pool adds a thread only every half second or so, which held each run up by
            // seconds, so it starts with enough.
            ThreadPool.SetMinThreads(MinThreads, MinThreads);

            // One service instance backs every call, so the runner and the browser share one
            // session store.
            _serviceHost = new ServiceHost(new RemoteSessionManagerService(), new Uri(BaseUrl + ServicePath));
            _serviceHost.AddServiceEndpoint(typeof(IRemoteSessionManager), new BasicHttpBinding(), "");
            _serviceHost.Open();

            _listener = new HttpListener();
            _listener.Prefixes.Add(string.Format("http://*:{0}/", Port));
            _listener.Start();
            // The listener is passed as state, so the loop ends when that listener stops. A
            // background thread does not keep the process alive.
            new Thread(Serve) {IsBackground = true}.Start(_listener);
        }

        private void Serve(object state)
        {
            var listener = (HttpListener)state;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                // The leading slash is trimmed so Path.Combine treats the path as relative. For
                // example, "/ApplicationToTest/My%20App.xap" maps to
                // PhysicalPath/ApplicationToTest/My App.xap.
                var path = Path.Combine(PhysicalPath, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
                if (File.Exists(path))
                {
                    var content = File.ReadAllBytes(path);
                    context.Response.OutputStream.Write(content, 0, content.Length);
                }
                else
                {
                    // A missing file gets an empty 404. Close below sends the response in both
                    // cases.
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void ClearDirectory()
        {
            // The old folder is deleted recursively so files from an earlier session don't linger.
            // Core calls this before PrepareDirectory and PrepareRunner.
            if (Directory.Exists(PhysicalPath))
                Directory.Delete(PhysicalPath, true);
            Directory.CreateDirectory(PhysicalPath);
        }

        public void PrepareDirectory(Session session)
        {
            var folder = Directory.CreateDirectory(Path.Combine(PhysicalPath, ApplicationToTest));
            // The package keeps its file name under ApplicationToTest, overwriting any earlier
            // copy.
            File.Copy(session.XapPath, Path.Combine(folder.FullName, Path.GetFileName(session.XapPath)), true);
        }

        public void PrepareRunner(Session session)
        {
            // The test page and the runner package are copied from the program's folder to the
            // root of the served folder.
            foreach (var file in new[] {TestPage, Runner})
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(PhysicalPath, file), true);
        }

        public void ShutDown()
        {
            // Stop first: it is what ends IsListening, which tells Serve that its listener was closed.
            _listener.Stop();
            // ShutDown needs EnsureHostIsRunning to have run first, since both fields are set only
            // there.
            _listener.Close();
            _serviceHost.Close();
        }
    }
}
