// Native callbacks of the Visualization (020) module: the native side's stand-in. Nothing registers
// one here, so each stays null and its caller skips it.
internal partial class Module1
{
    internal static unsafe delegate*<Handle_Aspect_Window*, void*, void*, int, int, int, void> Proxy_Aspect_Window__Create;
}
