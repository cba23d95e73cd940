/*
 * Wraps a native XmlMDataXtd_PatternStdDriver handle as an OCXmlMDF_ADriver. Instead of keeping
 * the given pointer, the handle constructors obtain one from Module1.aoft(8), copy a single long
 * from the caller's handle into it, and pass it to Module1.aofr as a Handle_Standard_Transient.
 * NativeHandle stores that new pointer, and GetHandle returns it as
 * Handle_XmlMDataXtd_PatternStdDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_PatternStdDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_PatternStdDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The size 8 equals the long copied below, and handle must be readable for those 8
                // bytes.
                var _handle = (Handle_XmlMDataXtd_PatternStdDriver*)Module1.aoft(8ul);
                try
                {
                    // When aoft yields null, the copy and aofr are skipped, so NativeHandle is set
                    // to null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // If the copy or aofr throws, Module1.___CxxCallUnwindDelDtor is called with
                    // Module1.ugk and this pointer, and the outer catch then calls
                    // base.Dispose(true).
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PatternStdDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PatternStdDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_PatternStdDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_PatternStdDriver*)0L;
                // Apart from this flag, the steps match the one-argument constructor.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_PatternStdDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_PatternStdDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_PatternStdDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_PatternStdDriver*)NativeHandle;
            return _arg0;
        }
    }
}
