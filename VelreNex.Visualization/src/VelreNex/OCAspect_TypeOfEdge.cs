/*
 * Two edge kinds with implicit values: visible is 0, invisible is 1.
 */
namespace VelreNex
{
    public enum OCAspect_TypeOfEdge
    {
        Aspect_TOE_VISIBLE,
        Aspect_TOE_INVISIBLE,
    }
}
