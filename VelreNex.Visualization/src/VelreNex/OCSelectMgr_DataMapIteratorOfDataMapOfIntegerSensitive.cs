/*
 * Wraps a native iterator over the integer-keyed sensitive-entity map. Its three constructors
 * decide which native pointer the wrapper holds and whether it owns that pointer. Initialize binds
 * the iterator to a map, and Key copies out the current key. Unlike the handle-based classes, its
 * methods pass GetHandle() straight to the exports, with no operator-arrow step.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCSelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive : OCTCollection_BasicMapIterator
    {
        #region . constructors and destructors .

        /// <summary>
        /// Adopts an existing native iterator pointer and always marks this wrapper as its owner.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive(void* handle)
            : base((OCDummy) null)
        {
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here
                NativeHandle = handle;
                // With _isOwner set to true, this wrapper is treated as responsible for the native
                // iterator.
                _isOwner = true;
                handleSetSuccessfully = true;
            }
            finally
            {
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        /// <summary>
        /// Same adoption as above, but the caller chooses ownership. Passing false leaves the
        /// native iterator to whoever created it.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive(void* handle,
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
        /// Dummy path: no pointer is held and ownership is left at the base default.
        /// </summary>
        public unsafe OCSelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive(OCDummy dummy)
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
        /// Binds the iterator to aMap by passing the map's native pointer. aMap must be non-null
        /// and is not checked.
        /// </summary>
        public unsafe void Initialize(OCSelectMgr_DataMapOfIntegerSensitive aMap)
        {
            var _aMap = (SelectMgr_DataMapOfIntegerSensitive*) aMap.NativeHandle;
            thisLib.SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive__Initialize_SelectMgr_DataMapOfIntegerSensitive(GetHandle(), _aMap);
        }

        public unsafe int Key()
        {
            int __retVal; // return value of SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive::Key()const
            var _ret = thisLib.SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive__Key(GetHandle());
            // The export returns a pointer to the key. Dereferencing it copies the int, so later
            // changes to the map do not alter the returned value.
            var __res = *_ret;
            __retVal = __res;
            return __retVal;
        }

        /// <summary>
        /// Cast only, with no operator-arrow step, because this type is a native value object
        /// rather than a handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive* GetHandle()
        {
            return (SelectMgr_DataMapIteratorOfDataMapOfIntegerSensitive*) NativeHandle;
        }

        #endregion
    }
}
