/*
 * One critical result with its units, carrying its name with it.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class CriticalValue
    {
        public string Name;
        public string Units;
        public double Value;
    }
}
