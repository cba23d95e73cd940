/*
 * Wraps a native XmlMDataXtd_PlacementDriver handle as an OCXmlMDF_ADriver. Both handle
 * constructors copy rather than keep the given pointer: Module1.aoft(8) supplies a pointer, the
 * first 8 bytes of the caller's handle are written into it, and Module1.aofr receives it as a
 * Handle_Standard_Transient. That pointer becomes NativeHandle, and GetHandle returns it typed as
 * Handle_XmlMDataXtd_PlacementDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_PlacementDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_PlacementDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // 8 is the size of the one long copied into this pointer, and the caller's handle
                // must point to 8 readable bytes.
                var _handle = (Handle_XmlMDataXtd_PlacementDriver*)Module1.aoft(8ul);
                try
                {
                    // A null from aoft skips the copy and aofr and leaves NativeHandle null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // A throw from the copy or aofr first sends Module1.ugk and the pointer to
                    // Module1.___CxxCallUnwindDelDtor, then reaches the outer catch, which runs
                    // base.Dispose(true).
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PlacementDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PlacementDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_PlacementDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PlacementDriver*)0L;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Produces a wrapper with a null NativeHandle.
        /// </summary>
        public unsafe OCXmlMDataXtd_PlacementDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_PlacementDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_PlacementDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_PlacementDriver*)NativeHandle;
            return _arg0;
        }
    }
}
