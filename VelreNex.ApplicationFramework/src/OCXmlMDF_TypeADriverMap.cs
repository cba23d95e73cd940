/*
 * Wraps a native XmlMDF_TypeADriverMap pointer as an OCTCollection_BasicMap. The base is built
 * from a null OCDummy, then the body stores the handle and the ownership flag. Any exception there
 * triggers base.Dispose(true) and is rethrown. GetHandle returns the stored pointer cast to
 * XmlMDF_TypeADriverMap*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDF_TypeADriverMap : OCTCollection_BasicMap
    {
        public unsafe OCXmlMDF_TypeADriverMap(void* handle)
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
        /// Unlike the one-argument form, this constructor lets the caller decide ownership.
        /// </summary>
        public unsafe OCXmlMDF_TypeADriverMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Produces a wrapper holding a null pointer.
        /// </summary>
        public unsafe OCXmlMDF_TypeADriverMap(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (XmlMDF_TypeADriverMap*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe XmlMDF_TypeADriverMap* GetHandle()
        {
            var _arg0 = (XmlMDF_TypeADriverMap*)NativeHandle;
            return _arg0;
        }
    }
}
