/*
 * Wraps a native XmlMDataXtd_PlaneDriver handle as an OCXmlMDF_ADriver. The handle constructors
 * take a pointer from Module1.aoft with argument 8, copy the first 8 bytes of the caller's handle
 * into it, and hand it to Module1.aofr as a Handle_Standard_Transient. NativeHandle therefore
 * holds this wrapper's own copy and not the caller's pointer. GetHandle returns it as
 * Handle_XmlMDataXtd_PlaneDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_PlaneDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_PlaneDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The 8 matches the long copied below, and handle must point to at least that many
                // readable bytes.
                var _handle = (Handle_XmlMDataXtd_PlaneDriver*)Module1.aoft(8ul);
                try
                {
                    // If aoft returns null, no copy or aofr call happens, and NativeHandle ends up
                    // null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // This cleanup call takes Module1.ugk and the aoft pointer, and the rethrow
                    // then triggers base.Dispose(true) in the outer catch.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PlaneDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PlaneDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_PlaneDriver*)Module1.aoft(8ul);
                try
                {
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PlaneDriver*)0L;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PlaneDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_PlaneDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_PlaneDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_PlaneDriver*)NativeHandle;
            return _arg0;
        }
    }
}
