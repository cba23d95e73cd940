/*
 * Static unsafe helpers on Module1 for native shape-topology objects, covering their handles,
 * memory blocks, arrays, lists, sequences and maps. A handle is read and written only through its
 * first 8 bytes, which hold the object pointer. HandleInit zeroes that word, HandleGet reads it
 * back as a typed pointer, and HandleAssign writes it and then passes the handle to agcf;
 * HandleRelease passes it to agcg. Every Allocate* helper forwards a byte count to agch and every
 * Free* helper forwards an address to agci. Collections are changed only through per-type
 * functions, and none of these helpers checks for null pointers, missing keys or out-of-range
 * indices.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets the handle's first 8 bytes as an edge pointer and returns it as is, without
    /// passing through agcf or agcg. A handle zeroed by a HandleInit-style write yields a null
    /// pointer here, so callers must test the result before dereferencing it.
    /// </summary>
    internal static TopoDS_TEdge* HandleGet(Handle_TopoDS_TEdge* a){
        TopoDS_TEdge* movePtrResult;
        movePtrResult = *(TopoDS_TEdge**)a;
        return movePtrResult;
    }
    internal static TopoDS_TFace* HandleGet(Handle_TopoDS_TFace* a){
        TopoDS_TFace* movePtrResult;
        movePtrResult = *(TopoDS_TFace**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Same single-word read as the other HandleGet overloads; only the pointer type differs, so
    /// changing the handle layout means changing every overload in this file together.
    /// </summary>
    internal static TopoDS_TShell* HandleGet(Handle_TopoDS_TShell* a){
        TopoDS_TShell* movePtrResult;
        movePtrResult = *(TopoDS_TShell**)a;
        return movePtrResult;
    }
    internal static TopoDS_TSolid* HandleGet(Handle_TopoDS_TSolid* a){
        TopoDS_TSolid* movePtrResult;
        movePtrResult = *(TopoDS_TSolid**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Writes 0L over the whole pointer word, making the handle empty without calling agcf or agcg.
    /// Example: after this call, HandleGet on the same vertex handle returns a null pointer. The
    /// call does not read the previous contents, so it is only meant for raw, uninitialized handle
    /// storage, not for a handle that already holds a pointer.
    /// </summary>
    internal static Handle_TopoDS_TVertex* HandleInit(Handle_TopoDS_TVertex* a){
        *(long*)a = 0L;
        return a;
    }
    internal static TopoDS_TVertex* HandleGet(Handle_TopoDS_TVertex* a){
        TopoDS_TVertex* movePtrResult;
        movePtrResult = *(TopoDS_TVertex**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Returns the stored wire pointer directly; the handle stays the owner of whatever agcf
    /// recorded, and the caller gets a borrowed pointer.
    /// </summary>
    internal static TopoDS_TWire* HandleGet(Handle_TopoDS_TWire* a){
        TopoDS_TWire* movePtrResult;
        movePtrResult = *(TopoDS_TWire**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Handle-to-handle assignment copies the source's 8-byte pointer word into a, and only then
    /// passes a to agcf. That order matters: agcf sees the new pointer, not the old one. The old
    /// pointer in a is overwritten without being passed to agcg, so nothing shown here gives up
    /// what a held before.
    /// </summary>
    internal static Handle_TopoDS_UnCompatibleShapes* HandleAssign(Handle_TopoDS_UnCompatibleShapes* a, Handle_TopoDS_UnCompatibleShapes* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Item overload: stores the raw object pointer instead of copying another handle, then makes
    /// the same agcf call. A null anItem is stored as is and still reaches agcf.
    /// </summary>
    internal static Handle_TopoDS_UnCompatibleShapes* HandleAssign(Handle_TopoDS_UnCompatibleShapes* a, TopoDS_UnCompatibleShapes* anItem){
        *(TopoDS_UnCompatibleShapes**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Reads back whatever either HandleAssign overload last stored, with no count or validity
    /// check.
    /// </summary>
    internal static TopoDS_UnCompatibleShapes* HandleGet(Handle_TopoDS_UnCompatibleShapes* a){
        TopoDS_UnCompatibleShapes* movePtrResult;
        movePtrResult = *(TopoDS_UnCompatibleShapes**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Hands the handle to agcg, the counterpart call that the assignment helpers never make
    /// themselves. This helper does not zero the pointer word, so a later HandleGet on the same
    /// handle still returns the old pointer.
    /// </summary>
    internal static void HandleRelease(Handle_TopoDS_UnCompatibleShapes* a){
        agcg((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Forwards the requested byte count unchanged to agch; no rounding, zero check or null check
    /// on the result happens here.
    /// </summary>
    internal static void* AllocateListNodeOfListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    /// <summary>
    /// Passes the address straight to agci. The block should come from one of the Allocate*
    /// helpers, since they all use agch.
    /// </summary>
    internal static void FreeListNodeOfListOfShape(void* theAddress){
        agci(theAddress);
    }
    internal static void* AllocateListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeListOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// List assignment is done entirely by akkh with the target first and source second; swapping
    /// the arguments would copy in the wrong direction.
    /// </summary>
    internal static void AssignListOfShape(TopTools_ListOfShape* a, TopTools_ListOfShape* Other){
        akkh(a, Other);
    }
    /// <summary>
    /// Allocation for the array object itself, separate from the elements that aeoy later tears
    /// down in DestroyArray.
    /// </summary>
    internal static void* AllocateArray1OfListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeArray1OfListOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Runs aeoy on the array in place and does not free the array's own block. Use this for arrays
    /// whose storage belongs to someone else, such as ones embedded in another object.
    /// </summary>
    internal static void DestroyArray(TopTools_Array1OfListOfShape* a){
        aeoy(a);
    }
    /// <summary>
    /// The lower bound is read as the first 4-byte int of the array object, so this depends on the
    /// lower index being the first field. Example: an array spanning 1..10 returns 1 here.
    /// </summary>
    internal static int ArrayLower(TopTools_Array1OfListOfShape* a){
        int movePtrResult;
        movePtrResult = *(int*)a;
        return movePtrResult;
    }
    /// <summary>
    /// Delete-style destructor: aeoy always runs first, and the block itself is freed with agci
    /// only when bit 0 of flags is set. Example: flags 1 or 3 destroys and frees; flags 0 or 2
    /// destroys only and leaves the memory with the caller.
    /// </summary>
    internal static void* DeleteArray(TopTools_Array1OfListOfShape* a, uint flags){
        aeoy(a);
        // Only the lowest bit is tested; higher bits have no effect in this helper.
        if((flags & 1u) != 0u){
            agci(a);
        }
        // The same address is returned in both cases. When bit 0 was set, that memory has already
        // gone to agci and must not be dereferenced.
        void* movePtrResult;
        movePtrResult = a;
        return movePtrResult;
    }
    internal static void* AllocateShapeArrayBlock(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeShapeArrayBlock(void* theAddress){
        agci(theAddress);
    }
    internal static void* AllocateArray1OfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeArray1OfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Shape arrays are destroyed by aepz rather than aeoy; each array type must be paired with its
    /// own destroy function.
    /// </summary>
    internal static void DestroyArray(TopTools_Array1OfShape* a){
        aepz(a);
    }
    /// <summary>
    /// Like the list-array version, this takes the first int of the object as the lower bound.
    /// </summary>
    internal static int ArrayLower(TopTools_Array1OfShape* a){
        int movePtrResult;
        movePtrResult = *(int*)a;
        return movePtrResult;
    }
    /// <summary>
    /// Same flag rule as the list-array DeleteArray, but with aepz as the destructor. Example:
    /// flags 1 calls aepz and then agci on a.
    /// </summary>
    internal static void* DeleteArray(TopTools_Array1OfShape* a, uint flags){
        aepz(a);
        if((flags & 1u) != 0u){
            agci(a);
        }
        void* movePtrResult;
        movePtrResult = a;
        return movePtrResult;
    }
    internal static void* AllocateArray2OfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeArray2OfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Two-dimensional shape arrays use akko for destruction; as with the one-dimensional forms,
    /// the array's own block is not freed here.
    /// </summary>
    internal static void DestroyArray(TopTools_Array2OfShape* a){
        akko(a);
    }
    /// <summary>
    /// Only the lower row bound is exposed, taken from the first int of the object; no column bound
    /// is read in this file.
    /// </summary>
    internal static int ArrayLowerRow(TopTools_Array2OfShape* a){
        int movePtrResult;
        movePtrResult = *(int*)a;
        return movePtrResult;
    }
    /// <summary>
    /// akko runs unconditionally, then agci runs when flags has bit 0 set. The returned pointer
    /// equals a either way.
    /// </summary>
    internal static void* DeleteArray(TopTools_Array2OfShape* a, uint flags){
        akko(a);
        if((flags & 1u) != 0u){
            agci(a);
        }
        void* movePtrResult;
        movePtrResult = a;
        return movePtrResult;
    }
    /// <summary>
    /// Copies the node pointer word from another handle, then calls agcf on the target, following
    /// the same pattern as every other handle-to-handle assignment here.
    /// </summary>
    internal static Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* a, Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Clears an integer-keyed list map by calling akkq with a fixed second argument of 1; every
    /// ClearMap in this file passes 1 to its own clear function.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfIntegerListOfShape* a){
        akkq(a, 1);
    }
    internal static void* AllocateDataMapOfIntegerListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfIntegerListOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Node handle for the integer-to-shape map; apart from the types, the body matches the other
    /// node HandleAssign overloads.
    /// </summary>
    internal static Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* a, Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// akkv clears the integer-to-shape map and also takes the constant 1.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfIntegerShape* a){
        akkv(a, 1);
    }
    internal static void* AllocateDataMapOfIntegerShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfIntegerShape(void* theAddress){
        agci(theAddress);
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* a, Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Oriented-shape maps use their own clear functions, akle here and aklf below, rather than the
    /// plain shape-keyed ones.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfOrientedShapeInteger* a){
        akle(a, 1);
    }
    internal static void* AllocateDataMapOfOrientedShapeInteger(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfOrientedShapeInteger(void* theAddress){
        agci(theAddress);
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* a, Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static void ClearMap(TopTools_DataMapOfOrientedShapeShape* a){
        aklf(a, 1);
    }
    internal static void* AllocateDataMapOfOrientedShapeShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfOrientedShapeShape(void* theAddress){
        agci(theAddress);
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* a, Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// aklo clears the shape-to-integer map; the map object stays allocated and usable after
    /// clearing.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfShapeInteger* a){
        aklo(a, 1);
    }
    internal static void* AllocateDataMapOfShapeInteger(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfShapeInteger(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// The one non-TopTools handle here, a TColStd integer-list node, still goes through the shared
    /// Handle_Standard_Transient cast before agcf.
    /// </summary>
    internal static Handle_TColStd_ListNodeOfListOfInteger* HandleAssign(Handle_TColStd_ListNodeOfListOfInteger* a, Handle_TColStd_ListNodeOfListOfInteger* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* a, Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Shape-to-integer-list maps are cleared by aklt with argument 1.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfShapeListOfInteger* a){
        aklt(a, 1);
    }
    internal static void* AllocateDataMapOfShapeListOfInteger(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfShapeListOfInteger(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// The shape-to-shape-list map has allocate and free helpers but no ClearMap in this file.
    /// </summary>
    internal static void* AllocateDataMapOfShapeListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfShapeListOfShape(void* theAddress){
        agci(theAddress);
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* a, Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// akly clears the shape-to-real map.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfShapeReal* a){
        akly(a, 1);
    }
    internal static void* AllocateDataMapOfShapeReal(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfShapeReal(void* theAddress){
        agci(theAddress);
    }
    internal static Handle_TopTools_SequenceNodeOfSequenceOfShape* HandleAssign(Handle_TopTools_SequenceNodeOfSequenceOfShape* a, Handle_TopTools_SequenceNodeOfSequenceOfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Copy construction runs in two steps. agfa first sets up a as a base sequence, then akmi
    /// copies Other into it. akmi is the same call AssignSequenceOfShape uses, so the construction
    /// step ensures akmi works on a set-up sequence rather than raw memory.
    /// </summary>
    internal static TopTools_SequenceOfShape* ConstructSequenceOfShape(TopTools_SequenceOfShape* a, TopTools_SequenceOfShape* Other){
        // The cast to TCollection_BaseSequence is needed because agfa takes the base type; the
        // shape sequence is passed at the same address.
        agfa((TCollection_BaseSequence*)a);
        akmi(a, Other);
        // This returns a itself, not akmi's result, so the caller always gets the constructed
        // object back.
        return a;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* a, Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// akmh clears the shape-to-sequence map, again with the constant 1.
    /// </summary>
    internal static void ClearMap(TopTools_DataMapOfShapeSequenceOfShape* a){
        akmh(a, 1);
    }
    internal static void* AllocateDataMapOfShapeSequenceOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfShapeSequenceOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// As with the other maps, the shape-to-shape map's storage comes from agch and goes back
    /// through agci.
    /// </summary>
    internal static void* AllocateDataMapOfShapeShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeDataMapOfShapeShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Stores a raw node pointer into an integer-list-map node handle, then calls agcf. A handle
    /// written this way is read back unchanged by the matching HandleGet below.
    /// </summary>
    internal static Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* a, TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* anItem){
        *(TopTools_DataMapNodeOfDataMapOfIntegerListOfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Returns the node pointer last written by either HandleAssign overload for this node type.
    /// </summary>
    internal static TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* a){
        TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfIntegerListOfShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* a, TopTools_DataMapNodeOfDataMapOfIntegerShape* anItem){
        *(TopTools_DataMapNodeOfDataMapOfIntegerShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfIntegerShape* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* a){
        TopTools_DataMapNodeOfDataMapOfIntegerShape* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfIntegerShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* a, TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* anItem){
        *(TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* a){
        TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* a, TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* anItem){
        *(TopTools_DataMapNodeOfDataMapOfOrientedShapeShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* a){
        TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfOrientedShapeShape**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Item assignment for shape-to-integer nodes: the pointer is written before agcf runs, as in
    /// every other item overload.
    /// </summary>
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* a, TopTools_DataMapNodeOfDataMapOfShapeInteger* anItem){
        *(TopTools_DataMapNodeOfDataMapOfShapeInteger**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfShapeInteger* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* a){
        TopTools_DataMapNodeOfDataMapOfShapeInteger* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfShapeInteger**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Integer-list assignment delegates to akmo, target first and source second.
    /// </summary>
    internal static void AssignListOfInteger(TColStd_ListOfInteger* a, TColStd_ListOfInteger* Other){
        akmo(a, Other);
    }
    /// <summary>
    /// akmp empties the list in place; the list object remains valid afterwards.
    /// </summary>
    internal static void ClearListOfInteger(TColStd_ListOfInteger* a){
        akmp(a);
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* a, TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* anItem){
        *(TopTools_DataMapNodeOfDataMapOfShapeListOfInteger**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* a){
        TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfShapeListOfInteger**)a;
        return movePtrResult;
    }
    /// <summary>
    /// There is no handle-to-handle overload for this node type in the file, only this item form
    /// and its HandleGet.
    /// </summary>
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* a, TopTools_DataMapNodeOfDataMapOfShapeListOfShape* anItem){
        *(TopTools_DataMapNodeOfDataMapOfShapeListOfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfShapeListOfShape* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* a){
        TopTools_DataMapNodeOfDataMapOfShapeListOfShape* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfShapeListOfShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* a, TopTools_DataMapNodeOfDataMapOfShapeReal* anItem){
        *(TopTools_DataMapNodeOfDataMapOfShapeReal**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfShapeReal* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* a){
        TopTools_DataMapNodeOfDataMapOfShapeReal* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfShapeReal**)a;
        return movePtrResult;
    }
    /// <summary>
    /// akmq empties the sequence in place; it takes no flag, unlike the map clears.
    /// </summary>
    internal static void ClearSequenceOfShape(TopTools_SequenceOfShape* a){
        akmq(a);
    }
    /// <summary>
    /// Returns what akmi returns, which may differ from how the copy constructor returns a
    /// directly.
    /// </summary>
    internal static TopTools_SequenceOfShape* AssignSequenceOfShape(TopTools_SequenceOfShape* a, TopTools_SequenceOfShape* Other){
        TopTools_SequenceOfShape* movePtrResult;
        movePtrResult = akmi(a, Other);
        return movePtrResult;
    }
    /// <summary>
    /// Default construction consists only of the base-sequence setup by agfa. Call this, or the
    /// copy form, before any akmi or akmq call on fresh memory.
    /// </summary>
    internal static TopTools_SequenceOfShape* ConstructSequenceOfShape(TopTools_SequenceOfShape* a){
        agfa((TCollection_BaseSequence*)a);
        return a;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* a, TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* anItem){
        *(TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* a){
        TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* HandleAssign(Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* a, TopTools_DataMapNodeOfDataMapOfShapeShape* anItem){
        *(TopTools_DataMapNodeOfDataMapOfShapeShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_DataMapNodeOfDataMapOfShapeShape* HandleGet(Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* a){
        TopTools_DataMapNodeOfDataMapOfShapeShape* movePtrResult;
        movePtrResult = *(TopTools_DataMapNodeOfDataMapOfShapeShape**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Iterator objects get their own allocate and free pair, which still forwards to agch and agci
    /// like every other allocator here.
    /// </summary>
    internal static void* AllocateIteratorOfDataMapOfIntegerListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfIntegerListOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// The key is passed by pointer, not by value, and akmy returns a pointer into the map's stored
    /// list. The pointer refers to map storage, so edits through it change the map. Behaviour for a
    /// key that is absent is left to akmy.
    /// </summary>
    internal static TopTools_ListOfShape* FindInMap(TopTools_DataMapOfIntegerListOfShape* a, Int32* K){
        TopTools_ListOfShape* movePtrResult;
        movePtrResult = akmy(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfIntegerShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfIntegerShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akni looks up the shape for an integer key; the result points at the stored shape rather
    /// than a copy.
    /// </summary>
    internal static TopoDS_Shape* FindInMap(TopTools_DataMapOfIntegerShape* a, Int32* K){
        TopoDS_Shape* movePtrResult;
        movePtrResult = akni(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfOrientedShapeInteger(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfOrientedShapeInteger(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Oriented-shape key lookup through akns returns a pointer to the stored integer, so writing
    /// through it updates the map entry in place.
    /// </summary>
    internal static Int32* FindInMap(TopTools_DataMapOfOrientedShapeInteger* a, TopoDS_Shape* K){
        Int32* movePtrResult;
        movePtrResult = akns(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfOrientedShapeShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfOrientedShapeShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akoc maps one oriented shape to another; like the other lookups, it returns a pointer to the
    /// stored value.
    /// </summary>
    internal static TopoDS_Shape* FindInMap(TopTools_DataMapOfOrientedShapeShape* a, TopoDS_Shape* K){
        TopoDS_Shape* movePtrResult;
        movePtrResult = akoc(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfShapeInteger(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfShapeInteger(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// Plain shape key lookup via akom. This is a different function from the oriented map's akns,
    /// so the two maps must not be mixed up.
    /// </summary>
    internal static Int32* FindInMap(TopTools_DataMapOfShapeInteger* a, TopoDS_Shape* K){
        Int32* movePtrResult;
        movePtrResult = akom(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfShapeListOfInteger(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfShapeListOfInteger(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akow returns the stored integer list for a shape key.
    /// </summary>
    internal static TColStd_ListOfInteger* FindInMap(TopTools_DataMapOfShapeListOfInteger* a, TopoDS_Shape* K){
        TColStd_ListOfInteger* movePtrResult;
        movePtrResult = akow(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfShapeListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfShapeListOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akpf returns the shape list stored for the key.
    /// </summary>
    internal static TopTools_ListOfShape* FindInMap(TopTools_DataMapOfShapeListOfShape* a, TopoDS_Shape* K){
        TopTools_ListOfShape* movePtrResult;
        movePtrResult = akpf(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfShapeReal(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfShapeReal(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akpp returns a pointer to the stored double, so callers can read or overwrite the real value
    /// in place.
    /// </summary>
    internal static Double* FindInMap(TopTools_DataMapOfShapeReal* a, TopoDS_Shape* K){
        Double* movePtrResult;
        movePtrResult = akpp(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfShapeSequenceOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfShapeSequenceOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akpz returns the stored sequence for a shape key.
    /// </summary>
    internal static TopTools_SequenceOfShape* FindInMap(TopTools_DataMapOfShapeSequenceOfShape* a, TopoDS_Shape* K){
        TopTools_SequenceOfShape* movePtrResult;
        movePtrResult = akpz(a, K);
        return movePtrResult;
    }
    internal static void* AllocateIteratorOfDataMapOfShapeShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIteratorOfDataMapOfShapeShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akqg returns the shape mapped to the given shape.
    /// </summary>
    internal static TopoDS_Shape* FindInMap(TopTools_DataMapOfShapeShape* a, TopoDS_Shape* K){
        TopoDS_Shape* movePtrResult;
        movePtrResult = akqg(a, K);
        return movePtrResult;
    }
    /// <summary>
    /// Handle-to-handle copy for the list-array handle: the 8-byte word is copied, then agcf runs
    /// on the target.
    /// </summary>
    internal static Handle_TopTools_HArray1OfListOfShape* HandleAssign(Handle_TopTools_HArray1OfListOfShape* a, Handle_TopTools_HArray1OfListOfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Wraps a raw list-array pointer in the handle and then calls agcf.
    /// </summary>
    internal static Handle_TopTools_HArray1OfListOfShape* HandleAssign(Handle_TopTools_HArray1OfListOfShape* a, TopTools_HArray1OfListOfShape* anItem){
        *(TopTools_HArray1OfListOfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_HArray1OfListOfShape* HandleGet(Handle_TopTools_HArray1OfListOfShape* a){
        TopTools_HArray1OfListOfShape* movePtrResult;
        movePtrResult = *(TopTools_HArray1OfListOfShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_HArray1OfShape* HandleAssign(Handle_TopTools_HArray1OfShape* a, Handle_TopTools_HArray1OfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Raw shape-array pointer stored into the handle before agcf runs.
    /// </summary>
    internal static Handle_TopTools_HArray1OfShape* HandleAssign(Handle_TopTools_HArray1OfShape* a, TopTools_HArray1OfShape* anItem){
        *(TopTools_HArray1OfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_HArray1OfShape* HandleGet(Handle_TopTools_HArray1OfShape* a){
        TopTools_HArray1OfShape* movePtrResult;
        movePtrResult = *(TopTools_HArray1OfShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_HArray2OfShape* HandleAssign(Handle_TopTools_HArray2OfShape* a, Handle_TopTools_HArray2OfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Same item-assign pattern for the two-dimensional shape array.
    /// </summary>
    internal static Handle_TopTools_HArray2OfShape* HandleAssign(Handle_TopTools_HArray2OfShape* a, TopTools_HArray2OfShape* anItem){
        *(TopTools_HArray2OfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_HArray2OfShape* HandleGet(Handle_TopTools_HArray2OfShape* a){
        TopTools_HArray2OfShape* movePtrResult;
        movePtrResult = *(TopTools_HArray2OfShape**)a;
        return movePtrResult;
    }
    /// <summary>
    /// Zeroes the sequence handle's word so that HandleGet returns null until an assign or reassign
    /// stores a pointer.
    /// </summary>
    internal static Handle_TopTools_HSequenceOfShape* HandleInit(Handle_TopTools_HSequenceOfShape* a){
        *(long*)a = 0L;
        return a;
    }
    internal static Handle_TopTools_HSequenceOfShape* HandleAssign(Handle_TopTools_HSequenceOfShape* a, Handle_TopTools_HSequenceOfShape* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static Handle_TopTools_HSequenceOfShape* HandleAssign(Handle_TopTools_HSequenceOfShape* a, TopTools_HSequenceOfShape* anItem){
        *(TopTools_HSequenceOfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Unlike HandleAssign, this does not write the word itself. It reads the source pointer and
    /// gives both the target handle and that pointer to agdc. The target's old value is therefore
    /// still in place when agdc runs.
    /// </summary>
    internal static Handle_TopTools_HSequenceOfShape* HandleReassign(Handle_TopTools_HSequenceOfShape* a, Handle_TopTools_HSequenceOfShape* aHandle){
        Handle_TopTools_HSequenceOfShape* movePtrResult;
        Standard_Transient* temporaryVariable0;
        // Reads the source pointer as a Standard_Transient pointer, matching the parameter type
        // agdc takes.
        temporaryVariable0 = *(Standard_Transient**)aHandle;
        // agdc receives the target handle cast to Handle_Standard_Transient; whatever ends up in
        // a's word after this call comes from agdc, not from this method.
        agdc((Handle_Standard_Transient*)a, temporaryVariable0);
        movePtrResult = a;
        return movePtrResult;
    }
    internal static TopTools_HSequenceOfShape* HandleGet(Handle_TopTools_HSequenceOfShape* a){
        TopTools_HSequenceOfShape* movePtrResult;
        movePtrResult = *(TopTools_HSequenceOfShape**)a;
        return movePtrResult;
    }
    /// <summary>
    /// agcg gets the sequence handle, mirroring the UnCompatibleShapes release above.
    /// </summary>
    internal static void HandleRelease(Handle_TopTools_HSequenceOfShape* a){
        agcg((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Address-map node handle copy: the pointer word is copied, then agcf runs.
    /// </summary>
    internal static Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* HandleAssign(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* a, Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* aHandle){
        *(long*)a = *(long*)aHandle;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* HandleAssign(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* a, TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* anItem){
        *(TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* HandleGet(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* a){
        TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* movePtrResult;
        movePtrResult = *(TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* HandleAssign(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* a, TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* anItem){
        *(TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* HandleGet(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* a){
        TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* movePtrResult;
        movePtrResult = *(TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape**)a;
        return movePtrResult;
    }
    internal static Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* HandleAssign(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* a, TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* anItem){
        *(TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape**)a = anItem;
        agcf((Handle_Standard_Transient*)a);
        return a;
    }
    internal static TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* HandleGet(Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* a){
        TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* movePtrResult;
        movePtrResult = *(TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape**)a;
        return movePtrResult;
    }
    internal static void* AllocateIndexedDataMapOfShapeAddress(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIndexedDataMapOfShapeAddress(void* theAddress){
        agci(theAddress);
    }
    internal static void** FindFromIndex(TopTools_IndexedDataMapOfShapeAddress* a, Int32 I){
        void** movePtrResult;
        movePtrResult = akrf(a, I);
        return movePtrResult;
    }
    /// <summary>
    /// akqv clears the indexed address map with the same constant 1 as the plain map clears.
    /// </summary>
    internal static void ClearMap(TopTools_IndexedDataMapOfShapeAddress* a){
        akqv(a, 1);
    }
    internal static void* AllocateIndexedDataMapOfShapeListOfShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    internal static void FreeIndexedDataMapOfShapeListOfShape(void* theAddress){
        agci(theAddress);
    }
    /// <summary>
    /// akru returns a pointer to the shape list at index I, which callers may edit in place.
    /// </summary>
    internal static TopTools_ListOfShape* FindFromIndex(TopTools_IndexedDataMapOfShapeListOfShape* a, Int32 I){
        TopTools_ListOfShape* movePtrResult;
        movePtrResult = akru(a, I);
        return movePtrResult;
    }
    internal static void* AllocateIndexedDataMapOfShapeShape(ulong theSize){
        void* movePtrResult;
        movePtrResult = agch(theSize);
        return movePtrResult;
    }
    /// <summary>
    /// The last free helper in the file; like every other Free* helper, it sends the address to
    /// agci.
    /// </summary>
    internal static void FreeIndexedDataMapOfShapeShape(void* theAddress){
        agci(theAddress);
    }
}
