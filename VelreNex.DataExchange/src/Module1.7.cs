using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Every Handle_* type here is read and written as one 64-bit word holding its entity's
    /// address. That is why a handle of any StepGeom or StepBasic type can be cast to
    /// Handle_Standard_Transient and passed to these three shared routines. cwno takes a
    /// destination handle plus a bare entity pointer, not a source handle.
    /// </summary>
#if VELRENEX_NATIVE_DLL // the native module itself; the stand-in in stubs/VelreNex.Native/017 defines cwno, cwnp, cwnq
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwno(Handle_Standard_Transient* p0, Standard_Transient* p1);

    /// <summary>
    /// cwnp receives only the handle, so callers must store the new address in it before the call;
    /// every wrap method below does so.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwnp(Handle_Standard_Transient* p0);

    /// <summary>
    /// cwnq is the one routine behind every per-type method below that takes a handle and returns
    /// nothing.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwnq(Handle_Standard_Transient* p0);
#endif

    /// <summary>
    /// Reads the entity address straight out of the handle with no native call. An empty handle,
    /// whose word is 0, yields a null pointer, so check before dereferencing. The returned pointer
    /// is not itself a holder of the entity, so keep the handle alive while it is in use.
    /// </summary>
    internal static unsafe StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* cjca(
        Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* a)
    {
        StepGeom_GeometricRepresentationContextAndParametricRepresentationContext*
            stepGeom_GeometricRepresentationContextAndParametricRepresentationContext =
                (StepGeom_GeometricRepresentationContextAndParametricRepresentationContext*)*(long*)a;
        return stepGeom_GeometricRepresentationContextAndParametricRepresentationContext;
    }

    /// <summary>
    /// Passes the handle to cwnq under its base-type view. Do not keep using entity pointers read
    /// from this handle before the call.
    /// </summary>
    internal static unsafe void cjcd(Handle_StepRepr_ParametricRepresentationContext* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Same plain read as cjca; an empty handle gives null.
    /// </summary>
    internal static unsafe StepGeom_GeometricRepresentationItem* cjcp(Handle_StepGeom_GeometricRepresentationItem* a)
    {
        StepGeom_GeometricRepresentationItem* stepGeom_GeometricRepresentationItem = (StepGeom_GeometricRepresentationItem*)*(long*)a;
        return stepGeom_GeometricRepresentationItem;
    }

    /// <summary>
    /// Puts the handle in the empty state by zeroing its word, with no native call. Whatever
    /// address the word held is overwritten and no call is made on that entity, so use this only on
    /// storage that does not yet hold an entity.
    /// </summary>
    internal static unsafe Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* btmb(
        Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* cjda(
        Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* a,
        Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* aHandle)
    {
        // Copies by handing cwno the source's entity address rather than the source handle. The
        // source is only read and is left unchanged; an empty source passes a null entity pointer.
        Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* result;
        // The source address is captured before cwno runs. If a and aHandle are the same handle,
        // cwno is given the address that handle already holds.
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, item);
        result = a;
        return result;
    }

    /// <summary>
    /// Wraps a bare entity pointer in the handle. A null anItem leaves the handle empty, but cwnp
    /// is still called.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* btmd(
        Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* a,
        StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* anItem)
    {
        *(long*)a = (long)anItem;
        // This must come after the address is written: cwnp only sees the handle, so calling it
        // first would act on the handle's old contents.
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Plain read; no native call, null on an empty handle.
    /// </summary>
    internal static unsafe StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* cjdb(
        Handle_StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx* a)
    {
        StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx*
            stepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx =
                (StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx*)*(long*)a;
        return stepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx;
    }

    /// <summary>
    /// Same pattern as cjcd, for the uncertainty-measure array handle.
    /// </summary>
    internal static unsafe void cjdf(Handle_StepBasic_HArray1OfUncertaintyMeasureWithUnit* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Copies another handle by duplicating its address word, then calls cwnp on the destination.
    /// Unlike cjda and the other copy methods, it never goes through cwno. Afterwards both handles
    /// hold the same address, and an empty source leaves the destination empty.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_StepGeom_HArray1OfBoundaryCurve* cjdq(Handle_StepGeom_HArray1OfBoundaryCurve* a, Handle_StepGeom_HArray1OfBoundaryCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // The copy happens first so that cwnp acts on the address just taken from aHandle, not on
        // the destination's previous value.
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Overload chosen by argument type. It takes a bare entity pointer instead of a source handle
    /// and keeps the same write-then-cwnp order.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfBoundaryCurve* cjdq(
        Handle_StepGeom_HArray1OfBoundaryCurve* a,
        StepGeom_HArray1OfBoundaryCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Plain read; null when the handle is empty.
    /// </summary>
    internal static unsafe StepGeom_HArray1OfBoundaryCurve* cjdr(
        Handle_StepGeom_HArray1OfBoundaryCurve* a)
    {
        StepGeom_HArray1OfBoundaryCurve* stepGeom_HArray1OfBoundaryCurve = (StepGeom_HArray1OfBoundaryCurve*)*(long*)a;
        return stepGeom_HArray1OfBoundaryCurve;
    }

    internal static unsafe Handle_StepGeom_HArray1OfCartesianPoint* axhv(
        Handle_StepGeom_HArray1OfCartesianPoint* a,
        StepGeom_HArray1OfCartesianPoint* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray1OfCartesianPoint* cjeo(
        Handle_StepGeom_HArray1OfCartesianPoint* a)
    {
        StepGeom_HArray1OfCartesianPoint* stepGeom_HArray1OfCartesianPoint = (StepGeom_HArray1OfCartesianPoint*)*(long*)a;
        return stepGeom_HArray1OfCartesianPoint;
    }

    internal static unsafe Handle_StepGeom_HArray1OfCompositeCurveSegment* bsus(
        Handle_StepGeom_HArray1OfCompositeCurveSegment* a,
        StepGeom_HArray1OfCompositeCurveSegment* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray1OfCompositeCurveSegment* cjfl(
        Handle_StepGeom_HArray1OfCompositeCurveSegment* a)
    {
        StepGeom_HArray1OfCompositeCurveSegment* stepGeom_HArray1OfCompositeCurveSegment = (StepGeom_HArray1OfCompositeCurveSegment*)*(long*)a;
        return stepGeom_HArray1OfCompositeCurveSegment;
    }

    /// <summary>
    /// Same as the handle-copying cjdq: word copy, then cwnp on the destination.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_StepGeom_HArray1OfCurve* cjgi(Handle_StepGeom_HArray1OfCurve* a, Handle_StepGeom_HArray1OfCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Pointer-wrapping overload of cjgi, selected by the second argument's type.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfCurve* cjgi(
        Handle_StepGeom_HArray1OfCurve* a,
        StepGeom_HArray1OfCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray1OfCurve* cjgj(
        Handle_StepGeom_HArray1OfCurve* a)
    {
        StepGeom_HArray1OfCurve* stepGeom_HArray1OfCurve = (StepGeom_HArray1OfCurve*)*(long*)a;
        return stepGeom_HArray1OfCurve;
    }

    internal static unsafe Handle_StepGeom_HArray1OfPcurveOrSurface* btnf(
        Handle_StepGeom_HArray1OfPcurveOrSurface* a,
        StepGeom_HArray1OfPcurveOrSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray1OfPcurveOrSurface* cjhg(
        Handle_StepGeom_HArray1OfPcurveOrSurface* a)
    {
        StepGeom_HArray1OfPcurveOrSurface* stepGeom_HArray1OfPcurveOrSurface = (StepGeom_HArray1OfPcurveOrSurface*)*(long*)a;
        return stepGeom_HArray1OfPcurveOrSurface;
    }

    internal static unsafe Handle_StepGeom_HArray1OfSurfaceBoundary* btep(
        Handle_StepGeom_HArray1OfSurfaceBoundary* a,
        StepGeom_HArray1OfSurfaceBoundary* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray1OfSurfaceBoundary* cjhz(
        Handle_StepGeom_HArray1OfSurfaceBoundary* a)
    {
        StepGeom_HArray1OfSurfaceBoundary* stepGeom_HArray1OfSurfaceBoundary = (StepGeom_HArray1OfSurfaceBoundary*)*(long*)a;
        return stepGeom_HArray1OfSurfaceBoundary;
    }

    internal static unsafe Handle_StepGeom_HArray1OfTrimmingSelect* bugm(
        Handle_StepGeom_HArray1OfTrimmingSelect* a,
        StepGeom_HArray1OfTrimmingSelect* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray1OfTrimmingSelect* cjis(
        Handle_StepGeom_HArray1OfTrimmingSelect* a)
    {
        StepGeom_HArray1OfTrimmingSelect* stepGeom_HArray1OfTrimmingSelect = (StepGeom_HArray1OfTrimmingSelect*)*(long*)a;
        return stepGeom_HArray1OfTrimmingSelect;
    }

    /// <summary>
    /// Same write-then-cwnp order as btmd; a null anItem gives an empty handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray2OfCartesianPoint* axjj(
        Handle_StepGeom_HArray2OfCartesianPoint* a,
        StepGeom_HArray2OfCartesianPoint* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray2OfCartesianPoint* cjjl(
        Handle_StepGeom_HArray2OfCartesianPoint* a)
    {
        StepGeom_HArray2OfCartesianPoint* stepGeom_HArray2OfCartesianPoint = (StepGeom_HArray2OfCartesianPoint*)*(long*)a;
        return stepGeom_HArray2OfCartesianPoint;
    }

    /// <summary>
    /// Pointer-wrapping btza. The one-argument btza further down zeroes the handle instead, so the
    /// argument count decides which one runs.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray2OfSurfacePatch* btza(
        Handle_StepGeom_HArray2OfSurfacePatch* a,
        StepGeom_HArray2OfSurfacePatch* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_HArray2OfSurfacePatch* cjkl(
        Handle_StepGeom_HArray2OfSurfacePatch* a)
    {
        StepGeom_HArray2OfSurfacePatch* stepGeom_HArray2OfSurfacePatch = (StepGeom_HArray2OfSurfacePatch*)*(long*)a;
        return stepGeom_HArray2OfSurfacePatch;
    }

    /// <summary>
    /// Same write-then-cwnp pattern as btmd, for the hyperbola handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_Hyperbola* axqg(Handle_StepGeom_Hyperbola* a, StepGeom_Hyperbola* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_Hyperbola* cjll(Handle_StepGeom_Hyperbola* a)
    {
        StepGeom_Hyperbola* stepGeom_Hyperbola = (StepGeom_Hyperbola*)*(long*)a;
        return stepGeom_Hyperbola;
    }

    /// <summary>
    /// Forwards to cisd as a StepGeom_Conic. C# pointer casts never change the address, so this
    /// relies on the conic part of a hyperbola starting at the object's own address.
    /// </summary>
    internal static unsafe void cjlo(StepGeom_Hyperbola* a)
    {
        cisd((StepGeom_Conic*)a);
    }

    internal static unsafe Handle_StepGeom_SurfaceCurve* btnl(
        Handle_StepGeom_SurfaceCurve* a,
        StepGeom_SurfaceCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe Handle_StepGeom_IntersectionCurve* btnm(
        Handle_StepGeom_IntersectionCurve* a,
        StepGeom_IntersectionCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Plain read of the intersection-curve handle; null when empty.
    /// </summary>
    internal static unsafe StepGeom_IntersectionCurve* cjlz(Handle_StepGeom_IntersectionCurve* a)
    {
        StepGeom_IntersectionCurve* stepGeom_IntersectionCurve = (StepGeom_IntersectionCurve*)*(long*)a;
        return stepGeom_IntersectionCurve;
    }

    /// <summary>
    /// Forwards to cjmd as a StepGeom_SurfaceCurve. The cast keeps the address unchanged, so the
    /// surface-curve part must start at the object's address.
    /// </summary>
    internal static unsafe void cjme(StepGeom_IntersectionCurve* a)
    {
        cjmd((StepGeom_SurfaceCurve*)a);
    }

    /// <summary>
    /// Passes the pcurve-or-surface array handle to cwnq; same rule as cjcd.
    /// </summary>
    internal static unsafe void cjmg(Handle_StepGeom_HArray1OfPcurveOrSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    internal static unsafe Handle_StepGeom_Line* axqz(Handle_StepGeom_Line* a, StepGeom_Line* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_Line* cjmr(Handle_StepGeom_Line* a)
    {
        StepGeom_Line* stepGeom_Line = (StepGeom_Line*)*(long*)a;
        return stepGeom_Line;
    }

    internal static unsafe Handle_StepGeom_OffsetCurve3d* btop(
        Handle_StepGeom_OffsetCurve3d* a,
        StepGeom_OffsetCurve3d* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_OffsetCurve3d* cjnf(Handle_StepGeom_OffsetCurve3d* a)
    {
        StepGeom_OffsetCurve3d* stepGeom_OffsetCurve3d = (StepGeom_OffsetCurve3d*)*(long*)a;
        return stepGeom_OffsetCurve3d;
    }

    internal static unsafe Handle_StepGeom_OffsetSurface* btpe(
        Handle_StepGeom_OffsetSurface* a,
        StepGeom_OffsetSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_OffsetSurface* cjnt(Handle_StepGeom_OffsetSurface* a)
    {
        StepGeom_OffsetSurface* stepGeom_OffsetSurface = (StepGeom_OffsetSurface*)*(long*)a;
        return stepGeom_OffsetSurface;
    }

    internal static unsafe Handle_StepGeom_OrientedSurface* btpt(
        Handle_StepGeom_OrientedSurface* a,
        StepGeom_OrientedSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_OrientedSurface* cjoh(Handle_StepGeom_OrientedSurface* a)
    {
        StepGeom_OrientedSurface* stepGeom_OrientedSurface = (StepGeom_OrientedSurface*)*(long*)a;
        return stepGeom_OrientedSurface;
    }

    internal static unsafe Handle_StepGeom_OuterBoundaryCurve* btqi(
        Handle_StepGeom_OuterBoundaryCurve* a,
        StepGeom_OuterBoundaryCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_OuterBoundaryCurve* cjov(Handle_StepGeom_OuterBoundaryCurve* a)
    {
        StepGeom_OuterBoundaryCurve* stepGeom_OuterBoundaryCurve = (StepGeom_OuterBoundaryCurve*)*(long*)a;
        return stepGeom_OuterBoundaryCurve;
    }

    /// <summary>
    /// Forwards to cile as a StepGeom_CompositeCurve, with the same same-address reliance as cjlo.
    /// </summary>
    internal static unsafe void cjoy(StepGeom_OuterBoundaryCurve* a)
    {
        cile((StepGeom_CompositeCurve*)a);
    }

    internal static unsafe Handle_StepGeom_Parabola* axrt(Handle_StepGeom_Parabola* a, StepGeom_Parabola* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_Parabola* cjpj(Handle_StepGeom_Parabola* a)
    {
        StepGeom_Parabola* stepGeom_Parabola = (StepGeom_Parabola*)*(long*)a;
        return stepGeom_Parabola;
    }

    /// <summary>
    /// Same forwarding to cisd as cjlo, here for a parabola.
    /// </summary>
    internal static unsafe void cjpm(StepGeom_Parabola* a)
    {
        cisd((StepGeom_Conic*)a);
    }

    internal static unsafe Handle_StepGeom_Pcurve* btng(Handle_StepGeom_Pcurve* a, StepGeom_Pcurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_Pcurve* cjpx(Handle_StepGeom_Pcurve* a)
    {
        StepGeom_Pcurve* stepGeom_Pcurve = (StepGeom_Pcurve*)*(long*)a;
        return stepGeom_Pcurve;
    }

    /// <summary>
    /// There is only this read for placements; no wrap method for this type appears here.
    /// </summary>
    internal static unsafe StepGeom_Placement* cjql(Handle_StepGeom_Placement* a)
    {
        StepGeom_Placement* stepGeom_Placement = (StepGeom_Placement*)*(long*)a;
        return stepGeom_Placement;
    }

    internal static unsafe Handle_StepGeom_Plane* axsl(Handle_StepGeom_Plane* a, StepGeom_Plane* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_Plane* cjqw(Handle_StepGeom_Plane* a)
    {
        StepGeom_Plane* stepGeom_Plane = (StepGeom_Plane*)*(long*)a;
        return stepGeom_Plane;
    }

    /// <summary>
    /// Forwards to ciut as a StepGeom_ElementarySurface; the cast does not adjust the address.
    /// </summary>
    internal static unsafe void cjqz(StepGeom_Plane* a)
    {
        ciut((StepGeom_ElementarySurface*)a);
    }

    /// <summary>
    /// Plain read of the point handle; null when empty.
    /// </summary>
    internal static unsafe StepGeom_Point* cjrk(Handle_StepGeom_Point* a)
    {
        StepGeom_Point* stepGeom_Point = (StepGeom_Point*)*(long*)a;
        return stepGeom_Point;
    }

    internal static unsafe Handle_StepGeom_PointOnCurve* bttk(
        Handle_StepGeom_PointOnCurve* a,
        StepGeom_PointOnCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_PointOnCurve* cjrv(Handle_StepGeom_PointOnCurve* a)
    {
        StepGeom_PointOnCurve* stepGeom_PointOnCurve = (StepGeom_PointOnCurve*)*(long*)a;
        return stepGeom_PointOnCurve;
    }

    internal static unsafe Handle_StepGeom_PointOnSurface* bttz(
        Handle_StepGeom_PointOnSurface* a,
        StepGeom_PointOnSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_PointOnSurface* cjsj(Handle_StepGeom_PointOnSurface* a)
    {
        StepGeom_PointOnSurface* stepGeom_PointOnSurface = (StepGeom_PointOnSurface*)*(long*)a;
        return stepGeom_PointOnSurface;
    }

    /// <summary>
    /// Copies a point handle through cwno, like cjda. The source address is taken first and the
    /// source is not modified.
    /// </summary>
    internal static unsafe Handle_StepGeom_Point* cjsx(Handle_StepGeom_Point* a, Handle_StepGeom_Point* aHandle)
    {
        Handle_StepGeom_Point* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, item);
        result = a;
        return result;
    }

    internal static unsafe Handle_StepGeom_PointReplica* btuo(
        Handle_StepGeom_PointReplica* a,
        StepGeom_PointReplica* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_PointReplica* cjsy(
        Handle_StepGeom_PointReplica* a)
    {
        StepGeom_PointReplica* stepGeom_PointReplica = (StepGeom_PointReplica*)*(long*)a;
        return stepGeom_PointReplica;
    }

    internal static unsafe Handle_StepGeom_Polyline* axta(Handle_StepGeom_Polyline* a, StepGeom_Polyline* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_Polyline* cjtm(Handle_StepGeom_Polyline* a)
    {
        StepGeom_Polyline* stepGeom_Polyline = (StepGeom_Polyline*)*(long*)a;
        return stepGeom_Polyline;
    }

    internal static unsafe Handle_StepGeom_QuasiUniformCurve* btvq(
        Handle_StepGeom_QuasiUniformCurve* a,
        StepGeom_QuasiUniformCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_QuasiUniformCurve* cjua(Handle_StepGeom_QuasiUniformCurve* a)
    {
        StepGeom_QuasiUniformCurve* stepGeom_QuasiUniformCurve = (StepGeom_QuasiUniformCurve*)*(long*)a;
        return stepGeom_QuasiUniformCurve;
    }

    /// <summary>
    /// Forwards to ciic as a StepGeom_BSplineCurve; the cast does not adjust the address.
    /// </summary>
    internal static unsafe void cjud(StepGeom_QuasiUniformCurve* a)
    {
        ciic((StepGeom_BSplineCurve*)a);
    }

    internal static unsafe Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* btwf(
        Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* a,
        StepGeom_QuasiUniformCurveAndRationalBSplineCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_QuasiUniformCurveAndRationalBSplineCurve* cjuo(Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* a)
    {
        StepGeom_QuasiUniformCurveAndRationalBSplineCurve* stepGeom_QuasiUniformCurveAndRationalBSplineCurve = (StepGeom_QuasiUniformCurveAndRationalBSplineCurve*)*(long*)a;
        return stepGeom_QuasiUniformCurveAndRationalBSplineCurve;
    }

    internal static unsafe Handle_StepGeom_QuasiUniformSurface* btwu(Handle_StepGeom_QuasiUniformSurface* a, StepGeom_QuasiUniformSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_QuasiUniformSurface* cjvc(Handle_StepGeom_QuasiUniformSurface* a)
    {
        StepGeom_QuasiUniformSurface* stepGeom_QuasiUniformSurface = (StepGeom_QuasiUniformSurface*)*(long*)a;
        return stepGeom_QuasiUniformSurface;
    }

    /// <summary>
    /// Forwards to cijo as a StepGeom_BSplineSurface; the cast does not adjust the address.
    /// </summary>
    internal static unsafe void cjvf(StepGeom_QuasiUniformSurface* a)
    {
        cijo((StepGeom_BSplineSurface*)a);
    }

    internal static unsafe Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface*
        btxj(Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* a,
            StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface*
        cjvq(Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* a)
    {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* result = (StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface*)*(long*)a;
        return result;
    }

    internal static unsafe Handle_StepGeom_RationalBSplineCurve* axit(Handle_StepGeom_RationalBSplineCurve* a, StepGeom_RationalBSplineCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_RationalBSplineCurve* cjwe(Handle_StepGeom_RationalBSplineCurve* a)
    {
        StepGeom_RationalBSplineCurve* stepGeom_RationalBSplineCurve = (StepGeom_RationalBSplineCurve*)*(long*)a;
        return stepGeom_RationalBSplineCurve;
    }

    internal static unsafe Handle_StepGeom_RationalBSplineSurface* axkb(Handle_StepGeom_RationalBSplineSurface* a, StepGeom_RationalBSplineSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_RationalBSplineSurface* cjws(Handle_StepGeom_RationalBSplineSurface* a)
    {
        StepGeom_RationalBSplineSurface* stepGeom_RationalBSplineSurface = (StepGeom_RationalBSplineSurface*)*(long*)a;
        return stepGeom_RationalBSplineSurface;
    }

    /// <summary>
    /// Zeroing overload of btza. It writes 0 without any native call, so whatever entity the word
    /// held receives no call.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray2OfSurfacePatch* btza(Handle_StepGeom_HArray2OfSurfacePatch* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Copies through cwno, like cjda; an empty source passes a null entity pointer.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray2OfSurfacePatch*
        cjxg(Handle_StepGeom_HArray2OfSurfacePatch* a, Handle_StepGeom_HArray2OfSurfacePatch* aHandle)
    {
        Handle_StepGeom_HArray2OfSurfacePatch* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, item);
        result = a;
        return result;
    }

    internal static unsafe Handle_StepGeom_RectangularCompositeSurface*
        btzc(Handle_StepGeom_RectangularCompositeSurface* a, StepGeom_RectangularCompositeSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_RectangularCompositeSurface*
        cjxh(Handle_StepGeom_RectangularCompositeSurface* a)
    {
        StepGeom_RectangularCompositeSurface* stepGeom_RectangularCompositeSurface = (StepGeom_RectangularCompositeSurface*)*(long*)a;
        return stepGeom_RectangularCompositeSurface;
    }

    /// <summary>
    /// Passes the surface-patch array handle to cwnq; same rule as cjcd.
    /// </summary>
    internal static unsafe void cjxk(Handle_StepGeom_HArray2OfSurfacePatch* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    internal static unsafe Handle_StepGeom_RectangularTrimmedSurface*
        axtp(Handle_StepGeom_RectangularTrimmedSurface* a, StepGeom_RectangularTrimmedSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_RectangularTrimmedSurface*
        cjxw(Handle_StepGeom_RectangularTrimmedSurface* a)
    {
        StepGeom_RectangularTrimmedSurface* stepGeom_RectangularTrimmedSurface = (StepGeom_RectangularTrimmedSurface*)*(long*)a;
        return stepGeom_RectangularTrimmedSurface;
    }

    internal static unsafe Handle_StepGeom_ReparametrisedCompositeCurveSegment*
        buae(Handle_StepGeom_ReparametrisedCompositeCurveSegment* a, StepGeom_ReparametrisedCompositeCurveSegment* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_ReparametrisedCompositeCurveSegment*
        cjyk(Handle_StepGeom_ReparametrisedCompositeCurveSegment* a)
    {
        StepGeom_ReparametrisedCompositeCurveSegment* stepGeom_ReparametrisedCompositeCurveSegment = (StepGeom_ReparametrisedCompositeCurveSegment*)*(long*)a;
        return stepGeom_ReparametrisedCompositeCurveSegment;
    }

    internal static unsafe Handle_StepGeom_SeamCurve* buat(Handle_StepGeom_SeamCurve* a, StepGeom_SeamCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SeamCurve* cjyy(Handle_StepGeom_SeamCurve* a)
    {
        StepGeom_SeamCurve* stepGeom_SeamCurve = (StepGeom_SeamCurve*)*(long*)a;
        return stepGeom_SeamCurve;
    }

    /// <summary>
    /// Same forwarding to cjmd as cjme, here for a seam curve.
    /// </summary>
    internal static unsafe void cjzb(StepGeom_SeamCurve* a)
    {
        cjmd((StepGeom_SurfaceCurve*)a);
    }

    internal static unsafe Handle_StepGeom_SphericalSurface* axue(Handle_StepGeom_SphericalSurface* a, StepGeom_SphericalSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SphericalSurface* cjzm(Handle_StepGeom_SphericalSurface* a)
    {
        StepGeom_SphericalSurface* stepGeom_SphericalSurface = (StepGeom_SphericalSurface*)*(long*)a;
        return stepGeom_SphericalSurface;
    }

    /// <summary>
    /// Same forwarding to ciut as cjqz, here for a spherical surface.
    /// </summary>
    internal static unsafe void cjzp(StepGeom_SphericalSurface* a)
    {
        ciut((StepGeom_ElementarySurface*)a);
    }

    /// <summary>
    /// Plain read through the general surface handle. It works for any surface entity because only
    /// the address word is read.
    /// </summary>
    internal static unsafe StepGeom_Surface* ckaa(Handle_StepGeom_Surface* a)
    {
        StepGeom_Surface* stepGeom_Surface = (StepGeom_Surface*)*(long*)a;
        return stepGeom_Surface;
    }

    /// <summary>
    /// Zeroing overload of btnf, chosen by argument count. It makes no native call on the previous
    /// entity.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfPcurveOrSurface* btnf(
        Handle_StepGeom_HArray1OfPcurveOrSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Copies through cwno, like cjda.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfPcurveOrSurface*
        ckal(Handle_StepGeom_HArray1OfPcurveOrSurface* a, Handle_StepGeom_HArray1OfPcurveOrSurface* aHandle)
    {
        Handle_StepGeom_HArray1OfPcurveOrSurface* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, item);
        result = a;
        return result;
    }

    internal static unsafe StepGeom_SurfaceCurve* ckam(Handle_StepGeom_SurfaceCurve* a)
    {
        StepGeom_SurfaceCurve* stepGeom_SurfaceCurve = (StepGeom_SurfaceCurve*)*(long*)a;
        return stepGeom_SurfaceCurve;
    }

    internal static unsafe Handle_StepGeom_SurfaceCurveAndBoundedCurve* bucu(Handle_StepGeom_SurfaceCurveAndBoundedCurve* a, StepGeom_SurfaceCurveAndBoundedCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SurfaceCurveAndBoundedCurve* ckax(Handle_StepGeom_SurfaceCurveAndBoundedCurve* a)
    {
        StepGeom_SurfaceCurveAndBoundedCurve* stepGeom_SurfaceCurveAndBoundedCurve = (StepGeom_SurfaceCurveAndBoundedCurve*)*(long*)a;
        return stepGeom_SurfaceCurveAndBoundedCurve;
    }

    /// <summary>
    /// Wraps a swept surface; the matching read is ckdt further down.
    /// </summary>
    internal static unsafe Handle_StepGeom_SweptSurface* axvg(Handle_StepGeom_SweptSurface* a, StepGeom_SweptSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe Handle_StepGeom_SurfaceOfLinearExtrusion* axvh(Handle_StepGeom_SurfaceOfLinearExtrusion* a, StepGeom_SurfaceOfLinearExtrusion* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SurfaceOfLinearExtrusion* ckbl(Handle_StepGeom_SurfaceOfLinearExtrusion* a)
    {
        StepGeom_SurfaceOfLinearExtrusion* stepGeom_SurfaceOfLinearExtrusion = (StepGeom_SurfaceOfLinearExtrusion*)*(long*)a;
        return stepGeom_SurfaceOfLinearExtrusion;
    }

    internal static unsafe Handle_StepGeom_SurfaceOfRevolution* axvx(Handle_StepGeom_SurfaceOfRevolution* a, StepGeom_SurfaceOfRevolution* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SurfaceOfRevolution* ckcc(Handle_StepGeom_SurfaceOfRevolution* a)
    {
        StepGeom_SurfaceOfRevolution* stepGeom_SurfaceOfRevolution = (StepGeom_SurfaceOfRevolution*)*(long*)a;
        return stepGeom_SurfaceOfRevolution;
    }

    /// <summary>
    /// Copies a bounded-surface handle through cwno, like cjda. The source is only read.
    /// </summary>
    internal static unsafe Handle_StepGeom_BoundedSurface* ckcq(Handle_StepGeom_BoundedSurface* a, Handle_StepGeom_BoundedSurface* aHandle)
    {
        Handle_StepGeom_BoundedSurface* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, item);
        result = a;
        return result;
    }

    internal static unsafe Handle_StepGeom_SurfacePatch* btzb(Handle_StepGeom_SurfacePatch* a, StepGeom_SurfacePatch* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SurfacePatch* ckcr(Handle_StepGeom_SurfacePatch* a)
    {
        StepGeom_SurfacePatch* stepGeom_SurfacePatch = (StepGeom_SurfacePatch*)*(long*)a;
        return stepGeom_SurfacePatch;
    }

    internal static unsafe Handle_StepGeom_SurfaceReplica* buex(Handle_StepGeom_SurfaceReplica* a, StepGeom_SurfaceReplica* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_SurfaceReplica* ckdf(Handle_StepGeom_SurfaceReplica* a)
    {
        StepGeom_SurfaceReplica* stepGeom_SurfaceReplica = (StepGeom_SurfaceReplica*)*(long*)a;
        return stepGeom_SurfaceReplica;
    }

    /// <summary>
    /// Plain read of the swept-surface handle; null when empty.
    /// </summary>
    internal static unsafe StepGeom_SweptSurface* ckdt(Handle_StepGeom_SweptSurface* a)
    {
        StepGeom_SweptSurface* stepGeom_SweptSurface = (StepGeom_SweptSurface*)*(long*)a;
        return stepGeom_SweptSurface;
    }

    internal static unsafe StepGeom_ToroidalSurface* ckee(Handle_StepGeom_ToroidalSurface* a)
    {
        StepGeom_ToroidalSurface* stepGeom_ToroidalSurface = (StepGeom_ToroidalSurface*)*(long*)a;
        return stepGeom_ToroidalSurface;
    }

    /// <summary>
    /// Zeroing overload of bugm. Like btmb, it overwrites the word without any call on the entity
    /// it held.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfTrimmingSelect* bugm(
        Handle_StepGeom_HArray1OfTrimmingSelect* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Copies through cwno, like cjda; the source address is captured before the call.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfTrimmingSelect*
        ckep(Handle_StepGeom_HArray1OfTrimmingSelect* a, Handle_StepGeom_HArray1OfTrimmingSelect* aHandle)
    {
        Handle_StepGeom_HArray1OfTrimmingSelect* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, item);
        result = a;
        return result;
    }

    internal static unsafe Handle_StepGeom_TrimmedCurve* bugr(Handle_StepGeom_TrimmedCurve* a, StepGeom_TrimmedCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_TrimmedCurve* ckeq(Handle_StepGeom_TrimmedCurve* a)
    {
        StepGeom_TrimmedCurve* stepGeom_TrimmedCurve = (StepGeom_TrimmedCurve*)*(long*)a;
        return stepGeom_TrimmedCurve;
    }

    /// <summary>
    /// Passes the trimming-select array handle to cwnq; same rule as cjcd.
    /// </summary>
    internal static unsafe void cket(Handle_StepGeom_HArray1OfTrimmingSelect* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    internal static unsafe Handle_StepGeom_UniformCurve* buhg(Handle_StepGeom_UniformCurve* a, StepGeom_UniformCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_UniformCurve* ckff(Handle_StepGeom_UniformCurve* a)
    {
        StepGeom_UniformCurve* stepGeom_UniformCurve = (StepGeom_UniformCurve*)*(long*)a;
        return stepGeom_UniformCurve;
    }

    /// <summary>
    /// Same forwarding to ciic as cjud, here for a uniform curve.
    /// </summary>
    internal static unsafe void ckfi(StepGeom_UniformCurve* a)
    {
        ciic((StepGeom_BSplineCurve*)a);
    }

    internal static unsafe Handle_StepGeom_UniformCurveAndRationalBSplineCurve* buhv(Handle_StepGeom_UniformCurveAndRationalBSplineCurve* a, StepGeom_UniformCurveAndRationalBSplineCurve* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_UniformCurveAndRationalBSplineCurve* ckft(Handle_StepGeom_UniformCurveAndRationalBSplineCurve* a)
    {
        StepGeom_UniformCurveAndRationalBSplineCurve* stepGeom_UniformCurveAndRationalBSplineCurve = (StepGeom_UniformCurveAndRationalBSplineCurve*)*(long*)a;
        return stepGeom_UniformCurveAndRationalBSplineCurve;
    }

    internal static unsafe Handle_StepGeom_UniformSurface* buik(Handle_StepGeom_UniformSurface* a, StepGeom_UniformSurface* anItem)
    {
        *(long*)a = (long)anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static unsafe StepGeom_UniformSurface* ckgh(Handle_StepGeom_UniformSurface* a)
    {
        StepGeom_UniformSurface* stepGeom_UniformSurface = (StepGeom_UniformSurface*)*(long*)a;
        return stepGeom_UniformSurface;
    }

    /// <summary>
    /// Same forwarding to cijo as cjvf, here for a uniform surface.
    /// </summary>
    internal static unsafe void ckgk(StepGeom_UniformSurface* a)
    {
        cijo((StepGeom_BSplineSurface*)a);
    }
}
