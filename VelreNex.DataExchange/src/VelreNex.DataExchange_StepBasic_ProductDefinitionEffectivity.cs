/*
 * Keeps a private copy of a native handle for managed callers, on top of OCStepBasic_Effectivity.
 * Each handle constructor initializes the base through (OCDummy)null, fills an 8-byte block from
 * Module1.cwns with the value read at handle, passes the block to Module1.cwnp and saves it in
 * NativeHandle; GetHandle reinterprets that pointer as the typed handle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public class OCStepBasic_ProductDefinitionEffectivity : OCStepBasic_Effectivity {

    /// <summary>
    /// Whenever the block is non-null, handle must point at 8 readable bytes; if reading them
    /// throws, the finally block answers with base.Dispose(true).
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionEffectivity(void* handle) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionEffectivity*)(((void*)global::Module1.cwns(8ul)));
                if (nativeHandle1 != null) {
                    *(long*)nativeHandle1 = *(long*)handle;
                    // The cast to Handle_Standard_Transient* passes the same block address under a
                    // more general pointer type.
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

    public unsafe OCStepBasic_ProductDefinitionEffectivity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionEffectivity*)(((void*)global::Module1.cwns(8ul)));
                if (nativeHandle1 != null) {
                    *(long*)nativeHandle1 = *(long*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)nativeHandle1);
                }
                NativeHandle = (void*)nativeHandle1;
            }
            // The caller's isOwner is stored only after the copy, so a throw above leaves _isOwner
            // untouched.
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
    public unsafe OCStepBasic_ProductDefinitionEffectivity(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_StepBasic_ProductDefinitionEffectivity* GetHandle() {
        var ptr = (global::Handle_StepBasic_ProductDefinitionEffectivity*)NativeHandle;
        return ptr;
    }
}
}
