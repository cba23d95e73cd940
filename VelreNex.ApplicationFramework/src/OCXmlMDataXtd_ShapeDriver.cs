/*
 * Wraps a native XmlMDataXtd_ShapeDriver handle as an OCXmlMDF_ADriver. The handle constructors do
 * not store the caller's pointer. They take a pointer from Module1.aoft with argument 8, write the
 * first 8 bytes of the caller's handle into it, and pass it to Module1.aofr as a
 * Handle_Standard_Transient. GetHandle returns that copy typed as Handle_XmlMDataXtd_ShapeDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_ShapeDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_ShapeDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // 8 matches the one long copied below, so handle must point to at least 8 readable
                // bytes.
                var _handle = (Handle_XmlMDataXtd_ShapeDriver*)Module1.aoft(8ul);
                try
                {
                    // When aoft gives null, the copy and aofr are skipped, leaving NativeHandle
                    // null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // If copying or aofr fails, Module1.___CxxCallUnwindDelDtor gets Module1.ugk
                    // and this pointer, and the outer catch then runs base.Dispose(true).
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_ShapeDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_ShapeDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_ShapeDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_ShapeDriver*)0L;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_ShapeDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_ShapeDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_ShapeDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_ShapeDriver*)NativeHandle;
            return _arg0;
        }
    }
}
