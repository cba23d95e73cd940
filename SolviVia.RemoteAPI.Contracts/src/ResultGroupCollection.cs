/*
 * A collection of result groups whose members sit in the Items array.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class ResultGroupCollection : ICollection<ResultGroup>
    {
        public ResultGroup[] Items { get; set; }
    }
}
