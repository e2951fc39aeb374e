using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Odin.Contracts.Data;
using Odin.Contracts.Services;

namespace Odin.Execution.Services
{
    /// <summary>
    /// The remote session manager: one store of sessions, shared by every call of the runner and of the
    /// browser.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RemoteSessionManagerService : IRemoteSessionManager
    {
        private readonly IDictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private DateTime _lastModified;

        public void BeginSession(Session session)
        {
            lock (_sessions)
                _sessions[session.Identifier] = Copy(session, new Session());
        }

        public void EndSession(Session session)
        {
            lock (_sessions)
                _sessions.Remove(session.Identifier);
        }

        public Session GetSessionByIdentifier(string identifier)
        {
            lock (_sessions)
            {
                Session session;
                return _sessions.TryGetValue(identifier, out session)
                           ? session
                           : new Session {Identifier = identifier, Status = SessionStatus.NoSession};
            }
        }

        public Session UpdateSession(Session session)
        {
            lock (_sessions)
            {
                Session stored;
                if (_sessions.TryGetValue(session.Identifier, out stored))
                    Copy(session, stored);
                return GetSessionByIdentifier(session.Identifier);
            }
        }

        /// <summary>
        /// Stamps the method and keeps it in place of an earlier report of the same method. Every stamp
        /// is later than the one before, so a caller's cutoff never hides a method.
        /// </summary>
        public void ReportMethod(Session session, Method method)
        {
            lock (_sessions)
            {
                Session stored;
                if (!_sessions.TryGetValue(session.Identifier, out stored))
                    return;

                var now = DateTime.Now;
                _lastModified = now > _lastModified ? now : _lastModified.AddTicks(1);
                method.LastModified = _lastModified;
                stored.Methods.RemoveAll(m => m.Namespace == method.Namespace && m.Class == method.Class &&
                                              m.MethodName == method.MethodName);
                stored.Methods.Add(method);
            }
        }

        public void Running(Session session)
        {
            SetStatus(session, SessionStatus.Running);
        }

        public void Completed(Session session)
        {
            SetStatus(session, SessionStatus.Completed);
        }

        public Method[] GetMethodsChangedSince(Session session, DateTime dateTime)
        {
            lock (_sessions)
            {
                Session stored;
                return _sessions.TryGetValue(session.Identifier, out stored)
                           ? stored.Methods.Where(m => m.LastModified > dateTime).ToArray()
                           : new Method[0];
            }
        }

        private void SetStatus(Session session, SessionStatus status)
        {
            lock (_sessions)
            {
                Session stored;
                if (_sessions.TryGetValue(session.Identifier, out stored))
                    stored.Status = status;
            }
        }

        /// <summary>
        /// A session that arrived over the wire has no method list, so the store keeps its own session.
        /// </summary>
        private static Session Copy(Session from, Session to)
        {
            to.Identifier = from.Identifier;
            to.XapPath = from.XapPath;
            to.StartupObject = from.StartupObject;
            to.Status = from.Status;
            return to;
        }
    }
}
