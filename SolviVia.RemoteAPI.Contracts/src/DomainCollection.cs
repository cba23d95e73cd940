/*
 * Carries domains as an array in Items.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class DomainCollection : ICollection<Domain>
    {
        public Domain[] Items { get; set; }
    }
}
