/*
 * Project menu actions; KeyboardController calls the open, new and save requests from shortcuts.
 */
namespace SolviVia.GUI.Controllers
{
    public interface IMenuCommands
    {
        void RequestOpenProject();
        void RequestNewProject();
        void RequestSaveProject();
        void RequestExit();
    }
}
