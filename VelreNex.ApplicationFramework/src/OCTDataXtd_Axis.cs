/*
 * Wraps a native TDataXtd_Axis handle in an OCTDF_Attribute subclass. Each pointer constructor
 * allocates an 8-byte slot through NativeModule, copies the caller's handle value into it, passes
 * the copy to AddHandleReference and stores it in NativeHandle with an ownership flag. Two nested
 * try/finally blocks undo partial work if a step throws, and GetHandle returns the stored slot as
 * a typed pointer.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Axis : OCTDF_Attribute
    {
        /// <summary>
        /// handle is read as a single 64-bit value, so it must point to at least eight readable
        /// bytes; the wrapper keeps its own copy, not handle itself, and always marks itself owner.
        /// </summary>
        public unsafe OCTDataXtd_Axis(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Axis* head;
            Handle_TDataXtd_Axis* res;
            bool flag2 = false;
            try
            {
                // The size 8 matches the one long copied in below, so the copy fills the slot
                // exactly.
                head = (Handle_TDataXtd_Axis*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Axis* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Axis*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // flag becomes true only after res is set, so this runs only when the copy or
                    // AddHandleReference throws, and it passes head to DeleteHandle so the slot is
                    // not left allocated.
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
                // flag2 is set last, so any exception in the body, including one rethrown from the
                // inner block, disposes the base before it propagates.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Axis(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Axis* head;
            Handle_TDataXtd_Axis* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Axis*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Axis* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Axis*) 0L;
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

        public unsafe OCTDataXtd_Axis(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // No slot is allocated here; NativeHandle stays null, which GetHandle then
                // returns.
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
        public unsafe Handle_TDataXtd_Axis* GetHandle()
        {
            return (Handle_TDataXtd_Axis*) this.NativeHandle;
        }
    }
}
