/*
 * Holds a test session's identifier, package path, startup object, method list and status, and
 * passes each method change to MethodChanged subscribers.
 */
namespace Odin.Contracts.Data
{
    public class Session
    {
        public Session()
        {
            if (Methods == null)
            {
                Methods = new MethodCollection();
            }

            Status = SessionStatus.Idle;
        }

        public string Identifier { get; set; }
        public string XapPath { get; set; }
        public string StartupObject { get; set; }
        public MethodCollection Methods { get; private set; }

        public const string SessionIdentifierKey = "SessionId";


        /// <summary>
        /// Starting with an empty delegate lets OnMethodChanged raise the event even when nothing
        /// has subscribed.
        /// </summary>
        public event MethodChangedEventHandler MethodChanged = delegate { };

        public SessionStatus Status { get; set; }

        public void OnMethodChanged(Method method)
        {
            MethodChanged(this, method);
        }
    }

    public delegate void MethodChangedEventHandler(Session session, Method method);
}
