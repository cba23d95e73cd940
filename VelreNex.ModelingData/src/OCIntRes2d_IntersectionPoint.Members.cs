/*
 * Reads the two intersection parameters by passing this wrapper's native pointer to the matching
 * Module1 functions and returning their doubles unchanged.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCIntRes2d_IntersectionPoint
    {
        public unsafe double ParamOnFirst()
        {
            return Module1.IntRes2d_IntersectionPoint__ParamOnFirst(GetHandle());
        }

        public unsafe double ParamOnSecond()
        {
            return Module1.IntRes2d_IntersectionPoint__ParamOnSecond(GetHandle());
        }
    }
}
