/*
 * Wraps a shared native Bnd_HArray1OfSphere handle for managed code. The pointer-taking
 * constructors do not keep the caller's pointer. They copy its first 8 bytes into the block
 * returned by Module1.aerq(8UL), pass that block to Module1.aero, and store the block's address as
 * NativeHandle. Nested guards clean up the block or the base object if a step throws. GetHandle
 * reads NativeHandle back as a typed pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCBnd_HArray1OfSphere : OCMMgt_TShared
    {
        public unsafe OCBnd_HArray1OfSphere(void* handle)
            : base((OCDummy)null)
        {
            bool __IsValueCreated = false;
            try
            {
                // Precondition: when this block is not null, handle must point to at least 8
                // readable bytes, because the next step reads a long from it.
                Handle_Bnd_HArray1OfSphere* _handle_ = (Handle_Bnd_HArray1OfSphere*)Module1.aerq(8UL);
                bool __v_valid2 = false;
                Handle_Bnd_HArray1OfSphere* __V2__;
                try
                {
                    // When the block is null, the wrapper ends up with a null NativeHandle instead
                    // of throwing.
                    if (_handle_ != null)
                    {
                        *(long*)_handle_ = *(long*)handle;
                        Module1.aero((Handle_Standard_Transient*)_handle_);
                        __V2__ = _handle_;
                    }
                    else
                    {
                        __V2__ = null;
                    }
                    // This is set only after the copy and the aero call succeed. If either of them
                    // throws, the finally below passes ouo and the block to
                    // ___CxxCallUnwindDelDtor.
                    __v_valid2 = true;
                }
                finally
                {
                    if (__v_valid2 == false)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)_handle_);
                    }
                }

                Handle_Bnd_HArray1OfSphere* __value = __V2__;
                this.NativeHandle = __value;
                this._isOwner = true;

                __IsValueCreated = true;
            }
            finally
            {
                // When anything above threw, the base object is disposed before the exception
                // leaves the constructor.
                if (!__IsValueCreated)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the constructor above, except that ownership comes from
        /// isOwner.
        /// </summary>
        public unsafe OCBnd_HArray1OfSphere(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __IsValueCreated = false;
            try
            {
                Handle_Bnd_HArray1OfSphere* _handle_ = (Handle_Bnd_HArray1OfSphere*)Module1.aerq(8UL);
                bool __v_valid2 = false;
                Handle_Bnd_HArray1OfSphere* __V2__;
                try
                {
                    if (_handle_ != null)
                    {
                        *(long*)_handle_ = *(long*)handle;
                        Module1.aero((Handle_Standard_Transient*)_handle_);
                        __V2__ = _handle_;
                    }
                    else
                    {
                        __V2__ = null;
                    }
                    __v_valid2 = true;
                }
                finally
                {
                    if (__v_valid2 == false)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)_handle_);
                    }
                }

                Handle_Bnd_HArray1OfSphere* __value = __V2__;
                this.NativeHandle = __value;
                this._isOwner = isOwner;

                __IsValueCreated = true;
            }
            finally
            {
                if (!__IsValueCreated)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Passes the dummy to the base and leaves NativeHandle null, with no block created.
        /// </summary>
        public unsafe OCBnd_HArray1OfSphere(OCDummy dummy)
            : base(dummy)
        {
            bool __IsValueCreated = false;
            try
            {
                this.NativeHandle = null;

                __IsValueCreated = true;
            }
            finally
            {
                if (!__IsValueCreated)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Bnd_HArray1OfSphere* GetHandle()
        {
            // Returns the address of the 8-byte copy made in the constructor, not the pointer the
            // caller passed in.
            Handle_Bnd_HArray1OfSphere* __ptrValue = (Handle_Bnd_HArray1OfSphere*)this.NativeHandle;
            return __ptrValue;
        }
    }
}
