/*
 * Lists the states of a session; Session's constructor starts each one at Idle.
 */
namespace Odin.Contracts.Data
{
    public enum SessionStatus
    {
        Idle,
        Running,
        Completed,
        NoSession
    }
}
