using Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// The ribbon tab of the features (loads, supports, structural elements)
    /// </summary>
    public class FeaturesRibbonTab : SynevanRibbonTab
    {
    }
}
