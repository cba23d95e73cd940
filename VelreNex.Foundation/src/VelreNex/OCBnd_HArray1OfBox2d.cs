/*
 * Wraps a Handle_Bnd_HArray1OfBox2d on top of OCMMgt_TShared, with the same steps as the
 * Bnd_HArray1OfBox wrapper. Each pointer constructor starts from the base with a null OCDummy,
 * which sets NativeHandle to zero. It then reads 8 bytes from the caller's handle into a block
 * from Module1.aerq, passes the block to Module1.aero and keeps it as NativeHandle. Two flags
 * track whether the inner and outer steps finished, so a throw runs cleanup instead of leaving a
 * half-built wrapper.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public class OCBnd_HArray1OfBox2d : OCMMgt_TShared
    {
        public unsafe OCBnd_HArray1OfBox2d(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Bnd_HArray1OfBox2d* ptr1 = (Handle_Bnd_HArray1OfBox2d*) Module1.aerq(8ul);
                bool flag1 = false;
                Handle_Bnd_HArray1OfBox2d* ptrx, ptrxx;
                try
                {
                    // handle is dereferenced only inside this branch, and there it must point to
                    // at least 8 readable bytes. A null block skips the copy and leaves
                    // NativeHandle zero.
                    if (ptr1 != null)
                    {
                        *(long*) ptr1 = *(long*) handle;
                        Module1.aero((Handle_Standard_Transient*) ptr1);
                        ptrx = ptr1;
                    }
                    else
                    {
                        ptrx = null;
                    }
                    ptrxx = ptrx;
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        // Runs only when the copy or Module1.aero threw, and hands the block to
                        // Module1.ouo before the exception continues to the outer finally.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ouo, (void*) ptr1);
                    }
                }
                NativeHandle = (void*) ptrxx;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Reached only when an exception left the try before flag was set, so
                    // NativeHandle and _isOwner were never assigned.
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCBnd_HArray1OfBox2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Bnd_HArray1OfBox2d* ptr1 = (Handle_Bnd_HArray1OfBox2d*) Module1.aerq(8ul);
                bool flag1 = false;
                Handle_Bnd_HArray1OfBox2d* ptrx, ptrxx;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*) ptr1 = *(long*) handle;
                        Module1.aero((Handle_Standard_Transient*) ptr1);
                        ptrx = ptr1;
                    }
                    else
                    {
                        ptrx = null;
                    }
                    ptrxx = ptrx;
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ouo, (void*) ptr1);
                    }
                }
                NativeHandle = (void*) ptrxx;
                _isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCBnd_HArray1OfBox2d(OCDummy dummy)
         : base(dummy)
        {
            bool flag = false;
            try
            {
                // The OCDummy path takes no native handle and does no copy, so GetHandle returns
                // null for such a wrapper.
                NativeHandle = (void*) 0;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Bnd_HArray1OfBox2d* GetHandle()
        {
            Handle_Bnd_HArray1OfBox2d* handle = ((Handle_Bnd_HArray1OfBox2d*) NativeHandle);
            return handle;
        }
    }
}
