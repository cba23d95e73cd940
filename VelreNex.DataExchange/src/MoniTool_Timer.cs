/*
 * Wraps a native MoniTool_Timer handle for managed code. Each pointer constructor copies the
 * 8-byte value at handle into a new 8-byte block from cwns and calls cwnp on it. It keeps the
 * block in NativeHandle, with ownership true or supplied by the caller. The OCDummy constructor
 * leaves NativeHandle null. GetHandle casts NativeHandle to the handle type, and each constructor
 * calls base.Dispose(true) if its body throws.
 */
namespace VelreNex
{
    // Managed wrapper for the native class MoniTool_Timer
    public class OCMoniTool_Timer : OCMMgt_TShared
    {
        public unsafe OCMoniTool_Timer(void* handle)
            : base((OCDummy)null)
        {
            // Set only at the end of the body, so the outer finally can detect a constructor that
            // threw.
            bool constructed = false;
            try
            {
                // Obtains 8 bytes, matching the one long copied from handle, so the wrapper holds
                // its own copy.
                global::Handle_MoniTool_Timer* __ptr0 = (global::Handle_MoniTool_Timer*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_MoniTool_Timer* __result0;
                try
                {
                    // A null block skips both the copy and cwnp, leaving NativeHandle null; a
                    // non-null block requires handle to point to 8 readable bytes.
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        // Called after the block holds the copied value, viewed as a
                        // Handle_Standard_Transient*.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    // If cwnp throws, this stays false and the finally passes __ptr0 and avnj to
                    // ___CxxCallUnwindDelDtor.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                // Example: handle pointing at a long T gives NativeHandle pointing at a new block
                // holding T, apart from the caller's memory.
                NativeHandle = __result0;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Reached only on an exception, so the base part of a half-built wrapper is
                    // still disposed.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same sequence as the one-argument constructor; _isOwner comes from isOwner, marshalled
        /// as a single byte.
        /// </summary>
        public unsafe OCMoniTool_Timer(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_MoniTool_Timer* __ptr0 = (global::Handle_MoniTool_Timer*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_MoniTool_Timer* __result0;
                try
                {
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                NativeHandle = __result0;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCMoniTool_Timer(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // No block is requested and _isOwner is not assigned by this constructor.
                NativeHandle = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_MoniTool_Timer* GetHandle()
        {
            // Returns null when the OCDummy constructor was used or cwns returned no block.
            global::Handle_MoniTool_Timer* __result0 = ((global::Handle_MoniTool_Timer*)(NativeHandle));
            return __result0;
        }
    }
}
