
internal partial class Module1
{
	/// <summary>
	/// Reads the raw pointer held in the source handle's first 8 bytes and passes it, with the
	/// destination reinterpreted as a Handle_Standard_Transient, to
	/// Handle_Standard_Transient_Assign. That call decides how the destination takes over the new
	/// object. This method calls neither BeginScope nor EndScope itself.
	/// </summary>
	internal static unsafe Handle_IGESGeom_HArray1OfCurveOnSurface* Handle_IGESGeom_HArray1OfCurveOnSurface_Assign(Handle_IGESGeom_HArray1OfCurveOnSurface* a, Handle_IGESGeom_HArray1OfCurveOnSurface* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGeom_HArray1OfCurveOnSurface* result;
		// The long* cast treats the handle as one 64-bit pointer at offset 0. Every handle method
		// here depends on that layout. If the source slot holds 0, a null Standard_Transient* is
		// passed on unchanged.
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		// Returns the destination, not the source, so the result can be used in a further
		// assignment or call.
		result = a;
		return result;
	}

	/// <summary>
	/// Writes anItem's address straight into the handle's 64-bit slot and only then calls
	/// BeginScope on the handle. BeginScope receives just the handle, so it can see the item only
	/// after the write. A null anItem leaves the slot at 0, and BeginScope is still called.
	/// </summary>
	internal static unsafe Handle_IGESGeom_TrimmedSurface* Handle_IGESGeom_TrimmedSurface_Construct(Handle_IGESGeom_TrimmedSurface* a, IGESGeom_TrimmedSurface* anItem)
	{
		*(long*)a = (long)anItem;
		// Runs after the slot is filled; calling it earlier would pass whatever value the
		// uninitialised slot held.
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the stored pointer exactly as held, with no null check and no scope call; the handle
	/// keeps its pointer. A handle built by the no-argument Construct returns null here.
	/// </summary>
	internal static unsafe IGESGeom_TrimmedSurface* Handle_IGESGeom_TrimmedSurface_Access(Handle_IGESGeom_TrimmedSurface* a)
	{
		IGESGeom_TrimmedSurface* result;
		result = (IGESGeom_TrimmedSurface*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Only forwards the handle to EndScope; this method writes nothing to the slot itself.
	/// </summary>
	internal static unsafe void Handle_IGESGeom_HArray1OfCurveOnSurface_Destruct(Handle_IGESGeom_HArray1OfCurveOnSurface* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Copy-constructs: copies the 64-bit pointer from aHandle into a, then calls BeginScope on a.
	/// Afterwards both handles hold the same address, and a has had its own BeginScope call.
	/// aHandle is only read.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_Protocol* Handle_IGESGraph_Protocol_Construct(Handle_IGESGraph_Protocol* a, Handle_IGESGraph_Protocol* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		// Must follow the copy so that BeginScope sees the copied pointer rather than the
		// uninitialised contents of a.
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Passes the byte count to operator_new unchanged and returns the raw block. No constructor
	/// runs, so the caller must initialise the memory, for example with one of the Construct
	/// overloads, before using it as a handle.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_Protocol_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Releases the block through operator_delete and runs no destructor. Call Destruct first if
	/// the block holds a handle that went through BeginScope.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_Protocol_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Same EndScope-only teardown as the other handle Destruct methods; it pairs with the
	/// BeginScope done by the item and copy Construct overloads.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_Protocol_Destruct(Handle_IGESGraph_Protocol* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// No-argument construct: writes 0 into the slot and, unlike the overloads that take an item or
	/// another handle, skips BeginScope. The result is an empty handle, and Access on it returns
	/// null.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Color* Handle_IGESGraph_Color_Construct(Handle_IGESGraph_Color* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Reads the source handle's pointer and delegates to Handle_Standard_Transient_Assign with the
	/// destination reinterpreted as the base handle type. If the source is empty, a null pointer is
	/// passed on. The destination pointer is returned.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Color* Handle_IGESGraph_Color_Assign(Handle_IGESGraph_Color* a, Handle_IGESGraph_Color* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_Color* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Raw allocation wrapper; the size is a byte count passed to operator_new as is, and the
	/// returned memory is uninitialised.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_Color_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Frees through operator_delete without running any destructor, so memory from the matching
	/// New goes back to the same allocator.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_Color_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Delegates the whole teardown to Array1OfColorDelete. The memory of the array structure
	/// itself is not released here; DeletingDestruct covers that case.
	/// </summary>
	internal static unsafe void IGESGraph_Array1OfColor_Destruct(IGESGraph_Array1OfColor* a)
	{
		Array1OfColorDelete(a);
	}

	/// <summary>
	/// Returns the 32-bit int stored at offset 0 of the array structure, with no range or null
	/// check; a must point to a valid array. For example, if the first four bytes hold 1, the
	/// result is 1.
	/// </summary>
	internal static unsafe int IGESGraph_Array1OfColor_Lower(IGESGraph_Array1OfColor* a)
	{
		int result;
		result = *(int*)a;
		return result;
	}

	/// <summary>
	/// Runs Array1OfColorDelete first, then tests bit 0 of A_0 to decide whether operator_delete
	/// also frees the array object. The cleanup call always happens; only the release of the
	/// structure's own memory depends on the flag.
	/// </summary>
	internal static unsafe void* IGESGraph_Array1OfColor_DeletingDestruct(IGESGraph_Array1OfColor* a, uint A_0)
	{
		void* result;
		Array1OfColorDelete(a);
		// Only the lowest bit counts: A_0 = 3 gives 3 & 1 = 1, so the object is freed; A_0 = 2
		// gives 0, so the memory stays allocated.
		if ((A_0 & 1u) != 0)
			operator_delete(a);
		// The same address is returned whether or not it was freed. After the freeing branch it no
		// longer refers to live memory and must not be dereferenced.
		result = a;
		return result;
	}

	/// <summary>
	/// Allocation wrapper over operator_new; the byte count passes through unchanged and the block
	/// is returned uninitialised.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_TextDisplayTemplate_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Frees memory from the matching New through operator_delete; no destructor runs.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_TextDisplayTemplate_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Hands the array to Array1OfTextDisplayTemplateDelete; the array structure's own memory stays
	/// allocated.
	/// </summary>
	internal static unsafe void IGESGraph_Array1OfTextDisplayTemplate_Destruct(IGESGraph_Array1OfTextDisplayTemplate* a)
	{
		Array1OfTextDisplayTemplateDelete(a);
	}

	/// <summary>
	/// Reads the int at offset 0 of the array, with no bounds or null check.
	/// </summary>
	internal static unsafe int IGESGraph_Array1OfTextDisplayTemplate_Lower(IGESGraph_Array1OfTextDisplayTemplate* a)
	{
		int result;
		result = *(int*)a;
		return result;
	}

	/// <summary>
	/// Always runs Array1OfTextDisplayTemplateDelete, then frees the object only when bit 0 of A_0
	/// is set: A_0 = 1 frees it, A_0 = 0 does not. The returned address is the original one in both
	/// cases.
	/// </summary>
	internal static unsafe void* IGESGraph_Array1OfTextDisplayTemplate_DeletingDestruct(IGESGraph_Array1OfTextDisplayTemplate* a, uint A_0)
	{
		void* result;
		Array1OfTextDisplayTemplateDelete(a);
		if ((A_0 & 1u) != 0)
			operator_delete(a);
		result = a;
		return result;
	}

	/// <summary>
	/// Empty-handle constructor: the slot is set to 0 and BeginScope is deliberately not called.
	/// </summary>
	internal static unsafe Handle_IGESGraph_TextFontDef* Handle_IGESGraph_TextFontDef_Construct(Handle_IGESGraph_TextFontDef* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Copies the source pointer into the destination through Handle_Standard_Transient_Assign and
	/// returns the destination; an empty source passes a null pointer.
	/// </summary>
	internal static unsafe Handle_IGESGraph_TextFontDef* Handle_IGESGraph_TextFontDef_Assign(Handle_IGESGraph_TextFontDef* a, Handle_IGESGraph_TextFontDef* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_TextFontDef* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Forwards the byte count to operator_new; the caller must construct the handle in the
	/// returned memory.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_TextFontDef_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Releases through operator_delete only; call Destruct beforehand if the handle in the block
	/// holds an object.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_TextFontDef_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Delegates teardown to Array1OfTextFontDefDelete; the array structure itself is not freed
	/// here.
	/// </summary>
	internal static unsafe void IGESGraph_Array1OfTextFontDef_Destruct(IGESGraph_Array1OfTextFontDef* a)
	{
		Array1OfTextFontDefDelete(a);
	}

	/// <summary>
	/// Returns the first 32-bit field of the array structure as it is stored.
	/// </summary>
	internal static unsafe int IGESGraph_Array1OfTextFontDef_Lower(IGESGraph_Array1OfTextFontDef* a)
	{
		int result;
		result = *(int*)a;
		return result;
	}

	/// <summary>
	/// Array1OfTextFontDefDelete always runs. operator_delete follows only when (A_0 &amp; 1) is
	/// nonzero, so A_0 = 1 frees the object and A_0 = 0 leaves it allocated. a is returned either
	/// way.
	/// </summary>
	internal static unsafe void* IGESGraph_Array1OfTextFontDef_DeletingDestruct(IGESGraph_Array1OfTextFontDef* a, uint A_0)
	{
		void* result;
		Array1OfTextFontDefDelete(a);
		if ((A_0 & 1u) != 0)
			operator_delete(a);
		result = a;
		return result;
	}

	/// <summary>
	/// Stores the Color item's address in the slot, then calls BeginScope on the handle. With
	/// anItem null, the slot becomes 0 and BeginScope still runs.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Color* Handle_IGESGraph_Color_Construct(Handle_IGESGraph_Color* a, IGESGraph_Color* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Reads the slot back as an IGESGraph_Color*; the handle is left unchanged, and an empty
	/// handle yields null.
	/// </summary>
	internal static unsafe IGESGraph_Color* Handle_IGESGraph_Color_Access(Handle_IGESGraph_Color* a)
	{
		IGESGraph_Color* result;
		result = (IGESGraph_Color*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Same store-then-BeginScope pattern, for a LevelListEntity item.
	/// </summary>
	internal static unsafe Handle_IGESData_LevelListEntity* Handle_IGESData_LevelListEntity_Construct(Handle_IGESData_LevelListEntity* a, IGESData_LevelListEntity* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Copy construct: a gets aHandle's pointer, and BeginScope then runs on a, so both handles end
	/// up referring to the same object.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_DefinitionLevel* Handle_IGESGraph_DefinitionLevel_Construct(Handle_IGESGraph_DefinitionLevel* a, Handle_IGESGraph_DefinitionLevel* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Wraps a DefinitionLevel item: the address is written first and BeginScope runs afterwards,
	/// as in every item overload here.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DefinitionLevel* Handle_IGESGraph_DefinitionLevel_Construct(Handle_IGESGraph_DefinitionLevel* a, IGESGraph_DefinitionLevel* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the raw DefinitionLevel pointer from offset 0 with no scope change.
	/// </summary>
	internal static unsafe IGESGraph_DefinitionLevel* Handle_IGESGraph_DefinitionLevel_Access(Handle_IGESGraph_DefinitionLevel* a)
	{
		IGESGraph_DefinitionLevel* result;
		result = (IGESGraph_DefinitionLevel*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Destroys the entity by casting it to IGESData_IGESEntity and calling that type's destructor.
	/// The C# pointer cast does not adjust the address, so the object must begin with its
	/// IGESData_IGESEntity part.
	/// </summary>
	internal static unsafe void IGESData_LevelListEntity_Destruct(IGESData_LevelListEntity* a)
	{
		IGESData_IGESEntity_Destruct((IGESData_IGESEntity*)a);
	}

	/// <summary>
	/// Copies aHandle's pointer into a and then calls BeginScope on a; aHandle is not modified.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_DrawingSize* Handle_IGESGraph_DrawingSize_Construct(Handle_IGESGraph_DrawingSize* a, Handle_IGESGraph_DrawingSize* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Writes the DrawingSize address into the slot before BeginScope, so BeginScope sees the new
	/// object.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DrawingSize* Handle_IGESGraph_DrawingSize_Construct(Handle_IGESGraph_DrawingSize* a, IGESGraph_DrawingSize* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Plain read of the stored DrawingSize pointer; no null check.
	/// </summary>
	internal static unsafe IGESGraph_DrawingSize* Handle_IGESGraph_DrawingSize_Access(Handle_IGESGraph_DrawingSize* a)
	{
		IGESGraph_DrawingSize* result;
		result = (IGESGraph_DrawingSize*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Tears the DrawingSize down through the shared IGESData_IGESEntity destructor at the same
	/// address.
	/// </summary>
	internal static unsafe void IGESGraph_DrawingSize_Destruct(IGESGraph_DrawingSize* a)
	{
		IGESData_IGESEntity_Destruct((IGESData_IGESEntity*)a);
	}

	/// <summary>
	/// Copy construct for DrawingUnits: the pointer is copied, then BeginScope runs on the new
	/// handle.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_DrawingUnits* Handle_IGESGraph_DrawingUnits_Construct(Handle_IGESGraph_DrawingUnits* a, Handle_IGESGraph_DrawingUnits* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Item construct: the slot is set to anItem, then BeginScope runs.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DrawingUnits* Handle_IGESGraph_DrawingUnits_Construct(Handle_IGESGraph_DrawingUnits* a, IGESGraph_DrawingUnits* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the stored DrawingUnits pointer as it is.
	/// </summary>
	internal static unsafe IGESGraph_DrawingUnits* Handle_IGESGraph_DrawingUnits_Access(Handle_IGESGraph_DrawingUnits* a)
	{
		IGESGraph_DrawingUnits* result;
		result = (IGESGraph_DrawingUnits*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Copy construct for GeneralModule; after it returns, the two handles share one address.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_GeneralModule* Handle_IGESGraph_GeneralModule_Construct(Handle_IGESGraph_GeneralModule* a, Handle_IGESGraph_GeneralModule* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Stores the GeneralModule address, then calls BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_GeneralModule* Handle_IGESGraph_GeneralModule_Construct(Handle_IGESGraph_GeneralModule* a, IGESGraph_GeneralModule* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Reads the slot back as an IGESGraph_GeneralModule*.
	/// </summary>
	internal static unsafe IGESGraph_GeneralModule* Handle_IGESGraph_GeneralModule_Access(Handle_IGESGraph_GeneralModule* a)
	{
		IGESGraph_GeneralModule* result;
		result = (IGESGraph_GeneralModule*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Unlike the entity Destruct methods, this one casts to Standard_Transient and calls
	/// Standard_Transient_Destruct, so the module's Standard_Transient part must sit at its start
	/// address.
	/// </summary>
	internal static unsafe void IGESGraph_GeneralModule_Destruct(IGESGraph_GeneralModule* a)
	{
		Standard_Transient_Destruct((Standard_Transient*)a);
	}

	/// <summary>
	/// Wraps an HArray1OfColor: the address is written into the slot and then BeginScope is called
	/// on the handle.
	/// </summary>
	internal static unsafe Handle_IGESGraph_HArray1OfColor* Handle_IGESGraph_HArray1OfColor_Construct(Handle_IGESGraph_HArray1OfColor* a, IGESGraph_HArray1OfColor* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the stored HArray1OfColor pointer with no checks.
	/// </summary>
	internal static unsafe IGESGraph_HArray1OfColor* Handle_IGESGraph_HArray1OfColor_Access(Handle_IGESGraph_HArray1OfColor* a)
	{
		IGESGraph_HArray1OfColor* result;
		result = (IGESGraph_HArray1OfColor*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Store-then-BeginScope for an HArray1OfTextDisplayTemplate item; a null item gives an empty
	/// slot that has still gone through BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_HArray1OfTextDisplayTemplate* Handle_IGESGraph_HArray1OfTextDisplayTemplate_Construct(Handle_IGESGraph_HArray1OfTextDisplayTemplate* a, IGESGraph_HArray1OfTextDisplayTemplate* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Plain read of the HArray1OfTextDisplayTemplate pointer held at offset 0.
	/// </summary>
	internal static unsafe IGESGraph_HArray1OfTextDisplayTemplate* Handle_IGESGraph_HArray1OfTextDisplayTemplate_Access(Handle_IGESGraph_HArray1OfTextDisplayTemplate* a)
	{
		IGESGraph_HArray1OfTextDisplayTemplate* result;
		result = (IGESGraph_HArray1OfTextDisplayTemplate*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Writes the HArray1OfTextFontDef address, then runs BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_HArray1OfTextFontDef* Handle_IGESGraph_HArray1OfTextFontDef_Construct(Handle_IGESGraph_HArray1OfTextFontDef* a, IGESGraph_HArray1OfTextFontDef* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the HArray1OfTextFontDef pointer stored in the handle.
	/// </summary>
	internal static unsafe IGESGraph_HArray1OfTextFontDef* Handle_IGESGraph_HArray1OfTextFontDef_Access(Handle_IGESGraph_HArray1OfTextFontDef* a)
	{
		IGESGraph_HArray1OfTextFontDef* result;
		result = (IGESGraph_HArray1OfTextFontDef*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Copy construct for HighLight: the 64-bit pointer is copied, then BeginScope runs on the
	/// destination.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_HighLight* Handle_IGESGraph_HighLight_Construct(Handle_IGESGraph_HighLight* a, Handle_IGESGraph_HighLight* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Stores the HighLight address and then calls BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_HighLight* Handle_IGESGraph_HighLight_Construct(Handle_IGESGraph_HighLight* a, IGESGraph_HighLight* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the raw HighLight pointer; the handle keeps its value.
	/// </summary>
	internal static unsafe IGESGraph_HighLight* Handle_IGESGraph_HighLight_Access(Handle_IGESGraph_HighLight* a)
	{
		IGESGraph_HighLight* result;
		result = (IGESGraph_HighLight*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Destroys the HighLight through the IGESData_IGESEntity destructor; the cast keeps the same
	/// address.
	/// </summary>
	internal static unsafe void IGESGraph_HighLight_Destruct(IGESGraph_HighLight* a)
	{
		IGESData_IGESEntity_Destruct((IGESData_IGESEntity*)a);
	}

	/// <summary>
	/// Copy construct for IntercharacterSpacing: copy the pointer first, then BeginScope.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_IntercharacterSpacing* Handle_IGESGraph_IntercharacterSpacing_Construct(Handle_IGESGraph_IntercharacterSpacing* a, Handle_IGESGraph_IntercharacterSpacing* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Item construct: write the address, then BeginScope on the handle.
	/// </summary>
	internal static unsafe Handle_IGESGraph_IntercharacterSpacing* Handle_IGESGraph_IntercharacterSpacing_Construct(Handle_IGESGraph_IntercharacterSpacing* a, IGESGraph_IntercharacterSpacing* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Reads back the IntercharacterSpacing pointer with no checks.
	/// </summary>
	internal static unsafe IGESGraph_IntercharacterSpacing* Handle_IGESGraph_IntercharacterSpacing_Access(Handle_IGESGraph_IntercharacterSpacing* a)
	{
		IGESGraph_IntercharacterSpacing* result;
		result = (IGESGraph_IntercharacterSpacing*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Routes destruction through IGESData_IGESEntity_Destruct, like the other entity types in this
	/// file.
	/// </summary>
	internal static unsafe void IGESGraph_IntercharacterSpacing_Destruct(IGESGraph_IntercharacterSpacing* a)
	{
		IGESData_IGESEntity_Destruct((IGESData_IGESEntity*)a);
	}

	/// <summary>
	/// Copy construct for LineFontDefPattern; both handles hold the same pointer afterwards.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_LineFontDefPattern* Handle_IGESGraph_LineFontDefPattern_Construct(Handle_IGESGraph_LineFontDefPattern* a, Handle_IGESGraph_LineFontDefPattern* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Writes the LineFontDefPattern address, then runs BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontDefPattern* Handle_IGESGraph_LineFontDefPattern_Construct(Handle_IGESGraph_LineFontDefPattern* a, IGESGraph_LineFontDefPattern* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Plain pointer read of the slot.
	/// </summary>
	internal static unsafe IGESGraph_LineFontDefPattern* Handle_IGESGraph_LineFontDefPattern_Access(Handle_IGESGraph_LineFontDefPattern* a)
	{
		IGESGraph_LineFontDefPattern* result;
		result = (IGESGraph_LineFontDefPattern*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Copy construct for LineFontDefTemplate, in the usual copy-then-BeginScope order.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_LineFontDefTemplate* Handle_IGESGraph_LineFontDefTemplate_Construct(Handle_IGESGraph_LineFontDefTemplate* a, Handle_IGESGraph_LineFontDefTemplate* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Stores the LineFontDefTemplate address before BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontDefTemplate* Handle_IGESGraph_LineFontDefTemplate_Construct(Handle_IGESGraph_LineFontDefTemplate* a, IGESGraph_LineFontDefTemplate* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the stored LineFontDefTemplate pointer.
	/// </summary>
	internal static unsafe IGESGraph_LineFontDefTemplate* Handle_IGESGraph_LineFontDefTemplate_Access(Handle_IGESGraph_LineFontDefTemplate* a)
	{
		IGESGraph_LineFontDefTemplate* result;
		result = (IGESGraph_LineFontDefTemplate*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Copy construct for LineFontPredefined: the pointer is copied and BeginScope runs on a.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_LineFontPredefined* Handle_IGESGraph_LineFontPredefined_Construct(Handle_IGESGraph_LineFontPredefined* a, Handle_IGESGraph_LineFontPredefined* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Item construct: write the address, then BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontPredefined* Handle_IGESGraph_LineFontPredefined_Construct(Handle_IGESGraph_LineFontPredefined* a, IGESGraph_LineFontPredefined* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Reads the LineFontPredefined pointer from offset 0.
	/// </summary>
	internal static unsafe IGESGraph_LineFontPredefined* Handle_IGESGraph_LineFontPredefined_Access(Handle_IGESGraph_LineFontPredefined* a)
	{
		IGESGraph_LineFontPredefined* result;
		result = (IGESGraph_LineFontPredefined*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Destroys through the IGESData_IGESEntity destructor at the same address.
	/// </summary>
	internal static unsafe void IGESGraph_LineFontPredefined_Destruct(IGESGraph_LineFontPredefined* a)
	{
		IGESData_IGESEntity_Destruct((IGESData_IGESEntity*)a);
	}

	/// <summary>
	/// Copy construct for NominalSize, copying the pointer before BeginScope.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_NominalSize* Handle_IGESGraph_NominalSize_Construct(Handle_IGESGraph_NominalSize* a, Handle_IGESGraph_NominalSize* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Stores the NominalSize address, then BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_NominalSize* Handle_IGESGraph_NominalSize_Construct(Handle_IGESGraph_NominalSize* a, IGESGraph_NominalSize* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the NominalSize pointer unchanged.
	/// </summary>
	internal static unsafe IGESGraph_NominalSize* Handle_IGESGraph_NominalSize_Access(Handle_IGESGraph_NominalSize* a)
	{
		IGESGraph_NominalSize* result;
		result = (IGESGraph_NominalSize*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Copy construct for Pick; aHandle is read and left as it was.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_Pick* Handle_IGESGraph_Pick_Construct(Handle_IGESGraph_Pick* a, Handle_IGESGraph_Pick* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Writes the Pick address into the slot and calls BeginScope afterwards.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Pick* Handle_IGESGraph_Pick_Construct(Handle_IGESGraph_Pick* a, IGESGraph_Pick* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Plain read of the Pick pointer.
	/// </summary>
	internal static unsafe IGESGraph_Pick* Handle_IGESGraph_Pick_Access(Handle_IGESGraph_Pick* a)
	{
		IGESGraph_Pick* result;
		result = (IGESGraph_Pick*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Pick is destroyed through the IGESData_IGESEntity destructor, like the other entities here.
	/// </summary>
	internal static unsafe void IGESGraph_Pick_Destruct(IGESGraph_Pick* a)
	{
		IGESData_IGESEntity_Destruct((IGESData_IGESEntity*)a);
	}

	/// <summary>
	/// Item overload for Protocol, complementing the copy overload earlier: write the address, then
	/// BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Protocol* Handle_IGESGraph_Protocol_Construct(Handle_IGESGraph_Protocol* a, IGESGraph_Protocol* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the stored Protocol pointer with no scope change.
	/// </summary>
	internal static unsafe IGESGraph_Protocol* Handle_IGESGraph_Protocol_Access(Handle_IGESGraph_Protocol* a)
	{
		IGESGraph_Protocol* result;
		result = (IGESGraph_Protocol*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Protocol, like the modules, is destroyed through Standard_Transient_Destruct rather than the
	/// entity destructor.
	/// </summary>
	internal static unsafe void IGESGraph_Protocol_Destruct(IGESGraph_Protocol* a)
	{
		Standard_Transient_Destruct((Standard_Transient*)a);
	}

	/// <summary>
	/// Copy construct for ReadWriteModule: the pointer is copied, then BeginScope runs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_ReadWriteModule* Handle_IGESGraph_ReadWriteModule_Construct(Handle_IGESGraph_ReadWriteModule* a, Handle_IGESGraph_ReadWriteModule* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Stores the ReadWriteModule address before calling BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_ReadWriteModule* Handle_IGESGraph_ReadWriteModule_Construct(Handle_IGESGraph_ReadWriteModule* a, IGESGraph_ReadWriteModule* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Reads back the ReadWriteModule pointer.
	/// </summary>
	internal static unsafe IGESGraph_ReadWriteModule* Handle_IGESGraph_ReadWriteModule_Access(Handle_IGESGraph_ReadWriteModule* a)
	{
		IGESGraph_ReadWriteModule* result;
		result = (IGESGraph_ReadWriteModule*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Destruction goes through Standard_Transient_Destruct on the same address.
	/// </summary>
	internal static unsafe void IGESGraph_ReadWriteModule_Destruct(IGESGraph_ReadWriteModule* a)
	{
		Standard_Transient_Destruct((Standard_Transient*)a);
	}

	/// <summary>
	/// Copy construct for SpecificModule; both handles share the pointer afterwards.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_SpecificModule* Handle_IGESGraph_SpecificModule_Construct(Handle_IGESGraph_SpecificModule* a, Handle_IGESGraph_SpecificModule* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Writes the SpecificModule address, then BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_SpecificModule* Handle_IGESGraph_SpecificModule_Construct(Handle_IGESGraph_SpecificModule* a, IGESGraph_SpecificModule* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the stored SpecificModule pointer.
	/// </summary>
	internal static unsafe IGESGraph_SpecificModule* Handle_IGESGraph_SpecificModule_Access(Handle_IGESGraph_SpecificModule* a)
	{
		IGESGraph_SpecificModule* result;
		result = (IGESGraph_SpecificModule*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Destroys the module through Standard_Transient_Destruct.
	/// </summary>
	internal static unsafe void IGESGraph_SpecificModule_Destruct(IGESGraph_SpecificModule* a)
	{
		Standard_Transient_Destruct((Standard_Transient*)a);
	}

	/// <summary>
	/// Store-then-BeginScope for a TextDisplayTemplate item.
	/// </summary>
	internal static unsafe Handle_IGESGraph_TextDisplayTemplate* Handle_IGESGraph_TextDisplayTemplate_Construct(Handle_IGESGraph_TextDisplayTemplate* a, IGESGraph_TextDisplayTemplate* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Plain read of the TextDisplayTemplate pointer.
	/// </summary>
	internal static unsafe IGESGraph_TextDisplayTemplate* Handle_IGESGraph_TextDisplayTemplate_Access(Handle_IGESGraph_TextDisplayTemplate* a)
	{
		IGESGraph_TextDisplayTemplate* result;
		result = (IGESGraph_TextDisplayTemplate*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Writes the TextFontDef address, then calls BeginScope on the handle.
	/// </summary>
	internal static unsafe Handle_IGESGraph_TextFontDef* Handle_IGESGraph_TextFontDef_Construct(Handle_IGESGraph_TextFontDef* a, IGESGraph_TextFontDef* anItem)
	{
		*(long*)a = (long)anItem;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Returns the TextFontDef pointer held in the slot.
	/// </summary>
	internal static unsafe IGESGraph_TextFontDef* Handle_IGESGraph_TextFontDef_Access(Handle_IGESGraph_TextFontDef* a)
	{
		IGESGraph_TextFontDef* result;
		result = (IGESGraph_TextFontDef*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Allocates raw memory for a TextFontDef object through operator_new; no constructor runs.
	/// </summary>
	internal static unsafe void* IGESGraph_TextFontDef_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Returns a TextFontDef block to operator_delete without running any destructor.
	/// </summary>
	internal static unsafe void IGESGraph_TextFontDef_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Empty DefinitionLevel handle: the slot is 0 and BeginScope is skipped, so a later Destruct
	/// reaches EndScope with a zero slot.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DefinitionLevel* Handle_IGESGraph_DefinitionLevel_Construct(Handle_IGESGraph_DefinitionLevel* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Delegates to Handle_Standard_Transient_Assign with the source's raw pointer and returns the
	/// destination.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DefinitionLevel* Handle_IGESGraph_DefinitionLevel_Assign(Handle_IGESGraph_DefinitionLevel* a, Handle_IGESGraph_DefinitionLevel* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_DefinitionLevel* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Raw operator_new wrapper for a DefinitionLevel handle's storage.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_DefinitionLevel_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Frees the storage through operator_delete; call Destruct first if the handle holds an
	/// object.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_DefinitionLevel_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Forwards to EndScope and nothing else.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_DefinitionLevel_Destruct(Handle_IGESGraph_DefinitionLevel* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Zeroes the DrawingSize slot without calling BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DrawingSize* Handle_IGESGraph_DrawingSize_Construct(Handle_IGESGraph_DrawingSize* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Reads the source pointer and hands it to the shared Assign routine; the destination is
	/// returned.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DrawingSize* Handle_IGESGraph_DrawingSize_Assign(Handle_IGESGraph_DrawingSize* a, Handle_IGESGraph_DrawingSize* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_DrawingSize* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Passes the requested byte count to operator_new.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_DrawingSize_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Releases through operator_delete only.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_DrawingSize_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the DrawingSize handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_DrawingSize_Destruct(Handle_IGESGraph_DrawingSize* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Creates an empty DrawingUnits handle with slot 0.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DrawingUnits* Handle_IGESGraph_DrawingUnits_Construct(Handle_IGESGraph_DrawingUnits* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Shared assign pattern: read the source slot, call Handle_Standard_Transient_Assign, return
	/// a.
	/// </summary>
	internal static unsafe Handle_IGESGraph_DrawingUnits* Handle_IGESGraph_DrawingUnits_Assign(Handle_IGESGraph_DrawingUnits* a, Handle_IGESGraph_DrawingUnits* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_DrawingUnits* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Allocates uninitialised storage via operator_new.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_DrawingUnits_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Frees storage via operator_delete.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_DrawingUnits_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the DrawingUnits handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_DrawingUnits_Destruct(Handle_IGESGraph_DrawingUnits* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Empty HighLight handle: slot 0, no BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_HighLight* Handle_IGESGraph_HighLight_Construct(Handle_IGESGraph_HighLight* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Assign through the base handle routine; an empty source passes null.
	/// </summary>
	internal static unsafe Handle_IGESGraph_HighLight* Handle_IGESGraph_HighLight_Assign(Handle_IGESGraph_HighLight* a, Handle_IGESGraph_HighLight* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_HighLight* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// operator_new wrapper.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_HighLight_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// operator_delete wrapper.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_HighLight_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the HighLight handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_HighLight_Destruct(Handle_IGESGraph_HighLight* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Zero-initialises the IntercharacterSpacing slot.
	/// </summary>
	internal static unsafe Handle_IGESGraph_IntercharacterSpacing* Handle_IGESGraph_IntercharacterSpacing_Construct(Handle_IGESGraph_IntercharacterSpacing* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Reads the source pointer and delegates to Handle_Standard_Transient_Assign.
	/// </summary>
	internal static unsafe Handle_IGESGraph_IntercharacterSpacing* Handle_IGESGraph_IntercharacterSpacing_Assign(Handle_IGESGraph_IntercharacterSpacing* a, Handle_IGESGraph_IntercharacterSpacing* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_IntercharacterSpacing* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Raw allocation of the requested size.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_IntercharacterSpacing_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Raw release of the block.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_IntercharacterSpacing_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_IntercharacterSpacing_Destruct(Handle_IGESGraph_IntercharacterSpacing* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Empty LineFontDefPattern handle.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontDefPattern* Handle_IGESGraph_LineFontDefPattern_Construct(Handle_IGESGraph_LineFontDefPattern* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Assign via the base routine, returning the destination.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontDefPattern* Handle_IGESGraph_LineFontDefPattern_Assign(Handle_IGESGraph_LineFontDefPattern* a, Handle_IGESGraph_LineFontDefPattern* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_LineFontDefPattern* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// operator_new wrapper.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_LineFontDefPattern_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// operator_delete wrapper.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_LineFontDefPattern_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_LineFontDefPattern_Destruct(Handle_IGESGraph_LineFontDefPattern* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Empty LineFontDefTemplate handle with slot 0.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontDefTemplate* Handle_IGESGraph_LineFontDefTemplate_Construct(Handle_IGESGraph_LineFontDefTemplate* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Assign via Handle_Standard_Transient_Assign.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontDefTemplate* Handle_IGESGraph_LineFontDefTemplate_Assign(Handle_IGESGraph_LineFontDefTemplate* a, Handle_IGESGraph_LineFontDefTemplate* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_LineFontDefTemplate* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Allocates the given number of bytes.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_LineFontDefTemplate_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Frees the block.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_LineFontDefTemplate_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_LineFontDefTemplate_Destruct(Handle_IGESGraph_LineFontDefTemplate* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Empty LineFontPredefined handle.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontPredefined* Handle_IGESGraph_LineFontPredefined_Construct(Handle_IGESGraph_LineFontPredefined* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Assign through the base handle routine.
	/// </summary>
	internal static unsafe Handle_IGESGraph_LineFontPredefined* Handle_IGESGraph_LineFontPredefined_Assign(Handle_IGESGraph_LineFontPredefined* a, Handle_IGESGraph_LineFontPredefined* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_LineFontPredefined* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// operator_new wrapper.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_LineFontPredefined_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// operator_delete wrapper.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_LineFontPredefined_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_LineFontPredefined_Destruct(Handle_IGESGraph_LineFontPredefined* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Empty NominalSize handle: slot set to 0.
	/// </summary>
	internal static unsafe Handle_IGESGraph_NominalSize* Handle_IGESGraph_NominalSize_Construct(Handle_IGESGraph_NominalSize* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Reads the source slot and assigns through the base routine.
	/// </summary>
	internal static unsafe Handle_IGESGraph_NominalSize* Handle_IGESGraph_NominalSize_Assign(Handle_IGESGraph_NominalSize* a, Handle_IGESGraph_NominalSize* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_NominalSize* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Raw allocation.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_NominalSize_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Raw release.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_NominalSize_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_NominalSize_Destruct(Handle_IGESGraph_NominalSize* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Empty Pick handle.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Pick* Handle_IGESGraph_Pick_Construct(Handle_IGESGraph_Pick* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Assign via the base routine; returns a.
	/// </summary>
	internal static unsafe Handle_IGESGraph_Pick* Handle_IGESGraph_Pick_Assign(Handle_IGESGraph_Pick* a, Handle_IGESGraph_Pick* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_Pick* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// operator_new wrapper.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_Pick_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// operator_delete wrapper.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_Pick_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the Pick handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_Pick_Destruct(Handle_IGESGraph_Pick* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// Untyped allocation wrapper, identical in behaviour to the typed New methods above.
	/// </summary>
	internal static unsafe void* OperatorNew1(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Untyped release through operator_delete.
	/// </summary>
	internal static unsafe void OperatorDelete1(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Another untyped allocation wrapper with the same behaviour as OperatorNew1.
	/// </summary>
	internal static unsafe void* OperatorNew2(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Same behaviour as OperatorDelete1.
	/// </summary>
	internal static unsafe void OperatorDelete2(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// Empty UniformRectGrid handle: slot 0 and no BeginScope.
	/// </summary>
	internal static unsafe Handle_IGESGraph_UniformRectGrid* Handle_IGESGraph_UniformRectGrid_Construct(Handle_IGESGraph_UniformRectGrid* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Copy construct: copies aHandle's pointer into a, then calls BeginScope on a.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Handle_IGESGraph_UniformRectGrid* Handle_IGESGraph_UniformRectGrid_Construct(Handle_IGESGraph_UniformRectGrid* a, Handle_IGESGraph_UniformRectGrid* aHandle)
	{
		*(long*)a = *(long*)aHandle;
		Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)a);
		return a;
	}

	/// <summary>
	/// Reads the source pointer and delegates to Handle_Standard_Transient_Assign, returning the
	/// destination.
	/// </summary>
	internal static unsafe Handle_IGESGraph_UniformRectGrid* Handle_IGESGraph_UniformRectGrid_Assign(Handle_IGESGraph_UniformRectGrid* a, Handle_IGESGraph_UniformRectGrid* aHandle)
	{
		Standard_Transient* anItem;
		Handle_IGESGraph_UniformRectGrid* result;
		anItem = (Standard_Transient*)*(long*)aHandle;
		Handle_Standard_Transient_Assign((Handle_Standard_Transient*)a, anItem);
		result = a;
		return result;
	}

	/// <summary>
	/// Allocates uninitialised storage of the given size.
	/// </summary>
	internal static unsafe void* Handle_IGESGraph_UniformRectGrid_New(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}

	/// <summary>
	/// Frees storage through operator_delete without a destructor call.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_UniformRectGrid_Delete(void* theAddress)
	{
		operator_delete(theAddress);
	}

	/// <summary>
	/// EndScope on the UniformRectGrid handle.
	/// </summary>
	internal static unsafe void Handle_IGESGraph_UniformRectGrid_Destruct(Handle_IGESGraph_UniformRectGrid* a)
	{
		Handle_Standard_Transient_EndScope((Handle_Standard_Transient*)a);
	}

	/// <summary>
	/// A third untyped operator_new wrapper, behaving like OperatorNew1 and OperatorNew2.
	/// </summary>
	internal static unsafe void* OperatorNew3(ulong theSize)
	{
		void* ptr;
		ptr = operator_new(theSize);
		return ptr;
	}
}
