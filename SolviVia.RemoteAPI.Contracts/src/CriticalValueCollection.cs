/*
 * Carries critical values as an array in Items.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class CriticalValueCollection : ICollection<CriticalValue>
    {
        public CriticalValue[] Items { get; set; }
    }
}
