/*
 * Exposes a window's title and the id of its owning process, read-only.
 */
namespace Odin.Contracts.Data
{
    public interface IWindow
    {
        string Title { get; }
        int ProcessId { get; }
    }
}
