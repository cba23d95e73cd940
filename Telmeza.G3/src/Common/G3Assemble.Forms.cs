using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.G3.Features;

namespace Telmeza.G3.Common
{
    public abstract partial class G3Assemble
    {
        /// <summary>
        /// Starts an assembly: the matrices and vectors of an earlier build are dropped and the
        /// load is taken at full level.
        /// </summary>
        public virtual void Init(EMappingOption mapOption = 0)
        {
            MS.Clear();
            RBE.Clear();
            LoadLevel = 1;
        }

        /// <summary>
        /// The finite elements of the model grouped by the feature they discretise.
        /// </summary>
        internal IEnumerable<IGrouping<G3Feature, G3FElement>> FeatureElements() =>
            Analysis.Fem.Elt.Values.SelectMany(d => d.Values).SelectMany(l => l).Where(e => e.Fea != null).GroupBy(e => e.Fea);

        /// <summary>
        /// Forms the equilibrium/deformation matrices of all substance features.
        /// </summary>
        public virtual void FormDeformationMatrix()
        {
            var MC = new Dictionary<string, CoordList>();
            foreach (var grp in FeatureElements().Where(g => g.Key is G3Substance))
                ((G3Substance)grp.Key).FormDeformationMatrix(grp, MC, RBE);
            ToSparse(MC);
        }

        /// <summary>
        /// Forms the load vectors of all load features.
        /// </summary>
        public virtual void FormLoadVector()
        {
            var MC = new Dictionary<string, CoordList>();
            foreach (var grp in FeatureElements().Where(g => g.Key is G3Load))
                ((G3Load)grp.Key).FormLoadVector(grp, MC, RBE);
            ToSparse(MC);
        }

        /// <summary>
        /// Forms the boundary condition matrices of all fixity features.
        /// </summary>
        public virtual void FormBoundaryConditions()
        {
            var MC = new Dictionary<string, CoordList>();
            foreach (var grp in FeatureElements().Where(g => g.Key is G3Fixity))
                ((G3Fixity)grp.Key).FormBoundaryConditions(grp, MC, RBE);
            ToSparse(MC);
        }

        private void ToSparse(Dictionary<string, CoordList> MC)
        {
            foreach (var key in MC.Keys) MS[key] = MC[key].ToSparse();
        }
    }
}
