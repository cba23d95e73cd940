/*
 * Carries points as an XYZ array in Items.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public class PointCollection : ICollection<XYZ>
    {
        public XYZ[] Items { get; set; }
    }
}
