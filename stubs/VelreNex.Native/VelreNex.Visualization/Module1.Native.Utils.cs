// The natives behind the Visualization (020) wrapper members that BELTETRA.Utils (View3D, VisualNode) calls: the
// native side's stand-in, no kernel behind it. Every function returns the default.
internal partial class Module1
{
    internal static unsafe void AIS_InteractiveContext__MoveTo(Handle_AIS_InteractiveContext* p0, int p1, int p2, Handle_V3d_View* p3) { }
    internal static unsafe bool AIS_InteractiveContext__HasDetected(Handle_AIS_InteractiveContext* p0) { return default; }
    internal static unsafe void AIS_InteractiveContext__DetectedInteractive(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1) { }
    internal static unsafe void AIS_InteractiveContext__Select(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__ShiftSelect(Handle_AIS_InteractiveContext* p0, bool p1) { }
    internal static unsafe void AIS_InteractiveContext__InitSelected(Handle_AIS_InteractiveContext* p0) { }
    /// <summary>
    /// Always false in this stub, so a loop over the selection ends at once, even after Select; the
    /// real context reports each selected object in turn.
    /// </summary>
    internal static unsafe bool AIS_InteractiveContext__MoreSelected(Handle_AIS_InteractiveContext* p0) { return default; }
    internal static unsafe void AIS_InteractiveContext__NextSelected(Handle_AIS_InteractiveContext* p0) { }
    internal static unsafe void AIS_InteractiveContext__SelectedInteractive(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1) { }
    internal static unsafe void AIS_InteractiveContext__SetColor(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, Quantity_Color* p2, bool p3) { }
    internal static unsafe void AIS_InteractiveContext__SetSelectionMode(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, int p2) { }
    internal static unsafe void AIS_InteractiveContext__Update(Handle_AIS_InteractiveContext* p0, Handle_AIS_InteractiveObject* p1, bool p2) { }
}
