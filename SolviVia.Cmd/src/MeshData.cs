/*
 * Reads element and node counts from a G3Mesh for the stage summary. Tets, Triangles and Edges
 * take the Count of entries 3, 2 and 1 of Mesh.Bck.Smp. Each returns 0 when the array is too short
 * to have that entry.
 */
namespace SolviVia.Cmd
{
    using Telmeza.G3.Common;

    public class MeshData
    {
        public readonly G3Mesh Mesh;

        public MeshData(G3Mesh mesh) => Mesh = mesh;

        public int Tets
        {
            get
            {
                if (Mesh.Bck.Smp.Length <= 3)
                {
                    return 0;
                }
                return Mesh.Bck.Smp[3].Count;
            }
        }

        public int Triangles
        {
            get
            {
                if (Mesh.Bck.Smp.Length <= 2)
                {
                    return 0;
                }
                return Mesh.Bck.Smp[2].Count;
            }
        }

        public int Edges
        {
            get
            {
                if (Mesh.Bck.Smp.Length <= 1)
                {
                    return 0;
                }
                return Mesh.Bck.Smp[1].Count;
            }
        }

        public int Nodes
        {
            get
            {
                // An empty NodSze gives 0; otherwise its length is the node count.
                if (Mesh.Bck.NodSze.Length == 0)
                {
                    return 0;
                }
                return Mesh.Bck.NodSze.Length;
            }
        }
    }
}
