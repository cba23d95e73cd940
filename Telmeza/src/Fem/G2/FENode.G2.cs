using System.Collections.Generic;
using Synevan.Data;

namespace Telmeza.Fem
{
    public partial class FENode
    {
        /// <summary>Per element type and kind of unknown, the local index of each unknown of a node.</summary>
        public static Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<EFEDof, int>>> Dof = new Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<EFEDof, int>>>();

        /// <summary>The highest node ID given so far, per kind of unknown.</summary>
        public static Dictionary<EFEDofType, int> IDs = new Dictionary<EFEDofType, int>();

        /// <summary>The node's coordinates.</summary>
        public double[] Crd;
    }
}
