/*
 * Defines OCMMgt_TShared, the class that the Bnd_HArray1OfBox and Bnd_HArray1OfBox2d wrappers
 * derive from; it is itself built on OCStandard_Transient. Its pointer constructors pass a null
 * OCDummy to the base, then copy the 8-byte value at the caller's handle into a fresh block from
 * Module1.aerq. They hand that block to Module1.aero and store it as NativeHandle with the chosen
 * ownership. A failure runs ___CxxCallUnwindDelDtor and base.Dispose(true), and the OCDummy
 * constructor sets only a zero handle.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public class OCMMgt_TShared : OCStandard_Transient
    {
        public unsafe OCMMgt_TShared(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                // The block is sized for a single 8-byte handle. If Module1.aerq returns null, the
                // copy is skipped and NativeHandle ends up zero.
                Handle_MMgt_TShared* ptr1 = (Handle_MMgt_TShared*) Module1.aerq(8ul);
                bool flag1 = false;
                Handle_MMgt_TShared* ptrx, ptrxx;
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
                        // Only reached when the copy or Module1.aero threw; it passes the block to
                        // Module1.ouo before the exception continues.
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

        public unsafe OCMMgt_TShared(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_MMgt_TShared* ptr1 = (Handle_MMgt_TShared*) Module1.aerq(8ul);
                bool flag1 = false;
                Handle_MMgt_TShared* ptrx, ptrxx;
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
                // Same path as the one-argument constructor; only the ownership flag differs,
                // taken from isOwner instead of being set to true.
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

        public unsafe OCMMgt_TShared(OCDummy dummy)
         : base(dummy)
        {
            bool flag = false;
            try
            {
                // Derived classes reach this constructor with a null OCDummy, so this zero is the
                // value their pointer constructors later overwrite.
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
        public unsafe Handle_MMgt_TShared* GetHandle()
        {
            // Derived classes declare their own GetHandle that casts this same field to their own
            // handle type.
            Handle_MMgt_TShared* handle = ((Handle_MMgt_TShared*) NativeHandle);
            return handle;
        }
    }
}
