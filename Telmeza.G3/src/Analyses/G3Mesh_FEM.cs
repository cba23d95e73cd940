/*
 * Build assembles nothing; it only sets Analysis.solved to true and leaves the inherited FEM
 * behaviour otherwise unchanged.
 */
using Synevan.Mesh;
using Synevan.Numeric;
using Telmeza.Fem;
using Telmeza.Conic;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Synevan.Data;
using Synevan.Shared;
using Telmeza.Mesh;
using Telmeza.Mesh.D2;
using Telmeza.Mesh.D3;

namespace Telmeza.G3.Analyses 
{
    public class G3Mesh_FEM : G3FEM
    {
        public G3Mesh_FEM(G3Analysis analysis) : base(analysis){ }

        public override void Build() {
            Analysis.solved = true;
        } //Build    
    }
}
