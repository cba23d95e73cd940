/*
 * Makes a native TDataXtd_Constraint handle usable as an OCTDF_Attribute. The constructors that
 * take a pointer build a private 8-byte handle slot, fill it from the caller's handle, pass the
 * copy to NativeModule.AddHandleReference and keep it in NativeHandle; only the ownership flag
 * differs between them. Cleanup blocks release the slot or dispose the base when construction
 * fails midway, and GetHandle exposes the slot with its typed pointer type.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Constraint : OCTDF_Attribute
    {
        /// <summary>
        /// The base is built through its OCDummy path with a null argument, and this body then
        /// supplies NativeHandle and sets _isOwner to true.
        /// </summary>
        public unsafe OCTDataXtd_Constraint(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Constraint* head;
            Handle_TDataXtd_Constraint* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Constraint*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Constraint* localPtr1;
                try
                {
                    // A null result from AllocateHandle skips the copy and the reference call,
                    // leaving res and therefore NativeHandle null.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        // The copy, not the caller's handle, is what goes to AddHandleReference,
                        // typed as Handle_Standard_Transient*.
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_Constraint*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Reached with flag still false only if an exception left the inner try early;
                    // DeleteHandle is then run on head through ___CxxCallUnwindDelDtor.
                    if (!flag)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) &NativeModule.DeleteHandle, head);
                    }
                }
                this.NativeHandle = (void*) res;
                this._isOwner = true;
                flag2 = true;
            }
            finally
            {
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Differs from the one-argument constructor only in storing isOwner as given instead of
        /// true.
        /// </summary>
        public unsafe OCTDataXtd_Constraint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Constraint* head;
            Handle_TDataXtd_Constraint* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Constraint*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Constraint* localPtr1;
                try
                {
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_Constraint*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) &NativeModule.DeleteHandle, head);
                    }
                }
                this.NativeHandle = (void*) res;
                this._isOwner = isOwner;
                flag2 = true;
            }
            finally
            {
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Constraint(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // Nothing native is created; a wrapper built this way holds a null pointer until
                // NativeHandle is set.
                this.NativeHandle = (void*) 0L;
                flag2 = true;
            }
            finally
            {
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TDataXtd_Constraint* GetHandle()
        {
            return (Handle_TDataXtd_Constraint*) this.NativeHandle;
        }
    }
}
