internal partial class Module1
{
    /// <summary>
    /// Only forwards the array pointer to StepGeom_Array1OfTrimmingSelect_destroy_intptr. Unlike
    /// the data routine below, it never calls Standard_Transient_freeAddress itself, so the block
    /// at a still has to be released separately.
    /// </summary>
    internal static unsafe void StepGeom_Array1OfTrimmingSelect_destroy(StepGeom_Array1OfTrimmingSelect* a)
    {
        StepGeom_Array1OfTrimmingSelect_destroy_intptr(a);
    }
    /// <summary>
    /// Reads the first 32-bit integer stored at the array's address and returns it unchanged.
    /// Nothing checks a, so it must be non-null and point at a live object.
    /// </summary>
    internal static unsafe int StepGeom_Array1OfTrimmingSelect_length(StepGeom_Array1OfTrimmingSelect* a)
    {
        // The cast reads the start of the object as an int. For example, if its first four bytes
        // hold 12, the method returns 12.
        int result = *(int*)a;
        return result;
    }
    /// <summary>
    /// Runs the same teardown as the destroy routine above, then frees the block with
    /// Standard_Transient_freeAddress, but only when bit 0 of A_0 is set. The original address is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* StepGeom_Array1OfTrimmingSelect_data(StepGeom_Array1OfTrimmingSelect* a, uint A_0)
    {
        StepGeom_Array1OfTrimmingSelect_destroy_intptr(a);
        // Only the low bit is tested. A_0 = 1 or 3 frees the block, A_0 = 0 or 2 leaves it
        // allocated, and higher bits have no effect.
        if ((A_0 & 1u) != 0u)
        {
            // From here on the address refers to released memory. The pointer returned below must
            // then not be dereferenced or freed again.
            Standard_Transient_freeAddress((void*)a);
        }
        // The same address comes back whether or not it was freed, so the caller can compare it
        // with what it passed in.
        void* result = (void*)a;
        return result;
    }
    /// <summary>
    /// Allocates theSize bytes through Standard_Transient_newAddress. The matching release in this
    /// file is delete_opencascade_StepGeom_Array1OfTrimmingSelect_address, which uses
    /// Standard_Transient_freeAddress.
    /// </summary>
    internal static unsafe void* new_opencascade_StepGeom_Array1OfTrimmingSelect_address(ulong theSize)
    {
        void* result = Standard_Transient_newAddress(theSize);
        return result;
    }
    /// <summary>
    /// Gives a block from the allocator above back to Standard_Transient_freeAddress. Memory from
    /// any other allocator would break the new/free pairing.
    /// </summary>
    internal static unsafe void delete_opencascade_StepGeom_Array1OfTrimmingSelect_address(void* theAddress)
    {
        Standard_Transient_freeAddress(theAddress);
    }
    /// <summary>
    /// Forwards a unchanged to StepGeom_Array2OfCartesianPoint_delete_intptr and does not free the
    /// block. The data routine below is the variant that can also free.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_Array2OfCartesianPoint_delete(StepGeom_Array2OfCartesianPoint* a)
    {
        StepGeom_Array2OfCartesianPoint_delete_intptr(a);
    }
    /// <summary>
    /// Same raw read as the one-dimensional version: the first four bytes at a, read as an int,
    /// with no check of a.
    /// </summary>
    internal static unsafe int StepGeom_Array2OfCartesianPoint_size(StepGeom_Array2OfCartesianPoint* a)
    {
        int result = *(int*)a;
        return result;
    }
    /// <summary>
    /// Tears the object down through StepGeom_Array2OfCartesianPoint_delete_intptr, then frees its
    /// block only when bit 0 of A_0 is set. For example, A_0 = 1 frees it and A_0 = 0 keeps the
    /// memory.
    /// </summary>
    internal static unsafe void* StepGeom_Array2OfCartesianPoint_data(StepGeom_Array2OfCartesianPoint* a, uint A_0)
    {
        StepGeom_Array2OfCartesianPoint_delete_intptr(a);
        if ((A_0 & 1u) != 0u)
        {
            // The free comes after the teardown call has finished with the object. Swapping the
            // two steps would hand released memory to the teardown.
            Standard_Transient_freeAddress((void*)a);
        }
        void* result = (void*)a;
        return result;
    }
    /// <summary>
    /// Allocates blocks of theSize bytes. Pair it with
    /// new_opencascade_StepGeom_Array2OfCartesianPoint_address_2, which releases through the
    /// matching Standard_Transient_freeAddress.
    /// </summary>
    internal static unsafe void* new_opencascade_StepGeom_Array2OfCartesianPoint_address(ulong theSize)
    {
        void* result = Standard_Transient_newAddress(theSize);
        return result;
    }
    /// <summary>
    /// Releases theAddress through Standard_Transient_freeAddress. It is the counterpart of the
    /// allocator just above.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_Array2OfCartesianPoint_address_2(void* theAddress)
    {
        Standard_Transient_freeAddress(theAddress);
    }
    /// <summary>
    /// Passes a to StepGeom_Array2OfSurfacePatch_delete_intptr and does nothing else, so no memory
    /// is returned by this routine itself.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_Array2OfSurfacePatch_delete(StepGeom_Array2OfSurfacePatch* a)
    {
        StepGeom_Array2OfSurfacePatch_delete_intptr(a);
    }
    /// <summary>
    /// Returns the first 32-bit int stored at a. As in the other two readers, a must be non-null
    /// and point to a live object.
    /// </summary>
    internal static unsafe int StepGeom_Array2OfSurfacePatch_size(StepGeom_Array2OfSurfacePatch* a)
    {
        int result = *(int*)a;
        return result;
    }
    /// <summary>
    /// Follows the same three steps as the other data routines: teardown through
    /// StepGeom_Array2OfSurfacePatch_delete_intptr, a free when (A_0 &amp; 1) is nonzero, then the
    /// original address back.
    /// </summary>
    internal static unsafe void* StepGeom_Array2OfSurfacePatch_data(StepGeom_Array2OfSurfacePatch* a, uint A_0)
    {
        StepGeom_Array2OfSurfacePatch_delete_intptr(a);
        if ((A_0 & 1u) != 0u)
        {
            Standard_Transient_freeAddress((void*)a);
        }
        void* result = (void*)a;
        return result;
    }
    /// <summary>
    /// Builds a handle in the caller-supplied slot a. The object pointer goes into the handle's
    /// single 64-bit word, then the reference count is raised, so the handle holds one counted
    /// share of anItem.
    /// </summary>
    internal static unsafe Handle_StepRepr_RepresentationItem* new_opencascade_Handle_StepRepr_RepresentationItem_address__address_intptr(Handle_StepRepr_RepresentationItem* a, StepRepr_RepresentationItem* anItem)
    {
        *(long*)a = (long)anItem;
        // The increment is given the handle rather than anItem, so it has to follow the store that
        // put anItem into the slot.
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        // Returns the same slot, so the caller can use the constructed handle directly in an
        // expression.
        return a;
    }
    /// <summary>
    /// Same constructor pattern for the geometric representation item handle: store anItem in the
    /// first word of a, then count the new reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationItem* new_opencascade_Handle_StepGeom_GeometricRepresentationItem_address__address_intptr(Handle_StepGeom_GeometricRepresentationItem* a, StepGeom_GeometricRepresentationItem* anItem)
    {
        *(long*)a = (long)anItem;
        // The cast to the base handle type works because each typed handle here is only ever read
        // or written as one 64-bit pointer word.
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Placement handle constructor. It fills the slot and then takes a counted reference, in that
    /// order.
    /// </summary>
    internal static unsafe Handle_StepGeom_Placement* new_opencascade_Handle_StepGeom_Placement_address__address_intptr(Handle_StepGeom_Placement* a, StepGeom_Placement* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Axis-1 placement handle constructor. anItem is stored before the count is raised, as in
    /// every constructor in this class.
    /// </summary>
    internal static unsafe Handle_StepGeom_Axis1Placement* new_opencascade_Handle_StepGeom_Axis1Placement_address__address_intptr(Handle_StepGeom_Axis1Placement* a, StepGeom_Axis1Placement* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Dereference operator: returns the raw object pointer held in the handle without touching the
    /// reference count. The result is borrowed and stays usable only while some handle keeps the
    /// object alive.
    /// </summary>
    internal static unsafe StepGeom_Axis1Placement* new_opencascade_Handle_StepGeom_Axis1Placement_operator__StepGeom_Axis1Placement(Handle_StepGeom_Axis1Placement* a)
    {
        // The first 64-bit word of the handle is the object address. A handle built from an object
        // at 0x1000 returns 0x1000 here, and a handle zeroed by an empty constructor returns null.
        StepGeom_Axis1Placement* result = (StepGeom_Axis1Placement*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the 2D axis-2 placement handle, writing into the caller's slot and adding
    /// one reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_Axis2Placement2d* new_opencascade_Handle_StepGeom_Axis2Placement2d_address__address_intptr(Handle_StepGeom_Axis2Placement2d* a, StepGeom_Axis2Placement2d* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Reads back the 2D placement pointer. The caller receives a borrowed pointer and must not
    /// free it.
    /// </summary>
    internal static unsafe StepGeom_Axis2Placement2d* new_opencascade_Handle_StepGeom_Axis2Placement2d_operator__StepGeom_Axis2Placement2d(Handle_StepGeom_Axis2Placement2d* a)
    {
        StepGeom_Axis2Placement2d* result = (StepGeom_Axis2Placement2d*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the 3D axis-2 placement handle. It uses the same store-then-count order.
    /// </summary>
    internal static unsafe Handle_StepGeom_Axis2Placement3d* new_opencascade_Handle_StepGeom_Axis2Placement3d_address__address_intptr(Handle_StepGeom_Axis2Placement3d* a, StepGeom_Axis2Placement3d* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Borrowed-pointer accessor for the 3D placement handle. The reference count is left as it is.
    /// </summary>
    internal static unsafe StepGeom_Axis2Placement3d* new_opencascade_Handle_StepGeom_Axis2Placement3d_operator__StepGeom_Axis2Placement3d(Handle_StepGeom_Axis2Placement3d* a)
    {
        StepGeom_Axis2Placement3d* result = (StepGeom_Axis2Placement3d*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Curve handle constructor. Afterwards, a holds one counted reference to anItem.
    /// </summary>
    internal static unsafe Handle_StepGeom_Curve* new_opencascade_Handle_StepGeom_Curve_address__address_intptr(Handle_StepGeom_Curve* a, StepGeom_Curve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Bounded curve handle constructor. The pointer is written into the handle's first word, then
    /// counted.
    /// </summary>
    internal static unsafe Handle_StepGeom_BoundedCurve* new_opencascade_Handle_StepGeom_BoundedCurve_address__address_intptr(Handle_StepGeom_BoundedCurve* a, StepGeom_BoundedCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// B-spline curve handle constructor. The pointer is written as a long, so the slot must be at
    /// least 64 bits wide.
    /// </summary>
    internal static unsafe Handle_StepGeom_BSplineCurve* new_opencascade_Handle_StepGeom_BSplineCurve_address__address_intptr(Handle_StepGeom_BSplineCurve* a, StepGeom_BSplineCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Builds a Bezier curve handle the same way: pointer into the first word, then one counted
    /// reference through the base handle type.
    /// </summary>
    internal static unsafe Handle_StepGeom_BezierCurve* OcctWindowsForms_Handle_StepGeom_BezierCurve_address__address_intptr_2(Handle_StepGeom_BezierCurve* a, StepGeom_BezierCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the Bezier curve pointer stored in a, with no change to the reference count.
    /// </summary>
    internal static unsafe StepGeom_BezierCurve* new_opencascade_OcctWindowsForms_Handle_StepGeom_BezierCurve_operator__StepGeom_BezierCurve_2(Handle_StepGeom_BezierCurve* a)
    {
        StepGeom_BezierCurve* result = (StepGeom_BezierCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Bezier curve teardown forwards to StepGeom_BSplineCurve_delete with the same address. C#
    /// pointer casts never shift an address, so this relies on the B-spline part starting where the
    /// Bezier object starts.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_BezierCurve_delete(StepGeom_BezierCurve* a)
    {
        StepGeom_BSplineCurve_delete((StepGeom_BSplineCurve*)a);
    }
    /// <summary>
    /// Releases the handle's reference through the shared Handle_Standard_Transient_Destroy. That
    /// works for this typed handle because it has the same one-word layout as the base handle.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_HArray1OfCartesianPoint_delete(Handle_StepGeom_HArray1OfCartesianPoint* a)
    {
        Handle_Standard_Transient_Destroy((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Constructor for the combined Bezier and rational B-spline curve handle. It stores the
    /// pointer, then adds one reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_BezierCurveAndRationalBSplineCurve* new_opencascade_Handle_StepGeom_BezierCurveAndRationalBSplineCurve_address__address_intptr_2(Handle_StepGeom_BezierCurveAndRationalBSplineCurve* a, StepGeom_BezierCurveAndRationalBSplineCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Raw accessor for the combined curve type. It neither adds nor drops a reference.
    /// </summary>
    internal static unsafe StepGeom_BezierCurveAndRationalBSplineCurve* new_opencascade_Handle_StepGeom_BezierCurveAndRationalBSplineCurve_operator__StepGeom_BezierCurveAndRationalBSplineCurve_2(Handle_StepGeom_BezierCurveAndRationalBSplineCurve* a)
    {
        StepGeom_BezierCurveAndRationalBSplineCurve* result = (StepGeom_BezierCurveAndRationalBSplineCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Surface handle constructor. The slot receives anItem, then the count is raised through the
    /// base handle.
    /// </summary>
    internal static unsafe Handle_StepGeom_Surface* new_opencascade_Handle_StepGeom_Surface_address__address_intptr(Handle_StepGeom_Surface* a, StepGeom_Surface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Bounded surface handle constructor, with the same two-step order as the curve handles above.
    /// </summary>
    internal static unsafe Handle_StepGeom_BoundedSurface* new_opencascade_Handle_StepGeom_BoundedSurface_address__address_intptr(Handle_StepGeom_BoundedSurface* a, StepGeom_BoundedSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// B-spline surface handle constructor. On return, a holds one counted share of anItem.
    /// </summary>
    internal static unsafe Handle_StepGeom_BSplineSurface* new_opencascade_Handle_StepGeom_BSplineSurface_address__address_intptr(Handle_StepGeom_BSplineSurface* a, StepGeom_BSplineSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Bezier surface handle constructor: store first, count second.
    /// </summary>
    internal static unsafe Handle_StepGeom_BezierSurface* new_opencascade_Handle_StepGeom_BezierSurface_address__address_intptr_2(Handle_StepGeom_BezierSurface* a, StepGeom_BezierSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the Bezier surface pointer held in a as a borrowed pointer.
    /// </summary>
    internal static unsafe StepGeom_BezierSurface* new_opencascade_Handle_StepGeom_BezierSurface_operator__StepGeom_BezierSurface_2(Handle_StepGeom_BezierSurface* a)
    {
        StepGeom_BezierSurface* result = (StepGeom_BezierSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Bezier surface teardown is forwarded to new_opencascade_StepGeom_BSplineSurface_delete,
    /// passing the unchanged address as the base type.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_BezierSurface_delete(StepGeom_BezierSurface* a)
    {
        new_opencascade_StepGeom_BSplineSurface_delete((StepGeom_BSplineSurface*)a);
    }
    /// <summary>
    /// Drops the reference held by a two-dimensional point array handle through the shared
    /// Handle_Standard_Transient_Destroy.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_HArray2OfCartesianPoint_delete(Handle_StepGeom_HArray2OfCartesianPoint* a)
    {
        Handle_Standard_Transient_Destroy((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Constructor for the combined Bezier and rational B-spline surface handle. The pointer is
    /// stored, then counted.
    /// </summary>
    internal static unsafe Handle_StepGeom_BezierSurfaceAndRationalBSplineSurface* new_opencascade_Handle_StepGeom_BezierSurfaceAndRationalBSplineSurface_address__address_intptr_2(Handle_StepGeom_BezierSurfaceAndRationalBSplineSurface* a, StepGeom_BezierSurfaceAndRationalBSplineSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the combined surface type. It returns the first word of the handle.
    /// </summary>
    internal static unsafe StepGeom_BezierSurfaceAndRationalBSplineSurface* new_opencascade_Handle_StepGeom_BezierSurfaceAndRationalBSplineSurface_operator__StepGeom_BezierSurfaceAndRationalBSplineSurface_2(Handle_StepGeom_BezierSurfaceAndRationalBSplineSurface* a)
    {
        StepGeom_BezierSurfaceAndRationalBSplineSurface* result = (StepGeom_BezierSurfaceAndRationalBSplineSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Composite curve handle constructor. It writes anItem into the slot and adds one reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_CompositeCurve* new_opencascade_Handle_StepGeom_CompositeCurve_address__address_intptr(Handle_StepGeom_CompositeCurve* a, StepGeom_CompositeCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Constructor for the composite-curve-on-surface handle, following the same store-then-count
    /// order.
    /// </summary>
    internal static unsafe Handle_StepGeom_CompositeCurveOnSurface* new_opencascade_Handle_StepGeom_CompositeCurveOnSurface_address__address_intptr(Handle_StepGeom_CompositeCurveOnSurface* a, StepGeom_CompositeCurveOnSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Boundary curve handle constructor. After it returns, the handle owns one share of anItem.
    /// </summary>
    internal static unsafe Handle_StepGeom_BoundaryCurve* new_opencascade_Handle_StepGeom_BoundaryCurve_address__address_intptr(Handle_StepGeom_BoundaryCurve* a, StepGeom_BoundaryCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the boundary curve pointer. The count is not changed.
    /// </summary>
    internal static unsafe StepGeom_BoundaryCurve* new_opencascade_Handle_StepGeom_BoundaryCurve_operator__StepGeom_BoundaryCurve(Handle_StepGeom_BoundaryCurve* a)
    {
        StepGeom_BoundaryCurve* result = (StepGeom_BoundaryCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Teardown is delegated to the composite curve routine with the same address, treating the
    /// object as its base type.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_CompositeCurveOnSurface_delete(StepGeom_CompositeCurveOnSurface* a)
    {
        new_opencascade_StepGeom_CompositeCurve_delete((StepGeom_CompositeCurve*)a);
    }
    /// <summary>
    /// Boundary curve teardown also goes to new_opencascade_StepGeom_CompositeCurve_delete. This
    /// routine and the one above share one teardown path.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_BoundaryCurve_delete(StepGeom_BoundaryCurve* a)
    {
        new_opencascade_StepGeom_CompositeCurve_delete((StepGeom_CompositeCurve*)a);
    }
    /// <summary>
    /// Drops the reference held by a curve segment array handle through
    /// Handle_Standard_Transient_Destroy.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_HArray1OfCompositeCurveSegment_delete(Handle_StepGeom_HArray1OfCompositeCurveSegment* a)
    {
        Handle_Standard_Transient_Destroy((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Accessor for the bounded curve pointer. It reads the handle's single word.
    /// </summary>
    internal static unsafe StepGeom_BoundedCurve* new_opencascade_Handle_StepGeom_BoundedCurve_operator__StepGeom_BoundedCurve(Handle_StepGeom_BoundedCurve* a)
    {
        StepGeom_BoundedCurve* result = (StepGeom_BoundedCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Accessor for the bounded surface pointer, borrowed from the handle.
    /// </summary>
    internal static unsafe StepGeom_BoundedSurface* new_opencascade_Handle_StepGeom_BoundedSurface_operator__StepGeom_BoundedSurface(Handle_StepGeom_BoundedSurface* a)
    {
        StepGeom_BoundedSurface* result = (StepGeom_BoundedSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Default constructor: writes zero into the slot, which makes an empty handle. Its accessor
    /// would then return null, and the assignment operator below can bind it later.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfCartesianPoint* new_opencascade_Handle_StepGeom_HArray1OfCartesianPoint_address__address_2(Handle_StepGeom_HArray1OfCartesianPoint* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment operator: reads the object pointer out of aHandle and binds a to it through
    /// Handle_Standard_Transient_AssignObjTo1. It returns a, so assignments can be chained.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfCartesianPoint* new_opencascade_Handle_StepGeom_HArray1OfCartesianPoint_operator__address_address_handle_StepGeom_HArray1OfCartesianPoint_2(Handle_StepGeom_HArray1OfCartesianPoint* a, Handle_StepGeom_HArray1OfCartesianPoint* aHandle)
    {
        Handle_StepGeom_HArray1OfCartesianPoint* result;
        // Only the raw pointer is taken from aHandle. aHandle itself is not written to and keeps
        // its own reference.
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        // The typed handle is passed as the base handle type, since both are one pointer word.
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Accessor for the B-spline curve pointer. Nothing is added to or taken from the count.
    /// </summary>
    internal static unsafe StepGeom_BSplineCurve* new_opencascade_Handle_StepGeom_BSplineCurve_operator__StepGeom_BSplineCurve(Handle_StepGeom_BSplineCurve* a)
    {
        StepGeom_BSplineCurve* result = (StepGeom_BSplineCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the B-spline-curve-with-knots handle: store anItem, then count it.
    /// </summary>
    internal static unsafe Handle_StepGeom_BSplineCurveWithKnots* new_opencascade_Handle_StepGeom_BSplineCurveWithKnots_address__address_intptr(Handle_StepGeom_BSplineCurveWithKnots* a, StepGeom_BSplineCurveWithKnots* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the B-spline-curve-with-knots type. It returns the handle's first word.
    /// </summary>
    internal static unsafe StepGeom_BSplineCurveWithKnots* new_opencascade_Handle_StepGeom_BSplineCurveWithKnots_operator__StepGeom_BSplineCurveWithKnots(Handle_StepGeom_BSplineCurveWithKnots* a)
    {
        StepGeom_BSplineCurveWithKnots* result = (StepGeom_BSplineCurveWithKnots*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the knots-and-rational B-spline curve handle. It adds one reference after
    /// storing the pointer.
    /// </summary>
    internal static unsafe Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* new_opencascade_Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve_address__address_intptr(Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* a, StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Borrowed accessor for the knots-and-rational B-spline curve.
    /// </summary>
    internal static unsafe StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* new_opencascade_Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve_operator__StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve(Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* a)
    {
        StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* result = (StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Empty constructor for the two-dimensional point array handle. The slot is set to zero and
    /// returned.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray2OfCartesianPoint* new_opencascade_Handle_StepGeom_HArray2OfCartesianPoint_address__address_2(Handle_StepGeom_HArray2OfCartesianPoint* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Binds a to the object that aHandle holds. It uses the same read-then-AssignObjTo1 sequence
    /// as the one-dimensional array version.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray2OfCartesianPoint* new_opencascade_Handle_StepGeom_HArray2OfCartesianPoint_operator__address_address_handle_StepGeom_HArray2OfCartesianPoint_2(Handle_StepGeom_HArray2OfCartesianPoint* a, Handle_StepGeom_HArray2OfCartesianPoint* aHandle)
    {
        Handle_StepGeom_HArray2OfCartesianPoint* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Accessor for the B-spline surface pointer held in a.
    /// </summary>
    internal static unsafe StepGeom_BSplineSurface* new_opencascade_Handle_StepGeom_BSplineSurface_operator__StepGeom_BSplineSurface(Handle_StepGeom_BSplineSurface* a)
    {
        StepGeom_BSplineSurface* result = (StepGeom_BSplineSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the B-spline-surface-with-knots handle: store anItem, then count it.
    /// </summary>
    internal static unsafe Handle_StepGeom_BSplineSurfaceWithKnots* new_opencascade_Handle_StepGeom_BSplineSurfaceWithKnots_address__address_intptr(Handle_StepGeom_BSplineSurfaceWithKnots* a, StepGeom_BSplineSurfaceWithKnots* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the B-spline-surface-with-knots type. It does not change the count.
    /// </summary>
    internal static unsafe StepGeom_BSplineSurfaceWithKnots* new_opencascade_Handle_StepGeom_BSplineSurfaceWithKnots_operator__StepGeom_BSplineSurfaceWithKnots(Handle_StepGeom_BSplineSurfaceWithKnots* a)
    {
        StepGeom_BSplineSurfaceWithKnots* result = (StepGeom_BSplineSurfaceWithKnots*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the knots-and-rational B-spline surface handle, with the store first and the
    /// count second.
    /// </summary>
    internal static unsafe Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* new_opencascade_Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_address__address_intptr(Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* a, StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Borrowed accessor for the knots-and-rational B-spline surface.
    /// </summary>
    internal static unsafe StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* new_opencascade_Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_operator__StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface(Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* a)
    {
        StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* result = (StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Point handle constructor. The slot receives anItem and one counted reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_Point* new_opencascade_Handle_StepGeom_Point_address__address_intptr(Handle_StepGeom_Point* a, StepGeom_Point* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Cartesian point handle constructor, same order as the other constructors.
    /// </summary>
    internal static unsafe Handle_StepGeom_CartesianPoint* new_opencascade_Handle_StepGeom_CartesianPoint_address__address_intptr(Handle_StepGeom_CartesianPoint* a, StepGeom_CartesianPoint* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the Cartesian point pointer stored in the handle without counting it.
    /// </summary>
    internal static unsafe StepGeom_CartesianPoint* new_opencascade_Handle_StepGeom_CartesianPoint_operator__StepGeom_CartesianPoint(Handle_StepGeom_CartesianPoint* a)
    {
        StepGeom_CartesianPoint* result = (StepGeom_CartesianPoint*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Constructor for the transformation operator handle: the pointer goes into the first word,
    /// then the count is raised.
    /// </summary>
    internal static unsafe Handle_StepGeom_CartesianTransformationOperator* OcctShell_Handle_StepGeom_CartesianTransformationOperator_address__address_intptr_2(Handle_StepGeom_CartesianTransformationOperator* a, StepGeom_CartesianTransformationOperator* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the transformation operator pointer. The result is borrowed.
    /// </summary>
    internal static unsafe StepGeom_CartesianTransformationOperator* OcctShell_Handle_StepGeom_CartesianTransformationOperator_operator__StepGeom_CartesianTransformationOperator_2(Handle_StepGeom_CartesianTransformationOperator* a)
    {
        StepGeom_CartesianTransformationOperator* result = (StepGeom_CartesianTransformationOperator*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Rebinds a to the object held by aHandle through Handle_Standard_Transient_AssignObjTo1. Both
    /// handles then hold a share, and each must be released on its own.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_StepGeom_CartesianTransformationOperator2d* new_opencascade_Handle_StepGeom_CartesianTransformationOperator2d_operator__address_address_handle_StepGeom_CartesianTransformationOperator2d_2(Handle_StepGeom_CartesianTransformationOperator2d* a, Handle_StepGeom_CartesianTransformationOperator2d* aHandle)
    {
        // The object pointer is read from aHandle before the call, and aHandle is left unchanged.
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        // Goes through the base handle type, as every typed handle here is a single pointer word.
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        // Returning a lets the assignment be used as an expression.
        return a;
    }
    /// <summary>
    /// Overload with the same name but taking a raw object pointer instead of a handle. It acts as
    /// a constructor: it stores anItem, then adds a counted reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_CartesianTransformationOperator2d* new_opencascade_Handle_StepGeom_CartesianTransformationOperator2d_operator__address_address_handle_StepGeom_CartesianTransformationOperator2d_2(Handle_StepGeom_CartesianTransformationOperator2d* a, StepGeom_CartesianTransformationOperator2d* anItem)
    {
        *(long*)a = (long)anItem;
        // The count is raised through the handle, so this step must follow the store above.
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the 2D transformation operator pointer. The count is untouched.
    /// </summary>
    internal static unsafe StepGeom_CartesianTransformationOperator2d* new_opencascade_Handle_StepGeom_CartesianTransformationOperator2d_operator__StepGeom_CartesianTransformationOperator2d(Handle_StepGeom_CartesianTransformationOperator2d* a)
    {
        StepGeom_CartesianTransformationOperator2d* result = (StepGeom_CartesianTransformationOperator2d*)*(long*)a;
        return result;
    }
    /// <summary>
    /// 2D operator teardown forwards to the base transformation operator routine with the same
    /// address.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_CartesianTransformationOperator2d_delete(StepGeom_CartesianTransformationOperator2d* a)
    {
        new_opencascade_StepGeom_CartesianTransformationOperator_delete((StepGeom_CartesianTransformationOperator*)a);
    }
    /// <summary>
    /// Constructor for the 3D transformation operator handle: store, then count.
    /// </summary>
    internal static unsafe Handle_StepGeom_CartesianTransformationOperator3d* new_opencascade_Handle_StepGeom_CartesianTransformationOperator3d_address__address_intptr(Handle_StepGeom_CartesianTransformationOperator3d* a, StepGeom_CartesianTransformationOperator3d* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the 3D transformation operator pointer, borrowed from the handle.
    /// </summary>
    internal static unsafe StepGeom_CartesianTransformationOperator3d* new_opencascade_Handle_StepGeom_CartesianTransformationOperator3d_operator__StepGeom_CartesianTransformationOperator3d(Handle_StepGeom_CartesianTransformationOperator3d* a)
    {
        StepGeom_CartesianTransformationOperator3d* result = (StepGeom_CartesianTransformationOperator3d*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Frees theAddress directly through Standard_Transient_freeAddress. There is no handle release
    /// and no reference count change.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_HArray1OfSurfaceBoundary_delete(void* theAddress)
    {
        Standard_Transient_freeAddress(theAddress);
    }
    /// <summary>
    /// Same body as the routine above: both release a raw block and nothing else.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_HArray1OfSurfaceBoundary_delete_2(void* theAddress)
    {
        Standard_Transient_freeAddress(theAddress);
    }
    /// <summary>
    /// Conic handle constructor. The pointer is stored, then one reference is added.
    /// </summary>
    internal static unsafe Handle_StepGeom_Conic* new_opencascade_Handle_StepGeom_Conic_address__address_intptr(Handle_StepGeom_Conic* a, StepGeom_Conic* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Circle handle constructor, same two steps.
    /// </summary>
    internal static unsafe Handle_StepGeom_Circle* new_opencascade_Handle_StepGeom_Circle_address__address_intptr(Handle_StepGeom_Circle* a, StepGeom_Circle* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the circle pointer held in a, as a borrowed pointer.
    /// </summary>
    internal static unsafe StepGeom_Circle* new_opencascade_Handle_StepGeom_Circle_operator_(Handle_StepGeom_Circle* a)
    {
        StepGeom_Circle* result = (StepGeom_Circle*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Circle teardown is delegated to OcctShell_StepGeom_Conic_delete with the same address,
    /// treating the circle as its base type.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_Circle_delete(StepGeom_Circle* a)
    {
        OcctShell_StepGeom_Conic_delete((StepGeom_Conic*)a);
    }
    /// <summary>
    /// Empty constructor for the curve segment array handle. The zero slot makes its accessors
    /// return null.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfCompositeCurveSegment* new_opencascade_Handle_StepGeom_HArray1OfCompositeCurveSegment_address__address_2(Handle_StepGeom_HArray1OfCompositeCurveSegment* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for the curve segment array handle: reads aHandle's pointer, rebinds a through
    /// AssignObjTo1, and returns a.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfCompositeCurveSegment* new_opencascade_Handle_StepGeom_HArray1OfCompositeCurveSegment_operator__address_address_handle_StepGeom_HArray1OfCompositeCurveSegment_2(Handle_StepGeom_HArray1OfCompositeCurveSegment* a, Handle_StepGeom_HArray1OfCompositeCurveSegment* aHandle)
    {
        Handle_StepGeom_HArray1OfCompositeCurveSegment* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Composite curve accessor. It reads the handle's first word.
    /// </summary>
    internal static unsafe StepGeom_CompositeCurve* new_opencascade_Handle_StepGeom_CompositeCurve_operator__StepGeom_CompositeCurve(Handle_StepGeom_CompositeCurve* a)
    {
        StepGeom_CompositeCurve* result = (StepGeom_CompositeCurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Accessor for the composite curve on surface. It is borrowed and not counted.
    /// </summary>
    internal static unsafe StepGeom_CompositeCurveOnSurface* new_opencascade_Handle_StepGeom_CompositeCurveOnSurface_operator__StepGeom_CompositeCurveOnSurface(Handle_StepGeom_CompositeCurveOnSurface* a)
    {
        StepGeom_CompositeCurveOnSurface* result = (StepGeom_CompositeCurveOnSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Composite curve segment handle constructor: store, then count.
    /// </summary>
    internal static unsafe Handle_StepGeom_CompositeCurveSegment* new_opencascade_Handle_StepGeom_CompositeCurveSegment_address__address_intptr(Handle_StepGeom_CompositeCurveSegment* a, StepGeom_CompositeCurveSegment* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the segment pointer. The count is unchanged.
    /// </summary>
    internal static unsafe StepGeom_CompositeCurveSegment* new_opencascade_Handle_StepGeom_CompositeCurveSegment_operator__StepGeom_CompositeCurveSegment(Handle_StepGeom_CompositeCurveSegment* a)
    {
        StepGeom_CompositeCurveSegment* result = (StepGeom_CompositeCurveSegment*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Conic accessor. The result stays valid only while a counted handle keeps the object.
    /// </summary>
    internal static unsafe StepGeom_Conic* new_opencascade_Handle_StepGeom_Conic_operator__StepGeom_Conic(Handle_StepGeom_Conic* a)
    {
        StepGeom_Conic* result = (StepGeom_Conic*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Elementary surface handle constructor. It adds one reference after storing anItem.
    /// </summary>
    internal static unsafe Handle_StepGeom_ElementarySurface* new_opencascade_Handle_StepGeom_ElementarySurface_address__address_intptr(Handle_StepGeom_ElementarySurface* a, StepGeom_ElementarySurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Conical surface handle constructor, same store-then-count order.
    /// </summary>
    internal static unsafe Handle_StepGeom_ConicalSurface* new_opencascade_Handle_StepGeom_ConicalSurface_address__address_intptr(Handle_StepGeom_ConicalSurface* a, StepGeom_ConicalSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the conical surface pointer.
    /// </summary>
    internal static unsafe StepGeom_ConicalSurface* new_opencascade_Handle_StepGeom_ConicalSurface_operator__StepGeom_ConicalSurface(Handle_StepGeom_ConicalSurface* a)
    {
        StepGeom_ConicalSurface* result = (StepGeom_ConicalSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Conical surface teardown goes to the elementary surface routine. The cylindrical, toroidal
    /// and degenerate toroidal routines below use the same path.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_ConicalSurface_delete(StepGeom_ConicalSurface* a)
    {
        new_opencascade_StepGeom_ElementarySurface_delete((StepGeom_ElementarySurface*)a);
    }
    /// <summary>
    /// Curve accessor. It returns the handle's stored address as is.
    /// </summary>
    internal static unsafe StepGeom_Curve* new_opencascade_Handle_StepGeom_Curve_operator__StepGeom_Curve(Handle_StepGeom_Curve* a)
    {
        StepGeom_Curve* result = (StepGeom_Curve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Assignment operator for surface handles. It rebinds a to the object aHandle holds and leaves
    /// aHandle unchanged.
    /// </summary>
    internal static unsafe Handle_StepGeom_Surface* new_opencascade_Handle_StepGeom_Surface_operator__address_address_handle_StepGeom_Surface_2(Handle_StepGeom_Surface* a, Handle_StepGeom_Surface* aHandle)
    {
        Handle_StepGeom_Surface* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Empty constructor for the surface boundary array handle. It zeroes the slot.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfSurfaceBoundary* new_opencascade_Handle_StepGeom_HArray1OfSurfaceBoundary_address__address_2(Handle_StepGeom_HArray1OfSurfaceBoundary* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for the surface boundary array handle, using the same sequence as the other array
    /// handles.
    /// </summary>
    internal static unsafe Handle_StepGeom_HArray1OfSurfaceBoundary* new_opencascade_Handle_StepGeom_HArray1OfSurfaceBoundary_operator__address_address_handle_StepGeom_HArray1OfSurfaceBoundary_2(Handle_StepGeom_HArray1OfSurfaceBoundary* a, Handle_StepGeom_HArray1OfSurfaceBoundary* aHandle)
    {
        Handle_StepGeom_HArray1OfSurfaceBoundary* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Curve-bounded surface handle constructor: store anItem, then count it.
    /// </summary>
    internal static unsafe Handle_StepGeom_CurveBoundedSurface* new_opencascade_Handle_StepGeom_CurveBoundedSurface_address__address_intptr(Handle_StepGeom_CurveBoundedSurface* a, StepGeom_CurveBoundedSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the curve-bounded surface. It is borrowed.
    /// </summary>
    internal static unsafe StepGeom_CurveBoundedSurface* new_opencascade_Handle_StepGeom_CurveBoundedSurface_operator__StepGeom_CurveBoundedSurface(Handle_StepGeom_CurveBoundedSurface* a)
    {
        StepGeom_CurveBoundedSurface* result = (StepGeom_CurveBoundedSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Its parameter is a surface boundary array handle, whose reference it releases through
    /// Handle_Standard_Transient_Destroy.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_CurveBoundedSurface_delete(Handle_StepGeom_HArray1OfSurfaceBoundary* a)
    {
        Handle_Standard_Transient_Destroy((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Curve replica handle constructor. The pointer is written first, then counted.
    /// </summary>
    internal static unsafe Handle_StepGeom_CurveReplica* new_opencascade_Handle_StepGeom_CurveReplica_address__address_intptr(Handle_StepGeom_CurveReplica* a, StepGeom_CurveReplica* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the curve replica pointer.
    /// </summary>
    internal static unsafe StepGeom_CurveReplica* new_opencascade_Handle_StepGeom_CurveReplica_operator__StepGeom_CurveReplica(Handle_StepGeom_CurveReplica* a)
    {
        StepGeom_CurveReplica* result = (StepGeom_CurveReplica*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Cylindrical surface handle constructor, same order as the others.
    /// </summary>
    internal static unsafe Handle_StepGeom_CylindricalSurface* new_opencascade_Handle_StepGeom_CylindricalSurface_address__address_intptr(Handle_StepGeom_CylindricalSurface* a, StepGeom_CylindricalSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the cylindrical surface pointer.
    /// </summary>
    internal static unsafe StepGeom_CylindricalSurface* new_opencascade_Handle_StepGeom_CylindricalSurface_operator__StepGeom_CylindricalSurface(Handle_StepGeom_CylindricalSurface* a)
    {
        StepGeom_CylindricalSurface* result = (StepGeom_CylindricalSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Cylindrical surface teardown forwards to the elementary surface routine with an unchanged
    /// address.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_CylindricalSurface_delete(StepGeom_CylindricalSurface* a)
    {
        new_opencascade_StepGeom_ElementarySurface_delete((StepGeom_ElementarySurface*)a);
    }
    /// <summary>
    /// Degenerate pcurve handle constructor: store, then count.
    /// </summary>
    internal static unsafe Handle_StepGeom_DegeneratePcurve* new_opencascade_Handle_StepGeom_DegeneratePcurve_address__address_intptr(Handle_StepGeom_DegeneratePcurve* a, StepGeom_DegeneratePcurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the degenerate pcurve pointer.
    /// </summary>
    internal static unsafe StepGeom_DegeneratePcurve* new_opencascade_Handle_StepGeom_DegeneratePcurve_operator__StepGeom_DegeneratePcurve(Handle_StepGeom_DegeneratePcurve* a)
    {
        StepGeom_DegeneratePcurve* result = (StepGeom_DegeneratePcurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Toroidal surface handle constructor, adding one reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_ToroidalSurface* new_opencascade_Handle_StepGeom_ToroidalSurface_address__address_intptr_2(Handle_StepGeom_ToroidalSurface* a, StepGeom_ToroidalSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Degenerate toroidal surface handle constructor, same pattern.
    /// </summary>
    internal static unsafe Handle_StepGeom_DegenerateToroidalSurface* new_opencascade_Handle_StepGeom_DegenerateToroidalSurface_address__address_intptr(Handle_StepGeom_DegenerateToroidalSurface* a, StepGeom_DegenerateToroidalSurface* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the degenerate toroidal surface pointer.
    /// </summary>
    internal static unsafe StepGeom_DegenerateToroidalSurface* new_opencascade_Handle_StepGeom_DegenerateToroidalSurface_operator__StepGeom_DegenerateToroidalSurface(Handle_StepGeom_DegenerateToroidalSurface* a)
    {
        StepGeom_DegenerateToroidalSurface* result = (StepGeom_DegenerateToroidalSurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Toroidal surface teardown forwards to the elementary surface routine.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_ToroidalSurface_delete(StepGeom_ToroidalSurface* a)
    {
        new_opencascade_StepGeom_ElementarySurface_delete((StepGeom_ElementarySurface*)a);
    }
    /// <summary>
    /// Goes directly to the elementary surface routine rather than through the toroidal teardown
    /// above.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_DegenerateToroidalSurface_delete(StepGeom_DegenerateToroidalSurface* a)
    {
        new_opencascade_StepGeom_ElementarySurface_delete((StepGeom_ElementarySurface*)a);
    }
    /// <summary>
    /// Direction handle constructor: store anItem, then count it.
    /// </summary>
    internal static unsafe Handle_StepGeom_Direction* new_opencascade_Handle_StepGeom_Direction_address__address_intptr(Handle_StepGeom_Direction* a, StepGeom_Direction* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the direction pointer. The count is unchanged.
    /// </summary>
    internal static unsafe StepGeom_Direction* new_opencascade_Handle_StepGeom_Direction_operator__StepGeom_Direction(Handle_StepGeom_Direction* a)
    {
        StepGeom_Direction* result = (StepGeom_Direction*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Elementary surface accessor. It reads the handle's single word.
    /// </summary>
    internal static unsafe StepGeom_ElementarySurface* new_opencascade_Handle_StepGeom_ElementarySurface_operator__StepGeom_ElementarySurface(Handle_StepGeom_ElementarySurface* a)
    {
        StepGeom_ElementarySurface* result = (StepGeom_ElementarySurface*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Ellipse handle constructor, same store-then-count order.
    /// </summary>
    internal static unsafe Handle_StepGeom_Ellipse* new_opencascade_Handle_StepGeom_Ellipse_address__address_intptr(Handle_StepGeom_Ellipse* a, StepGeom_Ellipse* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the ellipse pointer.
    /// </summary>
    internal static unsafe StepGeom_Ellipse* new_opencascade_Handle_StepGeom_Ellipse_operator__StepGeom_Ellipse(Handle_StepGeom_Ellipse* a)
    {
        StepGeom_Ellipse* result = (StepGeom_Ellipse*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Ellipse teardown is delegated to OcctShell_StepGeom_Conic_delete, as circle teardown is.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_Ellipse_delete(StepGeom_Ellipse* a)
    {
        OcctShell_StepGeom_Conic_delete((StepGeom_Conic*)a);
    }
    /// <summary>
    /// Evaluated degenerate pcurve handle constructor. It adds one reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_EvaluatedDegeneratePcurve* new_opencascade_Handle_StepGeom_EvaluatedDegeneratePcurve_address__address_intptr(Handle_StepGeom_EvaluatedDegeneratePcurve* a, StepGeom_EvaluatedDegeneratePcurve* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the evaluated degenerate pcurve.
    /// </summary>
    internal static unsafe StepGeom_EvaluatedDegeneratePcurve* new_opencascade_Handle_StepGeom_EvaluatedDegeneratePcurve_operator__StepGeom_EvaluatedDegeneratePcurve(Handle_StepGeom_EvaluatedDegeneratePcurve* a)
    {
        StepGeom_EvaluatedDegeneratePcurve* result = (StepGeom_EvaluatedDegeneratePcurve*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Representation context handle constructor: the pointer is stored, then counted.
    /// </summary>
    internal static unsafe Handle_StepRepr_RepresentationContext* OcctShell_Handle_StepRepr_RepresentationContext_address__address_intptr_2(Handle_StepRepr_RepresentationContext* a, StepRepr_RepresentationContext* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Geometric representation context handle constructor, same two steps.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContext_address__address_intptr_2(Handle_StepGeom_GeometricRepresentationContext* a, StepGeom_GeometricRepresentationContext* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the geometric representation context pointer.
    /// </summary>
    internal static unsafe StepGeom_GeometricRepresentationContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContext_operator__StepGeom_GeometricRepresentationContext_2(Handle_StepGeom_GeometricRepresentationContext* a)
    {
        StepGeom_GeometricRepresentationContext* result = (StepGeom_GeometricRepresentationContext*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Teardown forwards to new_opencascade_StepRepr_RepresentationContext_delete with the same
    /// address, as the base type.
    /// </summary>
    internal static unsafe void new_opencascade_StepGeom_GeometricRepresentationContext_delete(StepGeom_GeometricRepresentationContext* a)
    {
        new_opencascade_StepRepr_RepresentationContext_delete((StepRepr_RepresentationContext*)a);
    }
    /// <summary>
    /// Empty constructor for the geometric context handle. The slot is zeroed so its accessor
    /// returns null.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContext_address__address_2(Handle_StepGeom_GeometricRepresentationContext* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for the geometric context handle, reading aHandle's pointer and rebinding a to
    /// it.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContext_operator__address_address_handle_StepGeom_GeometricRepresentationContext_2(Handle_StepGeom_GeometricRepresentationContext* a, Handle_StepGeom_GeometricRepresentationContext* aHandle)
    {
        Handle_StepGeom_GeometricRepresentationContext* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Empty constructor for the named unit array handle.
    /// </summary>
    internal static unsafe Handle_StepBasic_HArray1OfNamedUnit* new_opencascade_Handle_StepBasic_HArray1OfNamedUnit_address__address_2(Handle_StepBasic_HArray1OfNamedUnit* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for the named unit array handle. It returns a for chaining.
    /// </summary>
    internal static unsafe Handle_StepBasic_HArray1OfNamedUnit* new_opencascade_Handle_StepBasic_HArray1OfNamedUnit_operator__address_address_handle_StepBasic_HArray1OfNamedUnit_2(Handle_StepBasic_HArray1OfNamedUnit* a, Handle_StepBasic_HArray1OfNamedUnit* aHandle)
    {
        Handle_StepBasic_HArray1OfNamedUnit* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Constructor for the combined geometric and global-unit context handle: store, then count.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_address__address_intptr_2(Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* a, StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Accessor for the combined context pointer. It is borrowed and uncounted.
    /// </summary>
    internal static unsafe StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_operator__StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_2(Handle_StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* a)
    {
        StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext* result = (StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext*)*(long*)a;
        return result;
    }
    /// <summary>
    /// Drops the geometric context handle's reference through the shared destroy routine.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepGeom_GeometricRepresentationContext_delete(Handle_StepGeom_GeometricRepresentationContext* a)
    {
        Handle_Standard_Transient_Destroy((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Drops the named unit array handle's reference the same way.
    /// </summary>
    internal static unsafe void new_opencascade_Handle_StepBasic_HArray1OfNamedUnit_delete(Handle_StepBasic_HArray1OfNamedUnit* a)
    {
        Handle_Standard_Transient_Destroy((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Empty constructor for the parametric context handle. It writes zero into the slot.
    /// </summary>
    internal static unsafe Handle_StepRepr_ParametricRepresentationContext* new_opencascade_Handle_StepRepr_ParametricRepresentationContext_address__address_2(Handle_StepRepr_ParametricRepresentationContext* a)
    {
        *(long*)a = 0L;
        return a;
    }
    /// <summary>
    /// Assignment for the parametric context handle, using the same read-then-AssignObjTo1 sequence
    /// as the others.
    /// </summary>
    internal static unsafe Handle_StepRepr_ParametricRepresentationContext* new_opencascade_Handle_StepRepr_ParametricRepresentationContext_operator__address_address_handle_StepRepr_ParametricRepresentationContext_2(Handle_StepRepr_ParametricRepresentationContext* a, Handle_StepRepr_ParametricRepresentationContext* aHandle)
    {
        Handle_StepRepr_ParametricRepresentationContext* result;
        Standard_Transient* aHandle2 = (Standard_Transient*)*(long*)aHandle;
        Handle_Standard_Transient_AssignObjTo1((Handle_Standard_Transient*)a, aHandle2);
        result = a;
        return result;
    }
    /// <summary>
    /// Constructor for the combined geometric and parametric context handle. It stores anItem and
    /// then adds one counted reference.
    /// </summary>
    internal static unsafe Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* new_opencascade_Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext_address__address_intptr(Handle_StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* a, StepGeom_GeometricRepresentationContextAndParametricRepresentationContext* anItem)
    {
        *(long*)a = (long)anItem;
        Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)a);
        return a;
    }
}
