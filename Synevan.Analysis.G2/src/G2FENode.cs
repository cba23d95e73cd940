using Synevan.Data;
using Telmeza.Fem;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// A node of the plane finite-element model.
    /// </summary>
    public class G2FENode : FENode
    {
        public G2FENode(EFEDofType typ, int id)
            : base(typ, id)
        {
        }
    }
}
