/*
 * Wraps a native failure behind its own 8-byte handle block and reads the failure's message as a
 * managed string. A missing handle or missing text gives null.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// Wraps a reference-counted native failure. Each wrapper holds its own handle block.
    /// </summary>
    public class OCStandard_Failure : OCMMgt_TShared
    {
        public unsafe OCStandard_Failure(void* handle)
         : base((OCDummy) null)
        {
            // flag becomes true only once every step has finished. If anything throws first, the
            // finally block calls the base Dispose(true).
            bool flag = false;
            try
            {
                Handle_Standard_Failure* ptr1 = (Handle_Standard_Failure*) Module1.aerq(8ul);
                // If Module1.aerq returns null, the copy and aero are skipped, NativeHandle stays
                // null and GetMessageString returns null.
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    Module1.aero((Handle_Standard_Transient*) ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Runs the main constructor, so the copy still happens, then replaces the _isOwner value
        /// of true that it set.
        /// </summary>
        public unsafe OCStandard_Failure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : this(handle)
        {
            _isOwner = isOwner;
        }

        public unsafe OCStandard_Failure(OCDummy dummy)
         : base(dummy)
        {
            // With no handle, GetMessageString on this wrapper returns null.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Standard_Failure* GetHandle()
        {
            return (Handle_Standard_Failure*) NativeHandle;
        }

        /// <summary>
        /// The failure's message text, or null when there is none.
        /// </summary>
        public unsafe string GetMessageString()
        {
            Handle_Standard_Failure* handle = (Handle_Standard_Failure*) NativeHandle;
            if (handle == null)
            {
                return null;
            }
            sbyte* text = Module1.Standard_Failure__GetMessageString(handle);
            // Copies the text up to its terminating zero byte into a new string.
            return text == null ? null : new string(text);
        }
    }
}
