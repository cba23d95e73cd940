/*
 * A simplex given as an array of integer node indices.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Simplex
    {
        public int[] Nodes;
    }
}
