/*
 * Wraps a native selection-activation map. Ownership of the native pointer is decided by the
 * constructor used. Assign, ReSize and Clear each pass GetHandle() straight to a single export.
 * Assign wraps its native result in a new wrapper that does not own the pointer.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCSelectMgr_DataMapOfSelectionActivation : OCTCollection_BasicMap
    {
        #region . constructors and destructors .

        /// <summary>
        /// Takes an existing native map pointer and always becomes its owner.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfSelectionActivation(void* handle)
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
        /// Lets the caller decide ownership. Assign passes false here so the result does not claim
        /// the native map.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfSelectionActivation(void* handle,
                                                               [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Attaches no native map. Dispose(true) runs only if the try block throws.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfSelectionActivation(OCDummy dummy)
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
        /// Other's NativeHandle is cast without a null check. This map is the target and Other is
        /// the source of the native assignment.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfSelectionActivation Assign(OCSelectMgr_DataMapOfSelectionActivation Other)
        {
            OCSelectMgr_DataMapOfSelectionActivation __retVal = null; // return value of SelectMgr_DataMapOfSelectionActivation::Assign(SelectMgr_DataMapOfSelectionActivation const&)
            var _Other = (SelectMgr_DataMapOfSelectionActivation*) Other.NativeHandle;
            var _ret = thisLib.SelectMgr_DataMapOfSelectionActivation__Assign_SelectMgr_DataMapOfSelectionActivation(GetHandle(), _Other);
            // The new wrapper is built with isOwner false, so the returned object and this map do
            // not both act as owner of a single pointer.
            __retVal = new OCSelectMgr_DataMapOfSelectionActivation((void*) _ret, false);
            var __res = __retVal;
            return __res;
        }

        /// <summary>
        /// Forwards NbBuckets unchanged. No validation of the bucket count happens here.
        /// </summary>
        public unsafe void ReSize(int NbBuckets)
        {
            var _NbBuckets = NbBuckets;
            thisLib.SelectMgr_DataMapOfSelectionActivation__ReSize_Standard_Integer(GetHandle(), _NbBuckets);
        }

        /// <summary>
        /// A single native call, with nothing done on the managed side.
        /// </summary>
        public unsafe void Clear()
        {
            thisLib.SelectMgr_DataMapOfSelectionActivation__Clear(GetHandle());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SelectMgr_DataMapOfSelectionActivation* GetHandle()
        {
            // Unchecked cast of NativeHandle to the native map type.
            return (SelectMgr_DataMapOfSelectionActivation*) NativeHandle;
        }

        #endregion
    }
}
