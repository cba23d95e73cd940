/*
 * Holds one of two results, with 0 as BRepAlgo_OK, so a value of this type that is never set reads
 * as OK.
 */
namespace VelreNex
{
    public enum OCBRepAlgo_CheckStatus
    {
        BRepAlgo_OK = 0,
        BRepAlgo_NOK = 1,
    }
}
