/*
 * Gives managed code its own copy of a native handle, on top of OCMMgt_TShared. Constructors that
 * take a pointer read the 8-byte value at handle into a fresh block from Module1.cwns, pass the
 * block to Module1.cwnp and keep it as NativeHandle; GetHandle reinterprets that pointer. A
 * constructed flag paired with try/finally calls base.Dispose(true) whenever construction throws
 * partway.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace VelreNex  {
public class OCStepBasic_ProductDefinitionFormationRelationship : OCMMgt_TShared {

    public unsafe OCStepBasic_ProductDefinitionFormationRelationship(void* handle) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                // Because the value goes into a new block, later changes to the caller's slot do
                // not reach NativeHandle. For example, if handle holds V the copy holds V, and if
                // the caller then overwrites its slot with W, this wrapper still holds V.
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionFormationRelationship*)(((void*)global::Module1.cwns(8ul)));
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
    /// Identical to the one-argument form except that it stores isOwner instead of true.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionFormationRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null)) {
        bool constructed = false;
        try {
            {
                var nativeHandle1 = (global::Handle_StepBasic_ProductDefinitionFormationRelationship*)(((void*)global::Module1.cwns(8ul)));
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
    /// dummy reaches the base unchanged; no block is taken, so NativeHandle stays null.
    /// </summary>
    public unsafe OCStepBasic_ProductDefinitionFormationRelationship(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_StepBasic_ProductDefinitionFormationRelationship* GetHandle() {
        var ptr = (global::Handle_StepBasic_ProductDefinitionFormationRelationship*)NativeHandle;
        return ptr;
    }
}
}
