/*
 * Provides a managed OCTDF_Attribute wrapper around a native TDataXtd_Plane handle. Construction
 * from a pointer copies the handle's 8-byte value into a slot obtained from
 * NativeModule.AllocateHandle, passes the copy to AddHandleReference, then stores it in
 * NativeHandle along with an ownership flag. If a step throws, the slot is deleted or the base
 * disposed before the exception continues. GetHandle reinterprets NativeHandle as
 * Handle_TDataXtd_Plane*.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Plane : OCTDF_Attribute
    {
        /// <summary>
        /// Expects handle to point to at least eight readable bytes; the wrapper keeps a copy of
        /// that value, not the pointer handle, and always owns it.
        /// </summary>
        public unsafe OCTDataXtd_Plane(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Plane* head;
            Handle_TDataXtd_Plane* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Plane*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Plane* localPtr1;
                try
                {
                    // When allocation returns null, the wrapper is left with a null NativeHandle
                    // and no reference call is made.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_Plane*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Only an early exit from the inner try leaves flag false; DeleteHandle then
                    // receives head through ___CxxCallUnwindDelDtor.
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
                // Any exception raised before flag2 = true leads here, where base.Dispose(true)
                // runs and the exception then propagates.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same as the one-argument constructor except that ownership comes from isOwner.
        /// </summary>
        public unsafe OCTDataXtd_Plane(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Plane* head;
            Handle_TDataXtd_Plane* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Plane*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Plane* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Plane*) 0L;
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

        public unsafe OCTDataXtd_Plane(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // No allocation occurs; GetHandle on such an instance returns null.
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
        public unsafe Handle_TDataXtd_Plane* GetHandle()
        {
            // The pointer returned is the slot this wrapper allocated, not the handle pointer
            // passed to the constructor, or null when built through OCDummy.
            return (Handle_TDataXtd_Plane*) this.NativeHandle;
        }
    }
}
