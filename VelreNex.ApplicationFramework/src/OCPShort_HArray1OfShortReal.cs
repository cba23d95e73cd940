/*
 * Wraps native containers of System.Single values: a one-index array, a row-and-column array, a
 * sequence and its node, plus two maps with Assign, ReSize and Clear, their iterators and a map
 * node. Each object keeps a native pointer in NativeHandle, which a typed GetHandle returns. Every
 * method reads that pointer and passes it to a NativeMethods entry point, then converts the result
 * back. For Handle_ types it passes the 64-bit value stored at the pointer; for the map and
 * iterator types it passes the pointer itself. Objects built from an OCDummy start with a null
 * handle, so NativeHandle must be set before any other method is called.
 */
namespace VelreNex
{
/*=========================================================*/
public class OCPShort_HArray1OfShortReal : OCStandard_Persistent
{
/*-----------------------------------------------------*/
public unsafe OCPShort_HArray1OfShortReal(OCDummy dummy)
:base(dummy)
{
// success becomes true only after the body finishes, so the finally block calls Dispose(true) only
// when an exception leaves the object half-built.
bool success=false;
try{
// A null handle means nothing is wrapped yet: GetHandle returns null and Value would dereference
// it, so a real handle has to be stored here before use.
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe  System.Single Value (System.Int32  Index)
{
System.Single returnValue;
System.Single __arg1 = default(System.Single);
Handle_PShort_HArray1OfShortReal* __arg2;
System.Int32 __arg0 = Index;

// GetHandle only casts NativeHandle, which points at a handle slot; the native object's address is
// the 64-bit value held in that slot.
__arg2 = this.GetHandle();
// Reading *(long*)__arg2 pulls the object address out of the handle slot. Index is forwarded
// unchanged, so its valid range and what happens when it is out of range are decided by the native
// call.
__arg1 = NativeMethods.PShort_HArray1OfShortReal_Value(*(long*)__arg2, __arg0);
returnValue = (System.Single)(__arg1);

return returnValue;
}

/*------------------*/
public unsafe OCPShort_FieldOfHArray1OfShortReal _CSFDB_GetPShort_HArray1OfShortRealData()
{
OCPShort_FieldOfHArray1OfShortReal returnValue=null;
OCPShort_FieldOfHArray1OfShortReal __arg1 = default(OCPShort_FieldOfHArray1OfShortReal);
PShort_FieldOfHArray1OfShortReal* __arg0;
// The handle is read once, and the field address below is computed from that single read.
Handle_PShort_HArray1OfShortReal* __handle = this.GetHandle();

// The field's address is the native object's address plus 32 bytes. For example, an object at
// 0x1000 gives a field pointer of 0x1020. No native call is made; this is plain pointer
// arithmetic.
__arg0 = (PShort_FieldOfHArray1OfShortReal*)((*(long*)__handle)+32L);
// isOwner is false because the pointer lies inside this object's native memory rather than in its
// own allocation. The returned wrapper is therefore usable only while this object's native storage
// exists.
__arg1 = new OCPShort_FieldOfHArray1OfShortReal((void*)__arg0,false);
returnValue = (OCPShort_FieldOfHArray1OfShortReal)(__arg1);

return returnValue;
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe Handle_PShort_HArray1OfShortReal* GetHandle()
{
Handle_PShort_HArray1OfShortReal* __returnValue;

// The pointer is only reinterpreted, not checked, so a null NativeHandle comes back as a null
// handle pointer.
__returnValue = (Handle_PShort_HArray1OfShortReal*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPShort_HArray2OfShortReal : OCStandard_Persistent
{
/*-----------------------------------------------------*/
public unsafe OCPShort_HArray2OfShortReal(OCDummy dummy)
:base(dummy)
{
// Same guard as the other constructors: Dispose(true) runs only if the assignment below throws.
bool success=false;
try{
// A null handle until a real one is assigned; Value and the field accessor both dereference it.
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe  System.Single Value (System.Int32  Row,
System.Int32  Col)
{
System.Single returnValue;
System.Single __arg1 = default(System.Single);
Handle_PShort_HArray2OfShortReal* __arg2;
System.Int32 __arg0 = Row;
System.Int32 __arg3 = Col;

// As in the one-index array, the handle slot's first 64 bits hold the native object address.
__arg2 = this.GetHandle();
// Row and Col are passed in that order as separate arguments; any bounds checking happens
// natively.
__arg1 = NativeMethods.PShort_HArray2OfShortReal_Value(*(long*)__arg2, __arg0, __arg3);
returnValue = (System.Single)(__arg1);

return returnValue;
}

/*------------------*/
public unsafe OCPShort_FieldOfHArray2OfShortReal _CSFDB_GetPShort_HArray2OfShortRealData()
{
OCPShort_FieldOfHArray2OfShortReal returnValue=null;
OCPShort_FieldOfHArray2OfShortReal __arg1 = default(OCPShort_FieldOfHArray2OfShortReal);
PShort_FieldOfHArray2OfShortReal* __arg0;
Handle_PShort_HArray2OfShortReal* __handle = this.GetHandle();

// This field sits 40 bytes past the object address, not 32 as in the one-index array. For example,
// an object at 0x1000 gives 0x1028.
__arg0 = (PShort_FieldOfHArray2OfShortReal*)((*(long*)__handle)+40L);
// This is a non-owning wrapper over memory inside this native object, so it must not outlive it.
__arg1 = new OCPShort_FieldOfHArray2OfShortReal((void*)__arg0,false);
returnValue = (OCPShort_FieldOfHArray2OfShortReal)(__arg1);

return returnValue;
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe Handle_PShort_HArray2OfShortReal* GetHandle()
{
Handle_PShort_HArray2OfShortReal* __returnValue;

__returnValue = (Handle_PShort_HArray2OfShortReal*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPShort_SeqNodeOfHSequenceOfShortReal : OCPMMgt_PManaged
{
/*-----------------------------------------------------*/
public unsafe OCPShort_SeqNodeOfHSequenceOfShortReal(OCDummy dummy)
:base(dummy)
{
// Dispose(true) runs only if the body throws before success is set.
bool success=false;
try{
// Starts with no native node; Value needs a real handle.
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe  System.Single Value ()
{
System.Single returnValue;
System.Single __arg1 = default(System.Single);
Handle_PShort_SeqNodeOfHSequenceOfShortReal* __arg0;

// The node is read through its handle slot in the same way as the arrays.
__arg0 = this.GetHandle();
// Takes no index and returns the single value held by this node.
__arg1 = NativeMethods.PShort_SeqNodeOfHSequenceOfShortReal_Value(*(long*)__arg0);
returnValue = (System.Single)(__arg1);

return returnValue;
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe Handle_PShort_SeqNodeOfHSequenceOfShortReal* GetHandle()
{
Handle_PShort_SeqNodeOfHSequenceOfShortReal* __returnValue;

__returnValue = (Handle_PShort_SeqNodeOfHSequenceOfShortReal*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPShort_HSequenceOfShortReal : OCStandard_Persistent
{
/*-----------------------------------------------------*/
public unsafe OCPShort_HSequenceOfShortReal(OCDummy dummy)
:base(dummy)
{
// The finally block disposes only when the body fails.
bool success=false;
try{
// Every method below dereferences this handle, so a null one must be replaced first.
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe  System.Boolean IsEmpty ()
{
System.Boolean returnValue;
System.UInt32 __arg1 = default(System.UInt32);
Handle_PShort_HSequenceOfShortReal* __arg0;

__arg0 = this.GetHandle();
// The native call reports emptiness as a UInt32, not a managed bool.
__arg1 = NativeMethods.PShort_HSequenceOfShortReal_IsEmpty(*(long*)__arg0);
// OCConverter maps the native integer flag to System.Boolean.
returnValue = OCConverter.StandardBooleanToBoolean(__arg1);

return returnValue;
}

/*------------------*/
public unsafe  System.Int32 Length ()
{
System.Int32 returnValue;
System.Int32 __arg1 = default(System.Int32);
Handle_PShort_HSequenceOfShortReal* __arg0;

__arg0 = this.GetHandle();
// The count comes straight from the native sequence; no managed copy of the elements is kept.
__arg1 = NativeMethods.PShort_HSequenceOfShortReal_Length(*(long*)__arg0);
returnValue = (System.Int32)(__arg1);

return returnValue;
}

/*------------------*/
public unsafe  System.Single First ()
{
System.Single returnValue;
System.Single __arg1 = default(System.Single);
Handle_PShort_HSequenceOfShortReal* __arg0;

__arg0 = this.GetHandle();
// Behaviour on an empty sequence is up to the native call, and IsEmpty can be checked first.
__arg1 = NativeMethods.PShort_HSequenceOfShortReal_First(*(long*)__arg0);
returnValue = (System.Single)(__arg1);

return returnValue;
}

/*------------------*/
public unsafe  System.Single Last ()
{
System.Single returnValue;
System.Single __arg1 = default(System.Single);
Handle_PShort_HSequenceOfShortReal* __arg0;

__arg0 = this.GetHandle();
// As with First, an empty sequence is handled natively, not here.
__arg1 = NativeMethods.PShort_HSequenceOfShortReal_Last(*(long*)__arg0);
returnValue = (System.Single)(__arg1);

return returnValue;
}

/*------------------*/
public unsafe  void Clear ()
{
Handle_PShort_HSequenceOfShortReal* __arg0;

__arg0 = this.GetHandle();
// Empties the native sequence in place; this wrapper and its handle stay valid.
NativeMethods.PShort_HSequenceOfShortReal_Clear(*(long*)__arg0);
}

/*------------------*/
public unsafe  void Reverse ()
{
Handle_PShort_HSequenceOfShortReal* __arg0;

__arg0 = this.GetHandle();
// Reverses the order in place; nothing is returned.
NativeMethods.PShort_HSequenceOfShortReal_Reverse(*(long*)__arg0);
}

/*------------------*/
public unsafe  void Exchange (System.Int32  I,
System.Int32  J)
{
Handle_PShort_HSequenceOfShortReal* __arg0;
System.Int32 __arg1 = I;
System.Int32 __arg2 = J;

__arg0 = this.GetHandle();
NativeMethods.PShort_HSequenceOfShortReal_Exchange(*(long*)__arg0, __arg1, __arg2);
}

/*------------------*/
public unsafe  System.Single Value (System.Int32  Index)
{
System.Single returnValue;
System.Single __arg1 = default(System.Single);
Handle_PShort_HSequenceOfShortReal* __arg2;
System.Int32 __arg0 = Index;

__arg2 = this.GetHandle();
// Reads one element by index through the handle slot, as the array accessors do.
__arg1 = NativeMethods.PShort_HSequenceOfShortReal_Value(*(long*)__arg2, __arg0);
returnValue = (System.Single)(__arg1);

return returnValue;
}

/*------------------*/
public unsafe  void Remove (System.Int32  FromIndex,
System.Int32  ToIndex)
{
Handle_PShort_HSequenceOfShortReal* __arg0;
System.Int32 __arg1 = FromIndex;
System.Int32 __arg2 = ToIndex;

__arg0 = this.GetHandle();
// Both bounds are forwarded unchanged; the two Remove overloads call native entry points of the
// same name with different argument counts.
NativeMethods.PShort_HSequenceOfShortReal_Remove(*(long*)__arg0, __arg1, __arg2);
}

/*------------------*/
public unsafe  void Remove (System.Int32  Index)
{
Handle_PShort_HSequenceOfShortReal* __arg0;
System.Int32 __arg1 = Index;

__arg0 = this.GetHandle();
// The single-index form removes one element.
NativeMethods.PShort_HSequenceOfShortReal_Remove(*(long*)__arg0, __arg1);
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe Handle_PShort_HSequenceOfShortReal* GetHandle()
{
Handle_PShort_HSequenceOfShortReal* __returnValue;

__returnValue = (Handle_PShort_HSequenceOfShortReal*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPTColStd_PersistentTransientMap : OCTCollection_BasicMap
{
/*-----------------------------------------------------*/
public unsafe OCPTColStd_PersistentTransientMap(void* handle)
:base((OCDummy)null)
{
// With the one-argument constructor the wrapper always takes ownership of the given pointer.
bool success=false;
try{
// For map types NativeHandle points directly at the native map, with no handle slot in between.
NativeHandle=handle;
_isOwner=true;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_PersistentTransientMap(void* handle,System.Boolean  isOwner)
:base((OCDummy)null)
{
bool success=false;
try{
// isOwner is recorded as given, so callers wrapping borrowed memory can pass false.
NativeHandle=handle;
_isOwner=isOwner;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_PersistentTransientMap(OCDummy dummy)
:base(dummy)
{
bool success=false;
try{
// The OCDummy path leaves the map unset; ReSize, Clear and Assign all need a real pointer.
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe OCPTColStd_PersistentTransientMap Assign (OCPTColStd_PersistentTransientMap  Other)
{
OCPTColStd_PersistentTransientMap returnValue=null;
OCPTColStd_PersistentTransientMap __arg4 = default(OCPTColStd_PersistentTransientMap);
PTColStd_PersistentTransientMap* __arg0;
PTColStd_PersistentTransientMap* __arg1;

// The map pointer is passed as is, not dereferenced as a long like the Handle_ types.
__arg0 = this.GetHandle();
// Other must be non-null, or reading Other.NativeHandle throws a NullReferenceException before the
// native call.
__arg1 = (PTColStd_PersistentTransientMap*)Other.NativeHandle;
// __arg0 is overwritten with the pointer the native Assign returns.
__arg0 = NativeMethods.PTColStd_PersistentTransientMap_Assign(__arg0, __arg1);
// The result is wrapped with isOwner false, so it does not own the map it points to.
__arg4 = new OCPTColStd_PersistentTransientMap((void*)__arg0,false);
returnValue = (OCPTColStd_PersistentTransientMap)(__arg4);

return returnValue;
}

/*------------------*/
public unsafe  void ReSize (System.Int32  NbBuckets)
{
PTColStd_PersistentTransientMap* __arg0;
System.Int32 __arg1 = NbBuckets;

__arg0 = this.GetHandle();
// NbBuckets is forwarded unchanged; how the native map handles zero or negative counts is not
// decided here.
NativeMethods.PTColStd_PersistentTransientMap_ReSize(__arg0, __arg1);
}

/*------------------*/
public unsafe  void Clear ()
{
PTColStd_PersistentTransientMap* __arg0;

__arg0 = this.GetHandle();
// Clears the native map in place through the direct pointer.
NativeMethods.PTColStd_PersistentTransientMap_Clear(__arg0);
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe PTColStd_PersistentTransientMap* GetHandle()
{
PTColStd_PersistentTransientMap* __returnValue;

__returnValue = (PTColStd_PersistentTransientMap*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPTColStd_TransientPersistentMap : OCTCollection_BasicMap
{
/*-----------------------------------------------------*/
public unsafe OCPTColStd_TransientPersistentMap(void* handle)
:base((OCDummy)null)
{
bool success=false;
try{
// As with the other map, the pointer is stored directly and owned by default.
NativeHandle=handle;
_isOwner=true;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_TransientPersistentMap(void* handle,System.Boolean  isOwner)
:base((OCDummy)null)
{
bool success=false;
try{
NativeHandle=handle;
_isOwner=isOwner;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_TransientPersistentMap(OCDummy dummy)
:base(dummy)
{
bool success=false;
try{
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe OCPTColStd_TransientPersistentMap Assign (OCPTColStd_TransientPersistentMap  Other)
{
OCPTColStd_TransientPersistentMap returnValue=null;
OCPTColStd_TransientPersistentMap __arg4 = default(OCPTColStd_TransientPersistentMap);
PTColStd_TransientPersistentMap* __arg0;
PTColStd_TransientPersistentMap* __arg1;

__arg0 = this.GetHandle();
__arg1 = (PTColStd_TransientPersistentMap*)Other.NativeHandle;
// The pointer returned by the native Assign replaces __arg0.
__arg0 = NativeMethods.PTColStd_TransientPersistentMap_Assign(__arg0, __arg1);
// Non-owning, like the other map's Assign result.
__arg4 = new OCPTColStd_TransientPersistentMap((void*)__arg0,false);
returnValue = (OCPTColStd_TransientPersistentMap)(__arg4);

return returnValue;
}

/*------------------*/
public unsafe  void ReSize (System.Int32  NbBuckets)
{
PTColStd_TransientPersistentMap* __arg0;
System.Int32 __arg1 = NbBuckets;

__arg0 = this.GetHandle();
// Bucket count is passed through without validation.
NativeMethods.PTColStd_TransientPersistentMap_ReSize(__arg0, __arg1);
}

/*------------------*/
public unsafe  void Clear ()
{
PTColStd_TransientPersistentMap* __arg0;

__arg0 = this.GetHandle();
// Clears in place; the wrapper keeps its pointer.
NativeMethods.PTColStd_TransientPersistentMap_Clear(__arg0);
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe PTColStd_TransientPersistentMap* GetHandle()
{
PTColStd_TransientPersistentMap* __returnValue;

__returnValue = (PTColStd_TransientPersistentMap*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPTColStd_DataMapIteratorOfPersistentTransientMap : OCTCollection_BasicMapIterator
{
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapIteratorOfPersistentTransientMap(void* handle)
:base((OCDummy)null)
{
bool success=false;
try{
// The iterator's pointer is stored directly, with ownership taken by default.
NativeHandle=handle;
_isOwner=true;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapIteratorOfPersistentTransientMap(void* handle,System.Boolean  isOwner)
:base((OCDummy)null)
{
bool success=false;
try{
NativeHandle=handle;
_isOwner=isOwner;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapIteratorOfPersistentTransientMap(OCDummy dummy)
:base(dummy)
{
bool success=false;
try{
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe  void Initialize (OCPTColStd_PersistentTransientMap  aMap)
{
PTColStd_DataMapIteratorOfPersistentTransientMap* __arg0;
// The map's raw pointer is read directly, so aMap must not be null.
PTColStd_PersistentTransientMap* __arg1 = (PTColStd_PersistentTransientMap*)aMap.NativeHandle;

__arg0 = this.GetHandle();
// The iterator is bound to the given map natively; it keeps only a native reference, so the map
// should stay alive while iterating.
NativeMethods.PTColStd_DataMapIteratorOfPersistentTransientMap_Initialize(__arg0, __arg1);
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe PTColStd_DataMapIteratorOfPersistentTransientMap* GetHandle()
{
PTColStd_DataMapIteratorOfPersistentTransientMap* __returnValue;

__returnValue = (PTColStd_DataMapIteratorOfPersistentTransientMap*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPTColStd_DataMapIteratorOfTransientPersistentMap : OCTCollection_BasicMapIterator
{
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapIteratorOfTransientPersistentMap(void* handle)
:base((OCDummy)null)
{
bool success=false;
try{
NativeHandle=handle;
_isOwner=true;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapIteratorOfTransientPersistentMap(void* handle,System.Boolean  isOwner)
:base((OCDummy)null)
{
bool success=false;
try{
NativeHandle=handle;
_isOwner=isOwner;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapIteratorOfTransientPersistentMap(OCDummy dummy)
:base(dummy)
{
bool success=false;
try{
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*------------------*/
public unsafe  void Initialize (OCPTColStd_TransientPersistentMap  aMap)
{
PTColStd_DataMapIteratorOfTransientPersistentMap* __arg0;
// Same rule: aMap must be non-null and is passed by its raw pointer.
PTColStd_TransientPersistentMap* __arg1 = (PTColStd_TransientPersistentMap*)aMap.NativeHandle;

__arg0 = this.GetHandle();
// Binds the iterator to the map on the native side.
NativeMethods.PTColStd_DataMapIteratorOfTransientPersistentMap_Initialize(__arg0, __arg1);
}

/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe PTColStd_DataMapIteratorOfTransientPersistentMap* GetHandle()
{
PTColStd_DataMapIteratorOfTransientPersistentMap* __returnValue;

__returnValue = (PTColStd_DataMapIteratorOfTransientPersistentMap*)this.NativeHandle;

return __returnValue;

}
}
/*=========================================================*/
public class OCPTColStd_DataMapNodeOfPersistentTransientMap : OCTCollection_MapNode
{
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapNodeOfPersistentTransientMap(void* handle)
:base((OCDummy)null)
{
bool success=false;
try{
// Allocates 8 bytes, room for one 64-bit object address, to serve as this wrapper's own handle
// slot.
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __ptr = (Handle_PTColStd_DataMapNodeOfPersistentTransientMap*)NativeMethods.OperatorNew(8);
bool success1=false;
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __ptr2;
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __ptr1;
try{
// If the allocation returns null, the new handle stays null and no count is taken.
if ((void*)__ptr != (void*)0)
{
(*(long*)__ptr)=(*(long*)handle);
// The copied address is counted once more, so this slot holds its own reference alongside the
// source handle's.
NativeMethods.PTColStd_DataMapNodeOfPersistentTransientMap_IncrementCount((Handle_Standard_Transient*)__ptr);
__ptr2 = __ptr;
}
else
{
__ptr2 = (Handle_PTColStd_DataMapNodeOfPersistentTransientMap*)0;
}
// __ptr1 is the value stored as NativeHandle below.
__ptr1 = __ptr2;
success1=true;
}finally{
    // If copying or counting throws, the 8-byte block is handed to OperatorDelete through
    // ___CxxCallUnwindDelDtor.
    if (!success1)
{
    NativeMethods.___CxxCallUnwindDelDtor((delegate*<void*,void >)(&NativeMethods.OperatorDelete),(void*)__ptr);
}}
// NativeHandle points at the new slot, not at the source handle passed in.
NativeHandle=(void*)__ptr1;
// The one-argument form always marks the wrapper as owner.
_isOwner=true;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapNodeOfPersistentTransientMap(void* handle,System.Boolean  isOwner)
:base((OCDummy)null)
{
bool success=false;
try{
// Same copy-and-count steps as the one-argument constructor; only the ownership flag differs.
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __ptr = (Handle_PTColStd_DataMapNodeOfPersistentTransientMap*)NativeMethods.OperatorNew(8);
bool success1=false;
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __ptr2;
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __ptr1;
try{
if ((void*)__ptr != (void*)0)
{
(*(long*)__ptr)=(*(long*)handle);
NativeMethods.PTColStd_DataMapNodeOfPersistentTransientMap_IncrementCount((Handle_Standard_Transient*)__ptr);
__ptr2 = __ptr;
}
else
{
__ptr2 = (Handle_PTColStd_DataMapNodeOfPersistentTransientMap*)0;
}
__ptr1 = __ptr2;
success1=true;
}finally{
    if (!success1)
{
    NativeMethods.___CxxCallUnwindDelDtor((delegate*<void*,void >)(&NativeMethods.OperatorDelete),(void*)__ptr);
}}
NativeHandle=(void*)__ptr1;
// Ownership is taken from the argument rather than fixed to true.
_isOwner=isOwner;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
public unsafe OCPTColStd_DataMapNodeOfPersistentTransientMap(OCDummy dummy)
:base(dummy)
{
bool success=false;
try{
// Starts with no slot; GetHandle then returns null.
this.NativeHandle = (void*)0;
success = true;
}finally{
    if (!success)
{
    this.Dispose(true);
}}}
/*-----------------------------------------------------*/
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public unsafe Handle_PTColStd_DataMapNodeOfPersistentTransientMap* GetHandle()
{
Handle_PTColStd_DataMapNodeOfPersistentTransientMap* __returnValue;

// Returns the allocated slot, not the native node itself.
__returnValue = (Handle_PTColStd_DataMapNodeOfPersistentTransientMap*)this.NativeHandle;

return __returnValue;

}
}
}
