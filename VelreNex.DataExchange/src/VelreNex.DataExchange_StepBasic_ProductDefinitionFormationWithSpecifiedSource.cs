/*
 * Wraps a copied native handle in a subclass of OCStepBasic_ProductDefinitionFormation. The base
 * is first built through its OCDummy constructor, which sets its NativeHandle to null. The handle
 * constructors then overwrite NativeHandle with a block from Module1.cwns that holds the 8-byte
 * value at handle, after passing that block to Module1.cwnp. GetHandle returns the field as this
 * class's typed handle pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public class OCStepBasic_ProductDefinitionFormationWithSpecifiedSource : OCStepBasic_ProductDefinitionFormation {

    /// <summary>
    /// Because the base constructor did no native work, the copy made here is the only block this
    /// object holds.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionFormationWithSpecifiedSource(void* handle) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource*)(((void*)global::Module1.cwns(8ul)));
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
            // The base's Dispose(true) runs if anything above threw, and the exception still
            // leaves the constructor afterwards.
            if (constructed == false) {
                base.Dispose(true);
            }
        }
    }

    public unsafe OCStepBasic_ProductDefinitionFormationWithSpecifiedSource(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource*)(((void*)global::Module1.cwns(8ul)));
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
    public unsafe OCStepBasic_ProductDefinitionFormationWithSpecifiedSource(OCDummy dummy) : base(dummy) {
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
    /// Hides the base GetHandle under the same name; both read the same NativeHandle and differ
    /// only in the pointer type returned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource* GetHandle() {
        var ptr = (global::Handle_StepBasic_ProductDefinitionFormationWithSpecifiedSource*)NativeHandle;
        return ptr;
    }
}
}
