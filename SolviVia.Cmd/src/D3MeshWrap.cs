using Telmeza.G3.Common;
using Telmeza.Mesh.D3;

namespace SolviVia.Cmd
{
    /// <summary>
    /// Builds the mesh of one round of an adaptive strength-reduction run. Given the background of
    /// an earlier round's mesh, the build refines over it; without one it starts from scratch. The
    /// number of rounds is the caller's: the build needs only the round.
    /// </summary>
    public class D3MeshWrap
    {
        private readonly G3Mesh _mesh;

        public D3MeshWrap(G3Mesh mesh, int adaptSteps)
        {
            _mesh = mesh;
        }

        public void Build(int adapItr, D3Back background)
        {
            if (background != null)
                _mesh.Bck = background;
            _mesh.Build(adapItr);
        }
    }
}
