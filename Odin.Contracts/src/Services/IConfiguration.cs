/*
 * Supplies the web server settings, read-only, as a WebServerConfig.
 */
using Odin.Contracts.Data;

namespace Odin.Contracts.Services
{
    public interface IConfiguration
    {
        WebServerConfig WebServer { get; }
    }
}
