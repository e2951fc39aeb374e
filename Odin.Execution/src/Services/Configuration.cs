using System;
using System.IO;
using Odin.Contracts.Data;
using Odin.Contracts.Services;

namespace Odin.Execution.Services
{
    /// <summary>
    /// The web server serves the folder WebRoot beside the program.
    /// </summary>
    public class Configuration : IConfiguration
    {
        public Configuration()
        {
            WebServer = new WebServerConfig {PhysicalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebRoot")};
        }

        public WebServerConfig WebServer { get; private set; }
    }
}
