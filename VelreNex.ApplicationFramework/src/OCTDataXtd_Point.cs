/*
 * Wraps a native TDataXtd_Point handle in an OCTDF_Attribute subclass. Pointer constructors
 * duplicate the caller's 8-byte handle value into a fresh NativeModule slot, pass the duplicate to
 * AddHandleReference and store it in NativeHandle; they differ only in how _isOwner is set. Two
 * nested finally blocks keyed on the flag and flag2 locals release the slot or dispose the base
 * when construction fails.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Point : OCTDF_Attribute
    {
        /// <summary>
        /// handle is dereferenced as one long, so it must point to at least eight readable bytes;
        /// this overload always sets _isOwner to true.
        /// </summary>
        public unsafe OCTDataXtd_Point(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Point* head;
            Handle_TDataXtd_Point* res;
            bool flag2 = false;
            try
            {
                // The size 8 is the width of the long copied in from handle, so the slot holds
                // exactly that value.
                head = (Handle_TDataXtd_Point*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Point* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Point*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Releases head through DeleteHandle when the copy or AddHandleReference threw
                    // before flag was set.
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
                // Because flag2 is assigned last, a failure anywhere in the body, allocation
                // included, disposes the base here.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Point(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Point* head;
            Handle_TDataXtd_Point* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Point*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Point* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Point*) 0L;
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
                // Keeps the ownership flag the caller supplies.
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

        public unsafe OCTDataXtd_Point(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // No native slot is allocated, so NativeHandle is null and GetHandle returns null.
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
        public unsafe Handle_TDataXtd_Point* GetHandle()
        {
            // Returns the wrapper's own slot, so the caller's original handle pointer is not what
            // comes back.
            return (Handle_TDataXtd_Point*) this.NativeHandle;
        }
    }
}
