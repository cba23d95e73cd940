namespace VelreNex
{
    /// <summary>
    /// Wrapper of the native BRepPrimAPI_MakeOneAxis; the base that the wrappers derived from it build on.
    /// </summary>
    public class OCBRepPrimAPI_MakeOneAxis : OCBRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Derived wrappers set the handle after this runs.
        /// </summary>
        public unsafe OCBRepPrimAPI_MakeOneAxis(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
    }
}
