/*
 * Wraps a native Handle_Standard_Type so it can be used as an OCStandard_Transient. Each
 * pointer-taking constructor builds the base empty with a null dummy. It then copies 8 bytes from
 * the caller's handle into the block from Module1.aerq(8UL), hands that block to Module1.aero as a
 * Handle_Standard_Transient pointer, and keeps the block as NativeHandle. A failure in that
 * sequence releases the block, and a failure anywhere in the constructor disposes the base.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCStandard_Type : OCStandard_Transient
    {
        public unsafe OCStandard_Type(void* handle)
            : base((OCDummy)null)
        {
            bool __IsValueCreated = false;
            try
            {
                // When this block is not null, the caller's handle is read as a long next, so it
                // must point to at least 8 readable bytes.
                Handle_Standard_Type* _handle_ = (Handle_Standard_Type*)Module1.aerq(8UL);
                bool __v_valid2 = false;
                Handle_Standard_Type* __V2__;
                try
                {
                    // A null block is not an error here: __V2__ becomes null and so does
                    // NativeHandle.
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
                    // When the copy or the aero call throws first, this flag stays false and the
                    // finally hands ouo and the block to ___CxxCallUnwindDelDtor.
                    __v_valid2 = true;
                }
                finally
                {
                    if (__v_valid2 == false)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)_handle_);
                    }
                }

                Handle_Standard_Type* __value = __V2__;
                this.NativeHandle = __value;
                this._isOwner = true;

                __IsValueCreated = true;
            }
            finally
            {
                // Reached with the flag false only when the body threw, in which case
                // base.Dispose(true) runs before the exception propagates.
                if (!__IsValueCreated)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Matches the constructor above step by step, but stores the caller's isOwner instead of
        /// true.
        /// </summary>
        public unsafe OCStandard_Type(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __IsValueCreated = false;
            try
            {
                Handle_Standard_Type* _handle_ = (Handle_Standard_Type*)Module1.aerq(8UL);
                bool __v_valid2 = false;
                Handle_Standard_Type* __V2__;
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

                Handle_Standard_Type* __value = __V2__;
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
        /// Forwards the dummy to the base constructor and stores a null NativeHandle.
        /// </summary>
        public unsafe OCStandard_Type(OCDummy dummy)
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
		public unsafe Handle_Standard_Type* GetHandle()
        {
            // Points at the wrapper's own 8-byte copy, not at the handle given to the constructor.
            Handle_Standard_Type* __ptrValue = (Handle_Standard_Type*)this.NativeHandle;
            return __ptrValue;
        }
    }
}
