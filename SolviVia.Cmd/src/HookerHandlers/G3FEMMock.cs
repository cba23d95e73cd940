/*
 * Wraps a G3FEM and reads its Mesh value by name through GetFieldValue2, giving handler code the
 * G3Mesh.
 */
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Numeric;
using SolviVia.Model;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using Synevan.Shared;
using Synevan;

namespace SolviVia.Cmd.HookerHandlers
{
    class G3FEMMock
    {
        readonly G3FEM me;

        public G3FEMMock(G3FEM me)
        {
            this.me = me;
        }
        internal G3Mesh Mesh { get { return me.GetFieldValue2<G3Mesh>("Mesh"); } }
    }
}
