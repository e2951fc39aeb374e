/*
 * Starts a browser process on the web server's test page for a session, whose identifier rides in
 * the query string, and keeps the process id under that identifier so that ShutDown can kill it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Odin.Contracts.Data;
using Odin.Contracts.Services;

namespace Odin.Execution.Services
{
    /// <summary>
    /// Starts the browser program named by the setting "Browser" (relative to the program's folder) on
    /// the session's test page, and ends it again.
    /// </summary>
    public class BrowserService : IBrowserService
    {
        private readonly IProcessService _processService;
        private readonly IWebServer _webServer;
        private readonly IDictionary<string, int> _browsers = new Dictionary<string, int>();

        public BrowserService(IProcessService processService, IWebServer webServer)
        {
            _processService = processService;
            _webServer = webServer;
        }

        public event EventHandler Navigated = delegate { };

        public void Navigate(Session session)
        {
            var browser = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["Browser"]);
            // The query pair names the session, so the page can tell which session it belongs to.
            var page = string.Format("{0}/{1}?{2}={3}", _webServer.BaseUrl, WebServer.TestPage,
                                     Session.SessionIdentifierKey, session.Identifier);
            // Navigating a session again overwrites its id, so ShutDown then kills only the latest
            // process.
            _browsers[session.Identifier] = _processService.Start(browser, page);
            Navigated(this, EventArgs.Empty);
        }

        public void ShutDown(Session session)
        {
            // A session never navigated, or already shut down, makes the indexer throw
            // KeyNotFoundException.
            _processService.Kill(_browsers[session.Identifier]);
            _browsers.Remove(session.Identifier);
        }
    }
}
