/*
 * Wraps a native TDataXtd_Geometry handle in a managed OCTDF_Attribute. Given a pointer to an
 * existing handle, a constructor allocates a fresh 8-byte slot, copies the handle's value into it
 * and hands the copy to NativeModule.AddHandleReference before storing it, together with an
 * ownership flag, in NativeHandle. If any of these steps throws, finally blocks delete the slot
 * and dispose the base, and the exception still propagates. GetHandle reinterprets NativeHandle as
 * a Handle_TDataXtd_Geometry pointer.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Geometry : OCTDF_Attribute
    {
        /// <summary>
        /// Precondition: handle points to at least eight readable bytes, because its value is
        /// copied as one long; ownership is set to true unconditionally.
        /// </summary>
        public unsafe OCTDataXtd_Geometry(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Geometry* head;
            Handle_TDataXtd_Geometry* res;
            bool flag2 = false;
            try
            {
                // Eight bytes equals the single long written into the slot, so the slot holds
                // exactly the caller's handle value.
                head = (Handle_TDataXtd_Geometry*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Geometry* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Geometry*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // flag is still false only when the copy or the reference call threw; in that
                    // case head goes to DeleteHandle so the new slot is released.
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
                // Because flag2 is the last assignment in the try, this block disposes the base
                // for any failure in the body, even an allocation failure.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Geometry(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Geometry* head;
            Handle_TDataXtd_Geometry* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Geometry*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Geometry* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Geometry*) 0L;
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

        public unsafe OCTDataXtd_Geometry(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // The OCDummy path allocates nothing and leaves NativeHandle null.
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
        public unsafe Handle_TDataXtd_Geometry* GetHandle()
        {
            return (Handle_TDataXtd_Geometry*) this.NativeHandle;
        }
    }
}
