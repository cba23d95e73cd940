/*
 * Wraps a native TDataXtd_Placement handle in an OCTDF_Attribute subclass. Either pointer
 * constructor reads the caller's 8-byte handle value, places a copy in a slot from
 * NativeModule.AllocateHandle, hands that copy to AddHandleReference and records it in
 * NativeHandle, differing only in how the ownership flag is set. Inner and outer finally blocks
 * clean up if a step throws, and the OCDummy constructor creates a wrapper with no native slot.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Placement : OCTDF_Attribute
    {
        /// <summary>
        /// The base is built with a null OCDummy, after which this body sets NativeHandle and
        /// _isOwner; handle must reference at least eight readable bytes.
        /// </summary>
        public unsafe OCTDataXtd_Placement(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Placement* head;
            Handle_TDataXtd_Placement* res;
            bool flag2 = false;
            try
            {
                // Eight bytes holds the one long copied from handle.
                head = (Handle_TDataXtd_Placement*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Placement* localPtr1;
                try
                {
                    // A null slot is not treated as an error: res is set null and construction
                    // completes with no native handle.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_Placement*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // flag is false here only if the copy or AddHandleReference threw, in which
                    // case head is handed to DeleteHandle so the slot does not outlive the failed
                    // constructor.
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
                // flag2 = true is the final statement of the try, so any exception in the body
                // disposes the base before leaving the constructor.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Placement(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Placement* head;
            Handle_TDataXtd_Placement* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Placement*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Placement* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Placement*) 0L;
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
                // Stores isOwner as given instead of the fixed true used by the one-argument
                // constructor.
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

        public unsafe OCTDataXtd_Placement(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_TDataXtd_Placement* GetHandle()
        {
            return (Handle_TDataXtd_Placement*) this.NativeHandle;
        }
    }
}
