/*
 * Handle returns true when the handler took the item. Clear resets any state the handler keeps.
 */
using static Synevan.Data.Hooker;

namespace SolviVia.Cmd
{

    public interface IHandler
    {
        bool Handle(HookItem item);
        void Clear();
    }

}
