/*
 * Wraps a native XmlMDataXtd_GeometryDriver handle as an OCXmlMDF_ADriver. The handle constructors
 * build a separate copy: they take a pointer from Module1.aoft with argument 8, write the first 8
 * bytes of the caller's handle into it, and call Module1.aofr on it as a
 * Handle_Standard_Transient. That copy becomes NativeHandle, and GetHandle returns it typed as
 * Handle_XmlMDataXtd_GeometryDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_GeometryDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_GeometryDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The 8 fits the one long copied through this pointer, and handle itself must
                // point to at least 8 readable bytes.
                var _handle = (Handle_XmlMDataXtd_GeometryDriver*)Module1.aoft(8ul);
                try
                {
                    // This guard skips both the copy and aofr when aoft returns null, which leaves
                    // NativeHandle null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // On a failure in the copy or aofr, this passes Module1.ugk and the pointer to
                    // Module1.___CxxCallUnwindDelDtor, and the rethrow then reaches
                    // base.Dispose(true).
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_GeometryDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_GeometryDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_GeometryDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_GeometryDriver*)0L;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// No copy is made, and NativeHandle is null.
        /// </summary>
        public unsafe OCXmlMDataXtd_GeometryDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_GeometryDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_GeometryDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_GeometryDriver*)NativeHandle;
            return _arg0;
        }
    }
}
