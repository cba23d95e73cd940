/*
 * Thin unsafe wrappers let managed code manage pointer-sized handle slots for many StepBasic types
 * and get or return raw memory blocks. Most of them forward to one of five shared routines: cwns,
 * cwnt, cwnp, cwno and cwnq. Each handle method treats its Handle_* argument as one void* slot
 * holding an object pointer, and casts it to Handle_Standard_Transient* so that one routine serves
 * every type. A type's members usually form a set: null-initialise a slot, copy-initialise it from
 * another slot, assign into it, allocate and free storage of a given size, and dispose of the
 * slot. The null and copy forms write the slot directly, while the assign and dispose forms pass
 * the slot and its current contents to cwno or cwnq, so a slot must hold null or a valid pointer
 * before those forms are used.
 */
using System;
using Standard_Size = System.UInt64;

internal unsafe partial class Module1
{
	/// <summary>
	/// Passes the address unchanged to cwnt and checks nothing, so a null address reaches cwnt as
	/// it is. It has the same shape as the many cwnt forwarders below, each of which follows a cwns
	/// size forwarder.
	/// </summary>
	internal static unsafe void bphp(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Disposes of an EffectivityAssignment handle by passing the slot's address to cwnq, recast to
	/// the base handle type. This method does not clear the slot itself, so what the slot holds
	/// afterwards is up to cwnq.
	/// </summary>
	internal static unsafe void bphq(Handle_StepBasic_EffectivityAssignment* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises an EulerAngles slot by writing only the first pointer-sized word at a. Any
	/// pointer already in that word is overwritten without being handed to cwnq, so use this only
	/// on a slot that holds no live object. The pointer a is returned so the call can be used
	/// directly as a value.
	/// </summary>
	internal static unsafe Handle_StepBasic_EulerAngles* bpib(Handle_StepBasic_EulerAngles* a)
	{
		*((void**) a) = null;
		return a;
	}

	/// <summary>
	/// Copy-initialising overload of bpib. The object pointer is copied from aHandle's slot into
	/// a's slot, and then a is passed to cwnp. Example: if aHandle holds P, then a also holds P
	/// before cwnp runs. Whatever a held earlier is overwritten and never goes through cwnq.
	/// </summary>
	internal static unsafe Handle_StepBasic_EulerAngles* bpib(Handle_StepBasic_EulerAngles* a, Handle_StepBasic_EulerAngles* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		// cwnp must run after the copy; swapping the two lines would give cwnp the slot's old
		// contents instead of P.
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	/// <summary>
	/// Assigns into a slot that is already initialised. Unlike the copy overload, this method does
	/// not overwrite a's current contents itself. It passes a, still holding its old pointer, to
	/// cwno together with the source object pointer, so the update of a is left to cwno.
	/// </summary>
	internal static unsafe Handle_StepBasic_EulerAngles* bpic(Handle_StepBasic_EulerAngles* a, Handle_StepBasic_EulerAngles* aHandle)
	{
		// The second argument is the object pointer read out of aHandle, not aHandle itself, so an
		// empty source slot reaches cwno as a null Standard_Transient*. The read happens before
		// the call, so when a and aHandle are the same slot, cwno still receives that slot's
		// current pointer.
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	/// <summary>
	/// The size arrives as Standard_Size, the UInt64 alias declared above, so it can never be
	/// negative. A value such as 64 reaches cwns unchanged, and zero is not filtered out. The
	/// pointer cwns returns is handed back without any check.
	/// </summary>
	internal static unsafe void* bpid(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpie(void* theAddress)
	{
		// Freeing counterpart of the size forwarder just above; like every cwnt forwarder in this
		// class, it checks nothing before the call.
		cwnt(theAddress);
	}

	/// <summary>
	/// Disposes of an EulerAngles slot through cwnq. cwnq receives whatever the slot holds, so the
	/// slot should first have been set by one of the bpib overloads or by bpic.
	/// </summary>
	internal static unsafe void bpif(Handle_StepBasic_EulerAngles* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Same assignment pattern as bpic, here for ExternalIdentificationAssignment slots; the source
	/// is again passed as a raw object pointer.
	/// </summary>
	internal static unsafe Handle_StepBasic_ExternalIdentificationAssignment* bpiq(Handle_StepBasic_ExternalIdentificationAssignment* a, Handle_StepBasic_ExternalIdentificationAssignment* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	/// <summary>
	/// Size forwarder for the ExternalIdentificationAssignment group, with the same body as bpid.
	/// </summary>
	internal static unsafe void* bpir(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpis(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Null-initialises ExternallyDefinedItem slots. Its name falls outside the bpj* run that
	/// assigns (bpjd) and disposes of (bpjg) the same type, so look the members up by type rather
	/// than by name.
	/// </summary>
	internal static unsafe Handle_StepBasic_ExternallyDefinedItem* boer(Handle_StepBasic_ExternallyDefinedItem* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_ExternallyDefinedItem* bpjd(Handle_StepBasic_ExternallyDefinedItem* a, Handle_StepBasic_ExternallyDefinedItem* aHandle)
	{
		// The cast gives cwno the base handle view of a; the code relies on each typed handle
		// keeping its object pointer in the first pointer-sized word, just as the null and copy
		// forms assume.
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpje(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpjf(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Disposer for the ExternallyDefinedItem slot set up by boer or assigned by bpjd.
	/// </summary>
	internal static unsafe void bpjg(Handle_StepBasic_ExternallyDefinedItem* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises ExternalSource slots; bpjr assigns them and bpju disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_ExternalSource* bnpw(Handle_StepBasic_ExternalSource* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_ExternalSource* bpjr(Handle_StepBasic_ExternalSource* a, Handle_StepBasic_ExternalSource* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpjs(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpjt(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpju(Handle_StepBasic_ExternalSource* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Assignment for GeneralProperty slots, following the same cwno pattern with the source's raw
	/// object pointer.
	/// </summary>
	internal static unsafe Handle_StepBasic_GeneralProperty* bpkf(Handle_StepBasic_GeneralProperty* a, Handle_StepBasic_GeneralProperty* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpkg(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpkh(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Assignment for Group slots; as with the other cwno forwarders, a is returned after cwno
	/// finishes.
	/// </summary>
	internal static unsafe Handle_StepBasic_Group* bpks(Handle_StepBasic_Group* a, Handle_StepBasic_Group* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpkt(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpku(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Assignment for GroupAssignment slots, with a size forwarder and an address forwarder after
	/// it.
	/// </summary>
	internal static unsafe Handle_StepBasic_GroupAssignment* bplf(Handle_StepBasic_GroupAssignment* a, Handle_StepBasic_GroupAssignment* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bplg(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bplh(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// First of the full GroupRelationship set: this null form, the copy overload, bplt for
	/// assignment and bplw for disposal.
	/// </summary>
	internal static unsafe Handle_StepBasic_GroupRelationship* bpls(Handle_StepBasic_GroupRelationship* a)
	{
		*((void**) a) = null;
		return a;
	}

	/// <summary>
	/// The copy overload writes P from aHandle into a and only then calls cwnp, the same order as
	/// bpib.
	/// </summary>
	internal static unsafe Handle_StepBasic_GroupRelationship* bpls(Handle_StepBasic_GroupRelationship* a, Handle_StepBasic_GroupRelationship* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_GroupRelationship* bplt(Handle_StepBasic_GroupRelationship* a, Handle_StepBasic_GroupRelationship* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bplu(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bplv(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Disposes of GroupRelationship slots; it does not null the slot afterwards.
	/// </summary>
	internal static unsafe void bplw(Handle_StepBasic_GroupRelationship* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Assignment for IdentificationAssignment slots.
	/// </summary>
	internal static unsafe Handle_StepBasic_IdentificationAssignment* bpmh(Handle_StepBasic_IdentificationAssignment* a, Handle_StepBasic_IdentificationAssignment* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpmi(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpmj(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Null-initialises IdentificationRole slots; bpmu assigns them and bpmx disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_IdentificationRole* bnpu(Handle_StepBasic_IdentificationRole* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_IdentificationRole* bpmu(Handle_StepBasic_IdentificationRole* a, Handle_StepBasic_IdentificationRole* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpmv(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpmw(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpmx(Handle_StepBasic_IdentificationRole* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises slots of the MeasureWithUnit type. bpnk disposes of this type and bpqd
	/// assigns it, and the LengthMeasureWithUnit members sit between them.
	/// </summary>
	internal static unsafe Handle_StepBasic_MeasureWithUnit* boss(Handle_StepBasic_MeasureWithUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	/// <summary>
	/// Null form for LengthMeasureWithUnit; the copy overload below copies first and calls cwnp
	/// second.
	/// </summary>
	internal static unsafe Handle_StepBasic_LengthMeasureWithUnit* bpni(Handle_StepBasic_LengthMeasureWithUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_LengthMeasureWithUnit* bpni(Handle_StepBasic_LengthMeasureWithUnit* a, Handle_StepBasic_LengthMeasureWithUnit* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	/// <summary>
	/// Assignment for LengthMeasureWithUnit: a and the source object pointer go to cwno, and a is
	/// returned.
	/// </summary>
	internal static unsafe Handle_StepBasic_LengthMeasureWithUnit* bpnj(Handle_StepBasic_LengthMeasureWithUnit* a, Handle_StepBasic_LengthMeasureWithUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	/// <summary>
	/// Disposes of a MeasureWithUnit slot, not a LengthMeasureWithUnit one; bpnn handles that type.
	/// Both end in the same cwnq call after their own cast.
	/// </summary>
	internal static unsafe void bpnk(Handle_StepBasic_MeasureWithUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	internal static unsafe void* bpnl(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpnm(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Disposer for LengthMeasureWithUnit slots set up by bpni or assigned by bpnj.
	/// </summary>
	internal static unsafe void bpnn(Handle_StepBasic_LengthMeasureWithUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises LengthUnit slots; bpny assigns them and bpob disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_LengthUnit* boue(Handle_StepBasic_LengthUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_LengthUnit* bpny(Handle_StepBasic_LengthUnit* a, Handle_StepBasic_LengthUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpnz(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpoa(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpob(Handle_StepBasic_LengthUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises LocalTime slots, with bpom, bpon, bpoo and bpop completing the set in that
	/// order.
	/// </summary>
	internal static unsafe Handle_StepBasic_LocalTime* bneq(Handle_StepBasic_LocalTime* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_LocalTime* bpom(Handle_StepBasic_LocalTime* a, Handle_StepBasic_LocalTime* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpon(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpoo(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpop(Handle_StepBasic_LocalTime* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null form of the MassMeasureWithUnit set. Its copy overload, assignment bppb and disposer
	/// bppe follow the same pattern as the length variant.
	/// </summary>
	internal static unsafe Handle_StepBasic_MassMeasureWithUnit* bppa(Handle_StepBasic_MassMeasureWithUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_MassMeasureWithUnit* bppa(Handle_StepBasic_MassMeasureWithUnit* a, Handle_StepBasic_MassMeasureWithUnit* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_MassMeasureWithUnit* bppb(Handle_StepBasic_MassMeasureWithUnit* a, Handle_StepBasic_MassMeasureWithUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bppc(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bppd(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bppe(Handle_StepBasic_MassMeasureWithUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises MassUnit slots; bppp assigns them and bpps disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_MassUnit* bouu(Handle_StepBasic_MassUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_MassUnit* bppp(Handle_StepBasic_MassUnit* a, Handle_StepBasic_MassUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bppq(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bppr(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpps(Handle_StepBasic_MassUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Assignment for MeasureWithUnit slots, which pairs with the null form boss and the disposer
	/// bpnk.
	/// </summary>
	internal static unsafe Handle_StepBasic_MeasureWithUnit* bpqd(Handle_StepBasic_MeasureWithUnit* a, Handle_StepBasic_MeasureWithUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpqe(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpqf(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// ProductContext initialisers. The disposer for this type is bpqt, placed after the
	/// MechanicalContext members.
	/// </summary>
	internal static unsafe Handle_StepBasic_ProductContext* bpqq(Handle_StepBasic_ProductContext* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_ProductContext* bpqq(Handle_StepBasic_ProductContext* a, Handle_StepBasic_ProductContext* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	/// <summary>
	/// MechanicalContext slots have both null and copy forms; bpqs assigns them and bpqw disposes
	/// of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_MechanicalContext* bpqr(Handle_StepBasic_MechanicalContext* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_MechanicalContext* bpqr(Handle_StepBasic_MechanicalContext* a, Handle_StepBasic_MechanicalContext* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_MechanicalContext* bpqs(Handle_StepBasic_MechanicalContext* a, Handle_StepBasic_MechanicalContext* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	/// <summary>
	/// Disposes of a ProductContext slot, not a MechanicalContext one, despite sitting among the
	/// MechanicalContext members.
	/// </summary>
	internal static unsafe void bpqt(Handle_StepBasic_ProductContext* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	internal static unsafe void* bpqu(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpqv(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpqw(Handle_StepBasic_MechanicalContext* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// NameAssignment set: these two initialisers, bpri for assignment and bprl for disposal.
	/// </summary>
	internal static unsafe Handle_StepBasic_NameAssignment* bprh(Handle_StepBasic_NameAssignment* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_NameAssignment* bprh(Handle_StepBasic_NameAssignment* a, Handle_StepBasic_NameAssignment* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_NameAssignment* bpri(Handle_StepBasic_NameAssignment* a, Handle_StepBasic_NameAssignment* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bprj(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bprk(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bprl(Handle_StepBasic_NameAssignment* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Assignment for NamedUnit slots, using the raw object pointer from aHandle as the source.
	/// </summary>
	internal static unsafe Handle_StepBasic_NamedUnit* bprw(Handle_StepBasic_NamedUnit* a, Handle_StepBasic_NamedUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bprx(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpry(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// ObjectRole set: null and copy forms, bpsk for assignment and bpsn for disposal.
	/// </summary>
	internal static unsafe Handle_StepBasic_ObjectRole* bpsj(Handle_StepBasic_ObjectRole* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_ObjectRole* bpsj(Handle_StepBasic_ObjectRole* a, Handle_StepBasic_ObjectRole* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_ObjectRole* bpsk(Handle_StepBasic_ObjectRole* a, Handle_StepBasic_ObjectRole* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpsl(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpsm(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpsn(Handle_StepBasic_ObjectRole* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// OrdinalDate has only this copy form here. It writes the source pointer first and then calls
	/// cwnp, so cwnp sees the copied value.
	/// </summary>
	internal static unsafe Handle_StepBasic_OrdinalDate* bpsy(Handle_StepBasic_OrdinalDate* a, Handle_StepBasic_OrdinalDate* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe void* bpsz(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpta(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Size forwarder with no typed handle members beside it; bptm after it passes addresses to
	/// cwnt.
	/// </summary>
	internal static unsafe void* bptl(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bptm(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Null-initialises slots of the Address type, whose disposer is bpuc further down.
	/// </summary>
	internal static unsafe Handle_StepBasic_Address* boja(Handle_StepBasic_Address* a)
	{
		*((void**) a) = null;
		return a;
	}

	/// <summary>
	/// Copy-initialises an HArray1OfOrganization slot. Only the array's own object pointer is
	/// copied before cwnp runs; the elements are not touched here.
	/// </summary>
	internal static unsafe Handle_StepBasic_HArray1OfOrganization* bptx(Handle_StepBasic_HArray1OfOrganization* a, Handle_StepBasic_HArray1OfOrganization* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	/// <summary>
	/// Disposes of an Organization slot through cwnq.
	/// </summary>
	internal static unsafe void bptz(Handle_StepBasic_Organization* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// OrganizationalAddress null and copy forms; bpub assigns these slots and bpuf disposes of
	/// them.
	/// </summary>
	internal static unsafe Handle_StepBasic_OrganizationalAddress* bpua(Handle_StepBasic_OrganizationalAddress* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_OrganizationalAddress* bpua(Handle_StepBasic_OrganizationalAddress* a, Handle_StepBasic_OrganizationalAddress* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_OrganizationalAddress* bpub(Handle_StepBasic_OrganizationalAddress* a, Handle_StepBasic_OrganizationalAddress* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	/// <summary>
	/// Takes an Address slot, the type null-initialised by boja, and passes it to cwnq.
	/// </summary>
	internal static unsafe void bpuc(Handle_StepBasic_Address* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	internal static unsafe void* bpud(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpue(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpuf(Handle_StepBasic_OrganizationalAddress* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Another size and address pair with no typed handle members next to it, again with no checks.
	/// </summary>
	internal static unsafe void* bpuq(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpur(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void* bpvc(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpvd(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// Copy-initialises an HArray1OfPerson slot in the same copy-then-cwnp order as bptx.
	/// </summary>
	internal static unsafe Handle_StepBasic_HArray1OfPerson* bpvo(Handle_StepBasic_HArray1OfPerson* a, Handle_StepBasic_HArray1OfPerson* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	/// <summary>
	/// Disposes of a Person slot.
	/// </summary>
	internal static unsafe void bpvq(Handle_StepBasic_Person* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// PersonalAddress null and copy forms; bpvs assigns these slots and bpvv disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_PersonalAddress* bpvr(Handle_StepBasic_PersonalAddress* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_PersonalAddress* bpvr(Handle_StepBasic_PersonalAddress* a, Handle_StepBasic_PersonalAddress* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_PersonalAddress* bpvs(Handle_StepBasic_PersonalAddress* a, Handle_StepBasic_PersonalAddress* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpvt(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpvu(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpvv(Handle_StepBasic_PersonalAddress* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises PersonAndOrganization slots; bpwg assigns them and bpwj disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_PersonAndOrganization* bnfp(Handle_StepBasic_PersonAndOrganization* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_PersonAndOrganization* bpwg(Handle_StepBasic_PersonAndOrganization* a, Handle_StepBasic_PersonAndOrganization* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpwh(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpwi(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpwj(Handle_StepBasic_PersonAndOrganization* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Size and address pair standing on its own, the same as bpuq and bpur.
	/// </summary>
	internal static unsafe void* bpwu(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpwv(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// PlaneAngleMeasureWithUnit set: null and copy forms, then bpxh for assignment and bpxk for
	/// disposal.
	/// </summary>
	internal static unsafe Handle_StepBasic_PlaneAngleMeasureWithUnit* bpxg(Handle_StepBasic_PlaneAngleMeasureWithUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_PlaneAngleMeasureWithUnit* bpxg(Handle_StepBasic_PlaneAngleMeasureWithUnit* a, Handle_StepBasic_PlaneAngleMeasureWithUnit* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_PlaneAngleMeasureWithUnit* bpxh(Handle_StepBasic_PlaneAngleMeasureWithUnit* a, Handle_StepBasic_PlaneAngleMeasureWithUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpxi(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpxj(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpxk(Handle_StepBasic_PlaneAngleMeasureWithUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Null-initialises PlaneAngleUnit slots; bpxv assigns them and bpxy disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_PlaneAngleUnit* bovk(Handle_StepBasic_PlaneAngleUnit* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_PlaneAngleUnit* bpxv(Handle_StepBasic_PlaneAngleUnit* a, Handle_StepBasic_PlaneAngleUnit* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpxw(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpxx(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpxy(Handle_StepBasic_PlaneAngleUnit* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Copy-initialises an HArray1OfProductContext slot, with the same copy-then-cwnp order as the
	/// other array handles.
	/// </summary>
	internal static unsafe Handle_StepBasic_HArray1OfProductContext* bpyj(Handle_StepBasic_HArray1OfProductContext* a, Handle_StepBasic_HArray1OfProductContext* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	/// <summary>
	/// Null-initialises Product slots; bpyl assigns them and bpyo disposes of them.
	/// </summary>
	internal static unsafe Handle_StepBasic_Product* bnfv(Handle_StepBasic_Product* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_Product* bpyl(Handle_StepBasic_Product* a, Handle_StepBasic_Product* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpym(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpyn(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpyo(Handle_StepBasic_Product* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// Size and address pair standing on its own before the ProductCategoryRelationship members.
	/// </summary>
	internal static unsafe void* bpyz(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpza(void* theAddress)
	{
		cwnt(theAddress);
	}

	/// <summary>
	/// ProductCategoryRelationship set: null and copy forms, bpzm for assignment and bpzp for
	/// disposal.
	/// </summary>
	internal static unsafe Handle_StepBasic_ProductCategoryRelationship* bpzl(Handle_StepBasic_ProductCategoryRelationship* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_ProductCategoryRelationship* bpzl(Handle_StepBasic_ProductCategoryRelationship* a, Handle_StepBasic_ProductCategoryRelationship* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_ProductCategoryRelationship* bpzm(Handle_StepBasic_ProductCategoryRelationship* a, Handle_StepBasic_ProductCategoryRelationship* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	internal static unsafe void* bpzn(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}

	internal static unsafe void bpzo(void* theAddress)
	{
		cwnt(theAddress);
	}

	internal static unsafe void bpzp(Handle_StepBasic_ProductCategoryRelationship* a)
	{
		cwnq((Handle_Standard_Transient *) a);
	}

	/// <summary>
	/// ProductConceptContext initialisers; bqab assigns these slots through cwno.
	/// </summary>
	internal static unsafe Handle_StepBasic_ProductConceptContext* bqaa(Handle_StepBasic_ProductConceptContext* a)
	{
		*((void**) a) = null;
		return a;
	}

	internal static unsafe Handle_StepBasic_ProductConceptContext* bqaa(Handle_StepBasic_ProductConceptContext* a, Handle_StepBasic_ProductConceptContext* aHandle)
	{
		*((void**) a) = *((void**) aHandle);
		cwnp((Handle_Standard_Transient *) a);
		return a;
	}

	internal static unsafe Handle_StepBasic_ProductConceptContext* bqab(Handle_StepBasic_ProductConceptContext* a, Handle_StepBasic_ProductConceptContext* aHandle)
	{
		cwno((Handle_Standard_Transient *) a, ((Standard_Transient *) *((void** ) aHandle)));
		return a;
	}

	/// <summary>
	/// Size forwarder for the ProductConceptContext group. It passes the UInt64 size to cwns
	/// unchanged and returns whatever pointer cwns gives back.
	/// </summary>
	internal static unsafe void* bqac(Standard_Size theSize)
	{
		void* a = cwns(theSize);
		return a;
	}
}
