/*
 * A named result set holding its collection of result variables.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class ResultSet
    {
        public string Name;
        public ResultVariableCollection Variables;
    }
}
