/*
 * Wraps a native iterator over the selection-activation map. The (handle) constructor always takes
 * ownership, the (handle, isOwner) constructor lets the caller choose, and the dummy constructor
 * holds nothing. Initialize binds the iterator to a map, and Value copies out the current integer
 * value. Exports receive GetHandle() directly, without an operator-arrow step.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCSelectMgr_DataMapIteratorOfDataMapOfSelectionActivation : OCTCollection_BasicMapIterator
    {
        #region . constructors and destructors .

        /// <summary>
        /// Adopts a native iterator pointer and marks this wrapper as its owner.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfSelectionActivation(void* handle)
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
        /// Caller-chosen ownership. Passing false means disposing this wrapper is not treated as
        /// owning the native iterator.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfSelectionActivation(void* handle,
                                                                                [MarshalAs(UnmanagedType.U1)] bool
                                                                                    isOwner)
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
        /// Holds no native pointer. Dispose(true) runs only if the try block throws.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfSelectionActivation(OCDummy dummy)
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
        /// Attaches the iterator to aMap. The map's NativeHandle is cast without a null check.
        /// </summary>
        public unsafe void Initialize(OCSelectMgr_DataMapOfSelectionActivation aMap)
        {
            var _aMap = (SelectMgr_DataMapOfSelectionActivation*) aMap.NativeHandle;
            thisLib.SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation__Initialize_SelectMgr_DataMapOfSelectionActivation(GetHandle(), _aMap);
        }

        public unsafe int Value()
        {
            int __retVal; // return value of SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation::Value()const
            var _ret = thisLib.SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation__Value(GetHandle());
            // Dereferences the returned int pointer, so the caller receives a copy taken at the
            // moment of the call.
            var __res = *_ret;
            __retVal = __res;
            return __retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation* GetHandle()
        {
            // Unchecked cast of NativeHandle to the iterator's native type.
            return (SelectMgr_DataMapIteratorOfDataMapOfSelectionActivation*) NativeHandle;
        }

        #endregion
    }
}
