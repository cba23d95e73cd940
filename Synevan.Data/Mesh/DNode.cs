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
    }
}
