/*
 * Carries the web server's physical path as a single setting.
 */
namespace Odin.Contracts.Data
{
    public class WebServerConfig
    {
        public string PhysicalPath { get; set; }
    }
}
