/*
 * Wraps a native TDataXtd_Pattern handle as an OCTDF_Attribute and serves as the base of
 * OCTDataXtd_PatternStd. Each pointer constructor takes a private copy of the caller's 8-byte
 * handle in a slot from NativeModule.AllocateHandle, passes it to AddHandleReference and stores it
 * in NativeHandle. Two finally blocks guard construction: the inner one releases the slot, the
 * outer one disposes the base. The OCDummy constructor, which the derived wrapper chains to, only
 * sets NativeHandle to null.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTDataXtd_Pattern : OCTDF_Attribute
    {
        /// <summary>
        /// The caller's handle is dereferenced as a long, so it must be a valid pointer to at least
        /// eight bytes; this overload marks the wrapper as owner.
        /// </summary>
        public unsafe OCTDataXtd_Pattern(void* handle) : base((OCDummy) null)
        {
            Handle_TDataXtd_Pattern* head;
            Handle_TDataXtd_Pattern* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Pattern*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Pattern* localPtr1;
                try
                {
                    // When the slot cannot be allocated, res becomes null and the constructor
                    // completes with a null NativeHandle.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TDataXtd_Pattern*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Guards the window between allocation and flag = true: if the copy or
                    // AddHandleReference throws, head is passed to DeleteHandle.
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
                // Any exception thrown before flag2 is set disposes the base here, then keeps
                // propagating.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTDataXtd_Pattern(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TDataXtd_Pattern* head;
            Handle_TDataXtd_Pattern* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TDataXtd_Pattern*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TDataXtd_Pattern* localPtr1;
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
                        localPtr1 = (Handle_TDataXtd_Pattern*) 0L;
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
                // Stores the caller's ownership choice; the rest matches the one-argument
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

        public unsafe OCTDataXtd_Pattern(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // This is what OCTDataXtd_PatternStd reaches through base((OCDummy) null), so its
                // NativeHandle starts null before that constructor writes its own.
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
        public unsafe Handle_TDataXtd_Pattern* GetHandle()
        {
            return (Handle_TDataXtd_Pattern*) this.NativeHandle;
        }
    }
}
