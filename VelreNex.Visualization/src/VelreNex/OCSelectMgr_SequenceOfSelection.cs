/*
 * Wraps a native sequence of selections. Every method hands GetHandle() and, where present,
 * another sequence's NativeHandle straight to one export. Indices and ranges are passed through
 * unchanged, so any bounds rules are whatever the native sequence applies. As in the map wrappers,
 * the (handle) constructor always owns the native pointer, the (handle, isOwner) constructor
 * leaves the choice to the caller, and Assign returns a non-owning wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCSelectMgr_SequenceOfSelection : OCTCollection_BaseSequence
    {
        #region . constructors and destructors .

        /// <summary>
        /// Adopts the given native sequence pointer and always marks this wrapper as its owner.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelection(void* handle)
            : base((OCDummy) null)
        {
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here
                NativeHandle = handle;
                _isOwner = true;
                handleSetSuccessfully = true;
            }
            finally
            {
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        /// <summary>
        /// Caller-chosen ownership. Assign uses this constructor with false.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy) null)
        {
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here
                NativeHandle = handle;
                _isOwner = isOwner;
                handleSetSuccessfully = true;
            }
            finally
            {
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        /// <summary>
        /// Holds no native sequence. Dispose(true) runs only if the try block throws.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelection(OCDummy dummy)
            : base(dummy)
        {
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here in descendant(s)
                NativeHandle = null;
                handleSetSuccessfully = true;
            }
            finally
            {
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        #endregion

        #region . methods .

        /// <summary>
        /// Forwards to the native clear export. No managed state changes.
        /// </summary>
        public unsafe void Clear()
        {
            thisLib.SelectMgr_SequenceOfSelection__Clear(GetHandle());
        }

        /// <summary>
        /// Other must be non-null. This sequence is passed as the target and Other as the source of
        /// the native assignment.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfSelection Assign(OCSelectMgr_SequenceOfSelection Other)
        {
            OCSelectMgr_SequenceOfSelection __retVal = null; // return value of SelectMgr_SequenceOfSelection::Assign(SelectMgr_SequenceOfSelection const&)
            var _Other = (SelectMgr_SequenceOfSelection*) Other.NativeHandle;
            var _ret = thisLib.SelectMgr_SequenceOfSelection__Assign_SelectMgr_SequenceOfSelection(GetHandle(), _Other);
            // The fresh wrapper around the returned pointer has isOwner false and therefore does
            // not take ownership.
            __retVal = new OCSelectMgr_SequenceOfSelection((void*) _ret, false);
            var __res = __retVal;
            return __res;
        }

        /// <summary>
        /// Passes S by its native pointer. The managed side neither copies S nor checks it for
        /// null.
        /// </summary>
        public unsafe void Append(OCSelectMgr_SequenceOfSelection S)
        {
            var _S = (SelectMgr_SequenceOfSelection*) S.NativeHandle;
            thisLib.SelectMgr_SequenceOfSelection__Append_SelectMgr_SequenceOfSelection(GetHandle(), _S);
        }

        /// <summary>
        /// Same forwarding as Append, using the prepend export.
        /// </summary>
        public unsafe void Prepend(OCSelectMgr_SequenceOfSelection S)
        {
            var _S = (SelectMgr_SequenceOfSelection*) S.NativeHandle;
            thisLib.SelectMgr_SequenceOfSelection__Prepend_SelectMgr_SequenceOfSelection(GetHandle(), _S);
        }

        /// <summary>
        /// Index is forwarded unchanged. Out-of-range values are not caught on the managed side.
        /// </summary>
        public unsafe void InsertBefore(int Index, OCSelectMgr_SequenceOfSelection S)
        {
            var _Index = Index;
            var _S = (SelectMgr_SequenceOfSelection*) S.NativeHandle;
            thisLib.SelectMgr_SequenceOfSelection__InsertBefore_Standard_Integer_SelectMgr_SequenceOfSelection(GetHandle(), _Index, _S);
        }

        /// <summary>
        /// Same as InsertBefore, using the insert-after export.
        /// </summary>
        public unsafe void InsertAfter(int Index, OCSelectMgr_SequenceOfSelection S)
        {
            var _Index = Index;
            var _S = (SelectMgr_SequenceOfSelection*) S.NativeHandle;
            thisLib.SelectMgr_SequenceOfSelection__InsertAfter_Standard_Integer_SelectMgr_SequenceOfSelection(GetHandle(), _Index, _S);
        }

        /// <summary>
        /// Index and S both go to the split export. S is reached by its native pointer, so the
        /// native call works on the caller's existing sequence object.
        /// </summary>
        public unsafe void Split(int Index, OCSelectMgr_SequenceOfSelection S)
        {
            var _Index = Index;
            var _S = (SelectMgr_SequenceOfSelection*) S.NativeHandle;
            thisLib.SelectMgr_SequenceOfSelection__Split_Standard_Integer_SelectMgr_SequenceOfSelection(GetHandle(), _Index, _S);
        }

        /// <summary>
        /// Both bounds pass through as given. A FromIndex greater than ToIndex is not rejected
        /// here.
        /// </summary>
        public unsafe void Remove(int FromIndex, int ToIndex)
        {
            var _FromIndex = FromIndex;
            var _ToIndex = ToIndex;
            thisLib.SelectMgr_SequenceOfSelection__Remove_Standard_Integer_Standard_Integer(GetHandle(), _FromIndex, _ToIndex);
        }

        /// <summary>
        /// This single-index overload calls a different export from the range overload.
        /// </summary>
        public unsafe void Remove(int Index)
        {
            var _Index = Index;
            thisLib.SelectMgr_SequenceOfSelection__Remove_Standard_Integer(GetHandle(), _Index);
        }

        /// <summary>
        /// Hidden from editor completion. It casts NativeHandle to the native sequence type without
        /// any check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SelectMgr_SequenceOfSelection* GetHandle()
        {
            return (SelectMgr_SequenceOfSelection*) NativeHandle;
        }

        #endregion
    }
}
