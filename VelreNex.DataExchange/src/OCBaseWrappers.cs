using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    // Wrapper base classes that the wrappers of this module derive from; the derived wrappers enter
    // them through the dummy constructor and set the handle themselves.

    public class OCStepRepr_Representation : OCMMgt_TShared
    {
        /// <summary>
        /// Each constructor here only passes the dummy on. The handle and ownership are left to the
        /// derived wrapper.
        /// </summary>
        public OCStepRepr_Representation(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepShape_ShapeRepresentation : OCStepRepr_Representation
    {
        public OCStepShape_ShapeRepresentation(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepBasic_SiUnit : OCStepBasic_NamedUnit
    {
        public OCStepBasic_SiUnit(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCIFSelect_Signature : OCMoniTool_SignText
    {
        public OCIFSelect_Signature(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepRepr_MappedItem : OCStepRepr_RepresentationItem
    {
        public OCStepRepr_MappedItem(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepGeom_ElementarySurface : OCStepGeom_Surface
    {
        public OCStepGeom_ElementarySurface(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepShape_GeneralSweptSurfaceSolid : OCStepShape_SolidModel
    {
        public OCStepShape_GeneralSweptSurfaceSolid(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepRepr_ShapeAspectRelationship : OCMMgt_TShared
    {
        public OCStepRepr_ShapeAspectRelationship(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepRepr_PropertyDefinitionRepresentation : OCMMgt_TShared
    {
        public OCStepRepr_PropertyDefinitionRepresentation(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepGeom_Conic : OCStepGeom_Curve
    {
        public OCStepGeom_Conic(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepGeom_CartesianTransformationOperator : OCStepGeom_GeometricRepresentationItem
    {
        public OCStepGeom_CartesianTransformationOperator(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCIFSelect_Transformer : OCMMgt_TShared
    {
        public OCIFSelect_Transformer(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCIFSelect_SelectExtract : OCIFSelect_SelectDeduct
    {
        public OCIFSelect_SelectExtract(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCIFSelect_SelectCombine : OCIFSelect_Selection
    {
        public OCIFSelect_SelectCombine(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCStepRepr_RepresentationMap : OCMMgt_TShared
    {
        public OCStepRepr_RepresentationMap(OCDummy dummy) : base(dummy)
        {
        }
    }

    public class OCSTEPConstruct_Tool : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The handle starts null and _isOwner stays false, so Dispose does nothing until a derived
        /// wrapper sets both.
        /// </summary>
        public unsafe OCSTEPConstruct_Tool(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                // cwnq gets the handle while its storage is still valid; cwnt then releases that
                // storage. Reversing them would pass released memory to cwnq.
                Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }

        /// <summary>
        /// disposing is not used. No finalizer is declared, so release happens only through
        /// Dispose.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressed so any finalizer a derived wrapper adds does not run cleanup a second
            // time.
            GC.SuppressFinalize(this);
        }
    }

    public class OCInterface_FileReaderTool : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The handle starts null and _isOwner stays false, so Dispose does nothing until a derived
        /// wrapper sets both.
        /// </summary>
        public unsafe OCInterface_FileReaderTool(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                // cwnq gets the handle before cwnt releases its storage.
                Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class OCIGESControl_Writer : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// The handle starts null and _isOwner stays false, so Dispose does nothing until a derived
        /// wrapper sets both.
        /// </summary>
        public unsafe OCIGESControl_Writer(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                // cwnq gets the handle before cwnt releases its storage.
                Module1.cwnq((Handle_Standard_Transient*) NativeHandle);
                Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
