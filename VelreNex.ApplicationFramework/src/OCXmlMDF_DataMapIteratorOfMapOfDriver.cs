/*
 * Wraps a native XmlMDF_DataMapIteratorOfMapOfDriver pointer as an OCTCollection_BasicMapIterator.
 * Each constructor builds the base through its OCDummy constructor and then sets NativeHandle and
 * _isOwner itself. If that body throws, base.Dispose(true) runs before the exception is rethrown.
 * GetHandle casts the stored pointer back to the native iterator type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDF_DataMapIteratorOfMapOfDriver : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Stores the caller's pointer value as it is and marks this wrapper as owner.
        /// </summary>
        public unsafe OCXmlMDF_DataMapIteratorOfMapOfDriver(void* handle)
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

        public unsafe OCXmlMDF_DataMapIteratorOfMapOfDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Leaves NativeHandle null, and this constructor does not set _isOwner.
        /// </summary>
        public unsafe OCXmlMDF_DataMapIteratorOfMapOfDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (XmlMDF_DataMapIteratorOfMapOfDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Does no null check, so a dummy-built wrapper returns a null pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe XmlMDF_DataMapIteratorOfMapOfDriver* GetHandle()
        {
            var _arg0 = (XmlMDF_DataMapIteratorOfMapOfDriver*)NativeHandle;
            return _arg0;
        }
    }
}
