/*
 * Wraps a native XmlMDataXtd_ConstraintDriver handle as an OCXmlMDF_ADriver. Each handle
 * constructor gets a pointer from Module1.aoft(8), copies one long from the caller's handle into
 * it, and passes it to Module1.aofr typed as Handle_Standard_Transient. NativeHandle then holds
 * this copy rather than the caller's pointer. GetHandle casts it back to
 * Handle_XmlMDataXtd_ConstraintDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCXmlMDataXtd_ConstraintDriver : OCXmlMDF_ADriver
    {
        public unsafe OCXmlMDataXtd_ConstraintDriver(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // Eight bytes matches the single long written below, and the incoming handle must
                // point to readable memory of that size.
                var _handle = (Handle_XmlMDataXtd_ConstraintDriver*)Module1.aoft(8ul);
                try
                {
                    // A null pointer from aoft means nothing is copied, aofr is not called, and
                    // NativeHandle becomes null.
                    if (_handle != null)
                    {
                        *((long*)_handle) = *((long*)handle); Module1.aofr((Handle_Standard_Transient*)_handle);
                    }
                }
                catch
                {
                    // Before the exception reaches the outer catch, the aoft pointer and
                    // Module1.ugk go to Module1.___CxxCallUnwindDelDtor.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), _handle);
                    throw;
                }
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_ConstraintDriver*)0L;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_ConstraintDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                var _handle = (Handle_XmlMDataXtd_ConstraintDriver*)Module1.aoft(8ul);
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
                NativeHandle = _handle != null ? _handle : (Handle_XmlMDataXtd_ConstraintDriver*)0L;
                // The copy steps are the same as in the one-argument form, and only ownership
                // comes from the caller.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCXmlMDataXtd_ConstraintDriver(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (Handle_XmlMDataXtd_ConstraintDriver*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_XmlMDataXtd_ConstraintDriver* GetHandle()
        {
            var _arg0 = (Handle_XmlMDataXtd_ConstraintDriver*)NativeHandle;
            return _arg0;
        }
    }
}
