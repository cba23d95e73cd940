/*
 * Builds and manages a two-dimensional simplex mesh over a Graph of nodes, edges and faces. Init
 * creates a boundary representation Brp with one level per dimension (points, line simplexes,
 * triangles), each holding D2Domain objects. FormBack numbers every domain node and simplex into
 * the shared Back structure Bck, which holds coordinates, sizes, node-to-simplex lists, neighbour
 * lists and a search tree. SetSize and Scale derive and apply sizes and the scale factor SclFct.
 * MeshValid, SplitJoints, UnsplitJoints and AutoRefine then work on the numbered mesh, and
 * FormResult copies it, divided by SclFct, into result blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Shapes;
using Synevan.Numeric;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Mesh.Extensions;
using Synevan.Parameters;
using System.Windows;
using Sp.Agent.Core;
using Sp.Agent.Core.Execution;
using Telmeza.Extensions;

namespace Telmeza.Mesh.D2
{
    /// <summary>
    /// Holds all mesh state shared between the build steps. It is disposable only so that the
    /// private writer used for timing output can be released.
    /// </summary>
    public class SimplexMesh : IDisposable
    {
        /// <summary>
        /// Indexed by dimension 0..Dim. Init creates it once with Dim + 1 entries, and every later
        /// step looks up domains by level here.
        /// </summary>
        public BRep[] Brp;
        /// <summary>
        /// Numbered background mesh. FormBack replaces it with a new one, and Init sets it to null
        /// when it has no top-level simplexes.
        /// </summary>
        public Back Bck;
        /// <summary>
        /// SetParameters fills the fixed factors, the constructor reads MinSze, and SetSize
        /// computes MaxSze and SclFct. Scale multiplies MinSze and MaxSze by its factor.
        /// </summary>
        public double SclFct, MinSze, MaxSze, MaxRto, SlvAng, FanAng,
        AngFct, AngTol, MinNewSze, MaxNewSze, FctNodFrt,
        FctNodNod, MaxCosChk, MinAngChk,
        TotSuiAdj, SuiAdjFct;
        public bool GmtSze, Fan, OK;
        /// <summary>
        /// SetParameters sets Dim to 2. The box, the trees and the simplex factors are all sized
        /// from it.
        /// </summary>
        public int Dim, FrtTreCel, FrtTreChl, Idle, Checks;
        public Graph Graph;
        /// <summary>
        /// Bounding box in scaled mesh coordinates. SetSize grows it from the graph, and FormBack
        /// rebuilds it from the smoothed node coordinates.
        /// </summary>
        public Box GmtBox;
        public EYesNo SplitCorners;
        /// <summary>
        /// Edges meshed as connectors. FormConnectors fills this set, or Init copies it from an
        /// adapted background mesh so that it is not rebuilt.
        /// </summary>
        public HashSet<SynevanShape> Connectors;
        /// <summary>
        /// MeshValid writes timing lines to this writer only when printMesh is true and the writer
        /// is not null.
        /// </summary>
        private System.IO.StreamWriter stream;
        private bool printMesh;

        /// <summary>
        /// Parameter store. GetValue returns null for absent keys, and each reader here falls back
        /// to a default in that case.
        /// </summary>
        public SynevanParameters Info { get; set; }

        /// <summary>
        /// WriteNodes to file.
        /// </summary>
        /// <param name="stream">Filestream pointer</param>
        public void Write(System.IO.StreamWriter stream)
        {
            // The using block disposes the writer passed in when the method returns, so the caller
            // cannot keep writing to it afterwards.
            using (stream)
            {
                // The separator is two 40-dash halves, 80 dashes in all.
                string s = "----------------------------------------" +
                    "----------------------------------------";
                // Echo mesh back
                stream.WriteLine(s);
                stream.WriteLine("Mesh nodes");
                // Nodes come out in the enumeration order of Bck.NodCrd, keyed by the IDs FormBack
                // assigned. One row is written per node.
                foreach (KeyValuePair<int, double[]> kvp in this.Bck.NodCrd)
                {
                    // The node ID is right-aligned to a width of 4 characters.
                    s = String.Format("Nod:{0,4:G} ", kvp.Key);
                    for (int i = 0; i < kvp.Value.Length; i++)
                    {
                        // Each coordinate is written in scientific form with four decimals, padded
                        // to 10 characters. For example, 12.5 becomes 1.2500E+01.
                        s += String.Format(" Crd{0,1:G}: {1,10:0.0000E+00}", i, kvp.Value[i]);
                    }
                    stream.WriteLine(s);
                }
            }
        }

        /// <summary>
        /// Writes all finite elements to text.
        /// </summary>
        /// <param name="stream"></param>
        public void ExportToCSV(System.IO.StreamWriter stream)
        {
            // The writer is disposed when the block ends, as in Write.
            using (stream)
            {
                stream.WriteLine("Node, X, Y");
                // After FormBack, Brp[Dim].TotNod is the running total over all levels, so this
                // covers every node ID from 0 upward. Each of those IDs must exist in NodCrd, or
                // the indexer throws.
                for (int i = 0; i < this.Brp[this.Dim].TotNod; i++)
                {
                    // Rows are 1-based (ID + 1), matching the node numbers written in the element
                    // rows below.
                    stream.WriteLine(String.Format("{0}, {1}, {2}", i + 1, this.Bck.NodCrd[i][0], this.Bck.NodCrd[i][1]));
                }
                // Writes triangles (3 nodes) first and then 2-node elements. Level 0 point
                // simplexes are not written.
                for (int i = this.Dim; i > 0; i--)
                {
                    stream.WriteLine("");
                    stream.WriteLine((i + 1) + "-Node Elements");
                    string s = "Element,";
                    // The header lists Node-1 to Node-(i+1), one column per node of a level-i
                    // simplex.
                    for (int j = 1; j <= i + 1; j++)
                    {
                        s += String.Format("Node-{0},", j);
                    }
                    stream.WriteLine(s);

                    // Element IDs are looked up as 0..TotSmp-1. This relies on FormBack numbering
                    // each level's simplexes consecutively from 0.
                    for (int j = 0; j < this.Brp[i].TotSmp; j++)
                    {
                        s = String.Format("{0},", j + 1);;
                        for (int k = 0; k <= i; k++)
                        {
                            // Node IDs are shifted by one to match the 1-based node rows written
                            // above.
                            s += String.Format("{0},", this.Bck.Smp[i][j].Nod[k].ID + 1);
                        }
                        stream.WriteLine(s);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an empty mesh for a graph. Init, SetSize and FormBack fill it later.
        /// </summary>
        public SimplexMesh(Graph graph, SynevanParameters info)
        {
            OK = true;
            this.Info = info;
            this.Graph = graph;
            // SetParameters must run before GmtBox is created, because it sets Dim, which sizes
            // the box.
            SetParameters();
            GmtBox = new Box(Dim);
            // Absent parameters default to no printing, SplitCorners No and MinSze 0. Unboxing
            // casts need the stored value to have exactly the cast type; a boxed int under
            // MinMeshSize would throw.
            object debugObj = info.GetValue("MeshPrinting");
            this.printMesh = (debugObj != null) ? (bool)debugObj : false;
            debugObj = info.GetValue("SplitCorners");
            this.SplitCorners = (debugObj != null) ? (EYesNo)debugObj : EYesNo.No;
            debugObj = info.GetValue("MinMeshSize");
            this.MinSze = (debugObj != null) ? (double)debugObj : 0;
        }
        
        /// <summary>
        /// Inlining is disabled for this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SimplexMesh Build(SimplexMesh oldMesh = null)
        {
            return (SimplexMesh)PermutedExecutionServices2.ExecuteMethod(this, "PERMUTED_METHOD_ID", "PERMUTED_METHOD_TOKEN", new object[] { oldMesh }, null, null);
        }

        /// <summary>
        /// Sets the mesh parameters
        /// </summary>
        public void SetParameters()
        {
            // Dim is set first because FrtTreChl is derived from it: 2^2 = 4.
            this.Dim = 2;
            this.FctNodNod = 0.36;
            this.FctNodFrt = 2.0;
            this.MaxCosChk = 0.866;
            this.TotSuiAdj = 1.0;
            this.SuiAdjFct = 0.8;
            this.MaxRto = 2.0;
            this.AngFct = 1.25;
            this.FrtTreCel = 40;
            this.FrtTreChl = (int)Math.Pow(2, Dim);
        }

        /// <summary>
        /// Initializes the mesh by building the interfaces for element formation
        /// </summary>
        /// <param name="graph"></param>
        public void Init(Graph graph, SimplexMesh oldMesh, bool newMesh)
        {
            bool clear = true;
            //Create boundary representation
            if (this.Brp == null)
            {
                // One BRep per level: 0 for points, 1 for line simplexes, 2 for triangles.
                this.Brp = new BRep[Dim + 1];
                for (int i = 0; i <= Dim; i++)
                {
                    this.Brp[i] = new BRep();
                    // VolFct is i! divided by the Vec.Product of DSimplex.SmpHgt over entries
                    // 1..i, with the divisor floored at 1. Level 0 therefore gets 0!/1 = 1.
                    this.Brp[i].VolFct = Calc.Factorial(i) / Math.Max(1, Vec.Product(DSimplex.SmpHgt, 1, i));
                    this.Brp[i].NodSet = Comb.GetCnmCombinations(i + 1, 2);
                    this.Brp[i].SmpSet = Comb.GetCnmCombinations(i + 1, Math.Max(1, i));
                    this.Brp[i].FrtSet = Comb.GetCnmCombinations(i, Math.Max(1, i - 1));
                    this.Brp[i].EdgSet = Comb.GetCnmCombinations(i, 2);
                    switch (i)
                    {
                        // A node gets a domain only if it has at least one edge or lies in an
                        // internal face. Isolated nodes are never meshed.
                        case 0://Create node domains
                            foreach (Node node in graph.Nodes.Where(node => node.Edges.Count > 0 ||
                                Graph.Faces.Any(f => f.Type == FaceType.Internal && f.Contains(node))))
                            {
                                this.Brp[i].Dom.Add(new D2Domain(node, this, true));
                            }
                            break;
                        case 1://Create edge domains
                            // Connector edges are left out here; FormConnectors adds them later
                            // with a non-default domain flag. Other edges need an adjacent face or
                            // a Structural feature.
                            foreach (Edge edge in graph.Edges.Where(edge => !edge.IsConnector && (edge.GetFaces().Count > 0 ||
                                edge.Features.Any(f => f.Value is Structural))))
                            {
                                
                                D2Domain edgeDomain = new D2Domain(edge, this, true);
                                this.Brp[i].Dom.Add(edgeDomain);
                            }
                            break;
                        case 2://Create face domain
                            // Only internal faces become level-2 domains.
                            foreach (Synevan.Shapes.Face face in graph.Faces.Where(n => n.Type == FaceType.Internal))
                            {
                                D2Domain faceDomain = new D2Domain(face, this, true);
                                this.Brp[i].Dom.Add(faceDomain);
                            }
                            break;
                    }
                }

                object debugObj1 = this.Info.GetValue("MeshScaling");
                // SclFct keeps its current value only when MeshScaling is present and not
                // Automatic and the current factor lies below 0.01 or above 10. In every other
                // case it becomes 1.
                this.SclFct = (debugObj1 != null && ((EScaling)debugObj1) != EScaling.Automatic && (SclFct < 0.01 || SclFct > 10)) ? SclFct : 1;
                // The box and every domain are scaled by the same factor so they stay in one
                // coordinate system. Scale also multiplies MinSze and MaxSze.
                this.GmtBox.Scale(SclFct);
                this.Scale(SclFct);
                clear = false;
            }
            //Create the background mesh
            if (this.Bck != null && this.Bck.Smp[Dim].Count > 0)
            {
                // When no old mesh is given, the current mesh serves as its own reference for
                // adaptation.
                this.Bck.Adapt(this, oldMesh ?? this, Info);
                object debugObj1 = this.Info.GetValue("MeshScaling");
                double Factor = 1.0;

                // Factor is 1.0, so the scaling here leaves SclFct, GmtBox and the domain sizes at
                // their values. The box is then enlarged by 0.1 × MaxSze; for example, MaxSze 2.0
                // gives 0.2.
                this.SclFct *= Factor;
                this.GmtBox.Scale(Factor);
                this.GmtBox.Enlarge(0.1 * this.MaxSze);
                // The tree over top-level simplexes is built with at most 10^2 = 100 elements per
                // cell and 2^2 = 4 children.
                int maxTreeElems = (int)(Math.Pow(10, Dim));
                this.Bck.Tre = Tree.MakeTree(this.Bck.Smp[Dim].Values.ToArray(), Dim, maxTreeElems, (int)Math.Pow(2, Dim), GmtBox);
                // newMesh is passed as nodScl, so node sizes are scaled only when a new mesh is
                // wanted.
                this.Scale(Factor, newMesh);

                // Reusing the background mesh's connectors makes FormConnectors skip rebuilding
                // them.
                Connectors = this.Bck.Connectors;
            }
            else
            {
                this.Bck = null;
            }
            //Clear out old mesh
            if (clear)
            {
                // Clear runs only when Brp already existed before this call.
                this.Clear();
            }
        }

        /// <summary>
        /// Scales the mesh for the subdivision/formation mesh process
        /// </summary>
        /// <param name="sclFct"></param>
        /// <param name="nodScl"></param>
        public SimplexMesh Scale(double sclFct, bool nodScl = true)
        {
            for (int dim = 0; dim <= Dim; dim++)
            {
                foreach (D2Domain bDom in this.Brp[dim].Dom)
                {
                    bDom.Scale(sclFct, Bck, nodScl, true).CheckSize(this, SclFct);
                    bDom.SizeToChildren(bDom.MaxSze);
                }
            }
            // The global size limits are kept in the same scaled units as the domains.
            this.MinSze *= sclFct;
            this.MaxSze *= sclFct;
            return this;
        }

        /// <summary>
        /// Clears the mesh
        /// </summary>        
        public void Clear()
        {
            // Level 0 is skipped here: point domains are kept and only have their simplexes reset
            // below.
            for (int dim = 1; dim <= Dim; dim++)
            {
                this.Brp[dim].TotNod = 0;
                this.Brp[dim].TotIfc = 0;
                this.Brp[dim].TotSmp = 0;
                foreach (D2Domain bDom in this.Brp[dim].Dom)
                {

                    // Primitive domains keep their simplexes. Others are cleared with an unbounded
                    // size (double.MaxValue).
                    if (!bDom.IsPrimitive())
                    {
                        bDom.Clear(double.MaxValue, 0, 0, 0);
                    }
                }
            }
            foreach (D2Domain bDom in this.Brp[0].Dom)
            {
                foreach (D2Simplex smp in bDom.Smp)
                {
                    // A point simplex gets ID 1 when its node has a MeshFan with FanAngle at most
                    // 60, or when SplitCorners is Yes. Otherwise it gets 0. FormBack later reads
                    // ID 0 to fill bcNodes.
                    smp.ID = ((bDom.Shp as Node).ContainsFeature(typeof(MeshFan)) && (bDom.Shp as Node).FeatureOfType<MeshFan>().FanAngle <=60) || SplitCorners == EYesNo.Yes ? 1 : 0;
                    // Front lists are recreated empty so that the next front pass starts from
                    // nothing.
                    smp.Frt = new List<Front>();
                    (smp.Nod[0] as D2Node).Frt = new HashSet<Front>();
                }
            }
        }

        /// <summary>
        /// Sets the sizes for the mesh
        /// </summary>
        /// <param name="info"></param>
        public void SetSize(SynevanParameters info)
        {
            MeshExtensions.SetSimplexFactors(Dim);
            // The extremes are reset so that the first size recorded later replaces them.
            this.MinNewSze = double.MaxValue;
            this.MaxNewSze = double.MinValue;           
            double airea = 0;
            Box refBox = new Box(2);

            // Adaptivity is on when UseAdaptivity is present and not No.
            bool useAdaptivity = this.Info.GetValue("UseAdaptivity") != null ? (EYesNo)this.Info.GetValue("UseAdaptivity") != EYesNo.No : false;
            var steps = this.Info.GetValue("AdaptivitySteps");
            // totEle is the number of adaptivity steps, at least 1, and it is 1 when adaptivity is
            // off. It only chooses which element count to read.
            var totEle = useAdaptivity && steps != null ? Math.Max((int)steps, 1) : 1;
            // With more than one step, the starting element count is used. Otherwise the target
            // count is used.
            var setEle = totEle > 1 ? info.GetValue("StartElements") : info.GetValue("TargetElements");
            // With no count, airEle is 1, so the whole area becomes one element size. The stored
            // value must be a boxed int.
            double airEle = setEle == null ? 1 : (int)setEle;
            var setMax = info.GetValue("MaxElementSize");
            // max is a percentage of the box diagonal. It is 100 unless adaptivity is on and
            // MaxElementSize is given.
            double max = (setMax == null || !useAdaptivity) ? 100 : (int)setMax;

            // GmtBox is not reset here, so it keeps anything it already held and grows to include
            // every node position.
            foreach (Node node in this.Graph.Nodes)
            {
                GmtBox.Union(node.Position.ToArray());
            }

            if (Graph.Faces.Where(f=>f.Type==FaceType.Internal).Count() > 0)
            {
                foreach(Face face in Graph.Faces.Where(f => f.Type == FaceType.Internal))
                {
                    GmtBox.Union(face.Bounds.ToBox(refBox));
                    // The area sum uses each face's bounding rectangle. For example, a triangle
                    // with 10 × 4 bounds adds 40.
                    airea += face.Bounds.Height * face.Bounds.Width;
                }

                double[] diagVec = GmtBox.DiagVec;
                // MaxSze is sqrt(area × 2! / airEle / P), where P is Vec.Product(DSimplex.SmpHgt).
                // For example, an area of 100 and 50 elements gives sqrt(4 / P).
                MaxSze = Math.Pow(airea * Calc.Factorial(2) / airEle / Vec.Product(DSimplex.SmpHgt), 0.5);
                // MaxSze is capped at max percent of the box diagonal. For example, a 30 × 40 box
                // has a diagonal of 50, and max 20 caps MaxSze at 10.
                MaxSze = Math.Min(MaxSze, max * Math.Sqrt(diagVec.DotProduct(diagVec))/ 100.0);
            }
            else if (Graph.Edges.Count() > 0)
            {
                foreach(Edge edge in this.Graph.Edges)
                {
                    airea += edge.Length;
                }
                // With edges only, the total edge length is shared equally. For example, a length
                // of 12 and 6 elements gives 2. With no faces or edges, MaxSze keeps its previous
                // value.
                MaxSze = airea / airEle;
            }
            // MaxSze is never below MinSze.
            MaxSze = Math.Max(MinSze, MaxSze);
            // SclFct maps the larger box side to 10. For example, a 50-wide box gives 0.2.
            SclFct = 10.0 / Math.Max(GmtBox.Height, GmtBox.Width);
        }

        /// <summary>
        /// Gets the domain of a shape in mesh
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        public D2Domain GetDomain(SynevanShape shape)
        {
            // Returns null for a null shape or when no domain on the shape's level has that exact
            // shape. The lookup is a linear search of that level.
            return shape == null ? null : (D2Domain)this.Brp[shape.Lvl].Dom.FirstOrDefault(d => d.Shp == shape);
        }

        /// <summary>
        /// Form connectors and add to graph in order to be meshed.
        /// </summary>
        public void FormConnectors()
        {
            // A set is built only when none exists or the existing one is empty. A set reused from
            // the background mesh skips the anchor construction.
            var connectors = Connectors ?? new HashSet<SynevanShape>();
            if (connectors.Count()==0)
            {
                connectors.UnionWith(this.Graph.Edges.Where(edge => edge.IsConnector));
                // Each node with a FixedEndAnchor gets a new edge running out to a newly created
                // end node.
                foreach (Node node in this.Graph.Nodes.Where(node => node.ContainsFeature(typeof(FixedEndAnchor))))
                {
                    FixedEndAnchor fsa = node.FeatureOfType<FixedEndAnchor>();
                    Node otNode = null;
                    // The first attached edge with a Connector or GeoGrid feature gives the node
                    // at its other end. With no such edge, otNode stays null.
                    foreach (EdgeKey ek in node.Edges.Where(i => (i.Edge.ContainsFeature(typeof(Connector)) || i.Edge.ContainsFeature(typeof(GeoGrid)))))
                    {
                        otNode = ek.Edge.NodEnd == node ? ek.Edge.NodBgn : ek.Edge.NodEnd;
                        break;
                    }

                    // Converts the inclination from degrees to radians (× π/180). A value of 0 or
                    // less has 360 added first; for example, -30 becomes 330.
                    double angle = fsa.InclinationAngle > 0 ? fsa.InclinationAngle * 0.017453292519943295 : (360 + fsa.InclinationAngle) * 0.017453292519943295;
                    // By default, the end point lies EquivLength away from the node along the
                    // inclination direction.
                    Point endPt = node.Position + (new Vector(Math.Cos(angle), Math.Sin(angle)) * fsa.EquivLength);
                    
                    if (otNode != null)
                    {
                        Vector vec = (node.Position - otNode.Position);
                        // If the direction from otNode to the node matches the inclination within
                        // 0.01 rad, the end point is placed along that exact vector, scaled to
                        // EquivLength.
                        if (Math.Abs(vec.DirAngle() - angle) < 0.01)
                        {
                            endPt = node.Position + (vec * (fsa.EquivLength / vec.Length));
                        }
                    }

                    // The new end node carries a PlateBC feature, and the new linear edge carries
                    // a Connector that copies the anchor's material and prestress settings.
                    Node newNode = new Node(endPt, false);
                    PlateBC bc = new PlateBC(newNode);
                    newNode.Features.Add(typeof(PlateBC), bc);
                    Edge edge = new Edge(EdgeType.Linear, node, newNode, new List<Point>(), true);
                    Connector connector = new Connector(edge);
                    connector.Material = fsa.Material;
                    connector.UsePrestress = fsa.UsePrestress;
                    connector.Prestress = fsa.Prestress;
                    connector.PrestressForce = fsa.PrestressForce;
                    edge.Features.Add(typeof(Connector), connector);
                    connectors.Add(edge);
                }
                this.Connectors = connectors;
            }

            foreach (SynevanShape con in connectors)
            {
                Edge edge = (Edge)con;
                // A domain is added only when level 1 has none for this edge, so repeated calls do
                // not duplicate connector domains.
                if (!this.Brp[1].Dom.Any(d => d.Shp.Equals(edge)))
                {
                    D2Domain d2dBC = new D2Domain(edge, this, false);                 

                    this.Brp[1].Dom.Add(d2dBC);
                    // Takes the first simplex of each of the two child domains. Both children must
                    // exist and each must hold at least one simplex.
                    DSimplex a1 = d2dBC.Chl[0].Smp[0];
                    DSimplex a2 = d2dBC.Chl[1].Smp[0];
                    // The single line simplex joins the two end nodes. Its Fce and each end's Sup
                    // are linked in both directions so that adjacency queries find it.
                    D2Simplex s = new D2Simplex(new D2Node[] { (D2Node)a1.Nod[0], (D2Node)a2.Nod[0] }, this.Brp[1].NodSet, 0);
                    d2dBC.Smp.Add(s);
                    s.Fce.Add(a1);
                    s.Fce.Add(a2);
                    a1.Sup.Add(s);
                    a2.Sup.Add(s);
                }
            }
        }
        
        
        /// <summary>
        /// Forms the background mesh
        /// </summary>
        public void FormBack()
        {
            // The old background mesh is kept only to carry its RefBox over.
            Back oldMesh = this.Bck as Back;
            this.Bck = new Back(Dim);
            // bcNodes maps each new node ID to whether the node's previous ID was 0.
            Dictionary<int, bool> bcNodes = new Dictionary<int, bool>();
            if (oldMesh != null)
            {
                this.Bck.RefBox = oldMesh.RefBox;
            }
            Bck.Connectors = this.Connectors;
            Bck.SclFct = SclFct;
            for (int eleTyp = 0; eleTyp < this.Brp.Length; eleTyp++)
            {
                for (int dom = 0; dom < this.Brp[eleTyp].Dom.Count; dom++)
                {
                    foreach (D2Node nod in this.Brp[eleTyp].Dom[dom].Nod)
                    {
                        // The flag is recorded before the ID is overwritten, because the previous
                        // ID is what it reads.
                        bcNodes[Bck.NodSze.Count] = (nod.ID == 0);
                        // IDs follow the order of the node, edge and face domains, so level-0
                        // nodes get the lowest IDs.
                        nod.ID = Bck.NodSze.Count;
                        nod.Frt = null;
                        Bck.NodSze[nod.ID] = nod.Sze;
                        Bck.NodCrd[nod.ID] = nod.Crd;
                        // Every node gets an empty simplex list for each of the three levels and
                        // an empty neighbour list.
                        for (int id = 0; id < 3; id++)
                            Bck.NodSmp[id][nod.ID] = new List<int>();
                        Bck.NodNbr[nod.ID] = new List<int>();
                    }
                }
                // TotNod is cumulative. For example, 4 point nodes, 20 edge nodes and 50 face
                // nodes give 4, 24 and 74.
                this.Brp[eleTyp].TotNod = Bck.NodSze.Count;
            }
            // Levels are numbered from the top down. Interface simplexes of level i therefore
            // enter level i-1 before that level's own simplexes and take its lower IDs.
            for (int i = this.Brp.Length - 1; i >= 0; i--)
            {
                for (int dom = 0; dom < this.Brp[i].Dom.Count; dom++)
                {
                    if (i == 1)
                        this.Brp[i].Dom[dom].OrderSimplexes(this);
                    foreach (D2Simplex smp in this.Brp[i].Dom[dom].Smp)
                    {
                        // An ID is the running count of its level, so IDs are consecutive from 0
                        // within each level.
                        smp.ID = Bck.Smp[i].Count;
                        smp.Dom = this.Brp[i].Dom[dom];
                        smp.Frt = null;                        
                        ((Dictionary<int, DSimplex>)Bck.Smp[i])[smp.ID] = smp;
                        foreach (DNode nod in smp.Nod)
                            Bck.NodSmp[i][nod.ID].Add(smp.ID);
                    }
                }
                this.Brp[i].TotSmp = Bck.Smp[i].Count;
                if (i > 0)
                {
                    for (int dom = 0; dom < this.Brp[i].Dom.Count; dom++)
                        foreach (D2Simplex smp in this.Brp[i].Dom[dom].Ifc)
                        {
                            smp.ID = Bck.Smp[i - 1].Count;
                            smp.Dom = this.Brp[i].Dom[dom];
                            smp.Frt = null;
                            ((Dictionary<int, DSimplex>)Bck.Smp[i - 1])[smp.ID] = smp;
                            foreach (DNode nod in smp.Nod)
                                Bck.NodSmp[i - 1][nod.ID].Add(smp.ID);
                        }
                    this.Brp[i - 1].TotSmp += this.Brp[i].TotIfc;
                    this.Brp[i].TotIfc += Bck.Smp[i - 1].Count;
                }
            }
            // Each line simplex makes its two nodes neighbours of each other. A pair shared by two
            // line simplexes is listed twice.
            foreach (D2Simplex smp1 in Bck.Smp[1].Values)
            {
                int idOne = smp1.Nod[0].ID;
                int idTwo = smp1.Nod[1].ID;
                Bck.NodNbr[idOne].Add(idTwo);
                Bck.NodNbr[idTwo].Add(idOne);
            }
            //smooth the mesh by calculation of new positions in order of bordering nodes
            if ((((Boolean?)this.Info.GetValue("SmoothMesh")) ?? true))
            {
                // Passes the neighbour lists, the coordinates, bcNodes and Brp[Dim-1].TotNod,
                // which is the count of nodes on levels 0 and 1.
                Topology.SmoothLaplace(Bck.NodNbr, Brp[Dim - 1].TotNod, 4, 0.2, null, Bck.NodCrd, null, bcNodes);
            }
            // Smoothing may move nodes, so the box is rebuilt from the final coordinates before
            // the tree is built on it.
            GmtBox.Reset();
            foreach (var coord in Bck.NodCrd.Values)
            {
                GmtBox.Union(coord);
            }
            //get volume and box of new simplexes
            int numDim = this.Dim;
            // Work buffers are reused for every simplex below.
            double[,] Mtx = new double[numDim, numDim];
            double[] normal = new double[numDim];
            double[] shapeNor = new double[numDim];
            double[] localPt = new double[2];
            for (int dim = 0; dim < this.Brp.Length; dim++)
            {
                for (int dom = 0; dom < this.Brp[dim].Dom.Count; dom++)
                {
                    foreach (D2Simplex smp in this.Brp[dim].Dom[dom].Smp)
                    {

                        smp.Box = new Box(Dim);
                        for (int nd = 0; nd < smp.Nod.Length; nd++)
                            smp.Box.Union(smp.Nod[nd].Crd);
                        double volume = smp.Volume();

                        normal = smp.Normal(ref normal, Mtx);
                        // The first node's coordinates are divided by SclFct into geometry units
                        // before the shape's normal is queried.
                        localPt = Vec.Divide(smp.Nod[0].Crd.CopyTo(localPt), SclFct);
                        shapeNor = this.Brp[dim].Dom[dom].Shp.Normal(localPt.ToPoint(), true).ToArray();
                        // Triangles with negative volume are flipped so that every triangle ends
                        // with positive volume. Lower-level simplexes are flipped when their
                        // normal points against the shape's normal.
                        if ((dim == numDim && volume < 0) || (dim != numDim && (shapeNor.DotProduct(normal) < 0)))
                            smp.SwapNodes();
                        // Sze holds the unsigned volume, so it stays positive whatever the node
                        // order.
                        smp.Sze = Math.Abs(volume);
                    }
                    foreach (D2Simplex smp in this.Brp[dim].Dom[dom].Ifc)
                    {
                        smp.Box = new Box(Dim);
                        for (int nd = 0; nd < smp.Nod.Length; nd++)
                            smp.Box.Union(smp.Nod[nd].Crd);
                        double volume = smp.Volume();
                        normal = smp.Normal(ref normal, Mtx);
                        localPt = Vec.Divide(smp.Nod[0].Crd.CopyTo(localPt), SclFct);
                        shapeNor = this.Brp[dim].Dom[dom].Shp.Normal(localPt.ToPoint(), true).ToArray();
                        // Interface simplexes are only reoriented on level 2. A tolerance of
                        // -1e-12 keeps near-perpendicular normals from causing a flip.
                        if ((dim - 1 > 0 && (shapeNor.DotProduct(normal) < -1.0e-12)))
                            smp.SwapNodes();
                        smp.Sze = Math.Abs(volume);
                    }
                }
                // The tree is rebuilt after each level's pass. The last build, made after every
                // level has its boxes, is the one that remains.
                int maxTreeElems = (int)(Math.Pow(10, Dim));
                this.Bck.Tre = Tree.MakeTree(this.Bck.Smp[Dim].Values.ToArray(), Dim, maxTreeElems, (int)Math.Pow(2, Dim), GmtBox);
            }
        }

        /// <summary>
        /// Forms results
        /// </summary>
        /// <param name="stage"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public StageResults FormResult(Stage stage, StageResults result, Dictionary<SynevanFeature, Type> features,
            Dictionary<Material, HashSet<SynevanShape>> materials)
        {
            int i;
            List<Point> tmp1 = new List<Point>();
            List<double> tmp2 = new List<double>();
            List<double> tmp3 = new List<double>();           
            int cnt;
            Dictionary<DSimplex, int> dict = new Dictionary<DSimplex, int>();
            //make all results structures
            if (result.Status == EAnalysisStatus.Pending)
            {
                result.CloneData(stage, features, materials, false);
            }
            // Old Plate and Beam blocks are discarded and recreated only when the graph has
            // internal faces or edges.
            result.Remove(EResType.Plate);
            result.Remove(EResType.Beam);
            //Check to see if there are any support plates
            if (Graph.Faces.Any(f => f.Type == FaceType.Internal))
                result[EResType.Plate] = new ResultBlock();
            if (Graph.Edges.Count > 0)
                result[EResType.Beam] = new ResultBlock();
            foreach (EResType resTyp in result.Keys.Where(r=>r!=EResType.Line))
            {
                // Plate reads level 2, Beam reads level 1, and any other key except Line reads
                // level 0.
                i = (resTyp == EResType.Plate ? Dim : resTyp == EResType.Beam ? Dim - 1 : 0);
                // cnt is increased before each use, so the first point gets index 0. It keeps
                // counting across domains of one result type. Every simplex corner gets its own
                // point, so two triangles give 6 points, with rows [0,1,2] and [3,4,5].
                cnt = -1;
                tmp1.Clear();
                tmp2.Clear();
                tmp3.Clear();
                dict.Clear();
                foreach (D2Domain domain in Brp[i].Dom)
                {
                    // dict maps each simplex of the current domain to its row, for the boundary
                    // formed below.
                    dict.Clear();
                    // Results are keyed by the shape's Clone. Domains whose Clone is null add no
                    // points.
                    SynevanShape shape = (domain.Shp as SynevanShape).Clone;
                    if (shape != null)
                    {
                        if (!result[resTyp].ShapeResults.ContainsKey(shape))
                        {
                            result[resTyp].ShapeResults[shape] = new ShapeResults();
                            // The table is sized to the domain's simplex count by nodes per
                            // simplex. A shape already present keeps its existing table.
                            result[resTyp].ShapeResults[shape].Simplexes = new int[domain.Smp.Count, i + 1];
                            result[resTyp].ShapeResults[shape].DeformableFeatures = shape.GetDeformableFeatures(resTyp, EAnalysisType.FEA);
                        }
                        for (int s = 0; s < domain.Smp.Count; s++)
                        {
                            DSimplex simplex = domain.Smp[s];
                            dict[simplex] = s;
                            for (int j = 0; j < simplex.Nod.Length; j++)
                            {
                                int nodIde = simplex.Nod[j].ID;
                                cnt++;
                                result[resTyp].ShapeResults[shape].Simplexes[s, j] = cnt;
                                // Coordinates are divided by SclFct back into geometry units.
                                tmp1.Add(new Point(Bck.NodCrd[nodIde][0] / SclFct, Bck.NodCrd[nodIde][1] / SclFct));
                                tmp2.Add(Bck.NodSze[nodIde]);
                                tmp3.Add(simplex.Sze);
                            }
                        }
                        if (result[resTyp].ShapeResults.ContainsKey(shape))
                        {
                            // The tree is given every point collected so far for this result type,
                            // including those from earlier domains.
                            result[resTyp].ShapeResults[shape].BuildTree(shape, tmp1.ToArray());
                        }
                        AnalysisExtensions.FormDicreteBoundary(result[resTyp], resTyp, result.Data, this, dict, EAnalysisType.FEA, domain, i);
                    }
                }
                ResultSet resSet;
                (resSet = result[resTyp].ResultSets["Mesh Size"] = new ResultSet("Mesh Size")).Averaged = false;
                (resSet.Variables[resSet.Variables.Count] = new ResultVariable("Element Size", EResVarType.Plane)).Values = tmp2.ToArray();
                (resSet.Variables[resSet.Variables.Count] = new ResultVariable("Element Volume", EResVarType.Plane)).Values = tmp3.ToArray();
                resSet.FormRange(result[resTyp], this, i);

                result[resTyp].Points = tmp1.ToArray();
                // Indexes is the identity map 0..n-1 over the points.
                result[resTyp].Indexes = new int[tmp1.Count];
                for (int m = 0; m < tmp1.Count; m++)
                {
                    result[resTyp].Indexes[m] = m;
                }
            }
            // Success is set without any check on the blocks filled above.
            result.Status = EAnalysisStatus.Success;
            return result;
        }

        /// <summary>
        /// Returns false and shrinks the sizes of the domains involved when domains on the given
        /// level intersect, or when a support face is not contained in its internal face. Level 2
        /// is always valid.
        /// </summary>
        public bool MeshValid(int lvl)
        {
            if(lvl == 2)
            {
                return true;
            }
            DateTime start, end;
            double size = 0;
            bool valid = true;
            for (int one = 0; one < Brp[lvl].Dom.Count; one++)
            {
                D2Domain domOne = Brp[lvl].Dom[one];
                // Domains of type PlaneStress are left out of the pairwise check.
                if(domOne.FEType == EFEType.PlaneStress)
                {
                    continue;
                }
                // Only later domains are paired, so each pair is tested once.
                for (int two = one + 1; two < Brp[lvl].Dom.Count; two++)
                {
                    D2Domain domTwo = Brp[lvl].Dom[two];
                    if (domTwo.FEType == EFEType.PlaneStress)
                    {
                        continue;
                    }
                    start = DateTime.Now;
                    if (domOne.IntersectsWith(domTwo, this))
                    {
                        valid = false;
                        // Both domains of an intersecting pair are re-meshed at half the larger
                        // MaxSze. For example, 1.2 and 0.8 give 0.6.
                        size = Math.Max(domOne.MaxSze, domTwo.MaxSze) / 2.0;
                        if (domOne.Smp.Count > 0)
                        {
                            domOne.Clear(size, 0, 0, 0);
                        }
                        if (domTwo.Smp.Count > 0)
                        {
                            domTwo.Clear(size, 0, 0, 0);
                        }
                        // After the first intersection, the rest of domOne's partners are skipped,
                        // and no timing line is written for that pair.
                        break;
                    }
                    end = DateTime.Now;
                    if (this.printMesh && this.stream != null)
                    {
                        this.stream.WriteLine("Level {0}, Domains {1}, {2}, TIME_Mesh_Validation: {3}", lvl, one, two, (end - start).TotalSeconds);
                    }
                }
            }

            //Check that the shape primitives are contained within 2D simplices
            Dictionary<D2Domain, double> edgeSizes = new Dictionary<D2Domain, double>();
            Synevan.Shapes.Face[] faces = this.Graph.Faces.ToArray();
            // Each support face is checked against faces later in the array. The sizes found are
            // collected in edgeSizes and applied after all faces are checked.
            for (int one = 0; one < faces.Length; one++)
            {
                Synevan.Shapes.Face fone = faces[one];
                // If this is a support plate do checks
                if (fone.Type == FaceType.Support)
                {
                    Synevan.Shapes.Face parent = fone.PrnFace;

                    for (int two = one + 1; two < faces.Length; two++)
                    {
                        Synevan.Shapes.Face ftwo = faces[two];
                        // With a parent, an internal face is checked either when it is that parent
                        // or when the support face does not include it.
                        if (parent != null)
                        {
                            // If the parent is an internal face we must check children in addition to parent
                            if (ftwo.Type == FaceType.Internal)
                            {
                                // Check if supportPlate is equal to, or inside internal space
                                if (ftwo == parent)
                                {
                                    // A support face contained in its parent ends this face's
                                    // checks. Otherwise the edges of both faces are refined below.
                                    if (DomainExtensions.DiscreteContains(ftwo, fone, this))
                                    {
                                        break;
                                    }
                                    // The new edge size is half the largest MaxSze over both
                                    // faces' edge domains. Each of those edges needs a domain on
                                    // level 1.
                                    size = 0;
                                    foreach (EdgeKey ek in fone.Edges)
                                    {
                                        size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                    }
                                    foreach (EdgeKey ek in ftwo.Edges)
                                    {
                                        size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                    }

                                    foreach (EdgeKey ek in fone.Edges)
                                    {
                                        edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                    }
                                    foreach (EdgeKey ek in ftwo.Edges)
                                    {
                                        edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                    }
                                    break;
                                }
                                else if (!fone.Includes(ftwo))
                                {
                                    // An unrelated internal face that discretely contains the
                                    // support face also has both faces' edges refined. The loop
                                    // then goes on to the next face.
                                    if (DomainExtensions.DiscreteContains(ftwo, fone, this))
                                    {
                                        size = 0;
                                        foreach (EdgeKey ek in fone.Edges)
                                        {
                                            size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                        }
                                        foreach (EdgeKey ek in ftwo.Edges)
                                        {
                                            size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                        }

                                        foreach (EdgeKey ek in fone.Edges)
                                        {
                                            edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                        }
                                        foreach (EdgeKey ek in ftwo.Edges)
                                        {
                                            edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                        }
                                    }
                                }
                            }                            
                        }
                        else
                        {
                            if (ftwo.Type == FaceType.Internal)
                            {
                                // Without a parent, containment is tested geometrically with
                                // ContainsFace before the discrete check.
                                if (ftwo.ContainsFace(fone))
                                {
                                    if (DomainExtensions.DiscreteContains(ftwo, fone, this))
                                    {
                                        break;
                                    }
                                    size = 0;
                                    foreach (EdgeKey ek in fone.Edges)
                                    {
                                        size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                    }
                                    foreach (EdgeKey ek in ftwo.Edges)
                                    {
                                        size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                    }

                                    foreach (EdgeKey ek in fone.Edges)
                                    {
                                        edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                    }
                                    foreach (EdgeKey ek in ftwo.Edges)
                                    {
                                        edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                    }
                                    break;
                                }
                                else if (DomainExtensions.DiscreteContains(ftwo, fone, this))
                                {
                                    size = 0;
                                    foreach (EdgeKey ek in fone.Edges)
                                    {
                                        size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                    }
                                    foreach (EdgeKey ek in ftwo.Edges)
                                    {
                                        size = Math.Max(size, GetDomain(ek.Edge).MaxSze);
                                    }

                                    foreach (EdgeKey ek in fone.Edges)
                                    {
                                        edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                    }
                                    foreach (EdgeKey ek in ftwo.Edges)
                                    {
                                        edgeSizes[GetDomain(ek.Edge)] = size / 2.0;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Only edge domains that hold simplexes are cleared at the new size.
            foreach (KeyValuePair<D2Domain, double> edgeRefine in edgeSizes)
            {
                if (edgeRefine.Key.Smp.Count > 0)
                {
                    edgeRefine.Key.Clear(edgeRefine.Value, 0, 0, 0);
                }
            }
            // The mesh is valid only if no pair intersected and no edge was marked for refinement.
            valid &= edgeSizes.Count == 0;
            return valid;
        }

        /// <summary>
        /// Checks if two 2D simplices intersect
        /// </summary>
        /// <param name="smpOne"></param>
        /// <param name="smpTwo"></param>
        /// <returns></returns>
        public bool SimplexIntersection(D2Simplex smpOne, D2Simplex smpTwo)
        {
            // Check if boxes intersect
            if (!smpOne.Box.Overlaps(smpTwo.Box))
            {
                // Bounding boxes that do not overlap rule out any intersection before any matrix
                // work.
                return false;
            }
            // These counts are nodes minus one: 2 for a triangle and 1 for a line simplex.
            int numOne = smpOne.Nod.Length - 1, numTwo = smpTwo.Nod.Length - 1;
            double[] coords = new double[2], R = new double[2];
            double[,] smpOneMtx = new double[2, 2], mtx = new double[2, 2];
            DNode[] nodeChk = new DNode[2];
            double[,] edgMtx = new double[2, 2];
            double d = 0;
            DNode[] facetNodes = new DNode[numTwo + 1];
            double[,] nodeOne = new double[numTwo + 1, 2], nodeTwo = new double[numTwo, 2];
            double[][] Ae = Jag.NewDoubleJagged(numTwo + 1, numTwo);
            double[] bFull = new double[2], bEdg = new double[numTwo];
            // The facet node lists come from smpTwo's level and the edge lists from the level
            // above smpOne.
            int[][] smpSet = this.Brp[numTwo].NodSet;
            int[][] edgSet = this.Brp[numOne + 1].EdgSet;

            double[] Rs = null;
            // Loop through nodes of small simplex
            for (int nodal = 0; nodal < numTwo; nodal++)
            {
                DNode node = smpTwo.Nod[smpSet[nodal][0]];
                coords = Vec.Minus(smpTwo.Cnt, node.Crd, coords);
                for (int n = 0; n < numTwo + 1; n++)
                {
                    facetNodes[n] = smpTwo.Nod[smpSet[nodal][n]];
                    for (int dim = 0; dim < 2; dim++)
                    {
                        nodeOne[n, dim] = smpTwo.Nod[smpSet[nodal][n]].Crd[dim];
                    }
                }
                // Fills R, d and the matrices from the facet's node coordinates for the
                // intersection and position tests below.
                smpOne.SetMtxNbr(0, nodeOne, R, R, smpOneMtx, mtx, nodeTwo, Ae, ref d);

                // For each edge in the large simplex
                for (int e = 0; e < edgSet.Length; e++)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        nodeChk[i] = smpOne.Nod[edgSet[e][i]];
                    }
                    // Edges that share a node with the facet are skipped.
                    if (D2NodeExtensions.Contains(facetNodes, nodeChk, 1))
                    {
                        continue;
                    }
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            edgMtx[i, j] = smpOne.Nod[edgSet[e][i]].Crd[j];
                        }
                    }
                    // Edges that do not meet the facet's plane are skipped. Otherwise the crossing
                    // point is written into coords.
                    if (!NumMethods.EdgePlaneIntersection(edgMtx, R, d, ref coords))
                    {
                        continue;
                    }
                    bEdg = Dense.MatMul(nodeTwo, coords, ref bEdg);
                    // The coordinates from Lagrange.Smp must all be at least -1e-8. The small
                    // tolerance lets a point on the facet boundary count as inside.
                    Rs = Lagrange.Smp(numTwo, bEdg, Ae, ref Rs, true);
                    if (Rs.Min() > -1e-8)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Splits the joints of the body
        /// </summary>
        public void SplitJoints()
        {
            //Calculate angles of all simplex rings
            int index = 1;
            // Every original node first maps to itself, so UnsplitJoints stops its lookup at an
            // original.
            this.Bck.NodIdx = new Dictionary<DNode, DNode>();

            foreach (BRep brp in this.Brp)
            {
                foreach (D2Domain dom in brp.Dom)
                {
                    foreach (D2Node ele in dom.Nod)
                    {
                        Bck.NodIdx[ele] = ele;
                    }
                }
            }
                
            SortedDictionary<double, Synevan.Mesh.DSimplex> angles = new SortedDictionary<double, Synevan.Mesh.DSimplex>();
            List<HashSet<Synevan.Mesh.DSimplex>> justOne = new List<HashSet<Synevan.Mesh.DSimplex>>();
            List<HashSet<Synevan.Mesh.DSimplex>> sets = new List<HashSet<Synevan.Mesh.DSimplex>>();
            HashSet<Synevan.Mesh.DSimplex> midBeams = new HashSet<DSimplex>();
            // Only edge domains with simplexes and with faces on both sides are visited.
            foreach (D2Domain edg in Brp[index].Dom.Where(d=> d.Smp.Count > 0 && ((Edge)d.Shp).GetLeftFace() != null && ((Edge)d.Shp).GetRightFace() != null))
            {
                foreach (Synevan.Mesh.DSimplex ifc in edg.Ifc.Where(ifc => ifc.ID < Brp[0].TotSmp))
                {
                    var nodalOne = ifc.Nod[0];
                    var pt = ((D2Node)nodalOne).Crd.ToPoint();
                    angles.Clear();
                    justOne.Clear();
                    sets.Clear();
                    midBeams.Clear();
                    // Line simplexes attached at the joint are keyed by the DirAngle of their
                    // other node from the joint. Equal angles overwrite each other.
                    foreach (Synevan.Mesh.DSimplex sup in ifc.Sup.Where(sp => sp.ID < Brp[1].TotSmp))
                    {
                        foreach (D2Node nod in sup.Nod)
                        {
                            if ((D2Node)nod != nodalOne)
                            {
                                double angle = (nod.Crd.ToPoint() - pt).DirAngle();
                                angles[angle] = sup;
                            }
                        }
                    }
                    // The smallest angle is added again at +2π, so the last sector closes the ring
                    // back to the first simplex.
                    angles[angles.First().Key + (2*Math.PI)] = angles.First().Value;

                    double[] keys = angles.Keys.ToArray();
                    // Each pair of consecutive angles bounds one sector.
                    for (int i = 0; i < keys.Length - 1; i++)
                    {
                        double angleOne = keys[i];
                        double angleTwo = keys[i + 1];
                        Synevan.Mesh.DSimplex simplexOne = angles[angleOne];
                        Synevan.Mesh.DSimplex simplexTwo = angles[angleTwo];
                        HashSet<Synevan.Mesh.DSimplex> newSet = new HashSet<Synevan.Mesh.DSimplex>();
                        HashSet<Synevan.Mesh.DSimplex> midBeam = new HashSet<Synevan.Mesh.DSimplex>();
                        for (int j = 0; j < this.Bck.NodSmp[index][((D2Node)nodalOne).ID].Count; j++)
                        {
                            int smpIdx = this.Bck.NodSmp[index][((D2Node)nodalOne).ID][j];
                            // Negative entries were already claimed by an earlier sector and are
                            // skipped.
                            if (smpIdx < 0)
                            {
                                continue;
                            }
                            else
                            {
                                foreach (Synevan.Mesh.DNode midNode in this.Bck.Smp[index][smpIdx].Nod)
                                {
                                    if (midNode.ID != ((D2Node)nodalOne).ID)
                                    {
                                        double angle = (((D2Node)midNode).Crd.ToPoint() - pt).DirAngle();
                                        // Angles below the first key are lifted by 2π so that they
                                        // compare correctly with the closing key.
                                        angle = angle < keys[0] ? angle + (2 * Math.PI) : angle;
                                        // A line simplex strictly inside the sector, within 1e-8,
                                        // marks a mid beam. Its entry is encoded as -(idx+1) so
                                        // that no other sector claims it.
                                        if (angle > angleOne + (1.0e-8) && angle < angleTwo - (1.0e-8))
                                        {
                                            midBeam.Add(this.Bck.Smp[index][smpIdx]);
                                            this.Bck.NodSmp[index][((D2Node)nodalOne).ID][j] = -(smpIdx + 1);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // With mid beams, the sector's set is their supporting simplexes.
                        // Otherwise it is the simplexes supported by both bounding line simplexes.
                        // midBeams keeps any simplex from joining two sectors.
                        if (midBeam.Count > 0)
                        {
                            foreach (var mb in midBeam)
                            {
                                foreach (var s in mb.Sup)
                                {
                                    if (!midBeams.Contains(s))
                                    {
                                        newSet.Add(s);
                                        midBeams.Add(s);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Find common set between two angles
                            foreach (Synevan.Mesh.DSimplex smp in simplexOne.Sup)
                            {
                                if (simplexTwo.Sup.Contains(smp) && !midBeams.Contains(smp))
                                {
                                    newSet.Add(smp);
                                    midBeams.Add(smp);
                                }
                            }
                        }
                        sets.Add(newSet);
                    }
                    // Decodes the claimed entries back: -(idx+1) returns idx. For example, 5 was
                    // stored as -6 and becomes 5 again.
                    for (int i = 0; i < this.Bck.NodSmp[index][((D2Node)nodalOne).ID].Count; i++)
                    {
                        int smpIdx = this.Bck.NodSmp[index][((D2Node)nodalOne).ID][i];
                        if (smpIdx < 0)
                        {
                            this.Bck.NodSmp[index][((D2Node)nodalOne).ID][i] = -(smpIdx + 1);
                        }
                    }

                    DNode prevNode = null;

                    for (int i = 0; i < sets.Count; i++)
                    {
                        HashSet<Synevan.Mesh.DSimplex> set = sets[i];
                        foreach (Synevan.Mesh.DSimplex smp in set)
                        {
                            // Sector 0, and any sector before a node has been found, keeps the
                            // original node. In a later sector, the first simplex gets a new copy.
                            bool schk = i == 0 || prevNode == null ? false : smp == set.First();
                            for (int k = 0; k < smp.Nod.Length; k++)
                            {
                                Synevan.Mesh.DNode nodem = smp.Nod[k];
                                if (nodem.Crd.Equal(nodalOne.Crd, 1.0e-12))
                                {
                                    if (schk)
                                    {
                                        //Old Node Copys
                                        prevNode = new D2Node(nodem.Crd);
                                        // A copy's ID is the current NodCrd count, so copies sit
                                        // above every ID numbered by FormBack.
                                        prevNode.ID = this.Bck.NodCrd.Count;
                                        this.Bck.NodCrd[prevNode.ID] = prevNode.Crd;
                                        List<int> numbers = new List<int>();
                                        foreach (Synevan.Mesh.DSimplex smp23 in set)
                                        {
                                            numbers.Add(smp23.ID);
                                        }
                                        // The copy's simplex list holds the IDs of all simplexes
                                        // in the sector.
                                        this.Bck.NodSmp[this.Dim][prevNode.ID] = numbers;
                                        this.Bck.NodIdx[prevNode] = nodem;
                                        smp.Nod[k] = prevNode;
                                        this.Bck.NodSmp[this.Dim][nodem.ID].Remove(smp.ID);
                                        break;
                                    }
                                    else if (smp == set.First())
                                    {
                                        prevNode = nodem;
                                        break;
                                    }
                                    else
                                    {
                                        // The remaining simplexes of the sector reuse the node of
                                        // the sector's first simplex.
                                        smp.Nod[k] = prevNode;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Repeats the sector split at end nodes of the edge that have more than one
                // attached simplex.
                foreach (D2Domain dom in edg.Chl.Where(d => d.Smp.Count > 0))
                {
                    if (dom.Lvl == 0)
                    {
                        // Lvl -1 marks the node domain as visited, so a node shared by several
                        // edges is split once. It is reset to 0 after all edges.
                        dom.Lvl = -1;
                        var nodalOne = dom.Nod[0];
                        var smpOne = dom.Smp[0];
                        var pt = ((D2Node)nodalOne).Crd.ToPoint();
                        angles.Clear();
                        justOne.Clear();
                        sets.Clear();
                        midBeams.Clear();
                        if (smpOne.Sup.Count > 1)
                        {
                            foreach (Synevan.Mesh.DSimplex sup in smpOne.Sup.Where(ifc => ifc.ID < Brp[1].TotSmp))
                            {                                
                                foreach (D2Node nod in sup.Nod)
                                {
                                    if ((D2Node)nod != nodalOne)
                                    {
                                        double angle = (nod.Crd.ToPoint() - pt).DirAngle();
                                        angles[angle] = sup;
                                    }
                                }
                            }
                            angles[angles.First().Key + (2 * Math.PI)] = angles.First().Value;

                            double[] keys = angles.Keys.ToArray();
                            for (int i = 0; i < keys.Length - 1; i++)
                            {
                                double angleOne = keys[i];
                                double angleTwo = keys[i + 1];
                                Synevan.Mesh.DSimplex simplexOne = angles[angleOne];
                                Synevan.Mesh.DSimplex simplexTwo = angles[angleTwo];
                                HashSet<Synevan.Mesh.DSimplex> newSet = new HashSet<Synevan.Mesh.DSimplex>();
                                HashSet<Synevan.Mesh.DSimplex> midBeam = new HashSet<Synevan.Mesh.DSimplex>();
                                for (int j = 0; j < this.Bck.NodSmp[index][((D2Node)nodalOne).ID].Count; j++)
                                {
                                    int smpIdx = this.Bck.NodSmp[index][((D2Node)nodalOne).ID][j];
                                    if (smpIdx < 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        foreach (Synevan.Mesh.DNode midNode in this.Bck.Smp[index][smpIdx].Nod)
                                        {
                                            if (midNode.ID != ((D2Node)nodalOne).ID)
                                            {
                                                double angle = (((D2Node)midNode).Crd.ToPoint() - pt).DirAngle();
                                                angle = angle < keys[0] ? angle + (2 * Math.PI) : angle;
                                                if (angle > angleOne + (1.0e-8) && angle < angleTwo - (1.0e-8))
                                                {
                                                    midBeam.Add(this.Bck.Smp[index][smpIdx]);
                                                    this.Bck.NodSmp[index][((D2Node)nodalOne).ID][j] = -(smpIdx + 1);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (midBeam.Count > 0)
                                {
                                    foreach (var mb in midBeam)
                                    {
                                        foreach (var s in mb.Sup)
                                        {
                                            if (!midBeams.Contains(s))
                                            {
                                                newSet.Add(s);
                                                midBeams.Add(s);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Find common set between two angles
                                    foreach (Synevan.Mesh.DSimplex smp in simplexOne.Sup)
                                    {
                                        if (simplexTwo.Sup.Contains(smp) && !midBeams.Contains(smp))
                                        {
                                            newSet.Add(smp);
                                            midBeams.Add(smp);
                                        }
                                    }
                                }
                                sets.Add(newSet);
                            }
                            for (int i = 0; i < this.Bck.NodSmp[index][((D2Node)nodalOne).ID].Count; i++)
                            {
                                int smpIdx = this.Bck.NodSmp[index][((D2Node)nodalOne).ID][i];
                                if (smpIdx < 0)
                                {
                                    this.Bck.NodSmp[index][((D2Node)nodalOne).ID][i] = -(smpIdx + 1);
                                }
                            }
                            DNode prevNode = null;

                            for (int i = 0; i < sets.Count; i++)
                            {
                                HashSet<Synevan.Mesh.DSimplex> set = sets[i];
                                foreach (Synevan.Mesh.DSimplex smp in set)
                                {
                                    bool schk = i == 0 || prevNode == null ? false : smp == set.First();
                                    for (int k = 0; k < smp.Nod.Length; k++)
                                    {
                                        Synevan.Mesh.DNode nodem = smp.Nod[k];
                                        if (nodem.Crd.Equal(nodalOne.Crd, 1.0e-12))
                                        {
                                            if (schk)
                                            {
                                                //Old Node Copys
                                                prevNode = new D2Node(nodem.Crd);
                                                prevNode.ID = this.Bck.NodCrd.Count;
                                                this.Bck.NodCrd[prevNode.ID] = prevNode.Crd;
                                                List<int> numbers = new List<int>();
                                                foreach (Synevan.Mesh.DSimplex smp23 in set)
                                                {
                                                    numbers.Add(smp23.ID);
                                                }
                                                this.Bck.NodSmp[this.Dim][prevNode.ID] = numbers;
                                                this.Bck.NodIdx[prevNode] = nodem;
                                                smp.Nod[k] = prevNode;
                                                this.Bck.NodSmp[this.Dim][nodem.ID].Remove(smp.ID);
                                                break;
                                            }
                                            else if (smp == set.First())
                                            {
                                                prevNode = nodem;
                                                break;
                                            }
                                            else
                                            {
                                                smp.Nod[k] = prevNode;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }                            
                        }
                    }
                }
            }
            foreach(D2Domain dom in Brp[0].Dom.Where(d=>d.Lvl < 0))
            {
                dom.Lvl = 0;
            }

            // Final pass over point domains: simplexes from Plate, Pile, Nail, GeoGrid or
            // Connector shapes at a node get their own node copies.
            index = 0;
            foreach (D2Domain bDom in this.Brp[index].Dom)
            {
                // Assumes every point domain holds at least one simplex.
                Synevan.Mesh.DSimplex simplexOne = bDom.Smp[0];
                var nodalOne = simplexOne.Nod[0];
                var pt = ((D2Node)nodalOne).Crd.ToPoint();
                bool split = false;
                angles.Clear();
                foreach (D2Simplex smp in simplexOne.Sup)
                {
                    if ((((D2Domain)smp.Dom).Shp.ContainsFeature(typeof(Synevan.Data.Plate)) ||
                        ((D2Domain)smp.Dom).Shp.ContainsFeature(typeof(Synevan.Data.Pile)) ||
                        ((D2Domain)smp.Dom).Shp.ContainsFeature(typeof(Synevan.Data.Nail)) ||
                        ((D2Domain)smp.Dom).Shp.ContainsFeature(typeof(Synevan.Data.GeoGrid)) ||
                        ((D2Domain)smp.Dom).Shp.ContainsFeature(typeof(Synevan.Data.Connector))))
                    {
                        double angle = (smp.Cnt.ToPoint() - pt).DirAngle();
                        // The first matching simplex only sets split and keeps the original node.
                        // Each later one gets a new copy.
                        bool plateOne = false;
                        if (split && !plateOne)
                        {
                            D2Node ioNode = new D2Node(((D2Node)nodalOne).Crd);
                            ioNode.ID = this.Bck.NodCrd.Count;
                            this.Bck.NodCrd[ioNode.ID] = ioNode.Crd;
                            // The copy's level-1 list holds only this simplex, which is taken off
                            // the original node's list below.
                            this.Bck.NodSmp[index + 1][ioNode.ID] = new List<int> { smp.ID };
                            for (int i = 0; i < smp.Nod.Length; i++)
                            {
                                Synevan.Mesh.DNode node = smp.Nod[i];
                                if (node.Crd.Equal(((D2Node)nodalOne).Crd, 1.0e-12))
                                {
                                    this.Bck.NodIdx[ioNode] = node;
                                    smp.Nod[i] = ioNode;
                                    this.Bck.NodSmp[index + 1][node.ID].Remove(smp.ID);
                                    break;
                                }
                            }
                            angles[angle] = (Synevan.Mesh.DSimplex)smp;
                        }
                        split = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns every simplex node created by SplitJoints to its original, then drops the map so
        /// that a second call does nothing.
        /// </summary>
        public void UnsplitJoints()
        {
            Back back = this.Bck;
            // The neighbour count equals the number of nodes FormBack numbered. Copies have IDs at
            // or above it.
            int nodSzeCount = back.NodNbr.Count;
            if (back.NodIdx != null)
            {
                for (int dim = 0; dim < back.Smp.Length; dim++)
                {
                    foreach (Synevan.Mesh.DSimplex smp in back.Smp[dim].Values)
                    {
                        for (int n = 0; n < smp.Nod.Length; n++)
                        {
                            var nodOne = smp.Nod[n];
                            // Every simplex node must be a key in NodIdx, or the lookup throws.
                            // For example, a copy with ID 80, where 74 nodes were numbered, leads
                            // back to its original below 74.
                            var nodTwo = back.NodIdx[nodOne];
                            while (nodTwo.ID >= nodSzeCount)
                            {
                                nodOne = nodTwo;
                                nodTwo = back.NodIdx[nodOne];
                            }
                            smp.Nod[n] = nodTwo;
                        }
                    }
                }
            }
            back.NodIdx = null;
        }
        
        /// <summary>
        /// Returns a per-node size limit indexed by node ID. double.MaxValue means no limit. Node
        /// pairs on different edges that bound the same domain are refined, and the region around
        /// them is recorded in RefBox.
        /// </summary>
        public double[] AutoRefine()
        {
            Back back = this.Bck;
            int dim = this.Dim;
            // IDs must be below NodSze.Count to index this array.
            double[] refine = Vec.Init(new double[back.NodSze.Count], double.MaxValue);
            HashSet<int> crnSmp = new HashSet<int>();
            double[] diffVec = new double[dim];
            foreach (D2Domain domain in this.Brp[dim].Dom)
            {
                foreach (DSimplex smp in domain.Smp)
                {
                    // A corner triangle has Dim (2) faces that are simplexes of edge domains. Its
                    // ID goes into crnSmp.
                    if (smp.Fce.Where(f => this.Brp[1].Dom.Any(d => d.Smp.Contains(f))).ToList().Count == dim)
                    {
                        crnSmp.Add(smp.ID);
                    }
                }
            }
            foreach (D2Domain bDom in this.Brp[dim - 1].Dom)
            {
                foreach (D2Node bNodOne in bDom.Nod)
                {
                    int nod = bNodOne.ID;
                    foreach (int nbr in this.Bck.NodNbr[nod])
                    {
                        // Each neighbour found in another edge domain forms a candidate pair.
                        foreach (D2Domain facDom in this.Brp[dim - 1].Dom.Where(d => d != bDom && d.Nod.Any(m => m.ID == nbr)))
                        {
                            // shared holds the IDs of level-1 simplexes listed for both nodes. The
                            // pair counts only when none of those IDs is in crnSmp and the two
                            // edge domains have a common parent.
                            List<int> shared = back.NodSmp[dim - 1][nod].Where(s => back.NodSmp[dim - 1][nbr].Contains(s)).ToList();
                            if (shared.All(s => !crnSmp.Contains(s)) && bDom.Sup.FirstOrDefault(d => d.Chl.Contains(facDom)) != null)
                            {
                                // RefBox keys are shape lists. An existing key containing both
                                // shapes is reused; otherwise a new empty box is added.
                                List<SynevanShape> keyCheck = back.RefBox.Keys.FirstOrDefault(k => k.Contains(bDom.Shp) && k.Contains(facDom.Shp));
                                if (keyCheck == null)
                                {
                                    keyCheck = new List<SynevanShape>() { bDom.Shp, facDom.Shp };
                                    back.RefBox[keyCheck] = new Box(dim);
                                }
                                back.RefBox[keyCheck].Union(back.NodCrd[nod]);
                                back.RefBox[keyCheck].Union(back.NodCrd[nbr]);
                                diffVec = Vec.Minus(back.NodCrd[nod], back.NodCrd[nbr], diffVec);
                                // range is half the distance between the nodes.
                                double range = 0.5 * Math.Sqrt(diffVec.DotProduct(diffVec));
                                // Each node's limit becomes the smallest of its current limit,
                                // half its size and range. For example, nodes 0.8 apart with sizes
                                // 1.0 and 0.6 give 0.4 and 0.3.
                                refine[nod] = Math.Min(Math.Min(refine[nod],
                                    0.5 * back.NodSze[nod]), range);
                                refine[nbr] = Math.Min(Math.Min(refine[nbr], 0.5 * back.NodSze[nbr]), range);
                            }
                        }
                    }
                }
            }
            // Any node inside a refinement box is limited to its own size at most, even if it was
            // not part of a pair.
            foreach (int nod in back.NodSze.Keys)
            {
                if (back.RefBox.Values.Any(b => b.Contains(back.NodCrd[nod])))
                {
                    refine[nod] = Math.Min(refine[nod], back.NodSze[nod]);
                }
            }
            return refine;
        }

        #region Disposal

        /// <summary>
        /// Releases the timing writer only on an explicit Dispose call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.stream != null)
                {
                    this.stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Standard dispose pattern: the disposing work runs, and finalization is then suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
