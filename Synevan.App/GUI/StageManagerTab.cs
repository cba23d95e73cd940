using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab listing the project's stages
    /// </summary>
    public class StageManagerTab : UserControl
    {
    }
}
