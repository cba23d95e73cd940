/*
 * A named group of results holding its result sets, points and domains.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class ResultGroup
    {
        public string Name;
        public ResultSetCollection ResultSets;
        public PointCollection Points;
        public DomainCollection Domains;
    }
}
