/*
 * Wraps a Handle_Bnd_HArray1OfBox for managed code and derives from OCMMgt_TShared. Each pointer
 * constructor first chains to the base's OCDummy constructor, which zeroes NativeHandle. It then
 * copies the 8-byte value at the caller's handle into a new block from Module1.aerq, passes that
 * block to Module1.aero, and stores the block itself in NativeHandle. If either step throws,
 * nested finally blocks run their cleanup and base.Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public class OCBnd_HArray1OfBox : OCMMgt_TShared
    {
        public unsafe OCBnd_HArray1OfBox(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                // The returned block is treated as one 8-byte handle and may be null, in which
                // case the copy is skipped and NativeHandle ends up zero.
                Handle_Bnd_HArray1OfBox* ptr1 = (Handle_Bnd_HArray1OfBox*) Module1.aerq(8ul);
                bool flag1 = false;
                Handle_Bnd_HArray1OfBox* ptrx, ptrxx;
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
                    // flag1 stays false only if the copy or Module1.aero threw. The block then
                    // goes to Module1.ouo through ___CxxCallUnwindDelDtor before the exception
                    // moves on.
                    if (!flag1)
                    {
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
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCBnd_HArray1OfBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Bnd_HArray1OfBox* ptr1 = (Handle_Bnd_HArray1OfBox*) Module1.aerq(8ul);
                bool flag1 = false;
                Handle_Bnd_HArray1OfBox* ptrx, ptrxx;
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
                // The one-argument overload always sets this to true; here ownership is whatever
                // the caller passes in isOwner.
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

        public unsafe OCBnd_HArray1OfBox(OCDummy dummy)
         : base(dummy)
        {
            bool flag = false;
            try
            {
                // Leaves the wrapper with no native handle, so GetHandle returns null until
                // something assigns NativeHandle.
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
        public unsafe Handle_Bnd_HArray1OfBox* GetHandle()
        {
            // Returns the block filled in by a pointer constructor, not the pointer the caller
            // passed, so two wrappers built from one handle hold different addresses.
            Handle_Bnd_HArray1OfBox* handle = ((Handle_Bnd_HArray1OfBox*) NativeHandle);
            return handle;
        }
    }
}
