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
using SolviVia.Model.Enums;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// defines a line load
    /// </summary>
    public abstract class G3LineLoad : G3Load
    {
        /// <summary>
        /// Create new line load (inheritance)
        /// </summary>
        /// <param name="dom">domain</param>
        public G3LineLoad(G3Domain dom) : base(dom)
        {
            // Line loads store n+1 components per point, which is one more than the mesh
            // dimension.
            Type = ELoadType.Line;
        }

        /// <summary>
        /// Gets the moment component of the line load
        /// </summary>
        /// <param name="n">nr of DOF</param>
        /// <param name="points">refers to the node index</param>
        /// <param name="weights">associate weights with each node</param>
        /// <returns>value</returns>
        public override double[] GetMoment(int n, List<int> points, double[] weights)
        {
            // get value based on values on corner and edge
            return GetValue(n + 1, points, weights, false).CopyTo(new double[1], n, n + 1, -n);
        }

        /// <summary>
        /// seed values from xml
        /// </summary>
        /// <param name="valueNode">contains the values</param>
        /// <param name="n">dimension of the mesh</param>
        public override void ReadDiscreteXml(System.Xml.Linq.XElement valueNode, int n)
        {
            // parse points and values
            List<double[]> pnts = string.IsNullOrWhiteSpace(valueNode?.Value) ? null : valueNode.Value.Split(';').Select(s => s.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToList();

            // split off support positions and loading per dimension
            FillValues(pnts, n, n + 1);
        }
    }
}
