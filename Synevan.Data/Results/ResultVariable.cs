namespace Synevan.Data
{
    /// <summary>
    /// One result quantity with a value per result point.
    /// </summary>
    public partial class ResultVariable
    {
        public ResultVariable(string name, EResVarType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public EResVarType Type { get; }

        public double[] Values { get; set; }

        public ResultRange Range { get; set; }
    }
}
