namespace Synevan.Mesh
{
    /// <summary>
    /// A mesh node: id, coordinates and target element size.
    /// </summary>
    public class DNode
    {
        public int ID;
        public double[] Crd;
        public double Sze;

        public DNode(double[] crd, int id)
        {
            Crd = crd;
            ID = id;
        }

        public override string ToString() => "Node " + ID;

        /// <summary>The node's ID and coordinates as one line; written to the stream when finish.</summary>
        public string Write(System.IO.StreamWriter stream, bool finish = true)
        {
            var line = $"Nod:{ID,6:G}, ";
            for (var i = 0; i < Crd.Length; i++) line += $"   Crd{i,1:G}: {Crd[i],24:0.0000000000000000E+00}";
            if (finish) stream.WriteLine(line);
            return line;
        }
    }
}
