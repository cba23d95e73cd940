using System.Collections.Generic;
using Synevan.Mesh;
using Synevan.Numeric;
using Telmeza.Extensions;

namespace Telmeza.Mesh.D3
{
    /// <summary>
    /// A 3-D simplex mesh: its domains by level, the element size factor of each level
    /// (EltFrt), the scale factor, the largest edge ratio, the bounding box and the background.
    /// </summary>
    public class D3Mesh
    {
        public int Dim;
        public double SclFct;
        public double MaxRto;
        public Box Box;
        public Dictionary<int, double> EltFrt;
        public Dictionary<int, List<DDomain>> Dom = new Dictionary<int, List<DDomain>>();
        public D3Back Bck;
    }

    /// <summary>
    /// The background of a 3-D mesh: each node's size and coordinates, the simplices of each level
    /// by number and those touching each node, and the adaptivity fields by name.
    /// </summary>
    public class D3Back
    {
        public double[] NodSze;
        public double[][] NodCrd;
        public Dictionary<int, DSimplex>[] Smp;
        public Dictionary<int, List<int>>[] NodSmp;
        public Dictionary<string, AdaptControl> AdpCtr = new Dictionary<string, AdaptControl>();
    }
}
