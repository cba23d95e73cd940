/*
 * Wraps a native integer-keyed map of sensitive entities. The constructors control which native
 * pointer is held and whether this wrapper owns it. Assign, ReSize and Clear forward to exports
 * that take GetHandle() directly. Assign returns a new wrapper that does not own the pointer the
 * native call returns.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCSelectMgr_DataMapOfIntegerSensitive : OCTCollection_BasicMap
    {
        #region . constructors and destructors .

        /// <summary>
        /// Adopts the given native map pointer and always takes ownership of it.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfIntegerSensitive(void* handle)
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
        /// Same as above with caller-chosen ownership. Assign uses this constructor with false.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfIntegerSensitive(void* handle,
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
        /// Dummy path: no native map is attached, and Dispose(true) runs only if the try block
        /// throws.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfIntegerSensitive(OCDummy dummy)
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
        /// Other must be non-null, because its NativeHandle is read without a check. This map is
        /// passed as the target and Other as the source.
        /// </summary>
        public unsafe OCSelectMgr_DataMapOfIntegerSensitive Assign(OCSelectMgr_DataMapOfIntegerSensitive Other)
        {
            OCSelectMgr_DataMapOfIntegerSensitive __retVal = null; // return value of SelectMgr_DataMapOfIntegerSensitive::Assign(SelectMgr_DataMapOfIntegerSensitive const&)
            var _Other = (SelectMgr_DataMapOfIntegerSensitive*) Other.NativeHandle;
            var _ret = thisLib.SelectMgr_DataMapOfIntegerSensitive__Assign_SelectMgr_DataMapOfIntegerSensitive(GetHandle(), _Other);
            // The returned pointer gets a fresh wrapper with isOwner false, so that wrapper is not
            // the owner of the native map it refers to.
            __retVal = new OCSelectMgr_DataMapOfIntegerSensitive((void*) _ret, false);
            var __res = __retVal;
            return __res;
        }

        /// <summary>
        /// NbBuckets is passed unchanged. Zero, negative and very large counts are not filtered on
        /// the managed side.
        /// </summary>
        public unsafe void ReSize(int NbBuckets)
        {
            var _NbBuckets = NbBuckets;
            thisLib.SelectMgr_DataMapOfIntegerSensitive__ReSize_Standard_Integer(GetHandle(), _NbBuckets);
        }

        /// <summary>
        /// Forwards directly to the native clear export with this map's pointer.
        /// </summary>
        public unsafe void Clear()
        {
            thisLib.SelectMgr_DataMapOfIntegerSensitive__Clear(GetHandle());
        }

        /// <summary>
        /// Hidden from editor completion. It casts NativeHandle without any check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe SelectMgr_DataMapOfIntegerSensitive* GetHandle()
        {
            return (SelectMgr_DataMapOfIntegerSensitive*) NativeHandle;
        }

        #endregion
    }
}
