/*
 * Returns windows, either all of them or only those starting with a given name.
 */
using Odin.Contracts.Data;

namespace Odin.Contracts.Services
{
    public interface IWindowService
    {
        IWindow[] GetWindows();
        IWindow[] GetWindowsStartingWith(string name);
    }
}
