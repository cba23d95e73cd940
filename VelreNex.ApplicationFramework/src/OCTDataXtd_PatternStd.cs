/*
 * Wraps a native TDataXtd_PatternStd handle in a subclass of OCTDataXtd_Pattern. Pointer
 * constructors first run the parent's OCDummy constructor, which leaves NativeHandle null, then
 * allocate an 8-byte NativeModule slot, copy the caller's handle value into it, pass it to
 * AddHandleReference and overwrite NativeHandle with it. Failures partway release the slot or call
 * base.Dispose(true), and GetHandle returns the slot typed as Handle_TDataXtd_PatternStd.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_PatternStd : OCTDataXtd_Pattern
    {
        /// <summary>
        /// handle must point to at least eight readable bytes, since its value is copied as a long;
        /// the new wrapper owns its copy.
        /// </summary>
        public unsafe OCTDataXtd_PatternStd(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_PatternStd* head;
            Handle_TDataXtd_PatternStd* res;
            bool flag2 = false;
            try
            {
                // The requested size matches the single long copied in, so the slot holds exactly
                // one handle value.
                head = (Handle_TDataXtd_PatternStd*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_PatternStd* localPtr1;
                try
                {
                    // If allocation yields null, the copy and reference steps are skipped and
                    // NativeHandle stays null, as after the parent's OCDummy constructor.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_PatternStd*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Only an exception between allocation and flag = true leaves flag false; head
                    // is then deleted through DeleteHandle.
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
                // base.Dispose(true) is reached only when the body throws before flag2 is set.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_PatternStd(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_PatternStd* head;
            Handle_TDataXtd_PatternStd* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_PatternStd*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_PatternStd* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_PatternStd*) 0L;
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
                // The only change from the one-argument form: ownership is stored as passed.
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

        public unsafe OCTDataXtd_PatternStd(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // Repeats the null assignment the parent's OCDummy constructor already made; no
                // native slot is created.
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
        public unsafe Handle_TDataXtd_PatternStd* GetHandle()
        {
            return (Handle_TDataXtd_PatternStd*) this.NativeHandle;
        }
    }
}
