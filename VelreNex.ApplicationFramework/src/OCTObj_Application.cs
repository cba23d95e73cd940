/*
 * Wraps a native TObj_Application handle as an OCTDocStd_Application. Each constructor that takes
 * a handle builds the base through its dummy path. It then copies the first long of the caller's
 * handle into the pointer returned by Module1.aoft(8ul), passes that pointer to Module1.aofr and
 * stores it in NativeHandle. The two handle constructors differ only in how _isOwner is set.
 * GetHandle reads NativeHandle back as Handle_TObj_Application*.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.Contracts;

namespace VelreNex
{
    public class OCTObj_Application : OCTDocStd_Application
    {
        public unsafe OCTObj_Application(void* handle) : base((OCDummy)null)
        {
            try
            {
                var _ = (Handle_TObj_Application*) Module1.aoft(8ul);
                try
                {
                    // A null result from aoft skips both the copy and the aofr call, so
                    // NativeHandle ends up null while _isOwner is still set. Otherwise handle must
                    // point at 8 readable bytes.
                    if (_ != null)
                    {
                        *(long*) _ = *(long*) handle;
                        Module1.aofr((Handle_Standard_Transient*) _);
                    }
                }
                catch
                {
                    // Runs if the copy or aofr throws. The rethrow then lands in the outer catch,
                    // so base.Dispose(true) runs after this call.
                    Module1.___CxxCallUnwindDelDtor(&Module1.ugk, _);
                    throw;
                }

                NativeHandle = ((Handle_TObj_Application*) (_));
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTObj_Application(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var _ = (Handle_TObj_Application*) Module1.aoft(8ul);
                try
                {
                    if (_ != null)
                    {
                        *(long*) _ = *(long*) handle;
                        Module1.aofr((Handle_Standard_Transient*) _);
                    }
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor(&Module1.ugk, _);
                    throw;
                }

                NativeHandle = ((Handle_TObj_Application*) (_));
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTObj_Application(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = (null);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TObj_Application* GetHandle()
        {
            var _ = (Handle_TObj_Application*) NativeHandle;
            return (_);
        }

    }
}
