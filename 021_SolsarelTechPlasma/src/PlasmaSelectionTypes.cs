namespace Solsarel.Tech.Plasma
{
    // The choices a consumable selection is made of (see ConsumableSelectionState).

    public class Material
    {
    }

    public class MaterialThicknessWrapper
    {
    }

    public class Gas
    {
    }

    public class PlasmaProcess
    {
    }

    public class PlasmaQualityWrapper
    {
    }

    public class CutSetting
    {
    }

    public class ThcEdgeDetectSetting
    {
    }
}
