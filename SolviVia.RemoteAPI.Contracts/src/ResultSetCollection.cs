/*
 * A collection of result sets whose members sit in the Items array.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class ResultSetCollection : ICollection<ResultSet>
    {
        public ResultSet[] Items { get; set; }
    }
}
