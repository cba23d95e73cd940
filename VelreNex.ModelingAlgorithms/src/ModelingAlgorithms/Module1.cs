
/*
 * Thin unsafe wrappers that build, copy, assign, read and release native objects through raw
 * pointers, each handing the real work to a short-named routine such as bzyc, bzyd, bzys, bzye or
 * bzyf. Every handle is treated as one 64-bit pointer slot at offset zero. A handle built from
 * another handle copies that slot and then calls bzyc. A handle built from an object stores the
 * object's address and then calls bzyc. Assignment passes the source pointer to bzys, access reads
 * the slot back, and destruct passes the handle to bzyd. Allocation goes through bzye and release
 * through bzyf, sequence copies run bzzq on the base part before their copy routine, and map and
 * builder defaults forward fixed argument lists.
 */
namespace VelreNex.ModelingAlgorithms
{
    partial class Module1
    {
        /// <summary>
        /// Passes both pointers to ccbb and returns its pointer unchanged; nothing here checks K or
        /// self for null, so how an absent key behaves rests entirely on ccbb.
        /// </summary>
        internal unsafe static TColStd_SequenceOfReal* DataMapOfShapeSequenceOfReal_Find(BRepFill_DataMapOfShapeSequenceOfReal* self, TopoDS_Shape* K)
        {
            TColStd_SequenceOfReal* result = ccbb(self, K);
            return result;
        }
        /// <summary>
        /// Builds a handle from another handle. The raw 64-bit pointer in aHandle is copied into
        /// self first, and only then is self given to bzyc, so bzyc sees the new handle already
        /// holding the shared address. Swapping the two steps would give bzyc whatever garbage the
        /// slot held before. Self is returned so the call can be used as an expression.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_Edge3DLaw* HandleEdge3DLaw_Construct(Handle_BRepFill_Edge3DLaw* self, Handle_BRepFill_Edge3DLaw* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            // The cast to Handle_Standard_Transient works because every handle in this class is
            // laid out as a single pointer at offset zero, the same slot the line above wrote.
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Builds a DraftLaw handle with the same steps as the Edge3DLaw one: copy the slot, then
        /// call bzyc on self. Afterwards self and aHandle hold the same address.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_DraftLaw* HandleDraftLaw_Construct(Handle_BRepFill_DraftLaw* self, Handle_BRepFill_DraftLaw* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Passes the handle to bzyd through the common transient view. The Construct overloads
        /// above call bzyc, and this is the matching teardown call for a handle built by them.
        /// </summary>
        internal unsafe static void HandleEdge3DLaw_Destruct(Handle_BRepFill_Edge3DLaw* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        /// <summary>
        /// Builds a SectionLaw handle with the same copy-then-bzyc order. The copied slot may be 0
        /// if aHandle was empty, and bzyc is still called in that case.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_SectionLaw* HandleSectionLaw_Construct(Handle_BRepFill_SectionLaw* self, Handle_BRepFill_SectionLaw* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Returns a block of theSize bytes from bzye without touching it. Blocks from here are
        /// meant to be released by Draft_OperatorDelete or by the deleting destructor, both of
        /// which go through bzyf.
        /// </summary>
        internal unsafe static void* Draft_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void Draft_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Runs asqp on the object, then frees its storage with bzyf only when bit 0 of deleteFlags
        /// is set. Self is returned on both paths.
        /// </summary>
        internal unsafe static void* Draft_ScalarDeletingDestructor(BRepFill_Draft* self, uint deleteFlags)
        {
            asqp(self);
            // Only bit 0 is tested and other bits are ignored. For example, flags 1 and 3 destroy
            // and free the object, while flags 0 and 2 destroy it and leave the storage to the
            // caller.
            if ((deleteFlags & 1U) != 0U)
            {
                bzyf((void*)self);
            }
            // After the freeing branch this address points at released memory, so the result may
            // only be treated as an opaque value and never dereferenced.
            void* result = (void*)self;
            return result;
        }
        internal unsafe static void HandleDraftLaw_Destruct(Handle_BRepFill_DraftLaw* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        internal unsafe static void HandleSectionLaw_Destruct(Handle_BRepFill_SectionLaw* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        /// <summary>
        /// Wraps a raw object by storing anItem's address directly in the slot and then calling
        /// bzyc on self. A null anItem leaves the slot at 0, and bzyc is still called because
        /// nothing here tests for it.
        /// </summary>
        internal unsafe static Handle_BRepFill_Edge3DLaw* HandleEdge3DLaw_Construct(Handle_BRepFill_Edge3DLaw* self, BRepFill_Edge3DLaw* anItem)
        {
            *(long*)self = (long)anItem;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Empty handle: the slot is zeroed and bzyc is deliberately not called, since there is no
        /// object to register. HandleLocationDraft_Assign can fill it later.
        /// </summary>
        internal unsafe static Handle_GeomFill_LocationDraft* HandleLocationDraft_Construct(Handle_GeomFill_LocationDraft* self)
        {
            *(long*)self = 0L;
            return self;
        }
        /// <summary>
        /// Copies a LocationDraft handle with the same steps as the other handle copies: slot
        /// first, then bzyc on self.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomFill_LocationDraft* HandleLocationDraft_Construct(Handle_GeomFill_LocationDraft* self, Handle_GeomFill_LocationDraft* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Assigns by reading the raw pointer out of aHandle before the call and passing it, with
        /// self, to bzys, which performs the replacement. Because the source is read first,
        /// self-assignment simply hands bzys the address self already holds. Returns self so
        /// assignments can be chained.
        /// </summary>
        internal unsafe static Handle_GeomFill_LocationDraft* HandleLocationDraft_Assign(Handle_GeomFill_LocationDraft* self, Handle_GeomFill_LocationDraft* aHandle)
        {
            Handle_GeomFill_LocationDraft* result;
            Standard_Transient* other = (Standard_Transient*)*(long*)aHandle;
            bzys((Handle_Standard_Transient*)self, other);
            result = self;
            return result;
        }
        /// <summary>
        /// Copies a DraftTrihedron handle with the same copy-then-bzyc order as the other handle
        /// copies.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomFill_DraftTrihedron* HandleDraftTrihedron_Construct(Handle_GeomFill_DraftTrihedron* self, Handle_GeomFill_DraftTrihedron* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Wraps a raw DraftLaw by storing its address and then calling bzyc; a null anItem still
        /// reaches bzyc.
        /// </summary>
        internal unsafe static Handle_BRepFill_DraftLaw* HandleDraftLaw_Construct(Handle_BRepFill_DraftLaw* self, BRepFill_DraftLaw* anItem)
        {
            *(long*)self = (long)anItem;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Reads the stored address back with no call and no check, so an empty handle yields null
        /// and the caller must test for it.
        /// </summary>
        internal unsafe static BRepFill_DraftLaw* HandleDraftLaw_Access(Handle_BRepFill_DraftLaw* self)
        {
            BRepFill_DraftLaw* result = (BRepFill_DraftLaw*)*(long*)self;
            return result;
        }
        /// <summary>
        /// Tears down through the location-law base by reinterpreting the object as
        /// BRepFill_LocationLaw and passing it to arzv, with no type-specific step of its own.
        /// DraftLaw and EdgeOnSurfLaw use the same route.
        /// </summary>
        internal unsafe static void Edge3DLaw_Destruct(BRepFill_Edge3DLaw* self)
        {
            arzv((BRepFill_LocationLaw*)self);
        }
        /// <summary>
        /// Same arzv teardown as Edge3DLaw_Destruct; the cast relies on the location-law part
        /// starting at the object's address.
        /// </summary>
        internal unsafe static void DraftLaw_Destruct(BRepFill_DraftLaw* self)
        {
            arzv((BRepFill_LocationLaw*)self);
        }
        /// <summary>
        /// Matching bzyd teardown for LocationDraft handles, including empty ones built by the
        /// default constructor above.
        /// </summary>
        internal unsafe static void HandleLocationDraft_Destruct(Handle_GeomFill_LocationDraft* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        /// <summary>
        /// Uses the same read-then-bzys assignment as the LocationDraft handle: the source pointer
        /// is taken out of aHandle before bzys runs, and self is returned.
        /// </summary>
        internal unsafe static Handle_GeomFill_LocationLaw* HandleLocationLaw_Assign(Handle_GeomFill_LocationLaw* self, Handle_GeomFill_LocationLaw* aHandle)
        {
            Handle_GeomFill_LocationLaw* result;
            Standard_Transient* other = (Standard_Transient*)*(long*)aHandle;
            bzys((Handle_Standard_Transient*)self, other);
            result = self;
            return result;
        }
        /// <summary>
        /// Returns the stored Edge3DLaw address as is; it is null when the handle is empty.
        /// </summary>
        internal unsafe static BRepFill_Edge3DLaw* HandleEdge3DLaw_Access(Handle_BRepFill_Edge3DLaw* self)
        {
            BRepFill_Edge3DLaw* result = (BRepFill_Edge3DLaw*)*(long*)self;
            return result;
        }
        /// <summary>
        /// Allocation entry for EdgeOnSurfLaw that returns bzye's block unchanged; it pairs with
        /// EdgeOnSurfLaw_OperatorDelete.
        /// </summary>
        internal unsafe static void* EdgeOnSurfLaw_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void EdgeOnSurfLaw_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Copies an EdgeOnSurfLaw handle: slot first, then bzyc.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_EdgeOnSurfLaw* HandleEdgeOnSurfLaw_Construct(Handle_BRepFill_EdgeOnSurfLaw* self, Handle_BRepFill_EdgeOnSurfLaw* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Wraps a raw EdgeOnSurfLaw by storing its address and then calling bzyc on self.
        /// </summary>
        internal unsafe static Handle_BRepFill_EdgeOnSurfLaw* HandleEdgeOnSurfLaw_Construct(Handle_BRepFill_EdgeOnSurfLaw* self, BRepFill_EdgeOnSurfLaw* anItem)
        {
            *(long*)self = (long)anItem;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Reads the EdgeOnSurfLaw pointer straight from the slot; null comes back for an empty
        /// handle.
        /// </summary>
        internal unsafe static BRepFill_EdgeOnSurfLaw* HandleEdgeOnSurfLaw_Access(Handle_BRepFill_EdgeOnSurfLaw* self)
        {
            BRepFill_EdgeOnSurfLaw* result = (BRepFill_EdgeOnSurfLaw*)*(long*)self;
            return result;
        }
        /// <summary>
        /// Goes through arzv on the location-law view like the other law destructors.
        /// </summary>
        internal unsafe static void EdgeOnSurfLaw_Destruct(BRepFill_EdgeOnSurfLaw* self)
        {
            arzv((BRepFill_LocationLaw*)self);
        }
        /// <summary>
        /// Allocation and release for Evolved use the same bzye and bzyf pair as the other types,
        /// and Evolved_ScalarDeletingDestructor frees through bzyf as well.
        /// </summary>
        internal unsafe static void* Evolved_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void Evolved_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Runs astr on the object, then calls bzyf only if bit 0 of deleteFlags is set. A flag
        /// value of 0 leaves the storage in place and 1 releases it, and the same pointer is
        /// returned in both cases.
        /// </summary>
        internal unsafe static void* Evolved_ScalarDeletingDestructor(BRepFill_Evolved* self, uint deleteFlags)
        {
            astr(self);
            if ((deleteFlags & 1U) != 0U)
            {
                bzyf((void*)self);
            }
            void* result = (void*)self;
            return result;
        }
        /// <summary>
        /// Allocation wrapper for FaceAndOrder that forwards theSize to bzye and returns the block.
        /// </summary>
        internal unsafe static void* FaceAndOrder_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void FaceAndOrder_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Views the object as a TopoDS_Shape and tears it down with akrz, the same call
        /// FaceAndOrder_Destruct makes, then frees it with bzyf only when bit 0 of deleteFlags is
        /// set.
        /// </summary>
        internal unsafe static void* FaceAndOrder_ScalarDeletingDestructor(BRepFill_FaceAndOrder* self, uint deleteFlags)
        {
            akrz((TopoDS_Shape*)self);
            if ((deleteFlags & 1U) != 0U)
            {
                bzyf((void*)self);
            }
            void* result = (void*)self;
            return result;
        }
        /// <summary>
        /// Runs the same akrz teardown as the deleting destructor but never frees the storage. It
        /// is the variant for objects whose memory is owned elsewhere.
        /// </summary>
        internal unsafe static void FaceAndOrder_Destruct(BRepFill_FaceAndOrder* self)
        {
            akrz((TopoDS_Shape*)self);
        }
        /// <summary>
        /// The plate-related handles below (curve-constraint sequence, real-sequence array,
        /// point-constraint sequence, plate surface, sequence nodes, XYZ array, curve-on-surface
        /// array, point constraint, 2D curve array) all copy with the same two steps: slot copy,
        /// then bzyc on self.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_HSequenceOfCurveConstraint* HandleHSequenceOfCurveConstraint_Construct(Handle_GeomPlate_HSequenceOfCurveConstraint* self, Handle_GeomPlate_HSequenceOfCurveConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_HArray1OfSequenceOfReal* HandleHArray1OfSequenceOfReal_Construct(Handle_GeomPlate_HArray1OfSequenceOfReal* self, Handle_GeomPlate_HArray1OfSequenceOfReal* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_HSequenceOfPointConstraint* HandleHSequenceOfPointConstraint_Construct(Handle_GeomPlate_HSequenceOfPointConstraint* self, Handle_GeomPlate_HSequenceOfPointConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_Surface* HandlePlateSurface_Construct(Handle_GeomPlate_Surface* self, Handle_GeomPlate_Surface* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* HandleSequenceNodeOfPinpointConstraint_Construct(Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* self, Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Hands the sequence to cccm; nothing else is done to self here.
        /// </summary>
        internal unsafe static void SequenceOfPinpointConstraint_Destruct(Plate_SequenceOfPinpointConstraint* self)
        {
            cccm(self);
        }
        /// <summary>
        /// Copy constructor: bzzq runs first on self viewed as a TCollection_BaseSequence, and only
        /// then does cccn receive self and Other. This order guarantees that cccn always sees a
        /// self whose base part has already gone through bzzq. Returns self.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Plate_SequenceOfPinpointConstraint* SequenceOfPinpointConstraint_Construct(Plate_SequenceOfPinpointConstraint* self, Plate_SequenceOfPinpointConstraint* Other)
        {
            bzzq((TCollection_BaseSequence*)self);
            cccn(self, Other);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* HandleSequenceNodeOfLinearXYZConstraint_Construct(Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* self, Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the linear XYZ constraint sequence through cccs.
        /// </summary>
        internal unsafe static void SequenceOfLinearXYZConstraint_Destruct(Plate_SequenceOfLinearXYZConstraint* self)
        {
            cccs(self);
        }
        /// <summary>
        /// Same two-step copy as the pinpoint sequence, with ccct as the copy step run after bzzq
        /// on the base part.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Plate_SequenceOfLinearXYZConstraint* SequenceOfLinearXYZConstraint_Construct(Plate_SequenceOfLinearXYZConstraint* self, Plate_SequenceOfLinearXYZConstraint* Other)
        {
            bzzq((TCollection_BaseSequence*)self);
            ccct(self, Other);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* HandleSequenceNodeOfLinearScalarConstraint_Construct(Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* self, Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the linear scalar constraint sequence through cccq.
        /// </summary>
        internal unsafe static void SequenceOfLinearScalarConstraint_Destruct(Plate_SequenceOfLinearScalarConstraint* self)
        {
            cccq(self);
        }
        /// <summary>
        /// Copies in the same bzzq-then-copy order, here using cccr.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Plate_SequenceOfLinearScalarConstraint* SequenceOfLinearScalarConstraint_Construct(Plate_SequenceOfLinearScalarConstraint* self, Plate_SequenceOfLinearScalarConstraint* Other)
        {
            bzzq((TCollection_BaseSequence*)self);
            cccr(self, Other);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_TColgp_HArray2OfXYZ* HandleHArray2OfXYZ_Construct(Handle_TColgp_HArray2OfXYZ* self, Handle_TColgp_HArray2OfXYZ* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_HArray1OfHCurveOnSurface* HandleHArray1OfHCurveOnSurface_Construct(Handle_GeomPlate_HArray1OfHCurveOnSurface* self, Handle_GeomPlate_HArray1OfHCurveOnSurface* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_PointConstraint* HandlePointConstraint_Construct(Handle_GeomPlate_PointConstraint* self, Handle_GeomPlate_PointConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_TColGeom2d_HArray1OfCurve* HandleHArray1OfCurve2d_Construct(Handle_TColGeom2d_HArray1OfCurve* self, Handle_TColGeom2d_HArray1OfCurve* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Forwards a fixed argument list to beqg: the integers 3, 10 and 3, the reals 1E-05,
        /// 0.0001, 0.01 and 0.1, and a final 0U. Editing any of these changes every default-built
        /// plate builder.
        /// </summary>
        internal unsafe static void BuildPlateSurface_ConstructDefault(GeomPlate_BuildPlateSurface* self)
        {
            beqg(self, 3, 10, 3, 1E-05, 0.0001, 0.01, 0.1, 0U);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* HandleSequenceNodeOfEdgeFaceAndOrder_Construct(Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* self, Handle_BRepFill_SequenceNodeOfSequenceOfEdgeFaceAndOrder* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the edge-face-order sequence through ccbv.
        /// </summary>
        internal unsafe static void SequenceOfEdgeFaceAndOrder_Destruct(BRepFill_SequenceOfEdgeFaceAndOrder* self)
        {
            ccbv(self);
        }
        /// <summary>
        /// Copies in the same bzzq-then-copy order, with ccbw as the copy step.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static BRepFill_SequenceOfEdgeFaceAndOrder* SequenceOfEdgeFaceAndOrder_Construct(BRepFill_SequenceOfEdgeFaceAndOrder* self, BRepFill_SequenceOfEdgeFaceAndOrder* Other)
        {
            bzzq((TCollection_BaseSequence*)self);
            ccbw(self, Other);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* HandleSequenceNodeOfFaceAndOrder_Construct(Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* self, Handle_BRepFill_SequenceNodeOfSequenceOfFaceAndOrder* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the face-order sequence through ccco.
        /// </summary>
        internal unsafe static void SequenceOfFaceAndOrder_Destruct(BRepFill_SequenceOfFaceAndOrder* self)
        {
            ccco(self);
        }
        /// <summary>
        /// Runs bzzq on the base part, then cccp copies Other into self.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static BRepFill_SequenceOfFaceAndOrder* SequenceOfFaceAndOrder_Construct(BRepFill_SequenceOfFaceAndOrder* self, BRepFill_SequenceOfFaceAndOrder* Other)
        {
            bzzq((TCollection_BaseSequence*)self);
            cccp(self, Other);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_GeomPlate_SequenceNodeOfSequenceOfPointConstraint* HandleSequenceNodeOfPointConstraint_Construct(Handle_GeomPlate_SequenceNodeOfSequenceOfPointConstraint* self, Handle_GeomPlate_SequenceNodeOfSequenceOfPointConstraint* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the point-constraint sequence through ccck.
        /// </summary>
        internal unsafe static void SequenceOfPointConstraint_Destruct(GeomPlate_SequenceOfPointConstraint* self)
        {
            ccck(self);
        }
        /// <summary>
        /// Runs bzzq on the base part first, then cccl copies Other into self.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static GeomPlate_SequenceOfPointConstraint* SequenceOfPointConstraint_Construct(GeomPlate_SequenceOfPointConstraint* self, GeomPlate_SequenceOfPointConstraint* Other)
        {
            bzzq((TCollection_BaseSequence*)self);
            cccl(self, Other);
            return self;
        }
        /// <summary>
        /// Allocation and release for Filling are the same bzye and bzyf pair used by every other
        /// type here.
        /// </summary>
        internal unsafe static void* Filling_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void Filling_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Default filling builder: ccbx receives the integers 3, 15 and 2, then 0U, then the reals
        /// 1E-05, 0.0001, 0.01 and 0.1, then 8 and 9, in that order. Unlike the plate default, the
        /// unsigned argument here sits in the middle rather than at the end.
        /// </summary>
        internal unsafe static void Filling_ConstructDefault(BRepFill_Filling* self)
        {
            ccbx(self, 3, 15, 2, 0U, 1E-05, 0.0001, 0.01, 0.1, 8, 9);
        }
        /// <summary>
        /// Runs asvx, then frees with bzyf only when bit 0 of deleteFlags is set. The address is
        /// returned either way.
        /// </summary>
        internal unsafe static void* Filling_ScalarDeletingDestructor(BRepFill_Filling* self, uint deleteFlags)
        {
            asvx(self);
            if ((deleteFlags & 1U) != 0U)
            {
                bzyf((void*)self);
            }
            void* result = (void*)self;
            return result;
        }
        /// <summary>
        /// These four plate handle destructors each pass the slot to bzyd through the common
        /// transient view, matching the bzyc calls made by their copy constructors.
        /// </summary>
        internal unsafe static void HandleHSequenceOfCurveConstraint_Destruct(Handle_GeomPlate_HSequenceOfCurveConstraint* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        internal unsafe static void HandleHArray1OfSequenceOfReal_Destruct(Handle_GeomPlate_HArray1OfSequenceOfReal* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        internal unsafe static void HandleHSequenceOfPointConstraint_Destruct(Handle_GeomPlate_HSequenceOfPointConstraint* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        internal unsafe static void HandlePlateSurface_Destruct(Handle_GeomPlate_Surface* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        /// <summary>
        /// Allocation wrapper for Generator that returns bzye's block unchanged;
        /// Generator_OperatorDelete releases it through bzyf.
        /// </summary>
        internal unsafe static void* Generator_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void Generator_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Copies an indexed-data-map node handle: slot first, then bzyc.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* HandleIndexedDataMapNodeOfOrientedShapeListOfShape_Construct(Handle_BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* self, Handle_BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Wraps a raw node by storing its address and calling bzyc; a null node still reaches
        /// bzyc.
        /// </summary>
        internal unsafe static Handle_BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* HandleIndexedDataMapNodeOfOrientedShapeListOfShape_Construct(Handle_BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* self, BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* anItem)
        {
            *(long*)self = (long)anItem;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Returns the node address held in the slot, which is null for an empty handle.
        /// </summary>
        internal unsafe static BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* HandleIndexedDataMapNodeOfOrientedShapeListOfShape_Access(Handle_BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* self)
        {
            BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape* result = (BRepFill_IndexedDataMapNodeOfIndexedDataMapOfOrientedShapeListOfShape*)*(long*)self;
            return result;
        }
        /// <summary>
        /// Heap allocation for the indexed map itself, again through bzye; it pairs with the bzyf
        /// release below.
        /// </summary>
        internal unsafe static void* IndexedDataMapOfOrientedShapeListOfShape_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void IndexedDataMapOfOrientedShapeListOfShape_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        internal unsafe static TopTools_ListOfShape* IndexedDataMapOfOrientedShapeListOfShape_FindFromIndex(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* self, int I)
        {
            TopTools_ListOfShape* result = ccdk(self, I);
            return result;
        }
        /// <summary>
        /// Builds the map by calling ccda with a fixed 1 as its second argument. The MAT2d and
        /// BRepMAT2d map defaults further down pass the same 1.
        /// </summary>
        internal unsafe static void IndexedDataMapOfOrientedShapeListOfShape_ConstructDefault(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* self)
        {
            ccda(self, 1);
        }
        /// <summary>
        /// Tears the indexed map down through ccdd.
        /// </summary>
        internal unsafe static void IndexedDataMapOfOrientedShapeListOfShape_Destruct(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* self)
        {
            ccdd(self);
        }
        /// <summary>
        /// MAT graph and circuit handles copy with the same two steps, slot copy then bzyc, as
        /// every other handle copy here.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT_Graph* HandleMATGraph_Construct(Handle_MAT_Graph* self, Handle_MAT_Graph* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT2d_Circuit* HandleMAT2dCircuit_Construct(Handle_MAT2d_Circuit* self, Handle_MAT2d_Circuit* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT2d_DataMapNodeOfDataMapOfIntegerBisec* HandleDataMapNodeOfIntegerBisec_Construct(Handle_MAT2d_DataMapNodeOfDataMapOfIntegerBisec* self, Handle_MAT2d_DataMapNodeOfDataMapOfIntegerBisec* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Each MAT2d and BRepMAT2d map below comes as a trio of destruct, default-construct with a
        /// fixed 1, and copy-handle for its node type. For this map, ccdy destroys it.
        /// </summary>
        internal unsafe static void DataMapOfIntegerBisec_Destruct(MAT2d_DataMapOfIntegerBisec* self)
        {
            ccdy(self);
        }
        /// <summary>
        /// ccdx receives the same fixed 1 that the other map defaults use.
        /// </summary>
        internal unsafe static void DataMapOfIntegerBisec_ConstructDefault(MAT2d_DataMapOfIntegerBisec* self)
        {
            ccdx(self, 1);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT2d_DataMapNodeOfDataMapOfIntegerPnt2d* HandleDataMapNodeOfIntegerPnt2d_Construct(Handle_MAT2d_DataMapNodeOfDataMapOfIntegerPnt2d* self, Handle_MAT2d_DataMapNodeOfDataMapOfIntegerPnt2d* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the integer-to-point map through cceg.
        /// </summary>
        internal unsafe static void DataMapOfIntegerPnt2d_Destruct(MAT2d_DataMapOfIntegerPnt2d* self)
        {
            cceg(self);
        }
        /// <summary>
        /// Default-builds the integer-to-point map with ccef and the fixed 1.
        /// </summary>
        internal unsafe static void DataMapOfIntegerPnt2d_ConstructDefault(MAT2d_DataMapOfIntegerPnt2d* self)
        {
            ccef(self, 1);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT2d_DataMapNodeOfDataMapOfIntegerVec2d* HandleDataMapNodeOfIntegerVec2d_Construct(Handle_MAT2d_DataMapNodeOfDataMapOfIntegerVec2d* self, Handle_MAT2d_DataMapNodeOfDataMapOfIntegerVec2d* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the integer-to-vector map through ccee.
        /// </summary>
        internal unsafe static void DataMapOfIntegerVec2d_Destruct(MAT2d_DataMapOfIntegerVec2d* self)
        {
            ccee(self);
        }
        /// <summary>
        /// Default-builds the integer-to-vector map with cced and the fixed 1.
        /// </summary>
        internal unsafe static void DataMapOfIntegerVec2d_ConstructDefault(MAT2d_DataMapOfIntegerVec2d* self)
        {
            cced(self, 1);
        }
        /// <summary>
        /// MAT bisector handles copy with the usual slot-then-bzyc steps.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT_Bisector* HandleMATBisector_Construct(Handle_MAT_Bisector* self, Handle_MAT_Bisector* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_MAT2d_DataMapNodeOfDataMapOfBiIntInteger* HandleDataMapNodeOfBiIntInteger_Construct(Handle_MAT2d_DataMapNodeOfDataMapOfBiIntInteger* self, Handle_MAT2d_DataMapNodeOfDataMapOfBiIntInteger* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the BiInt-keyed map through ccdr.
        /// </summary>
        internal unsafe static void DataMapOfBiIntInteger_Destruct(MAT2d_DataMapOfBiIntInteger* self)
        {
            ccdr(self);
        }
        /// <summary>
        /// Default-builds the BiInt-keyed map with ccdq and the fixed 1.
        /// </summary>
        internal unsafe static void DataMapOfBiIntInteger_ConstructDefault(MAT2d_DataMapOfBiIntInteger* self)
        {
            ccdq(self, 1);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepMAT2d_DataMapNodeOfDataMapOfShapeSequenceOfBasicElt* HandleDataMapNodeOfShapeSequenceOfBasicElt_Construct(Handle_BRepMAT2d_DataMapNodeOfDataMapOfShapeSequenceOfBasicElt* self, Handle_BRepMAT2d_DataMapNodeOfDataMapOfShapeSequenceOfBasicElt* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the shape-to-basic-element-sequence map through ccec.
        /// </summary>
        internal unsafe static void DataMapOfShapeSequenceOfBasicElt_Destruct(BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* self)
        {
            ccec(self);
        }
        /// <summary>
        /// Default-builds the shape-to-basic-element-sequence map with cceb and the fixed 1.
        /// </summary>
        internal unsafe static void DataMapOfShapeSequenceOfBasicElt_ConstructDefault(BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* self)
        {
            cceb(self, 1);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepMAT2d_DataMapNodeOfDataMapOfBasicEltShape* HandleDataMapNodeOfBasicEltShape_Construct(Handle_BRepMAT2d_DataMapNodeOfDataMapOfBasicEltShape* self, Handle_BRepMAT2d_DataMapNodeOfDataMapOfBasicEltShape* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Destroys the basic-element-to-shape map through ccea.
        /// </summary>
        internal unsafe static void DataMapOfBasicEltShape_Destruct(BRepMAT2d_DataMapOfBasicEltShape* self)
        {
            ccea(self);
        }
        /// <summary>
        /// Default-builds the basic-element-to-shape map with ccdz and the fixed 1.
        /// </summary>
        internal unsafe static void DataMapOfBasicEltShape_ConstructDefault(BRepMAT2d_DataMapOfBasicEltShape* self)
        {
            ccdz(self, 1);
        }
        /// <summary>
        /// Releases through bzyf like the other operator-delete wrappers.
        /// </summary>
        internal unsafe static void BisectingLocus_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Copies an offset-wire list node handle: slot first, then bzyc.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal unsafe static Handle_BRepFill_ListNodeOfListOfOffsetWire* HandleListNodeOfListOfOffsetWire_Construct(Handle_BRepFill_ListNodeOfListOfOffsetWire* self, Handle_BRepFill_ListNodeOfListOfOffsetWire* aHandle)
        {
            *(long*)self = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Node allocation and release go through the same bzye and bzyf pair.
        /// </summary>
        internal unsafe static void* ListNodeOfListOfOffsetWire_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        internal unsafe static void ListNodeOfListOfOffsetWire_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Reports whether the iterator still has an item by testing its first 8 bytes: a nonzero
        /// value gives 1 and zero gives 0. The result is a 0-or-1 uint, not a bool. For example, an
        /// iterator whose slot is 0 returns 0 and ends the loop.
        /// </summary>
        internal unsafe static uint ListIteratorOfListOfOffsetWire_More(BRepFill_ListIteratorOfListOfOffsetWire* self)
        {
            int more;
            if (*(long*)self != 0L)
            {
                more = 1;
            }
            else
            {
                more = 0;
            }
            uint result = (uint)more;
            return result;
        }
        internal unsafe static void ListOfOffsetWire_OperatorDelete(void* theAddress)
        {
            bzyf(theAddress);
        }
        /// <summary>
        /// Tears the list down through ccds; the list's storage itself is not released here.
        /// </summary>
        internal unsafe static void ListOfOffsetWire_Destruct(BRepFill_ListOfOffsetWire* self)
        {
            ccds(self);
        }
        /// <summary>
        /// Runs the same ccds teardown as ListOfOffsetWire_Destruct, then frees with bzyf only when
        /// bit 0 of deleteFlags is set.
        /// </summary>
        internal unsafe static void* ListOfOffsetWire_ScalarDeletingDestructor(BRepFill_ListOfOffsetWire* self, uint deleteFlags)
        {
            ccds(self);
            if ((deleteFlags & 1U) != 0U)
            {
                bzyf((void*)self);
            }
            void* result = (void*)self;
            return result;
        }
        /// <summary>
        /// Runs aszo, then applies the usual bit-0 test on deleteFlags to decide whether bzyf frees
        /// the object.
        /// </summary>
        internal unsafe static void* OffsetWire_ScalarDeletingDestructor(BRepFill_OffsetWire* self, uint deleteFlags)
        {
            aszo(self);
            if ((deleteFlags & 1U) != 0U)
            {
                bzyf((void*)self);
            }
            void* result = (void*)self;
            return result;
        }
        /// <summary>
        /// Both MAT handle destructors pass their slot to bzyd through the transient view.
        /// </summary>
        internal unsafe static void HandleMATGraph_Destruct(Handle_MAT_Graph* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        internal unsafe static void HandleMAT2dCircuit_Destruct(Handle_MAT2d_Circuit* self)
        {
            bzyd((Handle_Standard_Transient*)self);
        }
        /// <summary>
        /// Reads the source pointer from aHandle first, then lets bzys replace the target; returns
        /// self for chaining.
        /// </summary>
        internal unsafe static Handle_MAT_Graph* HandleMATGraph_Assign(Handle_MAT_Graph* self, Handle_MAT_Graph* aHandle)
        {
            Handle_MAT_Graph* result;
            Standard_Transient* other = (Standard_Transient*)*(long*)aHandle;
            bzys((Handle_Standard_Transient*)self, other);
            result = self;
            return result;
        }
        /// <summary>
        /// Same read-then-bzys assignment for circuit handles.
        /// </summary>
        internal unsafe static Handle_MAT2d_Circuit* HandleMAT2dCircuit_Assign(Handle_MAT2d_Circuit* self, Handle_MAT2d_Circuit* aHandle)
        {
            Handle_MAT2d_Circuit* result;
            Standard_Transient* other = (Standard_Transient*)*(long*)aHandle;
            bzys((Handle_Standard_Transient*)self, other);
            result = self;
            return result;
        }
        /// <summary>
        /// Delegates the whole assignment to ccej and returns ccej's pointer rather than self, so
        /// whatever a chained assignment yields is decided by ccej.
        /// </summary>
        internal unsafe static MAT2d_DataMapOfIntegerBisec* DataMapOfIntegerBisec_Assign(MAT2d_DataMapOfIntegerBisec* self, MAT2d_DataMapOfIntegerBisec* Other)
        {
            MAT2d_DataMapOfIntegerBisec* result = ccej(self, Other);
            return result;
        }
        /// <summary>
        /// Each map assignment below follows the same pattern: the entire copy is delegated to one
        /// routine (ccen here, then ccem, cceh, ccel, ccek and ccdb), and its return value is
        /// passed through.
        /// </summary>
        internal unsafe static MAT2d_DataMapOfIntegerPnt2d* DataMapOfIntegerPnt2d_Assign(MAT2d_DataMapOfIntegerPnt2d* self, MAT2d_DataMapOfIntegerPnt2d* Other)
        {
            MAT2d_DataMapOfIntegerPnt2d* result = ccen(self, Other);
            return result;
        }
        internal unsafe static MAT2d_DataMapOfIntegerVec2d* DataMapOfIntegerVec2d_Assign(MAT2d_DataMapOfIntegerVec2d* self, MAT2d_DataMapOfIntegerVec2d* Other)
        {
            MAT2d_DataMapOfIntegerVec2d* result = ccem(self, Other);
            return result;
        }
        internal unsafe static MAT2d_DataMapOfBiIntInteger* DataMapOfBiIntInteger_Assign(MAT2d_DataMapOfBiIntInteger* self, MAT2d_DataMapOfBiIntInteger* Other)
        {
            MAT2d_DataMapOfBiIntInteger* result = cceh(self, Other);
            return result;
        }
        internal unsafe static BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* DataMapOfShapeSequenceOfBasicElt_Assign(BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* self, BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* Other)
        {
            BRepMAT2d_DataMapOfShapeSequenceOfBasicElt* result = ccel(self, Other);
            return result;
        }
        internal unsafe static BRepMAT2d_DataMapOfBasicEltShape* DataMapOfBasicEltShape_Assign(BRepMAT2d_DataMapOfBasicEltShape* self, BRepMAT2d_DataMapOfBasicEltShape* Other)
        {
            BRepMAT2d_DataMapOfBasicEltShape* result = ccek(self, Other);
            return result;
        }
        internal unsafe static BRepFill_IndexedDataMapOfOrientedShapeListOfShape* IndexedDataMapOfOrientedShapeListOfShape_Assign(BRepFill_IndexedDataMapOfOrientedShapeListOfShape* self, BRepFill_IndexedDataMapOfOrientedShapeListOfShape* Other)
        {
            BRepFill_IndexedDataMapOfOrientedShapeListOfShape* result = ccdb(self, Other);
            return result;
        }
        /// <summary>
        /// Wraps a raw list node by storing its address and then calling bzyc on self.
        /// </summary>
        internal unsafe static Handle_BRepFill_ListNodeOfListOfOffsetWire* HandleListNodeOfListOfOffsetWire_Construct(Handle_BRepFill_ListNodeOfListOfOffsetWire* self, BRepFill_ListNodeOfListOfOffsetWire* anItem)
        {
            *(long*)self = (long)anItem;
            bzyc((Handle_Standard_Transient*)self);
            return self;
        }
        /// <summary>
        /// Returns the node address held in the slot, or null for an empty handle.
        /// </summary>
        internal unsafe static BRepFill_ListNodeOfListOfOffsetWire* HandleListNodeOfListOfOffsetWire_Access(Handle_BRepFill_ListNodeOfListOfOffsetWire* self)
        {
            BRepFill_ListNodeOfListOfOffsetWire* result = (BRepFill_ListNodeOfListOfOffsetWire*)*(long*)self;
            return result;
        }
        /// <summary>
        /// List allocation goes through bzye and pairs with ListOfOffsetWire_OperatorDelete.
        /// </summary>
        internal unsafe static void* ListOfOffsetWire_OperatorNew(ulong theSize)
        {
            void* memory = bzye(theSize);
            return memory;
        }
        /// <summary>
        /// Tests emptiness from the list's first 8 bytes: zero gives 1 and anything else gives 0.
        /// It is the inverse of the test ListIteratorOfListOfOffsetWire_More applies to an
        /// iterator.
        /// </summary>
        internal unsafe static uint ListOfOffsetWire_IsEmpty(BRepFill_ListOfOffsetWire* self)
        {
            int empty;
            if (*(long*)self == 0L)
            {
                empty = 1;
            }
            else
            {
                empty = 0;
            }
            uint result = (uint)empty;
            return result;
        }
        /// <summary>
        /// Returns the location-law address stored in the handle with no check, so the result is
        /// null when the handle is empty.
        /// </summary>
        internal unsafe static BRepFill_LocationLaw* HandleLocationLaw_Access(Handle_BRepFill_LocationLaw* self)
        {
            BRepFill_LocationLaw* result = (BRepFill_LocationLaw*)*(long*)self;
            return result;
        }
        /// <summary>
        /// This and the three array-handle defaults below only zero the slot and never call bzyc,
        /// so each yields an empty handle that must be filled before its pointer is used.
        /// </summary>
        internal unsafe static Handle_GeomFill_HArray1OfLocationLaw* HandleHArray1OfLocationLaw_ConstructDefault(Handle_GeomFill_HArray1OfLocationLaw* self)
        {
            *(long*)self = 0L;
            return self;
        }
        internal unsafe static Handle_TColStd_HArray1OfReal* HandleHArray1OfReal_ConstructDefault(Handle_TColStd_HArray1OfReal* self)
        {
            *(long*)self = 0L;
            return self;
        }
        internal unsafe static Handle_TopTools_HArray1OfShape* HandleHArray1OfShape_ConstructDefault(Handle_TopTools_HArray1OfShape* self)
        {
            *(long*)self = 0L;
            return self;
        }
        internal unsafe static Handle_TColStd_HArray1OfInteger* HandleHArray1OfInteger_ConstructDefault(Handle_TColStd_HArray1OfInteger* self)
        {
            *(long*)self = 0L;
            return self;
        }
    }
}
