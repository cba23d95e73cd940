// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the Visualization (020)
// wrapper members SolviVia.Drawing calls. They do nothing.
internal partial class Module1
{
    internal static unsafe void AIS_InteractiveContext__Clear(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, bool p2) { }
    internal static unsafe void AIS_InteractiveContext__Activate(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2) { }
}
