namespace Solsarel.Core.Units
{
    /// <summary>
    /// The linear units a selection was made in.
    /// </summary>
    public class UnitDetail
    {
        public string Name { get; }
        public double MillimetersPerUnit { get; }

        public UnitDetail(string name, double millimetersPerUnit)
        {
            Name = name;
            MillimetersPerUnit = millimetersPerUnit;
        }
    }
}
