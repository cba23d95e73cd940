/*
 * Wraps a copied native handle in a managed class derived from OCMMgt_TShared. The handle
 * constructors build the base with a null OCDummy, copy the 8 bytes at handle into a block from
 * Module1.cwns, call Module1.cwnp on that block and store it as NativeHandle; if any step throws,
 * the finally block calls base.Dispose(true). GetHandle returns NativeHandle as the typed handle
 * pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public class OCStepBasic_ProductDefinitionFormation : OCMMgt_TShared {

    public unsafe OCStepBasic_ProductDefinitionFormation(void* handle) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                // The 8ul request matches the single long written into the block on the next
                // lines.
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionFormation*)(((void*)global::Module1.cwns(8ul)));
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
            // Runs only when an exception skipped constructed = true; the exception still
            // propagates, so the caller never receives the object.
            if (constructed == false) {
                base.Dispose(true);
            }
        }
    }

    public unsafe OCStepBasic_ProductDefinitionFormation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionFormation*)(((void*)global::Module1.cwns(8ul)));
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
    /// The OCDummy form does no native work: dummy goes to the base and NativeHandle is null.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionFormation(OCDummy dummy) : base(dummy) {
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
    
    /// <summary>
    /// Nothing is checked here: a wrapper from the OCDummy form, or one whose block request
    /// returned null, gives a null pointer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepBasic_ProductDefinitionFormation* GetHandle() {
        var ptr = (global::Handle_StepBasic_ProductDefinitionFormation*)NativeHandle;
        return ptr;
    }
}
}
