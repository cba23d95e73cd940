namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    
    #region Class OCTopoDSToStep_Tool

    public partial class OCTopoDSToStep_Tool : System.IDisposable
    {
        /// <summary>
        /// NativeHandle is public and mutable. EditorBrowsable(Never) only hides it from
        /// IntelliSense listings, so any caller can still read it or overwrite it with another
        /// pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// This flag records whether this wrapper is responsible for the native object or only
        /// borrows it. For any one native object, at most one wrapper should hold true.
        /// </summary>
        protected Boolean _isOwner;

        /// <summary>
        /// The single-argument form claims ownership. Use it only for a handle that nothing else
        /// owns. For a handle taken from another object, use the two-argument form with false.
        /// </summary>
        public unsafe OCTopoDSToStep_Tool (void* handle)
        {
            // The handle is stored without a null or type check. A zero pointer is accepted here
            // and only fails later, when a member dereferences it.
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        /// <summary>
        /// MarshalAs(U1) makes isOwner travel as a one-byte boolean when this call is marshaled
        /// from native code. Without it, the default Boolean marshaling is four bytes.
        /// </summary>
        public unsafe OCTopoDSToStep_Tool (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            // The flag is stored exactly as given. Nothing prevents two wrappers over the same
            // handle from both passing true, so the caller must keep ownership unique.
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCTopoDSToStep

    public partial class OCTopoDSToStep : System.IDisposable
    {
        /// <summary>
        /// These follow the same handle and ownership rules as OCTopoDSToStep_Tool. The
        /// one-argument constructor claims ownership, and the two-argument one takes the flag as
        /// given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCTopoDSToStep (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopoDSToStep (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCTopoDSToStep_Root

    public partial class OCTopoDSToStep_Root : System.IDisposable
    {
        /// <summary>
        /// This is the only wrapper here that has a member reaching into native state (Tolerance).
        /// Its handle must therefore stay valid for as long as that property can be used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCTopoDSToStep_Root (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopoDSToStep_Root (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
        /// <summary>
        /// Tolerance reads and writes a Double stored inside the native TopoDSToStep_Root object.
        /// Both accessors go through the pointer that Module1.diol returns for NativeHandle, so
        /// this wrapper keeps no value of its own.
        /// </summary>
        public unsafe Double Tolerance
        {
            get
            {
                // The cast to TopoDSToStep_Root* is unchecked. NativeHandle must be non-null and
                // must point to a live object of that native type, and nothing here checks either
                // condition. The getter copies the value out, so later changes in native memory do
                // not alter a value already returned.
                Double ret = *Module1.diol((TopoDSToStep_Root*) this.NativeHandle);
                return ret;
            }
            // Assigning writes straight into native memory. Every wrapper built over the same
            // handle sees the new tolerance, whether it owns the handle or not.
            set
            {
                *Module1.diol((TopoDSToStep_Root*) this.NativeHandle)=value;
            }
        }
    }
    #endregion

    #region Class OCTopoDSToStep_FacetedTool

    public partial class OCTopoDSToStep_FacetedTool : System.IDisposable
    {
        /// <summary>
        /// These follow the same handle and ownership rules as OCTopoDSToStep_Tool. The stored
        /// pointer is not checked against the native type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCTopoDSToStep_FacetedTool (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTopoDSToStep_FacetedTool (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCTransfer_DataInfo

    public partial class OCTransfer_DataInfo : System.IDisposable
    {
        /// <summary>
        /// The transfer wrappers follow the same rules. A handle obtained from another transfer
        /// object should be wrapped with isOwner false, so that only one wrapper claims it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCTransfer_DataInfo (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTransfer_DataInfo (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCTransfer_FindHasher

    public partial class OCTransfer_FindHasher : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCTransfer_FindHasher (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTransfer_FindHasher (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCTransfer_TransferIterator

    public partial class OCTransfer_TransferIterator : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

#if VELRENEX_REPEAT // repeat of OCTransfer_TransferIterator..ctor; the built copy is in OCTransfer_TransferIterator.cs
        public unsafe OCTransfer_TransferIterator (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }
#endif

        public unsafe OCTransfer_TransferIterator (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCTransfer_TransferInput

    public partial class OCTransfer_TransferInput : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferInput.NativeHandle; the built copy is in OCTransfer_TransferInput.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCTransfer_TransferInput (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCTransfer_TransferInput..ctor; the built copy is in OCTransfer_TransferInput.cs
        public unsafe OCTransfer_TransferInput (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCTransfer_TransferOutput

    public partial class OCTransfer_TransferOutput : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferOutput.NativeHandle; the built copy is in OCTransfer_TransferOutput.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCTransfer_TransferOutput (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCTransfer_TransferOutput..ctor; the built copy is in OCTransfer_TransferOutput.cs
        public unsafe OCTransfer_TransferOutput (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCUnitsMethods

    public partial class OCUnitsMethods : System.IDisposable
    {
        /// <summary>
        /// This wrapper also follows the same rules. Passing a zero handle is accepted at
        /// construction.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCUnitsMethods.NativeHandle; the built copy is in OCUnitsMethods.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCUnitsMethods (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCUnitsMethods..ctor; the built copy is in OCUnitsMethods.cs
        public unsafe OCUnitsMethods (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCVrmlAPI

    public partial class OCVrmlAPI : System.IDisposable
    {
        /// <summary>
        /// The VRML wrappers from here on share the same layout. Each has a public NativeHandle
        /// hidden from IntelliSense and a protected ownership flag, which is true by default and
        /// otherwise taken as given.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCVrmlAPI.NativeHandle; the built copy is in OCVrmlAPI.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCVrmlAPI (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCVrmlAPI..ctor; the built copy is in OCVrmlAPI.cs
        public unsafe OCVrmlAPI (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCVrmlAPI_Writer

    public partial class OCVrmlAPI_Writer : System.IDisposable
    {
        /// <summary>
        /// A writer built from a handle it does not own must be created with isOwner false. The
        /// one-argument form would claim it.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCVrmlAPI_Writer.NativeHandle; the built copy is in OCVrmlAPI_Writer.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCVrmlAPI_Writer (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCVrmlAPI_Writer..ctor; the built copy is in OCVrmlAPI_Writer.cs
        public unsafe OCVrmlAPI_Writer (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCVrmlConverter_Curve

    public partial class OCVrmlConverter_Curve : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCVrmlConverter_Curve.NativeHandle; the built copy is in OCVrmlConverter_Curve.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_Curve (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCVrmlConverter_Curve..ctor; the built copy is in OCVrmlConverter_Curve.cs
        public unsafe OCVrmlConverter_Curve (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCVrmlConverter_DeflectionCurve

    public partial class OCVrmlConverter_DeflectionCurve : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCVrmlConverter_DeflectionCurve.NativeHandle; the built copy is in OCVrmlConverter_DeflectionCurve.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_DeflectionCurve (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCVrmlConverter_DeflectionCurve..ctor; the built copy is in OCVrmlConverter_DeflectionCurve.cs
        public unsafe OCVrmlConverter_DeflectionCurve (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif
    }
    #endregion

    #region Class OCVrmlConverter_HLRShape

    public partial class OCVrmlConverter_HLRShape : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_HLRShape (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrmlConverter_HLRShape (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrmlConverter_ShadedShape

    public partial class OCVrmlConverter_ShadedShape : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_ShadedShape (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrmlConverter_ShadedShape (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_ShapeHints

    public partial class OCVrml_ShapeHints : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_ShapeHints (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_ShapeHints (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrmlConverter_WFDeflectionRestrictedFace

    public partial class OCVrmlConverter_WFDeflectionRestrictedFace : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_WFDeflectionRestrictedFace (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrmlConverter_WFDeflectionRestrictedFace (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrmlConverter_WFDeflectionShape

    public partial class OCVrmlConverter_WFDeflectionShape : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_WFDeflectionShape (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrmlConverter_WFDeflectionShape (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrmlConverter_WFRestrictedFace

    public partial class OCVrmlConverter_WFRestrictedFace : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_WFRestrictedFace (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrmlConverter_WFRestrictedFace (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrmlConverter_WFShape

    public partial class OCVrmlConverter_WFShape : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrmlConverter_WFShape (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrmlConverter_WFShape (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml

    public partial class OCVrml : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Cone

    public partial class OCVrml_Cone : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Cone (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Cone (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Cube

    public partial class OCVrml_Cube : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Cube (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Cube (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Cylinder

    public partial class OCVrml_Cylinder : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Cylinder (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Cylinder (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_DirectionalLight

    public partial class OCVrml_DirectionalLight : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_DirectionalLight (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_DirectionalLight (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_FontStyle

    public partial class OCVrml_FontStyle : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_FontStyle (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_FontStyle (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Group

    public partial class OCVrml_Group : System.IDisposable
    {
        /// <summary>
        /// Group, separator and switch nodes are wrapped the same way as leaf nodes. A handle
        /// obtained for a child node should be wrapped with isOwner false unless this wrapper is
        /// meant to own it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Group (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Group (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Info

    public partial class OCVrml_Info : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Info (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Info (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Instancing

    public partial class OCVrml_Instancing : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Instancing (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Instancing (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_MaterialBinding

    public partial class OCVrml_MaterialBinding : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_MaterialBinding (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_MaterialBinding (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_MatrixTransform

    public partial class OCVrml_MatrixTransform : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_MatrixTransform (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_MatrixTransform (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_NormalBinding

    public partial class OCVrml_NormalBinding : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_NormalBinding (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_NormalBinding (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_SFRotation

    public partial class OCVrml_SFRotation : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_SFRotation (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_SFRotation (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_OrthographicCamera

    public partial class OCVrml_OrthographicCamera : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_OrthographicCamera (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_OrthographicCamera (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_PerspectiveCamera

    public partial class OCVrml_PerspectiveCamera : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_PerspectiveCamera (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_PerspectiveCamera (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_PointLight

    public partial class OCVrml_PointLight : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_PointLight (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_PointLight (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_PointSet

    public partial class OCVrml_PointSet : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_PointSet (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_PointSet (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Rotation

    public partial class OCVrml_Rotation : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Rotation (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Rotation (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Scale

    public partial class OCVrml_Scale : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Scale (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Scale (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Separator

    public partial class OCVrml_Separator : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Separator (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Separator (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Sphere

    public partial class OCVrml_Sphere : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Sphere (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Sphere (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_SpotLight

    public partial class OCVrml_SpotLight : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_SpotLight (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_SpotLight (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Switch

    public partial class OCVrml_Switch : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Switch (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Switch (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Texture2

    public partial class OCVrml_Texture2 : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Texture2 (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Texture2 (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Texture2Transform

    public partial class OCVrml_Texture2Transform : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Texture2Transform (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Texture2Transform (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Transform

    public partial class OCVrml_Transform : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Transform (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Transform (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_TransformSeparator

    public partial class OCVrml_TransformSeparator : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_TransformSeparator (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_TransformSeparator (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_Translation

    public partial class OCVrml_Translation : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_Translation (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_Translation (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_WWWAnchor

    public partial class OCVrml_WWWAnchor : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_WWWAnchor (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_WWWAnchor (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

    #region Class OCVrml_WWWInline

    public partial class OCVrml_WWWInline : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;

        public unsafe OCVrml_WWWInline (void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCVrml_WWWInline (void* handle, [MarshalAs(UnmanagedType.U1)]Boolean isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
    }
    #endregion

}
