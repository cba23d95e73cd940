/*
 * Gives each geometry and representation handle type a fixed set of entry points that treat the
 * handle as one 64-bit word holding a Standard_Transient pointer. Null-initialisers write zero
 * into that word. Copy routines copy the word and then pass the destination to cwnp. Assignment
 * routines read the source pointer and pass it, with the destination, to cwno. Single-handle
 * routines pass the handle to cwnq, sized requests go to cwns, and address arguments go to cwnt.
 * Each typed handle is cast to Handle_Standard_Transient, so the same few shared routines serve
 * every type; the methods shown keep no fields of their own.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Passes the address to cwnt unchanged and does no check of its own, so a null address reaches
    /// cwnt as is.
    /// </summary>
    internal static void btvt(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// The cast to the base handle type lets one cwnq routine serve this type; it is sound only
    /// because the code treats every handle as the same single pointer word.
    /// </summary>
    internal static void btvu(
        Handle_StepGeom_QuasiUniformCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes the first 8 bytes so the slot holds a null pointer. Whatever the slot held before is
    /// overwritten and never passed to cwnq, so this fits storage that holds no handle yet.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* btwf(Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Copy overload of btwf, chosen by the second argument. The word is copied first, so a source
    /// word of 0x2000 leaves a at 0x2000 as well by the time cwnp runs.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* btwf(Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* a, Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        // Runs after the copy on purpose: calling it first would give cwnp the earlier, possibly
        // uninitialised contents of a instead of the copied pointer.
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Assignment form: unlike the copy overload, it never writes a directly and leaves it to cwno
    /// to make a take on the source pointer.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* btwg(Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* a, Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* aHandle)
    {
        // The source word is read before cwno runs, so if a and aHandle are the same slot, cwno
        // still receives the pointer that slot held on entry.
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    /// <summary>
    /// Forwards the 64-bit byte count to cwns without narrowing it and returns that pointer
    /// untouched.
    /// </summary>
    internal static void* btwh(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btwi(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void btwj(
        Handle_StepGeom_QuasiUniformCurveAndRationalBSplineCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Only the first 8 bytes are written, so the code relies on that word being the handle's whole
    /// state; the same holds for every null-initialiser below.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformSurface* btwu(Handle_StepGeom_QuasiUniformSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Same order as the btwf copy: word copy, then cwnp on the destination, then a is returned so
    /// the call can sit inside an expression.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformSurface* btwu(Handle_StepGeom_QuasiUniformSurface* a, Handle_StepGeom_QuasiUniformSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_QuasiUniformSurface* btwv(Handle_StepGeom_QuasiUniformSurface* a, Handle_StepGeom_QuasiUniformSurface* aHandle)
    {
        // A zero source word becomes a null target, which cwno receives unchanged; no null test
        // happens here.
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* btww(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btwx(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// The one-argument routines like this one are the only ones that call cwnq, each after casting
    /// to the base handle type.
    /// </summary>
    internal static void btwy(
        Handle_StepGeom_QuasiUniformSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Null-initialiser for the combined quasi-uniform and rational surface handle; it uses the
    /// same zero-word layout as the plain surface handle above.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* btxj(Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* btxj(Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* a, Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// The same read-then-cwno shape repeats for every assignment routine; the routines differ only
    /// in the pointer type of a and aHandle.
    /// </summary>
    internal static Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* btxk(Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* a, Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* btxl(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btxm(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void btxn(
        Handle_StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// For RationalBSplineCurve the null-initialiser is axit and the assignment routine is btxy, so
    /// routines for a type are grouped by handle type, not by a shared name.
    /// </summary>
    internal static Handle_StepGeom_RationalBSplineCurve* axit(Handle_StepGeom_RationalBSplineCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// The source pointer is taken from aHandle's first word and passed as a Standard_Transient
    /// pointer, whatever the concrete type of the object.
    /// </summary>
    internal static Handle_StepGeom_RationalBSplineCurve* btxy(Handle_StepGeom_RationalBSplineCurve* a, Handle_StepGeom_RationalBSplineCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* btxz(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btya(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void btyb(
        Handle_StepGeom_RationalBSplineCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// The RationalBSplineSurface null-initialiser, named axkb, sits apart from this type's btym,
    /// btyn, btyo and btyp routines, but it writes the same zero word.
    /// </summary>
    internal static Handle_StepGeom_RationalBSplineSurface* axkb(Handle_StepGeom_RationalBSplineSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_RationalBSplineSurface* btym(Handle_StepGeom_RationalBSplineSurface* a, Handle_StepGeom_RationalBSplineSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* btyn(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btyo(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void btyp(
        Handle_StepGeom_RationalBSplineSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Copies an HArray2OfSurfacePatch handle with the same word-then-cwnp order; a zero source
    /// word is copied as zero before cwnp sees it.
    /// </summary>
    internal static Handle_StepGeom_HArray2OfSurfacePatch* btza(Handle_StepGeom_HArray2OfSurfacePatch* a, Handle_StepGeom_HArray2OfSurfacePatch* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Two-argument copy form of btzb for SurfacePatch; a one-argument null form of the same name
    /// comes later, and argument count decides which is called.
    /// </summary>
    internal static Handle_StepGeom_SurfacePatch* btzb(Handle_StepGeom_SurfacePatch* a, Handle_StepGeom_SurfacePatch* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// After this call the slot holds zero, so a later btzd with this slot as source passes a null
    /// target to cwno.
    /// </summary>
    internal static Handle_StepGeom_RectangularCompositeSurface* btzc(Handle_StepGeom_RectangularCompositeSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_RectangularCompositeSurface* btzc(Handle_StepGeom_RectangularCompositeSurface* a, Handle_StepGeom_RectangularCompositeSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Returns a after cwno, so chained assignments receive the destination slot rather than the
    /// source.
    /// </summary>
    internal static Handle_StepGeom_RectangularCompositeSurface* btzd(Handle_StepGeom_RectangularCompositeSurface* a, Handle_StepGeom_RectangularCompositeSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* btze(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btzf(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void btzg(
        Handle_StepGeom_RectangularCompositeSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// RectangularTrimmedSurface's null-initialiser; its assignment routine is btzr and its size
    /// and address forwarders are btzs and btzt.
    /// </summary>
    internal static Handle_StepGeom_RectangularTrimmedSurface* axtp(Handle_StepGeom_RectangularTrimmedSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_RectangularTrimmedSurface* btzr(Handle_StepGeom_RectangularTrimmedSurface* a, Handle_StepGeom_RectangularTrimmedSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* btzs(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void btzt(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Null overload of buae; the two-argument copy overload that follows differs only in copying
    /// instead of zeroing.
    /// </summary>
    internal static Handle_StepGeom_ReparametrisedCompositeCurveSegment* buae(Handle_StepGeom_ReparametrisedCompositeCurveSegment* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_ReparametrisedCompositeCurveSegment* buae(Handle_StepGeom_ReparametrisedCompositeCurveSegment* a, Handle_StepGeom_ReparametrisedCompositeCurveSegment* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// If aHandle was set up by buae's null form, its word is zero and cwno gets a null target.
    /// </summary>
    internal static Handle_StepGeom_ReparametrisedCompositeCurveSegment* buaf(Handle_StepGeom_ReparametrisedCompositeCurveSegment* a, Handle_StepGeom_ReparametrisedCompositeCurveSegment* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buag(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void buah(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buai(
        Handle_StepGeom_ReparametrisedCompositeCurveSegment* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// SeamCurve uses overloads the same way as the other types: buat with one argument zeroes, and
    /// buat with two arguments copies and then calls cwnp.
    /// </summary>
    internal static Handle_StepGeom_SeamCurve* buat(Handle_StepGeom_SeamCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_SeamCurve* buat(Handle_StepGeom_SeamCurve* a, Handle_StepGeom_SeamCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Assignment for SeamCurve; unlike buat's copy form it leaves the write to a inside cwno.
    /// </summary>
    internal static Handle_StepGeom_SeamCurve* buau(Handle_StepGeom_SeamCurve* a, Handle_StepGeom_SeamCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buav(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void buaw(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buax(
        Handle_StepGeom_SeamCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// SphericalSurface null-initialiser under its own name, axue, paired by type with the
    /// assignment routine bubi.
    /// </summary>
    internal static Handle_StepGeom_SphericalSurface* axue(Handle_StepGeom_SphericalSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_SphericalSurface* bubi(Handle_StepGeom_SphericalSurface* a, Handle_StepGeom_SphericalSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bubj(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bubk(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// A size forwarder with no typed handle routine beside it; like the others it returns whatever
    /// cwns gives for theSize.
    /// </summary>
    internal static void* bubv(UInt64 theSize)
    {
        return cwns(theSize);
    }

    /// <summary>
    /// An address forwarder matching bubv's shape; it passes the address to cwnt untouched.
    /// </summary>
    internal static void bubw(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Assignment for SurfaceCurve; the source pointer is read from aHandle first, then a and that
    /// pointer go to cwno.
    /// </summary>
    internal static Handle_StepGeom_SurfaceCurve* buch(Handle_StepGeom_SurfaceCurve* a, Handle_StepGeom_SurfaceCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buci(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bucj(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes the combined surface-curve and bounded-curve handle; the two-argument overload that
    /// follows copies instead.
    /// </summary>
    internal static Handle_StepGeom_SurfaceCurveAndBoundedCurve* bucu(Handle_StepGeom_SurfaceCurveAndBoundedCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_SurfaceCurveAndBoundedCurve* bucu(Handle_StepGeom_SurfaceCurveAndBoundedCurve* a, Handle_StepGeom_SurfaceCurveAndBoundedCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_SurfaceCurveAndBoundedCurve* bucv(Handle_StepGeom_SurfaceCurveAndBoundedCurve* a, Handle_StepGeom_SurfaceCurveAndBoundedCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bucw(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bucx(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void bucy(
        Handle_StepGeom_SurfaceCurveAndBoundedCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// SweptSurface null-initialiser; the assignment routine for this type is bufm, further down.
    /// </summary>
    internal static Handle_StepGeom_SweptSurface* axvg(Handle_StepGeom_SweptSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// SurfaceOfLinearExtrusion gets its null form here as axvh and its assignment as budj; both
    /// handle only the first 8-byte word.
    /// </summary>
    internal static Handle_StepGeom_SurfaceOfLinearExtrusion* axvh(Handle_StepGeom_SurfaceOfLinearExtrusion* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_SurfaceOfLinearExtrusion* budj(Handle_StepGeom_SurfaceOfLinearExtrusion* a, Handle_StepGeom_SurfaceOfLinearExtrusion* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* budk(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void budl(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// SurfaceOfRevolution null-initialiser; its assignment routine is budw, with budx and budy
    /// forwarding to cwns and cwnt.
    /// </summary>
    internal static Handle_StepGeom_SurfaceOfRevolution* axvx(Handle_StepGeom_SurfaceOfRevolution* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_SurfaceOfRevolution* budw(Handle_StepGeom_SurfaceOfRevolution* a, Handle_StepGeom_SurfaceOfRevolution* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* budx(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void budy(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// One-argument null form of btzb; a call with only a SurfacePatch pointer resolves here, and a
    /// two-argument call resolves to the copy form earlier.
    /// </summary>
    internal static Handle_StepGeom_SurfacePatch* btzb(Handle_StepGeom_SurfacePatch* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// The SurfacePatch assignment routine is buej, separate from both btzb forms, so
    /// copy-construct and assign are reached by different names.
    /// </summary>
    internal static Handle_StepGeom_SurfacePatch* buej(Handle_StepGeom_SurfacePatch* a, Handle_StepGeom_SurfacePatch* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buek(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void buel(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buem(
        Handle_StepGeom_SurfacePatch* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// SurfaceReplica null form; the two-argument buex that follows copies the word and then calls
    /// cwnp.
    /// </summary>
    internal static Handle_StepGeom_SurfaceReplica* buex(Handle_StepGeom_SurfaceReplica* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_SurfaceReplica* buex(Handle_StepGeom_SurfaceReplica* a, Handle_StepGeom_SurfaceReplica* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_SurfaceReplica* buey(Handle_StepGeom_SurfaceReplica* a, Handle_StepGeom_SurfaceReplica* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buez(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bufa(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void bufb(
        Handle_StepGeom_SurfaceReplica* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// SweptSurface assignment, used alongside axvg; a null source, such as one zeroed by axvg,
    /// reaches cwno as a null target.
    /// </summary>
    internal static Handle_StepGeom_SweptSurface* bufm(Handle_StepGeom_SweptSurface* a, Handle_StepGeom_SweptSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bufn(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bufo(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// ToroidalSurface assignment; it reads the source word as a Standard_Transient pointer before
    /// calling cwno, as the other assignment routines do.
    /// </summary>
    internal static Handle_StepGeom_ToroidalSurface* bufz(Handle_StepGeom_ToroidalSurface* a, Handle_StepGeom_ToroidalSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buga(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bugb(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Copy routine for an HArray1OfTrimmingSelect handle: after the copy both slots hold the same
    /// word, and only the destination is given to cwnp.
    /// </summary>
    internal static Handle_StepGeom_HArray1OfTrimmingSelect* bugm(Handle_StepGeom_HArray1OfTrimmingSelect* a, Handle_StepGeom_HArray1OfTrimmingSelect* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// This and bugo are identical forwarders to cwnt, so either routine does the same thing with
    /// an address.
    /// </summary>
    internal static void bugn(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void bugo(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// TrimmedCurve null form; the two-argument bugr copies, bugs assigns through cwno, and bugv
    /// passes the handle to cwnq.
    /// </summary>
    internal static Handle_StepGeom_TrimmedCurve* bugr(Handle_StepGeom_TrimmedCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_TrimmedCurve* bugr(Handle_StepGeom_TrimmedCurve* a, Handle_StepGeom_TrimmedCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Because the read comes before cwno, a self-assignment of a TrimmedCurve slot passes cwno the
    /// slot's own current pointer.
    /// </summary>
    internal static Handle_StepGeom_TrimmedCurve* bugs(Handle_StepGeom_TrimmedCurve* a, Handle_StepGeom_TrimmedCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bugt(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bugu(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void bugv(
        Handle_StepGeom_TrimmedCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// UniformCurve follows the full pattern of zero, copy, assign, size, address and cwnq routines
    /// under consecutive names from buhg to buhk.
    /// </summary>
    internal static Handle_StepGeom_UniformCurve* buhg(Handle_StepGeom_UniformCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_UniformCurve* buhg(Handle_StepGeom_UniformCurve* a, Handle_StepGeom_UniformCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_UniformCurve* buhh(Handle_StepGeom_UniformCurve* a, Handle_StepGeom_UniformCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buhi(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void buhj(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buhk(
        Handle_StepGeom_UniformCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Zeroes the combined uniform and rational curve handle; earlier contents are discarded
    /// without reaching cwnq.
    /// </summary>
    internal static Handle_StepGeom_UniformCurveAndRationalBSplineCurve* buhv(Handle_StepGeom_UniformCurveAndRationalBSplineCurve* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_UniformCurveAndRationalBSplineCurve* buhv(Handle_StepGeom_UniformCurveAndRationalBSplineCurve* a, Handle_StepGeom_UniformCurveAndRationalBSplineCurve* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_UniformCurveAndRationalBSplineCurve* buhw(Handle_StepGeom_UniformCurveAndRationalBSplineCurve* a, Handle_StepGeom_UniformCurveAndRationalBSplineCurve* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buhx(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void buhy(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buhz(
        Handle_StepGeom_UniformCurveAndRationalBSplineCurve* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// UniformSurface null overload; buik with two arguments copies and then calls cwnp, in that
    /// order.
    /// </summary>
    internal static Handle_StepGeom_UniformSurface* buik(Handle_StepGeom_UniformSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_UniformSurface* buik(Handle_StepGeom_UniformSurface* a, Handle_StepGeom_UniformSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_UniformSurface* buil(Handle_StepGeom_UniformSurface* a, Handle_StepGeom_UniformSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* buim(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void buin(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buio(
        Handle_StepGeom_UniformSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Null form for the combined uniform and rational surface handle; its cwnq routine is bujd.
    /// </summary>
    internal static Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* buiz(Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* buiz(Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* a, Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* buja(Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* a, Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bujb(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bujc(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void bujd(
        Handle_StepGeom_UniformSurfaceAndRationalBSplineSurface* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Vector null-initialiser, paired by type with the assignment routine bujo.
    /// </summary>
    internal static Handle_StepGeom_Vector* axqy(Handle_StepGeom_Vector* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepGeom_Vector* bujo(Handle_StepGeom_Vector* a, Handle_StepGeom_Vector* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bujp(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bujq(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// Zeroes a ProductDefinitionUsage handle slot; this is the only routine for that handle type
    /// here.
    /// </summary>
    internal static Handle_StepRepr_ProductDefinitionUsage* bngt(Handle_StepRepr_ProductDefinitionUsage* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// AssemblyComponentUsage null form; its assignment routine is bukb and its cwnq routine is
    /// buke.
    /// </summary>
    internal static Handle_StepRepr_AssemblyComponentUsage* bngu(Handle_StepRepr_AssemblyComponentUsage* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// The cast of a to the base handle type is what lets cwno accept an AssemblyComponentUsage
    /// slot.
    /// </summary>
    internal static Handle_StepRepr_AssemblyComponentUsage* bukb(Handle_StepRepr_AssemblyComponentUsage* a, Handle_StepRepr_AssemblyComponentUsage* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bukc(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bukd(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buke(
        Handle_StepRepr_AssemblyComponentUsage* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// AssemblyComponentUsageSubstitute null form under the name bnly; its assignment routine is
    /// bukp.
    /// </summary>
    internal static Handle_StepRepr_AssemblyComponentUsageSubstitute* bnly(Handle_StepRepr_AssemblyComponentUsageSubstitute* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static Handle_StepRepr_AssemblyComponentUsageSubstitute* bukp(Handle_StepRepr_AssemblyComponentUsageSubstitute* a, Handle_StepRepr_AssemblyComponentUsageSubstitute* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bukq(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bukr(void* theAddress)
    {
        cwnt(theAddress);
    }

    internal static void buks(
        Handle_StepRepr_AssemblyComponentUsageSubstitute* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// CompositeShapeAspect assignment; a zero word in aHandle reaches cwno as a null target.
    /// </summary>
    internal static Handle_StepRepr_CompositeShapeAspect* buld(Handle_StepRepr_CompositeShapeAspect* a, Handle_StepRepr_CompositeShapeAspect* aHandle)
    {
        Standard_Transient* target = (Standard_Transient*)*(long*)aHandle;
        cwno((Handle_Standard_Transient*)a, target);
        return a;
    }

    internal static void* bule(UInt64 theSize)
    {
        return cwns(theSize);
    }

    internal static void bulf(void* theAddress)
    {
        cwnt(theAddress);
    }

    /// <summary>
    /// CompoundRepresentationItem null overload of bulr; the two-argument bulr that follows copies
    /// instead.
    /// </summary>
    internal static Handle_StepRepr_CompoundRepresentationItem* bulr(Handle_StepRepr_CompoundRepresentationItem* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Copy form of bulr: a source word of 0x3000 is written into a first, then cwnp receives a,
    /// which now holds 0x3000.
    /// </summary>
    internal static Handle_StepRepr_CompoundRepresentationItem* bulr(Handle_StepRepr_CompoundRepresentationItem* a, Handle_StepRepr_CompoundRepresentationItem* aHandle)
    {
        *(long*)a = *(long*)aHandle;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
}
