/*
 * Wraps native geometry objects and their handles in static pointer helpers that read and write
 * memory directly. Each handle is one 64-bit word that holds an object pointer. Initializers zero
 * that word, store a raw object pointer in it, or copy another handle's word, and every store
 * except the explicit zeroing is followed by agcf on the handle. Getters reinterpret the word as a
 * typed pointer and make no call, and assignments go through agdc. Destroy methods for handles
 * call agcg, those for Geom_ objects call agcv, and memory is obtained from agch and handed to
 * agci, which the Delete methods also reach when bit 0 of their flags is set.
 */
using System.Runtime.CompilerServices;

static unsafe partial class Module1
{
    /// <summary>
    /// Copies only the first 8 bytes of other into self, treating that leading word as a handle,
    /// then runs agcf on self exactly as the handle copy initializers do. Bytes after that word are
    /// left as they were. Self is returned so calls can chain.
    /// </summary>
    [SpecialName]
    internal static GeomConvert_BSplineSurfaceToBezierSurface* CopyBSplineSurfaceToBezierSurface(GeomConvert_BSplineSurfaceToBezierSurface* self, GeomConvert_BSplineSurfaceToBezierSurface* other)
    {
        *(long*)self = *(long*)other;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Forwards the byte count unchanged to agch and returns whatever pointer it gives. Every
    /// numbered Allocate method in this file has this same body, and every numbered Release method
    /// passes its address to agci.
    /// </summary>
    internal static void* Allocate01(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    /// <summary>
    /// Hands the address straight to agci with no check of its own, so a null or foreign address
    /// reaches agci as is.
    /// </summary>
    internal static void Release01(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Reads the first 4 bytes of the object as an int, so the U degree is expected at offset 0 of
    /// the structure.
    /// </summary>
    internal static int GetUDegree(GeomConvert_CompBezierSurfacesToBSplineSurface* self)
    {
        int value = *(int*)self;
        return value;
    }
    
    /// <summary>
    /// aaer always runs first; agci also receives the address only when bit 0 of flags is set. For
    /// example, flags 1 or 3 run both steps, while flags 0 or 2 run only aaer. The original address
    /// is returned in both cases.
    /// </summary>
    internal static void* DeleteCompBezierSurfacesToBSplineSurface(GeomConvert_CompBezierSurfacesToBSplineSurface* self, uint flags)
    {
        aaer(self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// Reads the object pointer out of aHandle and passes it together with self to agdc. The write
    /// into self is left to agdc instead of copying the word directly, as the copy initializers do.
    /// Self is returned for chaining.
    /// </summary>
    internal static Handle_Geom_BoundedCurve* AssignBoundedCurveHandle(Handle_Geom_BoundedCurve* self, Handle_Geom_BoundedCurve* aHandle)
    {
        Handle_Geom_BoundedCurve* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        agdc((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    
    internal static void* Allocate02(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release02(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Initializes the converter through aafj with Convert_TgtThetaOver2 fixed as the
    /// parameterisation type, so this entry point offers no choice of type.
    /// </summary>
    internal static void ConstructCompCurveToBSplineCurve(GeomConvert_CompCurveToBSplineCurve* self)
    {
        aafj(self, Convert_ParameterisationType.Convert_TgtThetaOver2);
    }
    
    /// <summary>
    /// Casting the converter to a handle pointer makes agcg act on its leading 8-byte word. Bit 0
    /// of flags then decides whether the address also goes to agci: flags 1 runs both steps, flags
    /// 0 runs only agcg.
    /// </summary>
    internal static void* DeleteCompCurveToBSplineCurve(GeomConvert_CompCurveToBSplineCurve* self, uint flags)
    {
        agcg((Handle_Standard_Transient*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// Performs the same agcg step as the Delete variant but never calls agci, so the storage stays
    /// with whoever owns it.
    /// </summary>
    internal static void DestroyCompCurveToBSplineCurve(GeomConvert_CompCurveToBSplineCurve* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate03(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release03(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate04(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release04(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate05(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release05(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate06(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release06(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Tears the array down through aagp. Unlike DeleteArray1OfMat, it never passes the address on
    /// to agci.
    /// </summary>
    internal static void DestroyArray1OfMat(GeomLib_Array1OfMat* self)
    {
        aagp(self);
    }
    
    /// <summary>
    /// Reads the first int of the array structure as its lower bound, so the bound is expected at
    /// offset 0.
    /// </summary>
    internal static int GetLowerBound(GeomLib_Array1OfMat* self)
    {
        int value = *(int*)self;
        return value;
    }
    
    /// <summary>
    /// aagp always runs first and agci second, and agci runs only when flags has bit 0 set. With
    /// flags 0, only the teardown happens and the pointer is returned unchanged.
    /// </summary>
    internal static void* DeleteArray1OfMat(GeomLib_Array1OfMat* self, uint flags)
    {
        aagp(self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    internal static void* Allocate07(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release07(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// The checker is viewed as a handle, so agcg acts on its first word. With flags 1 the address
    /// then also reaches agci; with flags 0 it does not.
    /// </summary>
    internal static void* DeleteCheck2dBSplineCurve(GeomLib_Check2dBSplineCurve* self, uint flags)
    {
        agcg((Handle_Standard_Transient*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// Teardown only, with no flags and no call to agci.
    /// </summary>
    internal static void DestroyCheck2dBSplineCurve(GeomLib_Check2dBSplineCurve* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate08(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release08(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Same two-step pattern as the 2D checker: agcg on the leading word, then agci only if bit 0
    /// of flags is set. The address is returned regardless.
    /// </summary>
    internal static void* DeleteCheckBSplineCurve(GeomLib_CheckBSplineCurve* self, uint flags)
    {
        agcg((Handle_Standard_Transient*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    internal static void DestroyCheckBSplineCurve(GeomLib_CheckBSplineCurve* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    /// <summary>
    /// Tears down the real-number array through aaip and never calls agci, so the array's own
    /// storage is not handed back here.
    /// </summary>
    internal static void DestroyArray1OfReal(TColStd_Array1OfReal* self)
    {
        aaip(self);
    }
    
    internal static void* Allocate09(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release09(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate10(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release10(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// agcg on the interpolator's leading word always runs. agci follows only for odd flag values
    /// such as 1 or 3.
    /// </summary>
    internal static void* DeleteInterpolate(GeomLib_Interpolate* self, uint flags)
    {
        agcg((Handle_Standard_Transient*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// agcg alone, without the agci step of DeleteInterpolate.
    /// </summary>
    internal static void DestroyInterpolate(GeomLib_Interpolate* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate11(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release11(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate12(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release12(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate13(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release13(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Views the curve maker as an AdvApprox_ApproxAFunction, so its layout must begin with that
    /// base for quo to receive a valid object. agci follows only when bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteMakeCurvefromApprox(GeomLib_MakeCurvefromApprox* self, uint flags)
    {
        quo((AdvApprox_ApproxAFunction*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// Runs quo through the same base-type view but never calls agci.
    /// </summary>
    internal static void DestroyMakeCurvefromApprox(GeomLib_MakeCurvefromApprox* self)
    {
        quo((AdvApprox_ApproxAFunction*)self);
    }
    
    /// <summary>
    /// The whole copy happens inside qup, with both objects seen as AdvApprox_ApproxAFunction;
    /// nothing beyond that call is done here. Returns self for chaining.
    /// </summary>
    [SpecialName]
    internal static GeomLib_MakeCurvefromApprox* CopyMakeCurvefromApprox(GeomLib_MakeCurvefromApprox* self, GeomLib_MakeCurvefromApprox* other)
    {
        qup((AdvApprox_ApproxAFunction*)self, (AdvApprox_ApproxAFunction*)other);
        return self;
    }
    
    internal static void* Allocate14(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release14(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void Release15(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate16(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release16(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate17(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release17(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate18(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release18(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// agcg acts on the first word of the curve property object, and bit 0 of flags selects whether
    /// agci also runs.
    /// </summary>
    internal static void* DeleteCLProps(GeomLProp_CLProps* self, uint flags)
    {
        agcg((Handle_Standard_Transient*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// The teardown step of DeleteCLProps alone.
    /// </summary>
    internal static void DestroyCLProps(GeomLProp_CLProps* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate19(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release19(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate20(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release20(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Same pattern for surface properties: agcg always runs, and agci runs only for flags with bit
    /// 0 set.
    /// </summary>
    internal static void* DeleteSLProps(GeomLProp_SLProps* self, uint flags)
    {
        agcg((Handle_Standard_Transient*)self);
        if ((flags & 1U) != 0)
            agci((void*)self);
        void* result = (void*)self;
        return result;
    }
    
    /// <summary>
    /// agcg only; the storage is not passed to agci.
    /// </summary>
    internal static void DestroySLProps(GeomLProp_SLProps* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate21(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release21(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Writes a zero word so the handle starts out null. No agcf call follows, unlike the overload
    /// that takes an item, and GetElementarySurface on this handle yields a null pointer.
    /// </summary>
    internal static Handle_Geom_ElementarySurface* InitElementarySurfaceHandle(Handle_Geom_ElementarySurface* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    /// <summary>
    /// Null-initializes a plane handle by zeroing its single word, without calling agcf.
    /// </summary>
    internal static Handle_Geom_Plane* InitPlaneHandle(Handle_Geom_Plane* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    /// <summary>
    /// Passes self and the pointer read from aHandle to agdc. If aHandle holds 0, agdc receives a
    /// null item.
    /// </summary>
    internal static Handle_Geom_Plane* AssignPlaneHandle(Handle_Geom_Plane* self, Handle_Geom_Plane* aHandle)
    {
        Handle_Geom_Plane* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        agdc((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    
    internal static void* Allocate22(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release22(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Zeroes the handle word and skips agcf, giving an empty handle.
    /// </summary>
    internal static Handle_GeomTools_UndefinedTypeHandler* InitUndefinedTypeHandlerHandle(Handle_GeomTools_UndefinedTypeHandler* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    /// <summary>
    /// Copies aHandle's word into self, then calls agcf on self. If aHandle holds address A, self
    /// holds A afterward and agcf has seen self, so both handles refer to A.
    /// </summary>
    [SpecialName]
    internal static Handle_GeomTools_UndefinedTypeHandler* InitUndefinedTypeHandlerHandle(Handle_GeomTools_UndefinedTypeHandler* self, Handle_GeomTools_UndefinedTypeHandler* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// The assignment is routed through agdc rather than written directly, with the item pointer
    /// read from aHandle first.
    /// </summary>
    internal static Handle_GeomTools_UndefinedTypeHandler* AssignUndefinedTypeHandlerHandle(Handle_GeomTools_UndefinedTypeHandler* self, Handle_GeomTools_UndefinedTypeHandler* aHandle)
    {
        Handle_GeomTools_UndefinedTypeHandler* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        agdc((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    
    internal static void* Allocate23(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release23(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// The handle teardown runs agcg on the handle word itself. Compare
    /// DestroyUndefinedTypeHandler, which calls agcv on the object.
    /// </summary>
    internal static void DestroyUndefinedTypeHandlerHandle(Handle_GeomTools_UndefinedTypeHandler* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate24(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release24(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate25(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release25(void* theAddress)
    {
        agci(theAddress);
    }
    
    internal static void* Allocate26(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release26(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Stores the raw anItem pointer as the handle word, then calls agcf. A null anItem is stored
    /// as 0 and is still passed to agcf.
    /// </summary>
    internal static Handle_GeomTools_UndefinedTypeHandler* InitUndefinedTypeHandlerHandle(Handle_GeomTools_UndefinedTypeHandler* self, GeomTools_UndefinedTypeHandler* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Reinterprets the handle word as an object pointer with no call. A handle initialized to 0
    /// yields null here.
    /// </summary>
    internal static GeomTools_UndefinedTypeHandler* GetUndefinedTypeHandler(Handle_GeomTools_UndefinedTypeHandler* self)
    {
        GeomTools_UndefinedTypeHandler* item = (GeomTools_UndefinedTypeHandler*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Destroys through the Standard_Transient view, so the object must start with that base
    /// layout.
    /// </summary>
    internal static void DestroyUndefinedTypeHandler(GeomTools_UndefinedTypeHandler* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Wraps a geometry object pointer in a handle and calls agcf, with the same store-then-agcf
    /// order as every item-taking initializer.
    /// </summary>
    internal static Handle_Geom_Geometry* InitGeometryHandle(Handle_Geom_Geometry* self, Geom_Geometry* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Copy initialization: the word is copied before agcf runs, so agcf sees self already holding
    /// aHandle's pointer.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_AxisPlacement* InitAxisPlacementHandle(Handle_Geom_AxisPlacement* self, Handle_Geom_AxisPlacement* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Stores anItem into the handle word, then agcf.
    /// </summary>
    internal static Handle_Geom_AxisPlacement* InitAxisPlacementHandle(Handle_Geom_AxisPlacement* self, Geom_AxisPlacement* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Copies the word of aHandle into self, then calls agcf on self.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_Axis1Placement* InitAxis1PlacementHandle(Handle_Geom_Axis1Placement* self, Handle_Geom_Axis1Placement* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_Axis1Placement* InitAxis1PlacementHandle(Handle_Geom_Axis1Placement* self, Geom_Axis1Placement* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Returns the stored word as a Geom_Axis1Placement pointer without checking it for zero.
    /// </summary>
    internal static Geom_Axis1Placement* GetAxis1Placement(Handle_Geom_Axis1Placement* self)
    {
        Geom_Axis1Placement* item = (Geom_Axis1Placement*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// agcg on the handle word; the placement object is reached only through whatever agcg does
    /// with it.
    /// </summary>
    internal static void DestroyAxisPlacementHandle(Handle_Geom_AxisPlacement* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    /// <summary>
    /// agcv on the object seen as Standard_Transient.
    /// </summary>
    internal static void DestroyAxisPlacement(Geom_AxisPlacement* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyAxis1Placement(Geom_Axis1Placement* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// agcv on the object seen as Standard_Transient; the Geom_Geometry pointer is cast with no
    /// check.
    /// </summary>
    internal static void DestroyGeometry(Geom_Geometry* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyAxis1PlacementHandle(Handle_Geom_Axis1Placement* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void* Allocate27(ulong theSize)
    {
        void* memory = agch(theSize);
        return memory;
    }
    
    internal static void Release27(void* theAddress)
    {
        agci(theAddress);
    }
    
    /// <summary>
    /// Copy initialization for axis-2 placements: word copy first, agcf second.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_Axis2Placement* InitAxis2PlacementHandle(Handle_Geom_Axis2Placement* self, Handle_Geom_Axis2Placement* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_Axis2Placement* InitAxis2PlacementHandle(Handle_Geom_Axis2Placement* self, Geom_Axis2Placement* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Plain reinterpretation of the handle word; a zero word yields null.
    /// </summary>
    internal static Geom_Axis2Placement* GetAxis2Placement(Handle_Geom_Axis2Placement* self)
    {
        Geom_Axis2Placement* item = (Geom_Axis2Placement*)*(long*)self;
        return item;
    }
    
    internal static void DestroyAxis2Placement(Geom_Axis2Placement* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Zeroes the word and skips agcf, so this overload and the item-taking one differ only in that
    /// agcf step.
    /// </summary>
    internal static Handle_Geom_AxisPlacement* InitAxisPlacementHandle(Handle_Geom_AxisPlacement* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    /// <summary>
    /// Reads aHandle's pointer and passes it with self to agdc; self is returned.
    /// </summary>
    internal static Handle_Geom_AxisPlacement* AssignAxisPlacementHandle(Handle_Geom_AxisPlacement* self, Handle_Geom_AxisPlacement* aHandle)
    {
        Handle_Geom_AxisPlacement* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        agdc((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    
    internal static Geom_AxisPlacement* GetAxisPlacement(Handle_Geom_AxisPlacement* self)
    {
        Geom_AxisPlacement* item = (Geom_AxisPlacement*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Stores the curve pointer and then calls agcf on the handle. The Geom_Curve pointer is taken
    /// as a raw address without any type check.
    /// </summary>
    internal static Handle_Geom_Curve* InitCurveHandle(Handle_Geom_Curve* self, Geom_Curve* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_BoundedCurve* InitBoundedCurveHandle(Handle_Geom_BoundedCurve* self, Geom_BoundedCurve* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Same store-then-agcf sequence for Bézier curves.
    /// </summary>
    internal static Handle_Geom_BezierCurve* InitBezierCurveHandle(Handle_Geom_BezierCurve* self, Geom_BezierCurve* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Returns the word as a Geom_BezierCurve pointer; nothing here checks that the object really
    /// is one.
    /// </summary>
    internal static Geom_BezierCurve* GetBezierCurve(Handle_Geom_BezierCurve* self)
    {
        Geom_BezierCurve* item = (Geom_BezierCurve*)*(long*)self;
        return item;
    }
    
    internal static void DestroyBoundedCurve(Geom_BoundedCurve* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyCurve(Geom_Curve* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Stores the surface pointer, then agcf.
    /// </summary>
    internal static Handle_Geom_Surface* InitSurfaceHandle(Handle_Geom_Surface* self, Geom_Surface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_BoundedSurface* InitBoundedSurfaceHandle(Handle_Geom_BoundedSurface* self, Geom_BoundedSurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_BezierSurface* InitBezierSurfaceHandle(Handle_Geom_BezierSurface* self, Geom_BezierSurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Reinterpretation only, with no call.
    /// </summary>
    internal static Geom_BezierSurface* GetBezierSurface(Handle_Geom_BezierSurface* self)
    {
        Geom_BezierSurface* item = (Geom_BezierSurface*)*(long*)self;
        return item;
    }
    
    internal static void DestroyBoundedSurface(Geom_BoundedSurface* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroySurface(Geom_Surface* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Reads the handle word as a bounded-curve pointer; a null handle yields null.
    /// </summary>
    internal static Geom_BoundedCurve* GetBoundedCurve(Handle_Geom_BoundedCurve* self)
    {
        Geom_BoundedCurve* item = (Geom_BoundedCurve*)*(long*)self;
        return item;
    }
    
    internal static Geom_BoundedSurface* GetBoundedSurface(Handle_Geom_BoundedSurface* self)
    {
        Geom_BoundedSurface* item = (Geom_BoundedSurface*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Store-then-agcf for B-spline curves; a null anItem becomes a zero word.
    /// </summary>
    internal static Handle_Geom_BSplineCurve* InitBSplineCurveHandle(Handle_Geom_BSplineCurve* self, Geom_BSplineCurve* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_BSplineCurve* GetBSplineCurve(Handle_Geom_BSplineCurve* self)
    {
        Geom_BSplineCurve* item = (Geom_BSplineCurve*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Same sequence for B-spline surfaces.
    /// </summary>
    internal static Handle_Geom_BSplineSurface* InitBSplineSurfaceHandle(Handle_Geom_BSplineSurface* self, Geom_BSplineSurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_BSplineSurface* GetBSplineSurface(Handle_Geom_BSplineSurface* self)
    {
        Geom_BSplineSurface* item = (Geom_BSplineSurface*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Point handle copy: after the call, self and aHandle hold the same pointer.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_Point* InitPointHandle(Handle_Geom_Point* self, Handle_Geom_Point* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_Point* InitPointHandle(Handle_Geom_Point* self, Geom_Point* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    [SpecialName]
    internal static Handle_Geom_CartesianPoint* InitCartesianPointHandle(Handle_Geom_CartesianPoint* self, Handle_Geom_CartesianPoint* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_CartesianPoint* InitCartesianPointHandle(Handle_Geom_CartesianPoint* self, Geom_CartesianPoint* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Returns the stored word as a Cartesian point pointer.
    /// </summary>
    internal static Geom_CartesianPoint* GetCartesianPoint(Handle_Geom_CartesianPoint* self)
    {
        Geom_CartesianPoint* item = (Geom_CartesianPoint*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// agcg runs on the point handle's word.
    /// </summary>
    internal static void DestroyPointHandle(Handle_Geom_Point* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void DestroyPoint(Geom_Point* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyCartesianPoint(Geom_CartesianPoint* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Conic handle from a raw pointer: store, then agcf.
    /// </summary>
    internal static Handle_Geom_Conic* InitConicHandle(Handle_Geom_Conic* self, Geom_Conic* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_Circle* InitCircleHandle(Handle_Geom_Circle* self, Geom_Circle* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_Circle* GetCircle(Handle_Geom_Circle* self)
    {
        Geom_Circle* item = (Geom_Circle*)*(long*)self;
        return item;
    }
    
    internal static void DestroyConic(Geom_Conic* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyCircle(Geom_Circle* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Zero-initialized conic handle. GetConic on it then returns null because the word is 0.
    /// </summary>
    internal static Handle_Geom_Conic* InitConicHandle(Handle_Geom_Conic* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    internal static Geom_Conic* GetConic(Handle_Geom_Conic* self)
    {
        Geom_Conic* item = (Geom_Conic*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Unlike the zeroing overload above, this one calls agcf after storing anItem.
    /// </summary>
    internal static Handle_Geom_ElementarySurface* InitElementarySurfaceHandle(Handle_Geom_ElementarySurface* self, Geom_ElementarySurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_ConicalSurface* InitConicalSurfaceHandle(Handle_Geom_ConicalSurface* self, Geom_ConicalSurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_ConicalSurface* GetConicalSurface(Handle_Geom_ConicalSurface* self)
    {
        Geom_ConicalSurface* item = (Geom_ConicalSurface*)*(long*)self;
        return item;
    }
    
    internal static void DestroyElementarySurface(Geom_ElementarySurface* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyConicalSurface(Geom_ConicalSurface* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Store-then-agcf for cylindrical surfaces.
    /// </summary>
    internal static Handle_Geom_CylindricalSurface* InitCylindricalSurfaceHandle(Handle_Geom_CylindricalSurface* self, Geom_CylindricalSurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_CylindricalSurface* GetCylindricalSurface(Handle_Geom_CylindricalSurface* self)
    {
        Geom_CylindricalSurface* item = (Geom_CylindricalSurface*)*(long*)self;
        return item;
    }
    
    internal static void DestroyCylindricalSurface(Geom_CylindricalSurface* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Zeroes the vector handle; agcf is not called.
    /// </summary>
    internal static Handle_Geom_Vector* InitVectorHandle(Handle_Geom_Vector* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    /// <summary>
    /// Copies aHandle's word into self, then agcf on self.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_Vector* InitVectorHandle(Handle_Geom_Vector* self, Handle_Geom_Vector* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_Vector* InitVectorHandle(Handle_Geom_Vector* self, Geom_Vector* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Assignment through agdc, with the pointer taken from aHandle's word.
    /// </summary>
    internal static Handle_Geom_Vector* AssignVectorHandle(Handle_Geom_Vector* self, Handle_Geom_Vector* aHandle)
    {
        Handle_Geom_Vector* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        agdc((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    
    [SpecialName]
    internal static Handle_Geom_Direction* InitDirectionHandle(Handle_Geom_Direction* self, Handle_Geom_Direction* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_Direction* InitDirectionHandle(Handle_Geom_Direction* self, Geom_Direction* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Returns the handle word as a Geom_Direction pointer.
    /// </summary>
    internal static Geom_Direction* GetDirection(Handle_Geom_Direction* self)
    {
        Geom_Direction* item = (Geom_Direction*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// agcg on the vector handle's word.
    /// </summary>
    internal static void DestroyVectorHandle(Handle_Geom_Vector* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    internal static void DestroyVector(Geom_Vector* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static void DestroyDirection(Geom_Direction* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    internal static Geom_ElementarySurface* GetElementarySurface(Handle_Geom_ElementarySurface* self)
    {
        Geom_ElementarySurface* item = (Geom_ElementarySurface*)*(long*)self;
        return item;
    }
    
    internal static Handle_Geom_Ellipse* InitEllipseHandle(Handle_Geom_Ellipse* self, Geom_Ellipse* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_Ellipse* GetEllipse(Handle_Geom_Ellipse* self)
    {
        Geom_Ellipse* item = (Geom_Ellipse*)*(long*)self;
        return item;
    }
    
    internal static void DestroyEllipse(Geom_Ellipse* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Reinterprets the handle word as a Geom_Geometry pointer.
    /// </summary>
    internal static Geom_Geometry* GetGeometry(Handle_Geom_Geometry* self)
    {
        Geom_Geometry* item = (Geom_Geometry*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Copy initialization for sequence-node handles: word copy first, agcf second.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_SequenceNodeOfSequenceOfBSplineSurface* InitSequenceNodeOfSequenceOfBSplineSurfaceHandle(Handle_Geom_SequenceNodeOfSequenceOfBSplineSurface* self, Handle_Geom_SequenceNodeOfSequenceOfBSplineSurface* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Sequence teardown is handed entirely to ajnb.
    /// </summary>
    internal static void DestroySequenceOfBSplineSurface(Geom_SequenceOfBSplineSurface* self)
    {
        ajnb(self);
    }
    
    /// <summary>
    /// agfa receives self viewed as TCollection_BaseSequence, so the sequence must begin with that
    /// base layout.
    /// </summary>
    internal static Geom_SequenceOfBSplineSurface* InitSequenceOfBSplineSurface(Geom_SequenceOfBSplineSurface* self)
    {
        agfa((TCollection_BaseSequence*)self);
        return self;
    }
    
    /// <summary>
    /// agfa sets up self as a base sequence before ajnc receives self and Other. Calling ajnc first
    /// would hand it a self that agfa has not yet initialized.
    /// </summary>
    [SpecialName]
    internal static Geom_SequenceOfBSplineSurface* InitSequenceOfBSplineSurface(Geom_SequenceOfBSplineSurface* self, Geom_SequenceOfBSplineSurface* Other)
    {
        agfa((TCollection_BaseSequence*)self);
        ajnc(self, Other);
        return self;
    }
    
    /// <summary>
    /// Null handle for the sequence: the word is zeroed and agcf is skipped.
    /// </summary>
    internal static Handle_Geom_HSequenceOfBSplineSurface* InitHSequenceOfBSplineSurfaceHandle(Handle_Geom_HSequenceOfBSplineSurface* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    [SpecialName]
    internal static Handle_Geom_HSequenceOfBSplineSurface* InitHSequenceOfBSplineSurfaceHandle(Handle_Geom_HSequenceOfBSplineSurface* self, Handle_Geom_HSequenceOfBSplineSurface* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Stores anItem, then agcf; a null item is stored as 0 and still passed to agcf.
    /// </summary>
    internal static Handle_Geom_HSequenceOfBSplineSurface* InitHSequenceOfBSplineSurfaceHandle(Handle_Geom_HSequenceOfBSplineSurface* self, Geom_HSequenceOfBSplineSurface* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// agdc receives self and the pointer read from aHandle; self is returned.
    /// </summary>
    internal static Handle_Geom_HSequenceOfBSplineSurface* AssignHSequenceOfBSplineSurfaceHandle(Handle_Geom_HSequenceOfBSplineSurface* self, Handle_Geom_HSequenceOfBSplineSurface* aHandle)
    {
        Handle_Geom_HSequenceOfBSplineSurface* result;
        Standard_Transient* item = (Standard_Transient*)*(long*)aHandle;
        agdc((Handle_Standard_Transient*)self, item);
        result = self;
        return result;
    }
    
    /// <summary>
    /// Returns the word as a sequence pointer; a zero-initialized handle gives null.
    /// </summary>
    internal static Geom_HSequenceOfBSplineSurface* GetHSequenceOfBSplineSurface(Handle_Geom_HSequenceOfBSplineSurface* self)
    {
        Geom_HSequenceOfBSplineSurface* item = (Geom_HSequenceOfBSplineSurface*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// agcg on the sequence handle's word.
    /// </summary>
    internal static void DestroyHSequenceOfBSplineSurfaceHandle(Handle_Geom_HSequenceOfBSplineSurface* self)
    {
        agcg((Handle_Standard_Transient*)self);
    }
    
    /// <summary>
    /// Store-then-agcf for hyperbolas.
    /// </summary>
    internal static Handle_Geom_Hyperbola* InitHyperbolaHandle(Handle_Geom_Hyperbola* self, Geom_Hyperbola* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_Hyperbola* GetHyperbola(Handle_Geom_Hyperbola* self)
    {
        Geom_Hyperbola* item = (Geom_Hyperbola*)*(long*)self;
        return item;
    }
    
    internal static void DestroyHyperbola(Geom_Hyperbola* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Store-then-agcf for lines.
    /// </summary>
    internal static Handle_Geom_Line* InitLineHandle(Handle_Geom_Line* self, Geom_Line* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Geom_Line* GetLine(Handle_Geom_Line* self)
    {
        Geom_Line* item = (Geom_Line*)*(long*)self;
        return item;
    }
    
    internal static void DestroyLine(Geom_Line* self)
    {
        agcv((Standard_Transient*)self);
    }
    
    /// <summary>
    /// Offset-curve handle copy: self takes aHandle's word before agcf runs.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_OffsetCurve* InitOffsetCurveHandle(Handle_Geom_OffsetCurve* self, Handle_Geom_OffsetCurve* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    internal static Handle_Geom_OffsetCurve* InitOffsetCurveHandle(Handle_Geom_OffsetCurve* self, Geom_OffsetCurve* anItem)
    {
        *(long*)self = (long)anItem;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
    
    /// <summary>
    /// Returns the handle word as a Geom_OffsetCurve pointer with no check.
    /// </summary>
    internal static Geom_OffsetCurve* GetOffsetCurve(Handle_Geom_OffsetCurve* self)
    {
        Geom_OffsetCurve* item = (Geom_OffsetCurve*)*(long*)self;
        return item;
    }
    
    /// <summary>
    /// Copy initialization for offset-surface handles: word copy, then agcf on self, then self
    /// returned.
    /// </summary>
    [SpecialName]
    internal static Handle_Geom_OffsetSurface* InitOffsetSurfaceHandle(Handle_Geom_OffsetSurface* self, Handle_Geom_OffsetSurface* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)self);
        return self;
    }
}
