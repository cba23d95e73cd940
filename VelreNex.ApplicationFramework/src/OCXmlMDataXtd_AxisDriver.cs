/*
 * Wraps a native XmlMDataXtd_AxisDriver handle as an OCXmlMDF_ADriver. The two handle constructors
 * do not keep the caller's pointer. Instead they take a pointer from Module1.aoft, copy the first
 * 8 bytes at the caller's handle into it, and pass it to Module1.aofr as a
 * Handle_Standard_Transient, so NativeHandle refers to this wrapper's own copy. GetHandle returns
 * that pointer typed as Handle_XmlMDataXtd_AxisDriver.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_AxisDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_AxisDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The argument 8 matches the one long copied below, and handle must point to at
                // least 8 readable bytes.
                var _handle = (Handle_XmlMDataXtd_AxisDriver*)Module1.aoft(8ul);
                try
                {
                    // On a null result, the copy and the aofr call are skipped, and NativeHandle
                    // ends up null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // If the copy or aofr throws, Module1.___CxxCallUnwindDelDtor receives
                    // Module1.ugk and the aoft pointer, and the outer catch then runs
                    // base.Dispose(true).
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_AxisDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_AxisDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_AxisDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_AxisDriver*)0L;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_AxisDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_AxisDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_AxisDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_AxisDriver*)NativeHandle;
            return _arg0;
        }
    }
}
