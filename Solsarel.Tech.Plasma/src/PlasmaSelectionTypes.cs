namespace Solsarel.Tech.Plasma
{
    // The choices a consumable selection is made of (see ConsumableSelectionState). The selection
    // views show Name, FriendlyName and DisplayValue; a saved selection keeps every member.

    public class Material
    {
        public int Id { get; }
        public string Name { get; }

        public Material(int id, string name)
        {
            Id = id;
            Name = name;
        }
    }

    public class MaterialThicknessWrapper
    {
        /// <summary>
        /// The thickness in the selection's linear units.
        /// </summary>
        public double Thickness { get; }
        public string FriendlyName { get; }

        public MaterialThicknessWrapper(double thickness, string friendlyName)
        {
            Thickness = thickness;
            FriendlyName = friendlyName;
        }
    }

    public class Gas
    {
        public int Id { get; }
        public string Name { get; }

        public Gas(int id, string name)
        {
            Id = id;
            Name = name;
        }
    }

    public class PlasmaProcess
    {
        public int Id { get; }
        public string Name { get; }

        public PlasmaProcess(int id, string name)
        {
            Id = id;
            Name = name;
        }
    }

    public class PlasmaQualityWrapper
    {
        public int Value { get; }
        public string DisplayValue { get; }

        public PlasmaQualityWrapper(int value, string displayValue)
        {
            Value = value;
            DisplayValue = displayValue;
        }
    }

    public class CutSetting
    {
    }

    public class ThcEdgeDetectSetting
    {
    }
}
