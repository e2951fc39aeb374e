/*
 * Starts a program with arguments and returns its process id, the handle that Kill later takes to
 * end that process.
 */
using System.Diagnostics;
using Odin.Contracts.Services;

namespace Odin.Execution.Services
{
    public class ProcessService : IProcessService
    {
        public int Start(string filename, string arguments)
        {
            return Process.Start(filename, arguments).Id;
        }

        public void Kill(int processId)
        {
            Process.GetProcessById(processId).Kill();
        }
    }
}
