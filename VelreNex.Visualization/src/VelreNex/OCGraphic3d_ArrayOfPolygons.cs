/*
 * Exposes a native Handle_Graphic3d_ArrayOfPolygons value to managed code, keeping a private
 * 8-byte copy of the caller's handle rather than the caller's pointer. Each pointer constructor
 * allocates the copy, fills it, passes it to HandleBeginScope and stores it in NativeHandle. On
 * failure the copy is freed and base disposal runs. The dummy constructor stores null, and
 * GetHandle reads the pointer back with its typed cast.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    /// <summary>
    /// Class OCGraphic3d_ArrayOfPolygons.
    /// </summary>
    public class OCGraphic3d_ArrayOfPolygons : OCGraphic3d_ArrayOfPrimitives
    {

        /// <summary>
        /// Managed instance is the owner for native instance.
        /// </summary>
        public unsafe OCGraphic3d_ArrayOfPolygons(void* handle) : base((OCDummy)null)
        {
            // Everything below sits in a try so that base disposal runs if any step fails. The
            // base was built from a null dummy, so this body is what sets NativeHandle.
            try {
                // One long is 8 bytes, the exact amount copied in, so the request size and the
                // copy must change together.
                global::Handle_Graphic3d_ArrayOfPolygons* __OCCLocal_Value = (global::Handle_Graphic3d_ArrayOfPolygons*) global::Module1.OperatorNew(8ul);
                global::Handle_Graphic3d_ArrayOfPolygons* __OCCLocal_Result = null;
                try {
                    // When OperatorNew returns null, no copy is made and NativeHandle is assigned
                    // null.
                    if (__OCCLocal_Value != null) {
                        *(long*)__OCCLocal_Value = *(long*)handle;
                        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)__OCCLocal_Value);
                        __OCCLocal_Result = __OCCLocal_Value;
                    }
                } catch(System.Exception) {
                    global::Module1.OperatorDelete((void*)__OCCLocal_Value);
                    throw;
                }
                // For example, a handle at address A holding value V leads to NativeHandle
                // pointing at the new block B that also holds V; A itself is never stored.
                this.NativeHandle = __OCCLocal_Result;
                _isOwner = true;
            } catch(System.Exception ___OCException) {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Managed instance is the owner for native instance.
        /// It's possible to define a possible non owner relationship
        /// to the native instance.
        /// </summary>
        public unsafe OCGraphic3d_ArrayOfPolygons(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try {
                global::Handle_Graphic3d_ArrayOfPolygons* __OCCLocal_Value = (global::Handle_Graphic3d_ArrayOfPolygons*) global::Module1.OperatorNew(8ul);
                global::Handle_Graphic3d_ArrayOfPolygons* __OCCLocal_Result = null;
                try {
                    if (__OCCLocal_Value != null) {
                        *(long*)__OCCLocal_Value = *(long*)handle;
                        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)__OCCLocal_Value);
                        __OCCLocal_Result = __OCCLocal_Value;
                    }
                } catch(System.Exception) {
                    global::Module1.OperatorDelete((void*)__OCCLocal_Value);
                    throw;
                }
                this.NativeHandle = __OCCLocal_Result;
                // Here the caller chooses ownership; the allocation, copy and cleanup path is the
                // same as above.
                _isOwner = isOwner;
            } catch(System.Exception ___OCException) {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Constructor for dummy instance. 
        /// Just for CPP/CLI related thunk layer.
        /// </summary>
        public unsafe OCGraphic3d_ArrayOfPolygons(OCDummy dummy) : base(dummy)
        {
            try {
                this.NativeHandle = null;
            } catch(System.Exception ___OCException) {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Internal get handle
        /// For performance reasons.
        /// Only for OCC contributors. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Graphic3d_ArrayOfPolygons* GetHandle()
        {
              // The cast performs no check, so a dummy-built or null-allocation instance yields
              // null.
              global::Handle_Graphic3d_ArrayOfPolygons* result = (global::Handle_Graphic3d_ArrayOfPolygons*) NativeHandle;
              return result;
        }

    }
}
