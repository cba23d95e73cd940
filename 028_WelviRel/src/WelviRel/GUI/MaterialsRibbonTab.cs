using Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// The ribbon tab of the project's materials
    /// </summary>
    public class MaterialsRibbonTab : SynevanRibbonTab
    {
    }
}
