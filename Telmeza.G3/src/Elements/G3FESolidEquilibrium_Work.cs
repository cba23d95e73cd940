namespace Telmeza.G3.Elements
{
    /// <summary>
    /// The work equilibrium coefficients for the solid finite element.
    /// </summary>
    public class G3FESolidEquilibrium_Work : Telmeza.G3.Common.G3FEEquilibrium_Work
    {
        /// <summary>
        /// The initializer for the G3FE equilibrium coefficients
        /// </summary>
        /// <param name="lvl">The level of parameters for this finite element.</param>
        /// <param name="numVel">The count of velocity types for this finite element.</param>
        /// <param name="nmbSts">The number of stress bonds internal to the feature represented by this finite element
        ///                       within one specific domain</param>
        /// <param name="nodSts">The number of point loads applicable by this feature.</param>
        public G3FESolidEquilibrium_Work(int lvl, int numVel, int nmbSts, int nodSts)
            : base(numVel, nmbSts, nodSts)
        {
            // One stress table per level from 0 to lvl inclusive, so lvl = 2 gives three tables,
            // each numVel rows by numSts columns.
            PT = new double[lvl + 1][,];
            // numSts is read from the base class, so it must already be set by the base
            // constructor from nmbSts.
            for (int lv = 0; lv <= lvl; lv++)
                PT[lv] = new double[numVel, numSts];
        }
    }
}
