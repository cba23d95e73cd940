using System.Collections.Generic;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Synevan.Numeric;
using SolviVia.Model.Attributes;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Fixity boundary condition
    /// </summary>
    [ApplicationFeature]
    [FemRelated]
    public abstract class G3Fixity : G3ValueFeature
    {
        /// <summary>
        /// Inherited constructor (DO NOT USE)
        /// </summary>
        /// <param name="dom">The simplex domain</param>
        public G3Fixity(G3Domain dom) : base(dom)
        {
        }

        /// <summary>
        /// Computes the equals based on ID
        /// </summary>
        /// <param name="fixity">object to compare with</param>
        /// <returns>true if equal</returns>
        public override bool Equals(object fixity)
        {
            // Equality is left to G3ValueFeature, which also compares coordinate system, values
            // and axes.
            return base.Equals(fixity);
        }

        /// <summary>
        /// Computes the hashcode based on ID
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            // The hash is left to the base so it stays consistent with Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluates the deformation matrix
        /// </summary>
        /// <param name="elements">Element to evaluate</param>
        /// <param name="MC">Dictionary containing various strain-stress relations Be, Bd, Bse, ... </param>
        /// <param name="RBE">RBE penalty retuired as we are working with degenerate shells/membranes</param>
        public virtual void FormBoundaryConditions(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE)
        {

        }
    }
}
