/*
 * A collection of result variables whose members sit in the Items array.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class ResultVariableCollection : ICollection<ResultVariable>
    {
        public ResultVariable[] Items { get; set; }
    }
}
