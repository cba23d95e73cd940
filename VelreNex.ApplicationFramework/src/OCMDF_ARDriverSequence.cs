/*
 * Wraps a native sequence of AR driver entries and forwards each edit to a native function through
 * the pointer held in NativeHandle. The constructors either adopt a given pointer or leave the
 * handle null on the OCDummy path. Ownership is true by default, or whatever the caller passes.
 * Append and Prepend first compare the two native objects and may run the native assign of the
 * argument into this sequence before calling the base-sequence routine. InsertBefore, InsertAfter
 * and Split pass the same pointers to base-sequence routines, with the index adjusted or
 * unchanged. GetHandle is the single cast from the untyped handle that every call aimed at this
 * sequence goes through.
 */
namespace VelreNex {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCMDF_ARDriverSequence : OCTCollection_BaseSequence {
        /// <summary>
        /// Adopts handle and sets _isOwner to true, so this wrapper is flagged as owning the native
        /// sequence.
        /// </summary>
        public OCMDF_ARDriverSequence(void* handle)
                    : base((OCDummy) null) {
            // Stays false until the body finishes; if anything throws before _dispose is set, the
            // finally block disposes the partly built wrapper.
            bool _dispose = false;
            try {
                {NativeHandle = handle;
                _isOwner = true;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// Same as the one-argument form, but the caller decides ownership; pass false when the
        /// native sequence belongs to something else.
        /// </summary>
        public OCMDF_ARDriverSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {NativeHandle = handle;
                _isOwner = isOwner;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// NativeHandle stays null here, so any method called on this wrapper hands a null pointer
        /// to native code.
        /// </summary>
        public OCMDF_ARDriverSequence(OCDummy dummy)
                    : base(dummy) {
            bool _dispose = false;

            try {
                {NativeHandle = (void*) 0;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        public void Clear() {
            __Global.MDF_ARDriverSequence_Clear(GetHandle());
        }
        /// <summary>
        /// Copies Other into this native sequence, then wraps the pointer returned by the native
        /// assign in a new wrapper with isOwner false. Other.NativeHandle is read directly, so a
        /// null Other throws NullReferenceException.
        /// </summary>
        public OCMDF_ARDriverSequence Assign(OCMDF_ARDriverSequence Other) {
            OCMDF_ARDriverSequence __ret = default(OCMDF_ARDriverSequence);
            OCMDF_ARDriverSequence _ret;
            __Global.MDF_ARDriverSequence* _in_Other = (__Global.MDF_ARDriverSequence*) Other.NativeHandle;
            __Global.MDF_ARDriverSequence* ___ret = __Global.MDF_ARDriverSequence_Assign(GetHandle(), _in_Other);
            __ret = new OCMDF_ARDriverSequence((void*) ___ret, false);
            OCMDF_ARDriverSequence __ret0 = __ret;
            _ret = __ret0;
            return _ret;
        }
        public void Append(OCMDF_ARDriverSequence S) {
            __Global.MDF_ARDriverSequence* ___this__ = default(__Global.MDF_ARDriverSequence*);
            __Global.MDF_ARDriverSequence* _in_S = (__Global.MDF_ARDriverSequence*) S.NativeHandle;
            ___this__ = GetHandle();
            // Compares the first 8 bytes of the two native objects; S is assigned into this
            // sequence before the append only when they match.
            if (*((long*) ___this__) == *((long*) _in_S)) {
                __Global.MDF_ARDriverSequence_Assign(___this__, _in_S);
            }
            // The append runs through the base-sequence routine, so both pointers are cast to the
            // base type.
            __Global.TCollection_BaseSequence_Append((__Global.TCollection_BaseSequence*) ___this__, (__Global.TCollection_BaseSequence*) _in_S);
        }
        public void Prepend(OCMDF_ARDriverSequence S) {
            __Global.MDF_ARDriverSequence* ___this__ = default(__Global.MDF_ARDriverSequence*);
            __Global.MDF_ARDriverSequence* _in_S = (__Global.MDF_ARDriverSequence*) S.NativeHandle;
            ___this__ = GetHandle();
            // Same check as in Append: a match on the first 8 bytes triggers an assign of S into
            // this sequence before the prepend.
            if (*((long*) ___this__) == *((long*) _in_S)) {
                __Global.MDF_ARDriverSequence_Assign(___this__, _in_S);
            }
            __Global.TCollection_BaseSequence_Prepend((__Global.TCollection_BaseSequence*) ___this__, (__Global.TCollection_BaseSequence*) _in_S);
        }
        /// <summary>
        /// The public Index counts from 1; subtracting 1 turns "before Index" into "after Index -
        /// 1" for the native insert-after. For Index 3, the call gets 2.
        /// </summary>
        public void InsertBefore(int Index, OCMDF_ARDriverSequence S) {
            __Global.MDF_ARDriverSequence* ___this__ = default(__Global.MDF_ARDriverSequence*);
            int _in_Index = Index;
            __Global.MDF_ARDriverSequence* _in_S = (__Global.MDF_ARDriverSequence*) S.NativeHandle;
            ___this__ = GetHandle();
            __Global.TCollection_BaseSequence_InsertAfter((__Global.TCollection_BaseSequence*) ___this__, _in_Index - 1, (__Global.TCollection_BaseSequence*) _in_S);
        }
        /// <summary>
        /// Passes Index unchanged, so the items of S go after position Index; InsertBefore passes
        /// Index - 1 to the same routine instead.
        /// </summary>
        public void InsertAfter(int Index, OCMDF_ARDriverSequence S) {
            __Global.MDF_ARDriverSequence* ___this__ = default(__Global.MDF_ARDriverSequence*);
            int _in_Index = Index;
            __Global.MDF_ARDriverSequence* _in_S = (__Global.MDF_ARDriverSequence*) S.NativeHandle;
            ___this__ = GetHandle();
            __Global.TCollection_BaseSequence_InsertAfter((__Global.TCollection_BaseSequence*) ___this__, _in_Index, (__Global.TCollection_BaseSequence*) _in_S);
        }
        public void Split(int Index, OCMDF_ARDriverSequence S) {
            __Global.MDF_ARDriverSequence* ___this__ = default(__Global.MDF_ARDriverSequence*);
            int _in_Index = Index;
            __Global.MDF_ARDriverSequence* _in_S = (__Global.MDF_ARDriverSequence*) S.NativeHandle;
            ___this__ = GetHandle();
            // S is cleared first, so it starts empty when the base-sequence split writes into it.
            __Global.MDF_ARDriverSequence_Clear(_in_S);
            __Global.TCollection_BaseSequence_Split((__Global.TCollection_BaseSequence*) ___this__, _in_Index, (__Global.TCollection_BaseSequence*) _in_S);
        }
        /// <summary>
        /// The range overload calls the native Remove1 entry; the single-index overload below calls
        /// the native Remove entry.
        /// </summary>
        public void Remove(int FromIndex, int ToIndex) {
            int _in_FromIndex = FromIndex;
            int _in_ToIndex = ToIndex;
            __Global.MDF_ARDriverSequence_Remove1(GetHandle(), _in_FromIndex, _in_ToIndex);
        }
        public void Remove(int Index) {
            int _in_Index = Index;
            __Global.MDF_ARDriverSequence_Remove(GetHandle(), _in_Index);
        }

        /// <summary>
        /// Hidden from editor completion; returns NativeHandle cast to the native sequence type,
        /// with no copy and no null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.MDF_ARDriverSequence* GetHandle() {
            __Global.MDF_ARDriverSequence* __ret;
            __ret = (__Global.MDF_ARDriverSequence*) NativeHandle;

            return __ret;
        }
    }
}
