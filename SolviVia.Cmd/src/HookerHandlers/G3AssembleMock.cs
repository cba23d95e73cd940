/*
 * Wraps a G3Assemble and exposes its MS value, a dictionary of Sparse entries keyed by string,
 * which it reads by name through GetFieldValue2.
 */
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Numeric;
using SolviVia.Model;
using SolviVia.Model.Meshing;
using System.Collections.Generic;
using SolviVia.Model.Results;
using Synevan.Shared;
using Synevan;

namespace SolviVia.Cmd.HookerHandlers
{
    class G3AssembleMock
    {
        readonly G3Assemble me;

        public G3AssembleMock(G3Assemble me)
        {
            this.me = me;
        }
        internal Dictionary<string, Sparse> MS { get { return me.GetFieldValue2<Dictionary<string, Sparse>>("MS"); } }       
    }
}
