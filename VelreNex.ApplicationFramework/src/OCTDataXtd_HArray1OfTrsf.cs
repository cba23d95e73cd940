/*
 * Gives a native TDataXtd_HArray1OfTrsf handle a managed wrapper derived from OCMMgt_TShared.
 * Pointer constructors copy the caller's 8-byte handle value into a newly allocated NativeModule
 * slot, pass that copy to AddHandleReference and keep it in NativeHandle, with ownership either
 * forced to true or taken from the caller. Nested finally blocks, driven by the flag and flag2
 * locals, release the slot or dispose the base if construction throws. The OCDummy constructor
 * skips all native work, and GetHandle returns the slot cast to its handle type.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_HArray1OfTrsf : OCMMgt_TShared
    {
        /// <summary>
        /// Chains to the base's OCDummy constructor with null and then fills in NativeHandle and
        /// _isOwner itself; handle must point to at least eight readable bytes.
        /// </summary>
        public unsafe OCTDataXtd_HArray1OfTrsf(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_HArray1OfTrsf* head;
            Handle_TDataXtd_HArray1OfTrsf* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_HArray1OfTrsf*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_HArray1OfTrsf* localPtr1;
                try
                {
                    // With a null slot the wrapper still finishes constructing, just with a null
                    // NativeHandle.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_HArray1OfTrsf*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Runs DeleteHandle on head only when the inner try exited early, so a thrown
                    // copy or reference call does not leave the slot allocated.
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
                // If anything before flag2 = true throws, base.Dispose(true) runs and the
                // exception continues to the caller.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_HArray1OfTrsf(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_HArray1OfTrsf* head;
            Handle_TDataXtd_HArray1OfTrsf* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_HArray1OfTrsf*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_HArray1OfTrsf* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_HArray1OfTrsf*) 0L;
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
                // Unlike the one-argument constructor, the stored ownership is whatever the caller
                // passes.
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

        public unsafe OCTDataXtd_HArray1OfTrsf(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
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
        public unsafe Handle_TDataXtd_HArray1OfTrsf* GetHandle()
        {
            // Returns null for an instance built through the OCDummy constructor.
            return (Handle_TDataXtd_HArray1OfTrsf*) this.NativeHandle;
        }
    }
}
