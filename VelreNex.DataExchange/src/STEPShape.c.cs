internal partial class Module1
{
	//-------------Handle_StepShape_BrepWithVoids类------------
	internal static unsafe void bvob(void* theAddress)
	{
		// Passes theAddress to cwnt unchanged and does nothing else, so null or repeated addresses
		// get whatever handling cwnt gives them.
		cwnt(theAddress);
	}

	/// <summary>
	/// Reinterprets the BrepWithVoids handle as a Handle_Standard_Transient so that one shared
	/// routine, cwnq, can serve handles of every StepShape type; the casts assume all of these
	/// handle types share one layout.
	/// </summary>
	internal static unsafe void bvoc(Handle_StepShape_BrepWithVoids* target)
	{
		// Only the target slot is passed, so cwnq reads whatever pointer the slot holds at the
		// moment of the call.
		cwnq((Handle_Standard_Transient*)target);
	}

	//-----------------Handle_StepShape_ConnectedFaceSet类---------------
	internal static unsafe Handle_StepShape_ConnectedFaceSet* bvnm(Handle_StepShape_ConnectedFaceSet* target)
	{
		*(long*)target = 0L;
		// Returns the same address it was given, so the call can be used directly as the value of
		// the slot it just set up.
		return target;
	}

	//-----------------Handle_StepShape_ClosedShell类---------------
	internal static unsafe Handle_StepShape_ClosedShell* bvnn(Handle_StepShape_ClosedShell* target)
	{
		*(long*)target = 0L;
		// The first eight bytes of the ClosedShell handle are now zero, which is the slot that the
		// copy and assign methods read as the object pointer.
		return target;
	}

	/// <summary>
	/// Assignment form: unlike the copy form, it never writes target itself, so both the old
	/// pointer in target and the new pointer reach cwno.
	/// </summary>
	internal static unsafe Handle_StepShape_ClosedShell* bvoo(Handle_StepShape_ClosedShell* target, Handle_StepShape_ClosedShell* aHandle)
	{
		// The source is read as a Standard_Transient pointer from aHandle's first pointer-sized
		// field; for example, if that field holds 0x2000, cwno receives the target slot and
		// 0x2000.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		// Returns target rather than aHandle, so chained use goes on with the slot that was
		// assigned to.
		return target;
	}

	/// <summary>
	/// Sizing wrapper: theSize is forwarded unchanged as a ulong, and this method does no zero
	/// check and adds no header, so the block is exactly what cwns returns.
	/// </summary>
	internal static unsafe void* bvop(ulong theSize)
	{
		return cwns(theSize);
	}

	/// <summary>
	/// Release counterpart that pairs by name with bvop in this group of methods for the same type.
	/// </summary>
	internal static unsafe void bvoq(void* theAddress)
	{
		cwnt(theAddress);
	}

	//------Handle_StepShape_CompoundShapeRepresentation类------
	internal static unsafe Handle_StepShape_CompoundShapeRepresentation* bvpb(Handle_StepShape_CompoundShapeRepresentation* target)
	{
		*(long*)target = 0L;
		// The zeroing step writes a whole 64-bit long, so the handle storage must be at least
		// eight bytes.
		return target;
	}

	/// <summary>
	/// Overload of bvpb chosen by argument count: one argument zero-fills, two arguments copy from
	/// aHandle.
	/// </summary>
	internal static unsafe Handle_StepShape_CompoundShapeRepresentation* bvpb(Handle_StepShape_CompoundShapeRepresentation* target, Handle_StepShape_CompoundShapeRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// cwnp is called only after the raw copy, because it receives the target slot and must see
		// the copied pointer; if the order were reversed it would see the target's old bytes. If
		// aHandle held zero, target gets zero and cwnp is still called.
		cwnp((Handle_Standard_Transient*)target);
		// Any earlier contents of target were overwritten above without being passed to any call,
		// so only the cwno-based methods ever see a slot's earlier pointer.
		return target;
	}

	/// <summary>
	/// For CompoundShapeRepresentation the replace-in-place path goes through cwno, while bvpb
	/// copies raw bytes and then calls cwnp.
	/// </summary>
	internal static unsafe Handle_StepShape_CompoundShapeRepresentation* bvpc(Handle_StepShape_CompoundShapeRepresentation* target, Handle_StepShape_CompoundShapeRepresentation* aHandle)
	{
		// The target goes to cwno as a slot, not as a pointer value, so cwno is able to rewrite
		// it.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvpd(ulong theSize)
	{
		// Same pass-through as the other size wrappers; the StepShape type named in the section
		// changes nothing in this body.
		return cwns(theSize);
	}

	internal static unsafe void bvpe(void* theAddress)
	{
		// Frees through the same cwnt as every other release wrapper in this class.
		cwnt(theAddress);
	}

	internal static unsafe void bvpf(Handle_StepShape_CompoundShapeRepresentation* target)
	{
		// Ends the CompoundShapeRepresentation group; after this call the slot is left to cwnq and
		// is not zeroed here.
		cwnq((Handle_Standard_Transient*)target);
	}

	//------Handle_StepShape_HArray1OfEdge--------
	internal static unsafe Handle_StepShape_HArray1OfEdge* bvpq(Handle_StepShape_HArray1OfEdge* target, Handle_StepShape_HArray1OfEdge* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// The HArray1OfEdge handle is copied byte for byte (for example 0x3000 in aHandle becomes
		// 0x3000 in target) before cwnp runs on the target.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	/// <summary>
	/// This bvpr is the copy overload for Edge; the one-argument bvpr further down zero-fills an
	/// Edge handle.
	/// </summary>
	internal static unsafe Handle_StepShape_Edge* bvpr(Handle_StepShape_Edge* target, Handle_StepShape_Edge* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Same ordering rule as the other copy overloads: the pointer must be in target before
		// cwnp reads it.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	/// <summary>
	/// Vertex handles have only this copy form in this file, with no zero-fill or assignment
	/// counterpart.
	/// </summary>
	internal static unsafe Handle_StepShape_Vertex* bvps(Handle_StepShape_Vertex* target, Handle_StepShape_Vertex* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	/// <summary>
	/// Edge handles are finished through cwnq after the same Standard_Transient cast used for every
	/// other type.
	/// </summary>
	internal static unsafe void bvpu(Handle_StepShape_Edge* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_ConnectedEdgeSet* bvpv(Handle_StepShape_ConnectedEdgeSet* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_ConnectedEdgeSet* bvpv(Handle_StepShape_ConnectedEdgeSet* target, Handle_StepShape_ConnectedEdgeSet* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Relies on ConnectedEdgeSet handles keeping the pointer in their first eight bytes, the
		// same slot the zero-fill cleared.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ConnectedEdgeSet* bvpw(Handle_StepShape_ConnectedEdgeSet* target, Handle_StepShape_ConnectedEdgeSet* aHandle)
	{
		// aHandle is only read; the pointer it holds is passed on and aHandle itself is not
		// changed here.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvpx(ulong theSize)
	{
		// theSize keeps its full ulong range; no narrowing happens before cwns.
		return cwns(theSize);
	}

	internal static unsafe void bvpy(void* theAddress)
	{
		// Release wrapper for the ConnectedEdgeSet group; it takes an untyped address, so any
		// pointer type compiles.
		cwnt(theAddress);
	}

	internal static unsafe void bvpz(Handle_StepShape_ConnectedEdgeSet* target)
	{
		// The destroy step for ConnectedEdgeSet takes the typed handle, while the release wrapper
		// above takes raw memory.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_ConnectedFaceSet* bvqk(Handle_StepShape_ConnectedFaceSet* target, Handle_StepShape_ConnectedFaceSet* aHandle)
	{
		// Assignment for ConnectedFaceSet, matching bvnm near the top of the file, which
		// zero-fills the same handle type.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvql(ulong theSize)
	{
		// Allocation wrapper for the ConnectedFaceSet group; this group has no destroy method in
		// this file.
		return cwns(theSize);
	}

	internal static unsafe void bvqm(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe Handle_StepShape_ConnectedFaceShapeRepresentation* bvqx(Handle_StepShape_ConnectedFaceShapeRepresentation* target)
	{
		*(long*)target = 0L;
		// Zero-fill for ConnectedFaceShapeRepresentation: the slot reads as a null pointer until a
		// copy or assign writes it.
		return target;
	}

	internal static unsafe Handle_StepShape_ConnectedFaceShapeRepresentation* bvqx(Handle_StepShape_ConnectedFaceShapeRepresentation* target, Handle_StepShape_ConnectedFaceShapeRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// As in each copy overload, the order is raw copy first, then cwnp on the target.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ConnectedFaceShapeRepresentation* bvqy(Handle_StepShape_ConnectedFaceShapeRepresentation* target, Handle_StepShape_ConnectedFaceShapeRepresentation* aHandle)
	{
		// Goes through cwno, so the old value of target is visible to the callee, unlike bvqx.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvqz(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvra(void* theAddress)
	{
		// Passes the address through unchanged, matching the allocation wrapper just above.
		cwnt(theAddress);
	}

	internal static unsafe void bvrb(Handle_StepShape_ConnectedFaceShapeRepresentation* target)
	{
		// The handle address is cast, not the object it points to, so cwnq gets the slot.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_ConnectedFaceSubSet* bvrm(Handle_StepShape_ConnectedFaceSubSet* target)
	{
		*(long*)target = 0L;
		// ConnectedFaceSubSet handles start with eight zero bytes after this call.
		return target;
	}

	internal static unsafe Handle_StepShape_ConnectedFaceSubSet* bvrm(Handle_StepShape_ConnectedFaceSubSet* target, Handle_StepShape_ConnectedFaceSubSet* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Copies, then calls cwnp on the copy; a zero source still leads to a cwnp call, with the
		// result left to cwnp.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ConnectedFaceSubSet* bvrn(Handle_StepShape_ConnectedFaceSubSet* target, Handle_StepShape_ConnectedFaceSubSet* aHandle)
	{
		// Reads aHandle's pointer field at the moment of the call; changes to aHandle made later
		// do not reach target through this method.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvro(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvrp(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvrq(Handle_StepShape_ConnectedFaceSubSet* target)
	{
		// Destroy step for ConnectedFaceSubSet, the last method of that group.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_ContextDependentShapeRepresentation* bvsb(Handle_StepShape_ContextDependentShapeRepresentation* target)
	{
		*(long*)target = 0L;
		// Zero-fill overload for ContextDependentShapeRepresentation, chosen when only target is
		// given.
		return target;
	}

	internal static unsafe Handle_StepShape_ContextDependentShapeRepresentation* bvsb(Handle_StepShape_ContextDependentShapeRepresentation* target, Handle_StepShape_ContextDependentShapeRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Called with target after the eight-byte copy so the copied pointer is what cwnp sees.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ContextDependentShapeRepresentation* bvsc(Handle_StepShape_ContextDependentShapeRepresentation* target, Handle_StepShape_ContextDependentShapeRepresentation* aHandle)
	{
		// The assignment form for this type differs from bvsb only in routing through cwno instead
		// of writing directly.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvsd(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvse(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvsf(Handle_StepShape_ContextDependentShapeRepresentation* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	/// <summary>
	/// The name bnzj is outside the bv prefix range used by its neighbours, but the body is the
	/// same zero-fill as the others.
	/// </summary>
	internal static unsafe Handle_StepShape_CsgShapeRepresentation* bnzj(Handle_StepShape_CsgShapeRepresentation* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_CsgShapeRepresentation* bvsq(Handle_StepShape_CsgShapeRepresentation* target, Handle_StepShape_CsgShapeRepresentation* aHandle)
	{
		// CsgShapeRepresentation has zero-fill, assignment, sizing, release and destroy methods
		// here, but no copy overload.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvsr(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvss(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvst(Handle_StepShape_CsgShapeRepresentation* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_CsgSolid* bvte(Handle_StepShape_CsgSolid* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_CsgSolid* bvte(Handle_StepShape_CsgSolid* target, Handle_StepShape_CsgSolid* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// The copy is two steps, a plain eight-byte move and then cwnp, so target matches aHandle
		// bit for bit before cwnp runs.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_CsgSolid* bvtf(Handle_StepShape_CsgSolid* target, Handle_StepShape_CsgSolid* aHandle)
	{
		// Assignment for CsgSolid through cwno, the shared routine for every assignment method.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvtg(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvth(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvti(Handle_StepShape_CsgSolid* target)
	{
		// cwnq is always reached through the Standard_Transient cast, whatever the handle's own
		// type.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* bvtt(Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* target)
	{
		*(long*)target = 0L;
		// Returns target so that zero-fill can be nested inside another call's argument list.
		return target;
	}

	internal static unsafe Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* bvtt(Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* target, Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// The copy for DefinitionalRepresentationAndShapeRepresentation follows the same two-step
		// pattern as the shorter type names.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* bvtu(Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* target, Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* aHandle)
	{
		// cwno gets both the slot and the new pointer, which is the only way the old pointer in
		// target can be seen.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvtv(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvtw(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvtx(Handle_StepShape_DefinitionalRepresentationAndShapeRepresentation* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	/// <summary>
	/// ShapeDimensionRepresentation has only a copy form in this file; the zero-fill, assign and
	/// destroy methods used with it are not here.
	/// </summary>
	internal static unsafe Handle_StepShape_ShapeDimensionRepresentation* bvui(Handle_StepShape_ShapeDimensionRepresentation* target, Handle_StepShape_ShapeDimensionRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	//-------Handle_StepShape_DimensionalCharacteristicRepresentation类--------
	internal static unsafe Handle_StepShape_DimensionalCharacteristicRepresentation* bvuj(Handle_StepShape_DimensionalCharacteristicRepresentation* target)
	{
		*(long*)target = 0L;
		// Zero-fill for DimensionalCharacteristicRepresentation, the first method under its
		// section header.
		return target;
	}

	internal static unsafe Handle_StepShape_DimensionalCharacteristicRepresentation* bvuj(Handle_StepShape_DimensionalCharacteristicRepresentation* target, Handle_StepShape_DimensionalCharacteristicRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// cwnp follows the copy; if the two lines were swapped, cwnp would read the target's
		// previous bytes.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_DimensionalCharacteristicRepresentation* bvuk(Handle_StepShape_DimensionalCharacteristicRepresentation* target, Handle_StepShape_DimensionalCharacteristicRepresentation* aHandle)
	{
		// Assignment; when target and aHandle are the same address, cwno receives the slot
		// together with the pointer already in it.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvul(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvum(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvun(Handle_StepShape_DimensionalCharacteristicRepresentation* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_DimensionalLocation* bvuy(Handle_StepShape_DimensionalLocation* target, Handle_StepShape_DimensionalLocation* aHandle)
	{
		// DimensionalLocation has only assign, sizing and release methods here; it has no
		// zero-fill or destroy.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvuz(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvva(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe Handle_StepShape_DimensionalLocationWithPath* bvvl(Handle_StepShape_DimensionalLocationWithPath* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_DimensionalLocationWithPath* bvvl(Handle_StepShape_DimensionalLocationWithPath* target, Handle_StepShape_DimensionalLocationWithPath* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// After the raw copy, cwnp sees the same pointer that aHandle holds.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_DimensionalLocationWithPath* bvvm(Handle_StepShape_DimensionalLocationWithPath* target, Handle_StepShape_DimensionalLocationWithPath* aHandle)
	{
		// Assignment through cwno; target's earlier pointer is not overwritten in this method
		// itself.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvvn(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvvo(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvvp(Handle_StepShape_DimensionalLocationWithPath* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_DimensionalSize* bvwa(Handle_StepShape_DimensionalSize* target, Handle_StepShape_DimensionalSize* aHandle)
	{
		// DimensionalSize is handled like DimensionalLocation: assignment with sizing and release,
		// and no other methods here.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvwb(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvwc(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe Handle_StepShape_DimensionalSizeWithPath* bvwn(Handle_StepShape_DimensionalSizeWithPath* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_DimensionalSizeWithPath* bvwn(Handle_StepShape_DimensionalSizeWithPath* target, Handle_StepShape_DimensionalSizeWithPath* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Eight-byte copy then cwnp, in that order, as in every copy overload.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_DimensionalSizeWithPath* bvwo(Handle_StepShape_DimensionalSizeWithPath* target, Handle_StepShape_DimensionalSizeWithPath* aHandle)
	{
		// The source pointer is read through a Standard_Transient** cast, which ignores the
		// derived handle type.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvwp(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvwq(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvwr(Handle_StepShape_DimensionalSizeWithPath* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_Edge* bvpr(Handle_StepShape_Edge* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_Edge* bvxc(Handle_StepShape_Edge* target, Handle_StepShape_Edge* aHandle)
	{
		// Edge assignment has its own name, bvxc, distinct from both bvpr overloads.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvxd(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvxe(void* theAddress)
	{
		cwnt(theAddress);
	}

	//------Handle_StepShape_HArray1OfConnectedEdgeSet--------
	internal static unsafe Handle_StepShape_HArray1OfConnectedEdgeSet* bvxp(Handle_StepShape_HArray1OfConnectedEdgeSet* target, Handle_StepShape_HArray1OfConnectedEdgeSet* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// HArray1OfConnectedEdgeSet is only copied here, with cwnp run on the new slot after the
		// copy.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeBasedWireframeModel* bvxr(Handle_StepShape_EdgeBasedWireframeModel* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeBasedWireframeModel* bvxr(Handle_StepShape_EdgeBasedWireframeModel* target, Handle_StepShape_EdgeBasedWireframeModel* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Copy, then cwnp on target.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeBasedWireframeModel* bvxs(Handle_StepShape_EdgeBasedWireframeModel* target, Handle_StepShape_EdgeBasedWireframeModel* aHandle)
	{
		// Assignment for EdgeBasedWireframeModel through cwno.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvxt(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvxu(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvxv(Handle_StepShape_EdgeBasedWireframeModel* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_EdgeBasedWireframeShapeRepresentation* bvyg(Handle_StepShape_EdgeBasedWireframeShapeRepresentation* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeBasedWireframeShapeRepresentation* bvyg(Handle_StepShape_EdgeBasedWireframeShapeRepresentation* target, Handle_StepShape_EdgeBasedWireframeShapeRepresentation* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// cwnp is called with the target after the copy, so it sees the new pointer.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeBasedWireframeShapeRepresentation* bvyh(Handle_StepShape_EdgeBasedWireframeShapeRepresentation* target, Handle_StepShape_EdgeBasedWireframeShapeRepresentation* aHandle)
	{
		// Assignment lets cwno see both the old and the new pointer.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvyi(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvyj(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvyk(Handle_StepShape_EdgeBasedWireframeShapeRepresentation* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_EdgeCurve* bvyv(Handle_StepShape_EdgeCurve* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeCurve* bvyv(Handle_StepShape_EdgeCurve* target, Handle_StepShape_EdgeCurve* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// After the copy, the EdgeCurve slot equals aHandle's first eight bytes.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeCurve* bvyw(Handle_StepShape_EdgeCurve* target, Handle_StepShape_EdgeCurve* aHandle)
	{
		// EdgeCurve assignment; aHandle itself is only read.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bvyx(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvyy(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvyz(Handle_StepShape_EdgeCurve* target)
	{
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_Loop* bvis(Handle_StepShape_Loop* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_HArray1OfOrientedEdge* bvzk(Handle_StepShape_HArray1OfOrientedEdge* target, Handle_StepShape_HArray1OfOrientedEdge* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// The HArray1OfOrientedEdge copy sets the pointer before cwnp.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_OrientedEdge* bvzl(Handle_StepShape_OrientedEdge* target, Handle_StepShape_OrientedEdge* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// OrientedEdge copy, with the same ordering rule as the other copy methods.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe void bvzn(Handle_StepShape_OrientedEdge* target)
	{
		// Destroy step for OrientedEdge.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_EdgeLoop* bvzo(Handle_StepShape_EdgeLoop* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeLoop* bvzo(Handle_StepShape_EdgeLoop* target, Handle_StepShape_EdgeLoop* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// cwnp runs after the EdgeLoop pointer is in place.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_EdgeLoop* bvzp(Handle_StepShape_EdgeLoop* target, Handle_StepShape_EdgeLoop* aHandle)
	{
		// EdgeLoop assignment through cwno.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void bvzq(Handle_StepShape_Loop* target)
	{
		// Destroys a Loop handle, not an EdgeLoop one; bvzt below is the EdgeLoop destroy.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe void* bvzr(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bvzs(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bvzt(Handle_StepShape_EdgeLoop* target)
	{
		// Destroy step for EdgeLoop, cast to Standard_Transient like the rest.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_SweptAreaSolid* bwae(Handle_StepShape_SweptAreaSolid* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_SweptAreaSolid* bwae(Handle_StepShape_SweptAreaSolid* target, Handle_StepShape_SweptAreaSolid* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// SweptAreaSolid copy: the pointer goes in first, then cwnp.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ExtrudedAreaSolid* bwaf(Handle_StepShape_ExtrudedAreaSolid* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_ExtrudedAreaSolid* bwaf(Handle_StepShape_ExtrudedAreaSolid* target, Handle_StepShape_ExtrudedAreaSolid* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// ExtrudedAreaSolid copy, in the same two-step order.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ExtrudedAreaSolid* bwag(Handle_StepShape_ExtrudedAreaSolid* target, Handle_StepShape_ExtrudedAreaSolid* aHandle)
	{
		// Assignment exists for ExtrudedAreaSolid only; SweptAreaSolid has no cwno-based method
		// here.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void bwah(Handle_StepShape_SweptAreaSolid* target)
	{
		// Destroys the SweptAreaSolid handle; bwak destroys the ExtrudedAreaSolid one.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe void* bwai(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bwaj(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bwak(Handle_StepShape_ExtrudedAreaSolid* target)
	{
		// ExtrudedAreaSolid destroy, the last method for that type.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe Handle_StepShape_SweptFaceSolid* bwav(Handle_StepShape_SweptFaceSolid* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_SweptFaceSolid* bwav(Handle_StepShape_SweptFaceSolid* target, Handle_StepShape_SweptFaceSolid* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// SweptFaceSolid copy, then cwnp.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ExtrudedFaceSolid* bwaw(Handle_StepShape_ExtrudedFaceSolid* target)
	{
		*(long*)target = 0L;
		return target;
	}

	internal static unsafe Handle_StepShape_ExtrudedFaceSolid* bwaw(Handle_StepShape_ExtrudedFaceSolid* target, Handle_StepShape_ExtrudedFaceSolid* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// ExtrudedFaceSolid copy; target holds the pointer before cwnp runs.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}

	internal static unsafe Handle_StepShape_ExtrudedFaceSolid* bwax(Handle_StepShape_ExtrudedFaceSolid* target, Handle_StepShape_ExtrudedFaceSolid* aHandle)
	{
		// Assignment only for ExtrudedFaceSolid, with cwno seeing both pointers.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void bway(Handle_StepShape_SweptFaceSolid* target)
	{
		// Destroys the SweptFaceSolid handle.
		cwnq((Handle_Standard_Transient*)target);
	}

	internal static unsafe void* bwaz(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bwba(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bwbb(Handle_StepShape_ExtrudedFaceSolid* target)
	{
		// Destroys the ExtrudedFaceSolid handle.
		cwnq((Handle_Standard_Transient*)target);
	}

	//-----------Handle_StepShape_Face类--------
	internal static unsafe Handle_StepShape_Face* bwbm(Handle_StepShape_Face* target, Handle_StepShape_Face* aHandle)
	{
		// Face handles have assignment, sizing and release methods here, but no zero-fill, copy or
		// destroy.
		cwno((Handle_Standard_Transient*)target, *(Standard_Transient**)aHandle);
		return target;
	}

	internal static unsafe void* bwbn(ulong theSize)
	{
		return cwns(theSize);
	}

	internal static unsafe void bwbo(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe Handle_StepShape_HArray1OfConnectedFaceSet* bwbz(Handle_StepShape_HArray1OfConnectedFaceSet* target, Handle_StepShape_HArray1OfConnectedFaceSet* aHandle)
	{
		*(long*)target = *(long*)aHandle;
		// Last copy in the file: HArray1OfConnectedFaceSet gets the raw eight-byte move and then
		// cwnp on the target.
		cwnp((Handle_Standard_Transient*)target);
		return target;
	}
}
