/*
 * Extends ISessionManager as a WCF service contract that finds sessions by identifier, updates
 * them, takes per-method reports and running or completed notices, and returns the methods changed
 * since a given time.
 */
using System;
using System.ServiceModel;
using Odin.Contracts.Data;

namespace Odin.Contracts.Services
{
    [ServiceContract]
    public interface IRemoteSessionManager : ISessionManager
    {
        [OperationContract]
        Session GetSessionByIdentifier(string identifier);

        [OperationContract]
        Session UpdateSession(Session session);

        [OperationContract]
        void ReportMethod(Session session, Method method);

        [OperationContract]
        void Running(Session session);

        [OperationContract]
        void Completed(Session session);

        [OperationContract]
        Method[] GetMethodsChangedSince(Session session, DateTime dateTime);
    }
}
