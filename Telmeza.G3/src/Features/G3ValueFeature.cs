using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using SolviVia.Model.Attributes;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Defines a feature which uses values/values
    /// </summary>
    public abstract class G3ValueFeature : G3Feature
    {
        /// <summary>
        /// Gets/sets the value as defined in the feature
        /// </summary>
        public Dictionary<int, double[]> Value { get; set; }

        /// <summary>
        /// Gets/sets the axes indexed by srcPoint-id 
        /// </summary>
        public Dictionary<int, double[,]> Axes { get; set; }

        /// <summary>
        /// Gets/sets the coordinate system according to which the value/reaction is defined
        /// </summary>
        public ECoordinateSystem CoordinateSystem { get; set; }

        /// <summary>
        /// Inherited constructor (DO NOT USE)
        /// </summary>
        /// <param name="dom">The simplex domain</param>
        public G3ValueFeature(G3Domain dom) : base(dom) 
        {
            // Values count as global unless a reader changes this.
            CoordinateSystem = ECoordinateSystem.Global;
        }

        /// <summary>
        /// Gets the global value of the feature at a given time
        /// </summary>
        /// <param name="n">nr of DOF</param>
        /// <param name="points">refers to the node index</param>
        /// <param name="weights">associate weights with each node</param>
        /// <param name="transform">should we transform the values locally?</param>
        /// <returns>value</returns>
        public virtual double[] GetValue(int n, List<int> points, double[] weights, bool transform = false)
        {
            // is the value global?
            if (Value.Count == 1  && Value.ContainsKey(0))
            {
                // Identity axes are passed with updateLCS true, so a global system replaces them
                // with the stored axes for point 0.
                var ax = Jag.NewDoubleJagged(n, n).Diagonal(1);
                return GetValue(n, 0, ref ax, true, transform);
            }

            // allocate
            double[] v1 = new double[n];
            // v1 is scratch space that is overwritten on every iteration; v2 builds up the
            // weighted sum.
            double[] v2 = new double[n];

            // iterate over nodes
            for (int i = 0; i < points.Count; i++)
            {
                // get value
                var v = Value[points[i]].CopyTo(new double[n], 0, n, 0);
                // Uses non-short-circuit &, so both sides are evaluated; the value is turned into
                // local axes only when it is global and a transform was requested.
                if (CoordinateSystem == ECoordinateSystem.Global & transform) v = GetAxes(n, new[] { points[i] }.ToList(), new[] { 1.0 }).MatMul(v, ref v1, 0, -1, true);

                // update
                v2.Plus(v.Multiply(weights[i], v1));
            }
            
            // done return
            return v2;
        }

        /// <summary>
        /// Gets the local value of the block at a given time
        /// </summary>
        /// <param name="n">nr of DOF</param>
        /// <param name="point">refers to the node index</param>
        /// <param name="axes">local axes (must be properly initialized i.e. zero diag)</param>
        /// <param name="updateLCS">should the LCS axes be updated based on the point id</param>
        /// <param name="transform">should the value be transformed?</param>
        /// <returns>value</returns>
        public virtual double[] GetValue(int n, int point, ref double[][] axes, bool updateLCS = true, bool transform = false)
        {
            // initialize locals
            double[] v1 = new double[n];
            // The returned array is v2 or a product written into v1, so callers get a fresh array
            // on each call.
            double[] v2 = new double[n];

            // get axes
            if (CoordinateSystem == ECoordinateSystem.Global & updateLCS) axes = GetAxes(n, point);

            // get value
            v2 = Value[point].CopyTo(v2, 0, n, 0);

            // return
            return (transform && axes != null) ? axes.MatMul(v2, ref v1, 0, -1, true) : v2;
        }
        
        /// <summary>
        /// Gets the global axes at a given time
        /// </summary>
        /// <param name="n">nr of DOF</param>
        /// <param name="points">refers to the node index</param>
        /// <param name="weights">associate weights with each node</param>
        public virtual double[][] GetAxes(int n, List<int> points, double[] weights)
        {
            // allocate 
            double[,] temp = new double[n, n];
            double[,] temp2 = new double[n, n];

            // is the value global?
            if (Axes.Count > 1)
            {
                // Axes for every listed point must exist, or the lookup throws.
                for (int i = 0; i < points.Count; i++)
                    temp2.Plus(Axes[points[i]].Multiply(weights[i], ref temp), 0, 0);
            }
            else temp2 = Axes[0].CopyTo(ref temp2, 0, -1, 0, -1);

            // return
            return temp2.ToJagged(false);
        }

        /// <summary>
        /// Gets the axes of local LCS
        /// </summary> 
        /// <param name="n">nr of DOF</param>
        /// <param name="point">refers to the node index</param>
        public double[][] GetAxes(int n, int point)
        {
            // allocate 
            double[,] temp = new double[n, n];

            // return
            return (Axes.Count > 1 ? Axes[point].CopyTo(ref temp, 0, -1, 0, -1) : Axes[0].CopyTo(ref temp, 0, -1, 0, -1)).ToJagged(false);
        }
        
        /// <summary>
        /// Computes the equals based on ID
        /// </summary>
        /// <param name="valueFeature">object to compare with</param>
        /// <returns>true if equal</returns>
        public override bool Equals(object valueFeature)
        {
            // A non-G3ValueFeature argument becomes null here; then vf.CoordinateSystem is reached
            // only if base.Equals(null) returns true.
            G3ValueFeature vf = valueFeature as G3ValueFeature;

            // check equals
            return base.Equals(vf) && 
                   CoordinateSystem.Equals(vf.CoordinateSystem) &&
                   (Value == null ? vf.Value == null : Value.Equals(vf.Value)) &&
                   (Axes == null ? vf.Axes == null : Axes.Equals(vf.Axes));
        }

        /// <summary>
        /// Computes the hashcode based on ID
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            int hash = base.GetHashCode();
            // 397 is an odd multiplier that spreads the combined fields; the null fields are
            // skipped.
            hash = (hash * 397) ^ CoordinateSystem.GetHashCode();
            if (Value != null) hash = (hash * 397) ^ Value.GetHashCode();
            if (Axes != null) hash = (hash * 397) ^ Axes.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Discretizes the feature in the coupled element(s)
        /// </summary>
        /// <param name="fem">Finite element model</param>
        public override void Discretize(G3FEM fem)
        {
            // initialize
            var typ = GetType();
            // With no substance domain, or one that was never discretized, nothing is created.
            var subDom = GetSubstanceDomain(fem);

            // check if substance was discretized as such (only thing in dictionary in case of shared domain?)
            if (subDom != null && fem.Elt.ContainsKey(subDom))
            {
                // first element?
                var subsPnt = subDom.Features.First(f => f is G3Substance) as G3Substance;
                // Uses the first substance on the domain; First throws if none exists. Only
                // elements with the same material are coupled.
                var ele = fem.Elt[subDom][subsPnt.GetType()].FirstOrDefault(e => e.Mat == subsPnt.Material);

                // iterate over simplices and call discretization handler
                if (ele != null)
                {
                    // get appropriate element factory
                    var coupTyp = ele.GetCouplingType(this);
                    // The factory is initialized once per feature, before any application elements
                    // are created.
                    var couFty = fem.Factory[coupTyp];
                    couFty.Initialize(this, coupTyp);

                    // iterate over simplices and call discretization handler
                    foreach (var smp in Dom.Smp)
                    {
                        // check if element is desired here
                        var smpSub = subDom.GetSimplex(smp);
                        // ele is reused: it now holds the element on each matching simplex, and
                        // simplices without one are skipped.
                        ele = fem.SmpDic.GetElement(smpSub, coupTyp);
                        if (ele != null) couFty.CreateApplicationElement(smp, this, ele);
                    }
                }
            }
        }

        /// <summary>
        /// Seed values from xml
        /// </summary>
        /// <param name="valueNode">contains the values</param>
        /// <param name="n">dimension of the mesh</param>
        public virtual void ReadDiscreteXml(System.Xml.Linq.XElement valueNode, int n)
        {
            // parse points and values
            List<double[]> pnts = string.IsNullOrWhiteSpace(valueNode?.Value) ? null : valueNode.Value.Split(';').Select(s => s.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToList();
            // The value width and the axes size both equal the mesh dimension here.
            FillValues(pnts, n, n);
        }

        /// <summary>
        /// Updates the nodes and value fields
        /// </summary>
        /// <param name="idxLst">list of point with index 0, optional value 1...n, optional axes</param>
        /// <param name="n">dimension of the nodes</param>
        /// <param name="m">dimension of the DOFs (optional)</param>
        public void FillValues(List<double[]> idxLst, int n, int m = -1)
        {
            // With null input the Value and Axes from before are kept.
            if (idxLst == null) return;
            // For example n = 2 with m = 3: index, three values, then four axes entries (2×2,
            // row-major) make eight numbers.
            int dim = m == -1 ? n : m;
            System.Collections.Generic.Dictionary<int, double[]> val = new System.Collections.Generic.Dictionary<int, double[]>();
            System.Collections.Generic.Dictionary<int, double[,]> axs = new System.Collections.Generic.Dictionary<int, double[,]>();

            // extract values
            foreach (double[] l in idxLst)
            {
                // A fractional index is truncated; a repeated index throws in Add.
                int index = (int)l[0];
                // gather point values
                if (l.Length > 1)
                {
                    double[] v = new double[dim];
                    // A row longer than 1 but shorter than dim+1 throws here.
                    for (int i = 0; i < dim; i++) v[i] = l[i + 1];
                    val.Add(index, v);
                }
                // gather point axes
                if (l.Length > (dim + 1))
                {
                    double[,] a = new double[n, n];
                    for (int i = 0; i < n; i++)
                    {
                        for (int j = 0; j < n; j++) a[i, j] = l[dim + 1 + i * n + j];
                    }
                    // Axes are stored only when the row goes past the values; the axes part must
                    // hold at least n·n numbers.
                    axs.Add(index, a);
                }
            }
            // Both maps are replaced as a whole, so data from earlier reads is dropped.
            Value = val;
            Axes = axs;
        }
    }
}
