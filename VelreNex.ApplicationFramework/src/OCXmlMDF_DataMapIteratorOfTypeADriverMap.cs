/*
 * Wraps a native XmlMDF_DataMapIteratorOfTypeADriverMap pointer as an
 * OCTCollection_BasicMapIterator. The base is first built through its OCDummy constructor with
 * null, and the body then assigns the handle and ownership flag. A throw in the body is answered
 * with base.Dispose(true) and a rethrow. GetHandle returns the pointer typed for native calls.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDF_DataMapIteratorOfTypeADriverMap : OCTCollection_BasicMapIterator
    {
        public unsafe OCXmlMDF_DataMapIteratorOfTypeADriverMap(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the one-argument form, except that ownership comes from isOwner, which is marked
        /// as a one-byte boolean for marshalling.
        /// </summary>
        public unsafe OCXmlMDF_DataMapIteratorOfTypeADriverMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The dummy is forwarded to the base, and NativeHandle is set to null.
        /// </summary>
        public unsafe OCXmlMDF_DataMapIteratorOfTypeADriverMap(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (XmlMDF_DataMapIteratorOfTypeADriverMap*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// This is a plain cast of NativeHandle with no check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe XmlMDF_DataMapIteratorOfTypeADriverMap* GetHandle()
        {
            var _arg0 = (XmlMDF_DataMapIteratorOfTypeADriverMap*)NativeHandle;
            return _arg0;
        }
    }
}
