using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// A text block showing marked-up text (the critical results)
    /// </summary>
    public partial class FormattedTextBlock : TextBlock
    {
    }
}
