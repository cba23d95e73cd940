/*
 * Two text kinds with implicit values: solid is 0, outline is 1.
 */
namespace VelreNex
{
    public enum OCAspect_TypeOfText
    {
        Aspect_TOT_SOLID,
        Aspect_TOT_OUTLINE,
    }
}
