/*
 * A collection of simplices whose members sit in the Items array.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class SimplexCollection : ICollection<Simplex>
    {
        public Simplex[] Items { get; set; }
    }
}
