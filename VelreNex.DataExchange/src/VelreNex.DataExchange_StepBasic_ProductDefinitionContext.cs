/*
 * Exposes a native handle to managed code through a class derived from
 * OCStepBasic_ApplicationContextElement: the base is first built through its OCDummy overload,
 * then the handle constructors put a copy of the 8-byte value at handle into a block from
 * Module1.cwns, hand the block to Module1.cwnp and store it as NativeHandle. GetHandle casts that
 * field back to the typed handle pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public class OCStepBasic_ProductDefinitionContext : OCStepBasic_ApplicationContextElement {

    public unsafe OCStepBasic_ProductDefinitionContext(void* handle) : base(((OCDummy)null)) {
        // constructed becomes true only after every step below succeeds; the finally block uses it
        // to call base.Dispose(true) when an exception cuts construction short.
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionContext*)(((void*)global::Module1.cwns(8ul)));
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

    /// <summary>
    /// Makes the same copy as the single-argument form; only _isOwner differs, taking the caller's
    /// value instead of true.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionContext*)(((void*)global::Module1.cwns(8ul)));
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
    /// In the OCDummy form the base gets the same dummy and NativeHandle stays null.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionContext(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_StepBasic_ProductDefinitionContext* GetHandle() {
        var ptr = (global::Handle_StepBasic_ProductDefinitionContext*)NativeHandle;
        return ptr;
    }
}
}
