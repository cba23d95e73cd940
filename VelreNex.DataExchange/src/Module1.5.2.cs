/*
 * Static helpers that work on raw pointers for the handles, arrays, modules and protocols of IGES
 * data, definition and dimension entities. Every Handle_ type here is treated as one 64-bit slot
 * holding an object pointer. A helper either zeroes that slot, copies the slot word from another
 * handle, stores a raw item pointer, or reads the pointer back, and some then pass the handle to
 * cwno, cwnp or cwnq. Memory is requested through cwns and given back through cwnt. The array and
 * entity-list helpers pair a cleanup call with a release that bit 0 of a flags word switches on,
 * and the helpers keep no state of their own.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Returns the object pointer held in the handle's first 8 bytes. It makes no other access, so
	/// a handle whose slot is 0 yields a null pointer, and the caller must check for that before
	/// dereferencing.
	/// </summary>
	internal static unsafe IGESData_NodeOfSpecificLib* bdwo(Handle_IGESData_NodeOfSpecificLib* self)
	{
		IGESData_NodeOfSpecificLib* result = *(IGESData_NodeOfSpecificLib**) ((Handle_IGESData_NodeOfSpecificLib**) self);
		return result;
	}

	/// <summary>
	/// Puts a handle into the empty state by writing 0 to its 64-bit slot, then returns the same
	/// pointer so the call can be chained. Whatever the slot held before is overwritten without
	/// being passed to cwnq, so this suits fresh storage rather than a handle already in use.
	/// </summary>
	internal static unsafe Handle_IGESData_GlobalNodeOfWriterLib* bdoe(Handle_IGESData_GlobalNodeOfWriterLib* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assignment between two handles. The target pointer is read out of aHandle's slot and handed
	/// to cwno together with self, so cwno, not this method, decides what becomes of self's
	/// previous target. Self is returned so the call can be used like an assignment expression.
	/// </summary>
	internal static unsafe Handle_IGESData_GlobalNodeOfWriterLib* bdxc(Handle_IGESData_GlobalNodeOfWriterLib* self, Handle_IGESData_GlobalNodeOfWriterLib* aHandle)
	{
		Handle_IGESData_GlobalNodeOfWriterLib* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESData_GlobalNodeOfWriterLib**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Wraps a raw item in a handle. The pointer is written into the slot first, and only then is
	/// self passed to cwnp, so cwnp sees the handle already holding anItem. Swapping the two steps
	/// would give cwnp the old slot contents instead.
	/// </summary>
	internal static unsafe Handle_IGESData_NodeOfWriterLib* bdog(Handle_IGESData_NodeOfWriterLib* self, IGESData_NodeOfWriterLib* anItem)
	{
		*(IGESData_NodeOfWriterLib**) ((Handle_IGESData_NodeOfWriterLib**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Reads back the item pointer that bdog stored. The handle's slot is left unchanged.
	/// </summary>
	internal static unsafe IGESData_NodeOfWriterLib* bdxd(Handle_IGESData_NodeOfWriterLib* self)
	{
		IGESData_NodeOfWriterLib* result = *(IGESData_NodeOfWriterLib**) ((Handle_IGESData_NodeOfWriterLib**) self);
		return result;
	}

	/// <summary>
	/// Ends use of the handle by passing it to cwnq. The slot itself is not zeroed here.
	/// </summary>
	internal static unsafe void bdxg(Handle_IGESData_NodeOfWriterLib* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Thin wrapper that asks cwns for theSize bytes and returns the block as given. The size is an
	/// unsigned 64-bit count, so a negative size cannot be passed. The paired release helper in
	/// this file is bdxt.
	/// </summary>
	internal static unsafe void* bdxs(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	/// <summary>
	/// Counterpart of bdxs: the address goes straight to cwnt, with no null check made here.
	/// </summary>
	internal static unsafe void bdxt(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Returns the 32-bit integer stored at the very start of the cursor object. There is no null
	/// or range check, so self must point at a valid cursor.
	/// </summary>
	internal static unsafe int bdxu(IGESData_ParamCursor* self)
	{
		int result = *(int*) ((IGESData_ParamCursor*) self);
		return result;
	}

	/// <summary>
	/// Empties a parameter-list handle by zeroing its slot. Like bdoe, it does not pass any
	/// previous target to cwnq first.
	/// </summary>
	internal static unsafe Handle_Interface_ParamList* bbgm(Handle_Interface_ParamList* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Same assignment scheme as bdxc, applied to parameter-list handles: the source pointer is
	/// extracted and cwno receives it along with self.
	/// </summary>
	internal static unsafe Handle_Interface_ParamList* bdyl(Handle_Interface_ParamList* self, Handle_Interface_ParamList* aHandle)
	{
		Handle_Interface_ParamList* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_Interface_ParamList**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Release wrapper around cwnt. Its body is identical to bdxt.
	/// </summary>
	internal static unsafe void bdym(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Deleting destructor for an entity list. The list is first passed to cwnq, cast as a handle,
	/// and its own storage is freed through cwnt only when bit 0 of deleteFlags is set. For
	/// example, flags 1 or 3 run cwnq and then free, while flags 0 or 2 run cwnq only. The address
	/// is returned in every case, so after a freeing call it must not be dereferenced.
	/// </summary>
	internal static unsafe void* bdyn(Interface_EntityList* self, uint deleteFlags)
	{
		cwnq((Handle_Standard_Transient*) self);
		if ((deleteFlags & 1) != 0U)
		{
			cwnt((void*) self);
		}
		void* result = (void*) self;
		return result;
	}

	/// <summary>
	/// Another cwns wrapper. Blocks from it are released by passing their address to cwnt, as bdym
	/// does.
	/// </summary>
	internal static unsafe void* bdyo(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	/// <summary>
	/// Extracts the protocol object pointer from its handle slot. It is null when the handle is
	/// empty.
	/// </summary>
	internal static unsafe IGESData_Protocol* bdza(Handle_IGESData_Protocol* self)
	{
		IGESData_Protocol* result = *(IGESData_Protocol**) ((Handle_IGESData_Protocol**) self);
		return result;
	}

	/// <summary>
	/// Assigns a reader-data handle from another one through cwno, reading the source pointer from
	/// aHandle's first word.
	/// </summary>
	internal static unsafe Handle_Interface_FileReaderData* bdzl(Handle_Interface_FileReaderData* self, Handle_Interface_FileReaderData* aHandle)
	{
		Handle_Interface_FileReaderData* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_Interface_FileReaderData**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Returns the read-write module pointer stored in the handle, without passing the handle to
	/// cwnp or cwnq.
	/// </summary>
	internal static unsafe IGESData_ReadWriteModule* bdzm(Handle_IGESData_ReadWriteModule* self)
	{
		IGESData_ReadWriteModule* result = *(IGESData_ReadWriteModule**) ((Handle_IGESData_ReadWriteModule**) self);
		return result;
	}

	/// <summary>
	/// Returns the raw single-parent entity pointer held by the handle.
	/// </summary>
	internal static unsafe IGESData_SingleParentEntity* bdzx(Handle_IGESData_SingleParentEntity* self)
	{
		IGESData_SingleParentEntity* result = *(IGESData_SingleParentEntity**) ((Handle_IGESData_SingleParentEntity**) self);
		return result;
	}

	/// <summary>
	/// Allocation wrapper over cwns. The paired release helper is beaj.
	/// </summary>
	internal static unsafe void* beai(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void beaj(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Reads the specific-module pointer out of its handle slot.
	/// </summary>
	internal static unsafe IGESData_SpecificModule* beav(Handle_IGESData_SpecificModule* self)
	{
		IGESData_SpecificModule* result = *(IGESData_SpecificModule**) ((Handle_IGESData_SpecificModule**) self);
		return result;
	}

	/// <summary>
	/// Copy construction: aHandle's 8-byte slot is copied word for word into self, and then self
	/// goes to cwnp, so both handles name the same object. If aHandle's slot is 0, self becomes 0
	/// as well and is still passed to cwnp. The overload below takes a raw item instead; the caller
	/// picks one by argument type.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESData_ToolLocation* bebg(Handle_IGESData_ToolLocation* self, Handle_IGESData_ToolLocation* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Overload of bebg that stores a raw tool-location pointer and then passes the handle to cwnp.
	/// This is the same two-step order as bdog.
	/// </summary>
	internal static unsafe Handle_IGESData_ToolLocation* bebg(Handle_IGESData_ToolLocation* self, IGESData_ToolLocation* anItem)
	{
		*(IGESData_ToolLocation**) ((Handle_IGESData_ToolLocation**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the tool-location pointer the handle currently holds.
	/// </summary>
	internal static unsafe IGESData_ToolLocation* bebh(Handle_IGESData_ToolLocation* self)
	{
		IGESData_ToolLocation* result = *(IGESData_ToolLocation**) ((Handle_IGESData_ToolLocation**) self);
		return result;
	}

	internal static unsafe IGESData_TransfEntity* bebs(Handle_IGESData_TransfEntity* self)
	{
		IGESData_TransfEntity* result = *(IGESData_TransfEntity**) ((Handle_IGESData_TransfEntity**) self);
		return result;
	}

	/// <summary>
	/// Zeroes an undefined-content handle so it starts out empty.
	/// </summary>
	internal static unsafe Handle_Interface_UndefinedContent* bdmg(Handle_Interface_UndefinedContent* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns an undefined-content handle from another through cwno, rather than by copying the
	/// slot directly.
	/// </summary>
	internal static unsafe Handle_Interface_UndefinedContent* becd(Handle_Interface_UndefinedContent* self, Handle_Interface_UndefinedContent* aHandle)
	{
		Handle_Interface_UndefinedContent* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_Interface_UndefinedContent**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Returns the undefined-entity pointer from the handle's first word.
	/// </summary>
	internal static unsafe IGESData_UndefinedEntity* bece(Handle_IGESData_UndefinedEntity* self)
	{
		IGESData_UndefinedEntity* result = *(IGESData_UndefinedEntity**) ((Handle_IGESData_UndefinedEntity**) self);
		return result;
	}

	internal static unsafe IGESData_ViewKindEntity* becp(Handle_IGESData_ViewKindEntity* self)
	{
		IGESData_ViewKindEntity* result = *(IGESData_ViewKindEntity**) ((Handle_IGESData_ViewKindEntity**) self);
		return result;
	}

	/// <summary>
	/// cwns wrapper paired with bedb.
	/// </summary>
	internal static unsafe void* beda(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bedb(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Copy constructor for protocol handles: the slot word is copied, then cwnp runs on self. The
	/// overload at bedp taking an IGESDefs_Protocol pointer wraps a raw item instead.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_Protocol* bedp(Handle_IGESDefs_Protocol* self, Handle_IGESDefs_Protocol* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe void* bedq(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bedr(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the protocol handle to cwnq. It has the same shape as bdxg and the other release
	/// helpers.
	/// </summary>
	internal static unsafe void beds(Handle_IGESDefs_Protocol* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Empty-state overload of bazp, which zeroes the slot. The overload further down that takes an
	/// IGESDefs_TabularData pointer stores an item and calls cwnp.
	/// </summary>
	internal static unsafe Handle_IGESDefs_TabularData* bazp(Handle_IGESDefs_TabularData* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns a tabular-data handle through cwno. Unlike a slot copy, this leaves the decision
	/// about the old target to cwno.
	/// </summary>
	internal static unsafe Handle_IGESDefs_TabularData* beed(Handle_IGESDefs_TabularData* self, Handle_IGESDefs_TabularData* aHandle)
	{
		Handle_IGESDefs_TabularData* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_TabularData**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	internal static unsafe void* beee(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void beef(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Cleans up a tabular-data array by delegating to beej. No storage is released here, unlike in
	/// beer.
	/// </summary>
	internal static unsafe void beeg(IGESDefs_Array1OfTabularData* self)
	{
		beej(self);
		return;
	}

	/// <summary>
	/// Returns the first 32-bit integer at the start of the array object, read directly with no
	/// check.
	/// </summary>
	internal static unsafe int beel(IGESDefs_Array1OfTabularData* self)
	{
		int result = *(int*) ((IGESDefs_Array1OfTabularData*) self);
		return result;
	}

	/// <summary>
	/// Deleting destructor for the tabular-data array. beej always runs, and cwnt frees the array's
	/// own storage only when deleteFlags has bit 0 set. For example, deleteFlags 1 runs beej and
	/// then frees, while 0 runs beej only. The returned pointer equals self either way.
	/// </summary>
	internal static unsafe void* beer(IGESDefs_Array1OfTabularData* self, uint deleteFlags)
	{
		beej(self);
		if ((deleteFlags & 1) != 0U)
		{
			cwnt((void*) self);
		}
		void* result = (void*) self;
		return result;
	}

	/// <summary>
	/// befc is overloaded three ways: a copy from another handle here, a wrap of a raw item next,
	/// and an empty state that zeroes the slot. Each overload returns self.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_AssociativityDef* befc(Handle_IGESDefs_AssociativityDef* self, Handle_IGESDefs_AssociativityDef* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_AssociativityDef* befc(Handle_IGESDefs_AssociativityDef* self, IGESDefs_AssociativityDef* anItem)
	{
		*(IGESDefs_AssociativityDef**) ((Handle_IGESDefs_AssociativityDef**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe IGESDefs_AssociativityDef* befd(Handle_IGESDefs_AssociativityDef* self)
	{
		IGESDefs_AssociativityDef* result = *(IGESDefs_AssociativityDef**) ((Handle_IGESDefs_AssociativityDef**) self);
		return result;
	}

	/// <summary>
	/// Empty-state overload of befr. The other two befr overloads copy from a handle or wrap a raw
	/// array pointer.
	/// </summary>
	internal static unsafe Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* befr(Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* self)
	{
		*(long*) self = 0L;
		return self;
	}

	[SpecialName]
	internal static unsafe Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* befr(Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* self, Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Unlike the befr copy constructor, which copies the slot and calls cwnp, befs assigns through
	/// cwno with the pointer taken from aHandle.
	/// </summary>
	internal static unsafe Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* befs(Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* self, Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* aHandle)
	{
		Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Zeroes a transient-array handle's slot.
	/// </summary>
	internal static unsafe Handle_TColStd_HArray1OfTransient* bdss(Handle_TColStd_HArray1OfTransient* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns a transient-array handle from another handle via cwno.
	/// </summary>
	internal static unsafe Handle_TColStd_HArray1OfTransient* beft(Handle_TColStd_HArray1OfTransient* self, Handle_TColStd_HArray1OfTransient* aHandle)
	{
		Handle_TColStd_HArray1OfTransient* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_TColStd_HArray1OfTransient**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// befu copy overload: it duplicates the slot word and then gives self to cwnp, so cwnp sees
	/// the copied pointer.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_AttributeDef* befu(Handle_IGESDefs_AttributeDef* self, Handle_IGESDefs_AttributeDef* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_AttributeDef* befu(Handle_IGESDefs_AttributeDef* self, IGESDefs_AttributeDef* anItem)
	{
		*(IGESDefs_AttributeDef**) ((Handle_IGESDefs_AttributeDef**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the attribute-definition pointer held by the handle.
	/// </summary>
	internal static unsafe IGESDefs_AttributeDef* befv(Handle_IGESDefs_AttributeDef* self)
	{
		IGESDefs_AttributeDef* result = *(IGESDefs_AttributeDef**) ((Handle_IGESDefs_AttributeDef**) self);
		return result;
	}

	/// <summary>
	/// Release helper for the nested text-template array handle. It passes the handle to cwnq.
	/// </summary>
	internal static unsafe void befy(Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Empty-state overload of befu, which writes 0 to the slot without any call out.
	/// </summary>
	internal static unsafe Handle_IGESDefs_AttributeDef* befu(Handle_IGESDefs_AttributeDef* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assignment for attribute-definition handles: the pointer read from aHandle and self both go
	/// to cwno.
	/// </summary>
	internal static unsafe Handle_IGESDefs_AttributeDef* begk(Handle_IGESDefs_AttributeDef* self, Handle_IGESDefs_AttributeDef* aHandle)
	{
		Handle_IGESDefs_AttributeDef* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_AttributeDef**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Zeroes a two-dimensional transient-array handle.
	/// </summary>
	internal static unsafe Handle_TColStd_HArray2OfTransient* begl(Handle_TColStd_HArray2OfTransient* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Copies the 2-D array handle word for word and then passes self to cwnp.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_TColStd_HArray2OfTransient* begl(Handle_TColStd_HArray2OfTransient* self, Handle_TColStd_HArray2OfTransient* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Assigns the 2-D array handle through cwno, the same scheme as begk.
	/// </summary>
	internal static unsafe Handle_TColStd_HArray2OfTransient* begm(Handle_TColStd_HArray2OfTransient* self, Handle_TColStd_HArray2OfTransient* aHandle)
	{
		Handle_TColStd_HArray2OfTransient* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_TColStd_HArray2OfTransient**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// begn copy overload: a slot copy followed by cwnp. Its siblings wrap a raw table or zero the
	/// slot.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_AttributeTable* begn(Handle_IGESDefs_AttributeTable* self, Handle_IGESDefs_AttributeTable* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_AttributeTable* begn(Handle_IGESDefs_AttributeTable* self, IGESDefs_AttributeTable* anItem)
	{
		*(IGESDefs_AttributeTable**) ((Handle_IGESDefs_AttributeTable**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Reads the attribute-table pointer from its handle.
	/// </summary>
	internal static unsafe IGESDefs_AttributeTable* bego(Handle_IGESDefs_AttributeTable* self)
	{
		IGESDefs_AttributeTable* result = *(IGESDefs_AttributeTable**) ((Handle_IGESDefs_AttributeTable**) self);
		return result;
	}

	/// <summary>
	/// Passes the 2-D array handle to cwnq.
	/// </summary>
	internal static unsafe void begr(Handle_TColStd_HArray2OfTransient* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Passes the attribute-definition handle to cwnq.
	/// </summary>
	internal static unsafe void begt(Handle_IGESDefs_AttributeDef* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Copy overload of behe: the 64-bit slot is duplicated and then cwnp is called on self.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_GeneralModule* behe(Handle_IGESDefs_GeneralModule* self, Handle_IGESDefs_GeneralModule* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_GeneralModule* behe(Handle_IGESDefs_GeneralModule* self, IGESDefs_GeneralModule* anItem)
	{
		*(IGESDefs_GeneralModule**) ((Handle_IGESDefs_GeneralModule**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the general-module pointer from the handle slot.
	/// </summary>
	internal static unsafe IGESDefs_GeneralModule* behf(Handle_IGESDefs_GeneralModule* self)
	{
		IGESDefs_GeneralModule* result = *(IGESDefs_GeneralModule**) ((Handle_IGESDefs_GeneralModule**) self);
		return result;
	}

	/// <summary>
	/// Works on the module object itself, not on a handle: the object is cast to Standard_Transient
	/// and given to cwoh.
	/// </summary>
	internal static unsafe void behi(IGESDefs_GeneralModule* self)
	{
		cwoh((Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// beht copy overload, with the same slot-copy-then-cwnp order as the other copy constructors.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_GenericData* beht(Handle_IGESDefs_GenericData* self, Handle_IGESDefs_GenericData* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_GenericData* beht(Handle_IGESDefs_GenericData* self, IGESDefs_GenericData* anItem)
	{
		*(IGESDefs_GenericData**) ((Handle_IGESDefs_GenericData**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Reads the generic-data pointer back out of its handle.
	/// </summary>
	internal static unsafe IGESDefs_GenericData* behu(Handle_IGESDefs_GenericData* self)
	{
		IGESDefs_GenericData* result = *(IGESDefs_GenericData**) ((Handle_IGESDefs_GenericData**) self);
		return result;
	}

	/// <summary>
	/// Third befr overload, which stores a raw nested-array pointer and then calls cwnp on the
	/// handle.
	/// </summary>
	internal static unsafe Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* befr(Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* self, IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* anItem)
	{
		*(IGESDefs_HArray1OfHArray1OfTextDisplayTemplate**) ((Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the nested text-template array pointer the handle holds.
	/// </summary>
	internal static unsafe IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* beii(Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* self)
	{
		IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* result = *(IGESDefs_HArray1OfHArray1OfTextDisplayTemplate**) ((Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate**) self);
		return result;
	}

	/// <summary>
	/// Wraps a raw tabular-data array in its handle and then calls cwnp. The body matches the item
	/// overload of bazp, but for a different type.
	/// </summary>
	internal static unsafe Handle_IGESDefs_HArray1OfTabularData* bazs(Handle_IGESDefs_HArray1OfTabularData* self, IGESDefs_HArray1OfTabularData* anItem)
	{
		*(IGESDefs_HArray1OfTabularData**) ((Handle_IGESDefs_HArray1OfTabularData**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the tabular-data array pointer from the handle slot.
	/// </summary>
	internal static unsafe IGESDefs_HArray1OfTabularData* beit(Handle_IGESDefs_HArray1OfTabularData* self)
	{
		IGESDefs_HArray1OfTabularData* result = *(IGESDefs_HArray1OfTabularData**) ((Handle_IGESDefs_HArray1OfTabularData**) self);
		return result;
	}

	/// <summary>
	/// bejq copy overload: the macro-definition handle slot is copied, then cwnp runs.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_MacroDef* bejq(Handle_IGESDefs_MacroDef* self, Handle_IGESDefs_MacroDef* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_MacroDef* bejq(Handle_IGESDefs_MacroDef* self, IGESDefs_MacroDef* anItem)
	{
		*(IGESDefs_MacroDef**) ((Handle_IGESDefs_MacroDef**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the macro-definition pointer from its handle.
	/// </summary>
	internal static unsafe IGESDefs_MacroDef* bejr(Handle_IGESDefs_MacroDef* self)
	{
		IGESDefs_MacroDef* result = *(IGESDefs_MacroDef**) ((Handle_IGESDefs_MacroDef**) self);
		return result;
	}

	/// <summary>
	/// Item overload of bedp, which stores the protocol pointer before calling cwnp.
	/// </summary>
	internal static unsafe Handle_IGESDefs_Protocol* bedp(Handle_IGESDefs_Protocol* self, IGESDefs_Protocol* anItem)
	{
		*(IGESDefs_Protocol**) ((Handle_IGESDefs_Protocol**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Reads the protocol object pointer from the handle.
	/// </summary>
	internal static unsafe IGESDefs_Protocol* bekf(Handle_IGESDefs_Protocol* self)
	{
		IGESDefs_Protocol* result = *(IGESDefs_Protocol**) ((Handle_IGESDefs_Protocol**) self);
		return result;
	}

	/// <summary>
	/// Passes the protocol object, cast to Standard_Transient, to cwoh. It has the same shape as
	/// behi.
	/// </summary>
	internal static unsafe void beki(IGESDefs_Protocol* self)
	{
		cwoh((Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// bekt copy overload for read-write module handles: a slot copy, then cwnp.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_ReadWriteModule* bekt(Handle_IGESDefs_ReadWriteModule* self, Handle_IGESDefs_ReadWriteModule* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_ReadWriteModule* bekt(Handle_IGESDefs_ReadWriteModule* self, IGESDefs_ReadWriteModule* anItem)
	{
		*(IGESDefs_ReadWriteModule**) ((Handle_IGESDefs_ReadWriteModule**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the read-write module pointer from its handle slot.
	/// </summary>
	internal static unsafe IGESDefs_ReadWriteModule* beku(Handle_IGESDefs_ReadWriteModule* self)
	{
		IGESDefs_ReadWriteModule* result = *(IGESDefs_ReadWriteModule**) ((Handle_IGESDefs_ReadWriteModule**) self);
		return result;
	}

	/// <summary>
	/// Passes the read-write module object itself to cwoh.
	/// </summary>
	internal static unsafe void bekx(IGESDefs_ReadWriteModule* self)
	{
		cwoh((Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// beli copy overload: the slot word is duplicated and then cwnp receives self.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDefs_SpecificModule* beli(Handle_IGESDefs_SpecificModule* self, Handle_IGESDefs_SpecificModule* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDefs_SpecificModule* beli(Handle_IGESDefs_SpecificModule* self, IGESDefs_SpecificModule* anItem)
	{
		*(IGESDefs_SpecificModule**) ((Handle_IGESDefs_SpecificModule**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the specific-module pointer stored in the handle.
	/// </summary>
	internal static unsafe IGESDefs_SpecificModule* belj(Handle_IGESDefs_SpecificModule* self)
	{
		IGESDefs_SpecificModule* result = *(IGESDefs_SpecificModule**) ((Handle_IGESDefs_SpecificModule**) self);
		return result;
	}

	/// <summary>
	/// Passes the specific-module object itself to cwoh.
	/// </summary>
	internal static unsafe void belm(IGESDefs_SpecificModule* self)
	{
		cwoh((Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Item overload of bazp, which writes the tabular-data pointer and then calls cwnp.
	/// </summary>
	internal static unsafe Handle_IGESDefs_TabularData* bazp(Handle_IGESDefs_TabularData* self, IGESDefs_TabularData* anItem)
	{
		*(IGESDefs_TabularData**) ((Handle_IGESDefs_TabularData**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Reads back the tabular-data pointer stored by bazp.
	/// </summary>
	internal static unsafe IGESDefs_TabularData* belx(Handle_IGESDefs_TabularData* self)
	{
		IGESDefs_TabularData* result = *(IGESDefs_TabularData**) ((Handle_IGESDefs_TabularData**) self);
		return result;
	}

	/// <summary>
	/// Empty-state overload of befc, which writes 0 to the slot and makes no call to cwnp or cwnq.
	/// </summary>
	internal static unsafe Handle_IGESDefs_AssociativityDef* befc(Handle_IGESDefs_AssociativityDef* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns an associativity-definition handle through cwno.
	/// </summary>
	internal static unsafe Handle_IGESDefs_AssociativityDef* beml(Handle_IGESDefs_AssociativityDef* self, Handle_IGESDefs_AssociativityDef* aHandle)
	{
		Handle_IGESDefs_AssociativityDef* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_AssociativityDef**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// cwns wrapper, paired with bemn for release.
	/// </summary>
	internal static unsafe void* bemm(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bemn(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the associativity-definition handle to cwnq.
	/// </summary>
	internal static unsafe void bemo(Handle_IGESDefs_AssociativityDef* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	internal static unsafe void* bemz(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bena(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Empty-state overload of begn.
	/// </summary>
	internal static unsafe Handle_IGESDefs_AttributeTable* begn(Handle_IGESDefs_AttributeTable* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns an attribute-table handle using cwno, with the pointer taken from aHandle's first
	/// word.
	/// </summary>
	internal static unsafe Handle_IGESDefs_AttributeTable* benl(Handle_IGESDefs_AttributeTable* self, Handle_IGESDefs_AttributeTable* aHandle)
	{
		Handle_IGESDefs_AttributeTable* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_AttributeTable**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	internal static unsafe void* benm(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void benn(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the attribute-table handle to cwnq.
	/// </summary>
	internal static unsafe void beno(Handle_IGESDefs_AttributeTable* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Empty-state overload of beht.
	/// </summary>
	internal static unsafe Handle_IGESDefs_GenericData* beht(Handle_IGESDefs_GenericData* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns a generic-data handle through cwno.
	/// </summary>
	internal static unsafe Handle_IGESDefs_GenericData* benz(Handle_IGESDefs_GenericData* self, Handle_IGESDefs_GenericData* aHandle)
	{
		Handle_IGESDefs_GenericData* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_GenericData**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	internal static unsafe void* beoa(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void beob(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the generic-data handle to cwnq.
	/// </summary>
	internal static unsafe void beoc(Handle_IGESDefs_GenericData* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Empty-state overload of bejq.
	/// </summary>
	internal static unsafe Handle_IGESDefs_MacroDef* bejq(Handle_IGESDefs_MacroDef* self)
	{
		*(long*) self = 0L;
		return self;
	}

	/// <summary>
	/// Assigns a macro-definition handle through cwno.
	/// </summary>
	internal static unsafe Handle_IGESDefs_MacroDef* beon(Handle_IGESDefs_MacroDef* self, Handle_IGESDefs_MacroDef* aHandle)
	{
		Handle_IGESDefs_MacroDef* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_MacroDef**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	internal static unsafe void* beoo(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void beop(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the macro-definition handle to cwnq.
	/// </summary>
	internal static unsafe void beoq(Handle_IGESDefs_MacroDef* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	internal static unsafe void* bepb(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bepc(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// bepn is overloaded as the empty state here, as a slot copy, and as a raw-item wrap.
	/// </summary>
	internal static unsafe Handle_IGESDefs_UnitsData* bepn(Handle_IGESDefs_UnitsData* self)
	{
		*(long*) self = 0L;
		return self;
	}

	[SpecialName]
	internal static unsafe Handle_IGESDefs_UnitsData* bepn(Handle_IGESDefs_UnitsData* self, Handle_IGESDefs_UnitsData* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Assigns a units-data handle through cwno instead of copying the slot.
	/// </summary>
	internal static unsafe Handle_IGESDefs_UnitsData* bepo(Handle_IGESDefs_UnitsData* self, Handle_IGESDefs_UnitsData* aHandle)
	{
		Handle_IGESDefs_UnitsData* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDefs_UnitsData**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	internal static unsafe void* bepp(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bepq(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the units-data handle to cwnq.
	/// </summary>
	internal static unsafe void bepr(Handle_IGESDefs_UnitsData* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Item overload of bepn, which stores the raw units-data pointer and then calls cwnp on the
	/// handle.
	/// </summary>
	internal static unsafe Handle_IGESDefs_UnitsData* bepn(Handle_IGESDefs_UnitsData* self, IGESDefs_UnitsData* anItem)
	{
		*(IGESDefs_UnitsData**) ((Handle_IGESDefs_UnitsData**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the units-data pointer held in the handle.
	/// </summary>
	internal static unsafe IGESDefs_UnitsData* beqc(Handle_IGESDefs_UnitsData* self)
	{
		IGESDefs_UnitsData* result = *(IGESDefs_UnitsData**) ((Handle_IGESDefs_UnitsData**) self);
		return result;
	}

	/// <summary>
	/// Copy constructor for dimension-protocol handles: a slot copy, then cwnp.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDimen_Protocol* beqq(Handle_IGESDimen_Protocol* self, Handle_IGESDimen_Protocol* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe void* beqr(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void beqs(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Passes the dimension-protocol handle to cwnq.
	/// </summary>
	internal static unsafe void beqt(Handle_IGESDimen_Protocol* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	internal static unsafe void* berf(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void berg(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Empty-state overload of beri, which zeroes the witness-line handle.
	/// </summary>
	internal static unsafe Handle_IGESDimen_WitnessLine* beri(Handle_IGESDimen_WitnessLine* self)
	{
		*(long*) self = 0L;
		return self;
	}

	[SpecialName]
	internal static unsafe Handle_IGESDimen_WitnessLine* beri(Handle_IGESDimen_WitnessLine* self, Handle_IGESDimen_WitnessLine* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Assigns a witness-line handle through cwno.
	/// </summary>
	internal static unsafe Handle_IGESDimen_WitnessLine* berj(Handle_IGESDimen_WitnessLine* self, Handle_IGESDimen_WitnessLine* aHandle)
	{
		Handle_IGESDimen_WitnessLine* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDimen_WitnessLine**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// Empty-state overload of berk for leader-arrow handles.
	/// </summary>
	internal static unsafe Handle_IGESDimen_LeaderArrow* berk(Handle_IGESDimen_LeaderArrow* self)
	{
		*(long*) self = 0L;
		return self;
	}

	[SpecialName]
	internal static unsafe Handle_IGESDimen_LeaderArrow* berk(Handle_IGESDimen_LeaderArrow* self, Handle_IGESDimen_LeaderArrow* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Assigns a leader-arrow handle through cwno.
	/// </summary>
	internal static unsafe Handle_IGESDimen_LeaderArrow* berl(Handle_IGESDimen_LeaderArrow* self, Handle_IGESDimen_LeaderArrow* aHandle)
	{
		Handle_IGESDimen_LeaderArrow* result;
		Standard_Transient* transient = *(Standard_Transient**) ((Handle_IGESDimen_LeaderArrow**) aHandle);
		cwno((Handle_Standard_Transient*) self, transient);
		result = self;
		return result;
	}

	/// <summary>
	/// berm copy overload for angular-dimension handles. The next overload wraps a raw item.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDimen_AngularDimension* berm(Handle_IGESDimen_AngularDimension* self, Handle_IGESDimen_AngularDimension* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	internal static unsafe Handle_IGESDimen_AngularDimension* berm(Handle_IGESDimen_AngularDimension* self, IGESDimen_AngularDimension* anItem)
	{
		*(IGESDimen_AngularDimension**) ((Handle_IGESDimen_AngularDimension**) self) = anItem;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}

	/// <summary>
	/// Returns the angular-dimension pointer from its handle slot.
	/// </summary>
	internal static unsafe IGESDimen_AngularDimension* bern(Handle_IGESDimen_AngularDimension* self)
	{
		IGESDimen_AngularDimension* result = *(IGESDimen_AngularDimension**) ((Handle_IGESDimen_AngularDimension**) self);
		return result;
	}

	/// <summary>
	/// Passes the witness-line handle to cwnq.
	/// </summary>
	internal static unsafe void berq(Handle_IGESDimen_WitnessLine* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	/// <summary>
	/// Passes the leader-arrow handle to cwnq.
	/// </summary>
	internal static unsafe void berr(Handle_IGESDimen_LeaderArrow* self)
	{
		cwnq((Handle_Standard_Transient*) self);
		return;
	}

	internal static unsafe void* besd(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void bese(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Cleans up a general-note array through besi without freeing its storage. besq is the variant
	/// that can also free.
	/// </summary>
	internal static unsafe void besf(IGESDimen_Array1OfGeneralNote* self)
	{
		besi(self);
		return;
	}

	/// <summary>
	/// Returns the first 32-bit integer at the start of the general-note array, with no check.
	/// </summary>
	internal static unsafe int besk(IGESDimen_Array1OfGeneralNote* self)
	{
		int result = *(int*) ((IGESDimen_Array1OfGeneralNote*) self);
		return result;
	}

	/// <summary>
	/// Deleting destructor for the general-note array. besi always runs, and cwnt frees self only
	/// when bit 0 of deleteFlags is set, so 3 frees but 2 does not. Self is returned even after it
	/// has been freed.
	/// </summary>
	internal static unsafe void* besq(IGESDimen_Array1OfGeneralNote* self, uint deleteFlags)
	{
		besi(self);
		if ((deleteFlags & 1) != 0U)
		{
			cwnt((void*) self);
		}
		void* result = (void*) self;
		return result;
	}

	internal static unsafe void* betb(ulong theSize)
	{
		void* memory = cwns(theSize);
		return memory;
	}

	internal static unsafe void betc(void* theAddress)
	{
		cwnt(theAddress);
		return;
	}

	/// <summary>
	/// Cleans up a leader-arrow array through beth, leaving its storage allocated.
	/// </summary>
	internal static unsafe void betd(IGESDimen_Array1OfLeaderArrow* self)
	{
		beth(self);
		return;
	}

	/// <summary>
	/// Returns the first 32-bit integer stored in the leader-arrow array object.
	/// </summary>
	internal static unsafe int betj(IGESDimen_Array1OfLeaderArrow* self)
	{
		int result = *(int*) ((IGESDimen_Array1OfLeaderArrow*) self);
		return result;
	}

	/// <summary>
	/// Deleting destructor for the leader-arrow array. beth runs first, and the storage is freed
	/// only for odd deleteFlags, for example 1 frees and 0 keeps it. The return value is always
	/// self.
	/// </summary>
	internal static unsafe void* betp(IGESDimen_Array1OfLeaderArrow* self, uint deleteFlags)
	{
		beth(self);
		if ((deleteFlags & 1) != 0U)
		{
			cwnt((void*) self);
		}
		void* result = (void*) self;
		return result;
	}

	/// <summary>
	/// Copy constructor for basic-dimension handles: the 8-byte slot is copied from aHandle and
	/// then self is passed to cwnp. An empty source therefore gives an empty copy.
	/// </summary>
	[SpecialName]
	internal static unsafe Handle_IGESDimen_BasicDimension* beua(Handle_IGESDimen_BasicDimension* self, Handle_IGESDimen_BasicDimension* aHandle)
	{
		*(long*) self = *(long*) aHandle;
		cwnp((Handle_Standard_Transient*) self);
		return self;
	}
}
