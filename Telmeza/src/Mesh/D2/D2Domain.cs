using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Shapes;

namespace Telmeza.Mesh.D2
{
    /// <summary>
    /// The mesh domain of one shape of the graph: a node (level 0), an edge (1) or a face (2).
    /// Its children are the domains of the shape's boundary, its nodes and simplices the mesh
    /// on it; MaxSze bounds the size of its elements.
    /// </summary>
    public partial class D2Domain : DDomain
    {
        public SynevanShape Shp;
        public List<D2Node> Nod = new List<D2Node>();
        public double MaxSze;
        public EFEType FEType;

        /// <summary>
        /// The domain of shp in msh. A node domain gets its one node and point simplex. An edge
        /// takes the domains of its end nodes as children (from msh when primary, else its own),
        /// a face the domains of its edges.
        /// </summary>
        public D2Domain(SynevanShape shp, SimplexMesh msh, bool primary)
            : base(0, shp.Lvl)
        {
            Shp = shp;
            MaxSze = msh.MaxSze > 0 ? msh.MaxSze : double.MaxValue;
            FEType = shp.Features.Values.Any(f => f is Structural) ? EFEType.PlaneStress : EFEType.Mechanical;
            switch (shp)
            {
                case Node node:
                    var nod = new D2Node(new[] { node.Position.X, node.Position.Y });
                    Nod.Add(nod);
                    Smp.Add(new D2Simplex(new[] { nod }, msh.Brp[0].NodSet, 0));
                    break;
                case Edge edge:
                    foreach (var end in new[] { edge.NodBgn, edge.NodEnd })
                        AddChild(primary ? msh.GetDomain(end) : new D2Domain(end, msh, false));
                    break;
                case Face face:
                    foreach (EdgeKey ek in face.Edges) AddChild(msh.GetDomain(ek.Edge));
                    break;
            }
        }

        private void AddChild(D2Domain chl)
        {
            if (chl == null || Chl.Contains(chl)) return;
            Chl.Add(chl);
            chl.Sup.Add(this);
        }

        /// <summary>A node domain: its mesh is given, not generated.</summary>
        public bool IsPrimitive() => Lvl == 0;

        /// <summary>
        /// Drops the mesh of the domain but the first keepNod nodes, keepSmp simplices and
        /// keepIfc interface simplices, and lowers MaxSze to sze.
        /// </summary>
        public D2Domain Clear(double sze, int keepNod, int keepSmp, int keepIfc)
        {
            MaxSze = Math.Min(MaxSze, sze);
            if (Nod.Count > keepNod) Nod.RemoveRange(keepNod, Nod.Count - keepNod);
            if (Smp.Count > keepSmp) Smp.RemoveRange(keepSmp, Smp.Count - keepSmp);
            if (Ifc.Count > keepIfc) Ifc.RemoveRange(keepIfc, Ifc.Count - keepIfc);
            return this;
        }

        /// <summary>
        /// Scales the domain by f: the coordinates of its nodes when nodScl is set, its element
        /// sizes (and those of its nodes in bck) when szeScl is set.
        /// </summary>
        public D2Domain Scale(double f, Back bck, bool nodScl, bool szeScl)
        {
            foreach (var nod in Nod)
            {
                if (nodScl) for (int i = 0; i < nod.Crd.Length; i++) nod.Crd[i] *= f;
                if (szeScl && nod.Sze != double.MaxValue)
                {
                    nod.Sze *= f;
                    if (bck != null && bck.NodSze.ContainsKey(nod.ID)) bck.NodSze[nod.ID] = nod.Sze;
                }
            }
            if (szeScl && MaxSze != double.MaxValue) MaxSze *= f;
            return this;
        }

        /// <summary>Keeps MaxSze within the mesh's size limits, taken at the scale sclFct.</summary>
        public D2Domain CheckSize(SimplexMesh msh, double sclFct)
        {
            if (msh.MaxSze > 0) MaxSze = Math.Min(MaxSze, msh.MaxSze * sclFct);
            MaxSze = Math.Max(MaxSze, msh.MinSze * sclFct);
            return this;
        }

        /// <summary>No child domain, and none of theirs, may have elements larger than sze.</summary>
        public void SizeToChildren(double sze)
        {
            foreach (D2Domain chl in Chl)
            {
                chl.MaxSze = Math.Min(chl.MaxSze, sze);
                foreach (var nod in chl.Nod) nod.Sze = Math.Min(nod.Sze, sze);
                chl.SizeToChildren(sze);
            }
        }

        /// <summary>Puts the simplices of an edge domain in order along the edge, from its first end node.</summary>
        public void OrderSimplexes(SimplexMesh msh)
        {
            if (Smp.Count < 2 || Chl.Count == 0 || Chl[0].Smp.Count == 0) return;
            var rest = new List<DSimplex>(Smp);
            var ordered = new List<DSimplex>();
            var cur = Chl[0].Smp[0].Nod[0];
            while (rest.Count > 0)
            {
                var next = rest.FirstOrDefault(s => s.Nod.Contains(cur)) ?? rest[0];
                rest.Remove(next);
                ordered.Add(next);
                cur = next.Nod.FirstOrDefault(n => n != cur) ?? cur;
            }
            Smp.Clear();
            Smp.AddRange(ordered);
        }

        /// <summary>True when a simplex of this domain crosses a simplex of other.</summary>
        public bool IntersectsWith(D2Domain other, SimplexMesh msh)
        {
            foreach (D2Simplex one in Smp.OfType<D2Simplex>())
                foreach (D2Simplex two in other.Smp.OfType<D2Simplex>())
                    if (msh.SimplexIntersection(one, two)) return true;
            return false;
        }
    }
}
