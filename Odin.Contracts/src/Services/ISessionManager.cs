/*
 * Declares a WCF service contract with two operations, one that begins a session and one that ends
 * it.
 */
using System.ServiceModel;
using Odin.Contracts.Data;

namespace Odin.Contracts.Services
{
    [ServiceContract]
    public interface ISessionManager
    {
        [OperationContract]
        void BeginSession(Session session);

        [OperationContract]
        void EndSession(Session session);
    }
}
