using Synevan.Shared.Controls;
using Synevan.GUI;

namespace Synevan.App
{
    /// <summary>
    /// The file menu's new and open, for windows other than the main one (the welcome window)
    /// </summary>
    public class FileMenuService : IWelcomeActions
    {
        public void NewProject()
        {
            if (FileRibbonMenu.Instance.PromptToSave())
                FileRibbonMenu.Instance.NewProject();
        }

        public void OpenExample(string file) => FileRibbonMenu.Instance.OpenFile(file);

        public bool OpenProject() => FileRibbonMenu.Instance.OpenProject();

        public void OpenRecentFile(string file) => FileRibbonMenu.Instance.OpenFile(file);
    }
}
