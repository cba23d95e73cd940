/*
 * Lists check outcomes as fixed integers 0 to 11, and a value of this type that is never set is 0,
 * BOPAlgo_CheckUnknown.
 */
namespace VelreNex
{
    public enum OCBOPAlgo_CheckStatus
    {
        BOPAlgo_CheckUnknown = 0,
        BOPAlgo_BadType = 1,
        BOPAlgo_SelfIntersect = 2,
        BOPAlgo_TooSmallEdge = 3,
        BOPAlgo_NonRecoverableFace = 4,
        BOPAlgo_IncompatibilityOfVertex = 5,
        BOPAlgo_IncompatibilityOfEdge = 6,
        BOPAlgo_IncompatibilityOfFace = 7,
        BOPAlgo_OperationAborted = 8,
        BOPAlgo_GeomAbs_C0 = 9,
        BOPAlgo_InvalidCurveOnSurface = 10,
        /// <summary>
        /// Casting a number above 11 to this type still compiles and runs, but the result has no
        /// member name.
        /// </summary>
        BOPAlgo_NotValid = 11,
    }
}
