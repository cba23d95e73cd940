/*
 * One named result variable with category, type and units text, and its numeric values.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class ResultVariable
    {
        public string Name;
        public string Category;
        public string Type;
        public string Units;
        public double[] Values;
    }
}
