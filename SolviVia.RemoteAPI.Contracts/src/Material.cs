/*
 * Identifies a material; Id is the value that GetMaterial takes.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Material
    {
        public int Id;
        public string Name;
        public MaterialCategory Category;
        public string Type;
        public Color Color;
    }
}
