/*
 * Wraps a native handle in a managed object by copying it: a handle constructor takes an 8-byte
 * block from Module1.cwns, copies the 8-byte value at handle into it, passes the block to
 * Module1.cwnp and keeps the block as NativeHandle, which GetHandle returns retyped. If
 * construction throws, base.Dispose(true) runs before the exception leaves.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public class OCStepBasic_ProductDefinition : OCMMgt_TShared {

    public unsafe OCStepBasic_ProductDefinition(void* handle) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                // Example: if handle points at a slot holding value V, the block holds V too, and
                // NativeHandle points at the block rather than at the caller's slot.
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinition*)(((void*)global::Module1.cwns(8ul)));
                // When the block is null, the copy and the cwnp call are skipped and NativeHandle
                // ends up null, yet the constructor still completes.
                if (nativeHandle1 != null) {
                    *(long*)nativeHandle1 = *(long*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)nativeHandle1);
                }
                NativeHandle = (void*)nativeHandle1;
            }
            this._isOwner = true;
            constructed = true;
        }
        finally {
            if (constructed == false) {
                base.Dispose(true);
            }
        }
    }

    public unsafe OCStepBasic_ProductDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinition*)(((void*)global::Module1.cwns(8ul)));
                if (nativeHandle1 != null) {
                    *(long*)nativeHandle1 = *(long*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)nativeHandle1);
                }
                NativeHandle = (void*)nativeHandle1;
            }
            this._isOwner = isOwner;
            constructed = true;
        }
        finally {
            if (constructed == false) {
                base.Dispose(true);
            }
        }
    }

#pragma warning disable 1591
    /// <summary>
    /// Passes dummy to the base and sets no handle, so GetHandle returns null.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinition(OCDummy dummy) : base(dummy) {
        bool constructed = false;
        try {
            NativeHandle = null;
            constructed = true;
        }
        finally {
            if (constructed == false) {
                base.Dispose(true);
            }
        }
    }

#pragma warning restore 1591
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepBasic_ProductDefinition* GetHandle() {
        var ptr = (global::Handle_StepBasic_ProductDefinition*)NativeHandle;
        return ptr;
    }
}
}
