/*
 * Wraps a native TObj_HiddenPartition handle as an OCTObj_Partition. Every constructor passes a
 * dummy to the base, whose dummy constructor sets NativeHandle to null and copies nothing. The
 * handle constructors here therefore set NativeHandle themselves. The first long of the caller's
 * handle is copied into the pointer from Module1.aoft(8ul), that pointer goes to Module1.aofr, and
 * then it is stored.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.Contracts;

namespace VelreNex
{
    public class OCTObj_HiddenPartition : OCTObj_Partition
    {
        public unsafe OCTObj_HiddenPartition(void* handle) : base((OCDummy)null)
        {
            try
            {
                var _ = (Handle_TObj_HiddenPartition*) Module1.aoft(8ul);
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

                NativeHandle = ((Handle_TObj_HiddenPartition*) (_));
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTObj_HiddenPartition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var _ = (Handle_TObj_HiddenPartition*) Module1.aoft(8ul);
                try
                {
                    // Reads 8 bytes through handle, so handle must not be null. A null from aoft
                    // instead skips both steps and leaves NativeHandle null.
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

                NativeHandle = ((Handle_TObj_HiddenPartition*) (_));
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTObj_HiddenPartition(OCDummy dummy) : base(dummy)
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

        /// <summary>
        /// Declared with the same signature as OCTObj_Partition.GetHandle, so it hides that method.
        /// A call through an OCTObj_Partition reference gets the Partition-typed pointer instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TObj_HiddenPartition* GetHandle()
        {
            var _ = (Handle_TObj_HiddenPartition*) NativeHandle;
            return (_);
        }

    }
}
