/*
 * Wraps a native TDataXtd_Position handle in a managed OCTDF_Attribute. Constructing from a
 * pointer allocates an 8-byte slot through NativeModule.AllocateHandle, copies the handle value
 * from the caller into it, calls AddHandleReference on the copy and keeps it in NativeHandle with
 * an ownership flag. Finally blocks delete the slot or dispose the base if any of these steps
 * throws, and the OCDummy constructor produces an instance with a null NativeHandle.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Position : OCTDF_Attribute
    {
        /// <summary>
        /// The base's OCDummy constructor runs first with null, then this body sets NativeHandle
        /// and marks the wrapper as owner; handle must point to at least eight readable bytes.
        /// </summary>
        public unsafe OCTDataXtd_Position(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Position* head;
            Handle_TDataXtd_Position* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Position*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Position* localPtr1;
                try
                {
                    // A null slot skips the copy and AddHandleReference and yields a null
                    // NativeHandle without an exception.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_Position*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Entered with flag false only when the copy or the reference call threw; head
                    // is then given to DeleteHandle so the slot is freed.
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
                // Disposes the base whenever the body throws before flag2 is set, then lets the
                // exception continue.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Position(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Position* head;
            Handle_TDataXtd_Position* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Position*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Position* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Position*) 0L;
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
                // Ownership is stored exactly as the caller passes it.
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

        public unsafe OCTDataXtd_Position(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // Creates no native slot; the instance holds a null pointer.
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
        public unsafe Handle_TDataXtd_Position* GetHandle()
        {
            return (Handle_TDataXtd_Position*) this.NativeHandle;
        }
    }
}
