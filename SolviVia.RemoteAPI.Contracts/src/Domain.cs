/*
 * A domain given as its collection of simplexes.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class Domain
    {
        public SimplexCollection Simplexes;
    }
}
