/*
 * Wraps a native XmlMDataXtd_PointDriver handle as an OCXmlMDF_ADriver. Each handle constructor
 * gets a pointer from Module1.aoft(8), copies one long from the caller's handle into it, and
 * passes it to Module1.aofr typed as Handle_Standard_Transient. The resulting pointer, not the
 * caller's, is stored in NativeHandle. GetHandle returns it cast to
 * Handle_XmlMDataXtd_PointDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_PointDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_PointDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The argument 8 fits the single long written through this pointer, and the
                // incoming handle must have 8 readable bytes.
                var _handle = (Handle_XmlMDataXtd_PointDriver*)Module1.aoft(8ul);
                try
                {
                    // A null result bypasses the copy and aofr, and NativeHandle becomes null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // On a throw, Module1.ugk and the pointer go to
                    // Module1.___CxxCallUnwindDelDtor, after which the outer catch calls
                    // base.Dispose(true) and rethrows.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PointDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PointDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_PointDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PointDriver*)0L;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PointDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_PointDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_PointDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_PointDriver*)NativeHandle;
            return _arg0;
        }
    }
}
