/*
 * Starts a process from a file name and arguments, returning an int, and kills a process by id.
 */
namespace Odin.Contracts.Services
{
    public interface IProcessService
    {
        int Start(string filename, string arguments);
        void Kill(int processId);
    }
}
