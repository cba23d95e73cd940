/*
 * Wraps a native XmlMDF_MapOfDriver pointer as an OCTCollection_BasicMap. The constructors set up
 * the base from an OCDummy, then record the pointer and whether this wrapper owns it. A failure
 * there disposes the base before rethrowing. GetHandle exposes the pointer as XmlMDF_MapOfDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDF_MapOfDriver : OCTCollection_BasicMap
    {
        /// <summary>
        /// The pointer value is kept directly, and ownership defaults to true.
        /// </summary>
        public unsafe OCXmlMDF_MapOfDriver(void* handle)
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

        public unsafe OCXmlMDF_MapOfDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Creates a wrapper with a null NativeHandle.
        /// </summary>
        public unsafe OCXmlMDF_MapOfDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (XmlMDF_MapOfDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe XmlMDF_MapOfDriver* GetHandle()
        {
            var _arg0 = (XmlMDF_MapOfDriver*)NativeHandle;
            return _arg0;
        }
    }
}
