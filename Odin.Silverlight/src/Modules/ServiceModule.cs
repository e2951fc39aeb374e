/*
 * Registers the remote session manager client with Ninject, pointing it at the scheme, host and
 * port that served the hosting page. Load builds that base URL, rewrites the client's endpoint
 * address with it, and then binds that one client instance.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Windows.Browser;
using Ninject.Core;
using Odin.Silverlight.RemoteSessionManager;

namespace Odin.Silverlight.Modules
{
    public class ServiceModule : StandardModule
    {
        /// <summary>
        /// Finds Endpoint by reflection; if the service has no such property, or its value is not a
        /// ServiceEndpoint, the address is left unchanged.
        /// </summary>
        private static void SetAddressForService(ICommunicationObject service, string baseAddress)
        {
            var endpointProperty = service.GetType().GetProperty("Endpoint");
            if (endpointProperty != null)
            {
                var endpoint = endpointProperty.GetValue(service, null) as ServiceEndpoint;
                if (endpoint != null)
                {
                    // Only the path of the configured address is kept; its scheme, host and port
                    // are replaced by the page's.
                    string address = string.Format("{0}{1}", baseAddress, endpoint.Address.Uri.AbsolutePath);
                    endpoint.Address = new EndpointAddress(address);
                }
            }
        }

        private static string GetBaseUrl()
        {
            var uri = HtmlPage.Document.DocumentUri;
            return string.Format("{0}://{1}:{2}", uri.Scheme, uri.Host, uri.Port);
        }

        public override void Load()
        {
            var baseUrl = GetBaseUrl();

            var remoteSessionManagerClient = new RemoteSessionManagerClient();
            SetAddressForService(remoteSessionManagerClient, baseUrl);
            // ToConstant shares this one client with every object that injects
            // IRemoteSessionManager.
            Bind<IRemoteSessionManager>().ToConstant(remoteSessionManagerClient);
        }
    }
}
