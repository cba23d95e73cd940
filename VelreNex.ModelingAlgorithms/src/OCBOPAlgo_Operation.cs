/*
 * Names operations 0 to 5, and the default value is BOPAlgo_COMMON, not BOPAlgo_UNKNOWN.
 */
namespace VelreNex
{
    public enum OCBOPAlgo_Operation
    {
        BOPAlgo_COMMON = 0,
        BOPAlgo_FUSE = 1,
        BOPAlgo_CUT = 2,
        BOPAlgo_CUT21 = 3,
        BOPAlgo_SECTION = 4,
        BOPAlgo_UNKNOWN = 5,
    }
}
