// Stand-in for the native side of VelreNex (no kernel behind it): the delegate type part 015 uses to
// pass a native delete function.
internal unsafe partial class Module1
{
    internal delegate void DeleteHandler(void* p);
}
