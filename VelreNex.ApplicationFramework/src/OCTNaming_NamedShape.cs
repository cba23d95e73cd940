/*
 * Wraps a native TNaming_NamedShape handle in an OCTDF_Attribute subclass. A pointer constructor
 * allocates an 8-byte slot through NativeModule, copies the caller's handle value into it, passes
 * the copy to AddHandleReference and stores it in NativeHandle, with the owner flag fixed to true
 * or taken from the caller. Nested finally blocks free the slot or dispose the base if
 * construction throws partway, and GetHandle returns the slot as a Handle_TNaming_NamedShape
 * pointer.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTNaming_NamedShape : OCTDF_Attribute
    {
        /// <summary>
        /// handle is read as a single long, so it must point to at least eight readable bytes; the
        /// wrapper holds a copy of that value, not handle itself.
        /// </summary>
        public unsafe OCTNaming_NamedShape(void* handle) : base((OCDummy) null)
        {
            Handle_TNaming_NamedShape* head;
            Handle_TNaming_NamedShape* res;
            bool flag2 = false;
            try
            {
                // Eight bytes fits the one long copied from handle, so the slot ends up holding
                // exactly the caller's handle value.
                head = (Handle_TNaming_NamedShape*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TNaming_NamedShape* localPtr1;
                try
                {
                    // If allocation returns null, construction still succeeds with a null
                    // NativeHandle and no reference call.
                    if (head != null)
                    {
                        *((long*) head) = *((long*) handle);
                        NativeModule.AddHandleReference((Handle_Standard_Transient*) head);
                        localPtr1 = head;
                    }
                    else
                    {
                        localPtr1 = (Handle_TNaming_NamedShape*) 0L;
                    }
                    res = localPtr1;
                    flag = true;
                }
                finally
                {
                    // Runs only if the copy or AddHandleReference threw before flag was set,
                    // handing head to DeleteHandle so the slot is released.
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
                // flag2 is the last assignment in the try, so any exception in the body disposes
                // the base here before it propagates.
                if (!flag2)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCTNaming_NamedShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            Handle_TNaming_NamedShape* head;
            Handle_TNaming_NamedShape* res;
            bool flag2 = false;
            try
            {
                head = (Handle_TNaming_NamedShape*) NativeModule.AllocateHandle(8L);
                bool flag = false;
                Handle_TNaming_NamedShape* localPtr1;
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
                        localPtr1 = (Handle_TNaming_NamedShape*) 0L;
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
                // Stores the caller's ownership choice in place of the fixed true of the
                // one-argument form.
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

        public unsafe OCTNaming_NamedShape(OCDummy dummy) : base(dummy)
        {
            bool flag2 = false;
            try
            {
                // Allocates nothing; NativeHandle is null for an instance built this way.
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
        public unsafe Handle_TNaming_NamedShape* GetHandle()
        {
            return (Handle_TNaming_NamedShape*) this.NativeHandle;
        }
    }
}
