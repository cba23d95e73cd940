using System.Collections.Generic;
using Synevan.Data;
using Synevan.Mesh;

namespace Telmeza.Fem
{
    /// <summary>
    /// A finite-element node: its kind of unknowns (Typ), its number (ID) and the index of its
    /// first unknown in the global vector of that kind (Str). Elt and Lcl give the element the
    /// node belongs to and its local number there.
    /// </summary>
    public partial class FENode
    {
        /// <summary>Per material and kind of unknown, the local index of each unknown of a node.</summary>
        public static Dictionary<Material, Dictionary<EFEDofType, Dictionary<EFEDof, int>>> MatDof;
        /// <summary>The material variable name of each material-specific unknown.</summary>
        public static Dictionary<EFEDof, string> MatVar;

        public int ID;
        public EFEDofType Typ;
        public int Str;
        public FElement Elt;
        public int Lcl;

        public FENode(EFEDofType typ, int id)
        {
            Typ = typ;
            ID = id;
        }
    }

    /// <summary>A finite element: its simplex, coordinates (one row per vertex), nodes by kind and material.</summary>
    public partial class FElement
    {
        public int ID;
        public DSimplex Smp;
        public double[][] Crd;
        public Dictionary<EFEDofType, FENode[]> Nod = new Dictionary<EFEDofType, FENode[]>();
        public Material Mat;
        /// <summary>The mesh domain the element discretises.</summary>
        public DDomain Dom;
        /// <summary>The element this one refers to (e.g. the supporting element of a joint).</summary>
        public FElement Ref;

        public FElement(int lvl, double[][] crd)
        {
            Crd = crd;
        }

        /// <summary>
        /// The element's ID and the IDs of its nodes by kind as one line; written to the stream
        /// when finish.
        /// </summary>
        public string Write(System.IO.StreamWriter stream, bool finish = true)
        {
            var line = $"Elt:{ID,6:G}";
            foreach (var kv in Nod) line += $", {kv.Key}: " + string.Join(" ", System.Linq.Enumerable.Select(kv.Value, n => n.ID));
            if (finish) stream.WriteLine(line);
            return line;
        }
    }

    /// <summary>A boundary of an element: the element and the simplex the boundary lies on (at first the element's own).</summary>
    public class FEBoundary
    {
        public FElement Elt;
        public DSimplex Smp;

        public FEBoundary(FElement elt)
        {
            Elt = elt;
            Smp = elt.Smp;
        }
    }

    /// <summary>The yield criterion of a material at a node: its kind (Typ) and parameters (Par).</summary>
    public class Yield
    {
        public string Typ;
        public Dictionary<string, double> Par = new Dictionary<string, double>();
        public Material Mat;

        public Yield(Material mat)
            : this(mat, mat.MaterialTypeName.Name)
        {
        }

        public Yield(Material mat, string typ)
        {
            Mat = mat;
            Typ = typ;
        }
    }
}
