/*
 * Marks a strength reduction pass over one adaptive step and supplies the mesh it runs on. Scopes
 * count themselves in a static counter, so Active and Last describe any scope open anywhere. Each
 * instance builds its mesh once and reuses it.
 */
namespace SolviVia.Cmd
{
    using Telmeza.G3.Common;

    public class SRScope : System.IDisposable
    {
        private static int counter = 0;
        public readonly G3StrengthReduction rs;
        internal readonly int adapItr;
        internal readonly int adaptSteps;
        private readonly MeshData lastMesh;
        private G3Mesh mk;

        public static bool Active => counter != 0;
        public bool IsAdapt => adaptSteps > 1;
        public static SRScope Last;

        public SRScope(G3StrengthReduction rs, int adapItr, int adaptSteps, MeshData lastMesh)
        {
            this.rs = rs;
            // Stored one-based, so adaptive iteration 0 is passed to Build as 1.
            this.adapItr = adapItr + 1;
            this.adaptSteps = adaptSteps;
            this.lastMesh = lastMesh;
            counter++;
            Last = this;
        }

        public void Dispose()
        {
            counter--;
            // Last is cleared only when the outermost open scope closes; with nested scopes it
            // keeps the most recently created one.
            if (counter == 0)
            {
                Last = null;
            }
        }

        public void BuildMesh(G3Analysis feasibility)
        {
            // Later calls only put the mesh kept from the first call back on the analysis.
            if (mk != null)
            {
                feasibility.Mesh = mk;
                return;
            }
            if (lastMesh == null)
            {
                D3MeshWrap wrap0 = new D3MeshWrap(feasibility.Mesh, adaptSteps);
                wrap0.Build(adapItr, null);
                mk = feasibility.Mesh;
                return;
            }
            // With a previous mesh, that mesh replaces the analysis mesh and its Bck is passed to
            // Build. Without one, Build starts from the analysis mesh with null.
            feasibility.Mesh = lastMesh.Mesh;
            D3MeshWrap wrap = new D3MeshWrap(feasibility.Mesh, adaptSteps);
            wrap.Build(adapItr, lastMesh.Mesh.Bck);
            mk = feasibility.Mesh;
        }
    }
}
