namespace Synevan.Data
{
    /// <summary>
    /// The name of a material's type (e.g. "Rigid", "MohrCoulomb").
    /// </summary>
    public class MaterialTypeName
    {
        public MaterialTypeName(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }
}
