/*
 * Gives a long run of native-backed wrapper classes a public Dispose() whose body calls the
 * class's own __OCCleanUp__ and then GC.SuppressFinalize(this), so that a finalizer, if the class
 * has one, is not run once cleanup has returned. Two classes, OCGeomToStep_Root and
 * OCTopoDSToStep_Root, send Dispose() through a protected virtual Dispose(bool), so derived types
 * can add their own cleanup by overriding it. Four classes also get a constructor that takes an
 * OCDummy and stores a null NativeHandle, so such an instance starts without a native pointer.
 * System is imported for GC.
 */
using System;

namespace VelreNex
{
    // IDisposable wrappers of this module that declare no Dispose(): it releases the native object the
    // way their own cleanup does.

    public partial class OCAPIHeaderSection_MakeHeader
    {
        /// <summary>
        /// Every class below except the two Root classes that go through Dispose(bool) has this
        /// same two-statement body, so a change to the pattern has to be repeated class by class.
        /// </summary>
        public void Dispose()
        {
            // Cleanup runs first for a reason: if __OCCleanUp__ throws, the next statement is
            // never reached, finalization stays registered, and a finalizer, if the class declares
            // one, still gets its later chance to run.
            this.__OCCleanUp__();
            // Besides cancelling finalization, this later use of this keeps the instance reachable
            // until __OCCleanUp__ has returned, so the collector cannot finalize it while cleanup
            // is still running. The call affects only this object and does nothing when the class
            // has no finalizer.
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCBRepToIGES_BREntity
    {
        /// <summary>
        /// The OCDummy argument only selects this overload and is never read. The body does nothing
        /// but store a null pointer in NativeHandle, which needs unsafe because of the void* cast.
        /// </summary>
        public unsafe OCBRepToIGES_BREntity(OCDummy dummy) { this.NativeHandle = (void*)0; }
        /// <summary>
        /// An instance built by the constructor above still reaches __OCCleanUp__ here with a null
        /// NativeHandle. Any handling of that case has to live inside __OCCleanUp__, because this
        /// body checks nothing.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCBinMXCAFDoc
    {
        /// <summary>
        /// No disposed flag is kept here, so every call reaches __OCCleanUp__ again. Whether a
        /// second Dispose is harmless therefore rests entirely on that method.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCBinXCAFDrivers
    {
        /// <summary>
        /// The order of the two statements matters only on failure. When cleanup succeeds, either
        /// order leaves the instance cleaned up and unfinalized, but only cleanup-first leaves
        /// finalization registered when __OCCleanUp__ throws.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCGeom2dToIGES_Geom2dEntity
    {
        /// <summary>
        /// This uses the same OCDummy pattern as OCBRepToIGES_BREntity: the argument is ignored and
        /// NativeHandle starts as a null pointer.
        /// </summary>
        public unsafe OCGeom2dToIGES_Geom2dEntity(OCDummy dummy) { this.NativeHandle = (void*)0; }
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCGeomToIGES_GeomEntity
    {
        /// <summary>
        /// Code that reads NativeHandle on an instance made through this overload sees a null
        /// pointer until something else assigns the field.
        /// </summary>
        public unsafe OCGeomToIGES_GeomEntity(OCDummy dummy) { this.NativeHandle = (void*)0; }
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCGeomToStep_Root
    {
        /// <summary>
        /// Unlike most classes here, this Dispose() delegates to the virtual Dispose(bool), so
        /// derived classes hook in by overriding that method rather than this non-virtual one.
        /// </summary>
        public void Dispose()
        {
            // True is passed, as is usual for an explicit Dispose call. Because the overload below
            // ignores the flag, passing false would run exactly the same cleanup.
            this.Dispose(true);
            // Suppression comes only after Dispose(true) returns, so an exception thrown from any
            // override leaves finalization in place.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both values of disposing lead to __OCCleanUp__. An override that skips
        /// base.Dispose(disposing) stops __OCCleanUp__ from running for this instance when
        /// Dispose() is called.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.__OCCleanUp__();
        }
    }

    public partial class OCIGESData_IGESDumper
    {
        /// <summary>
        /// Dispose() here is not virtual and there is no Dispose(bool), so a derived class cannot
        /// extend this cleanup by override. A subclass member declared with new hides it only when
        /// called through the subclass type.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolHighLight
    {
        /// <summary>
        /// Nothing in this body clears NativeHandle or any other field. The instance's state after
        /// Dispose is whatever __OCCleanUp__ leaves behind, and later member calls see that state.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolIntercharacterSpacing
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolLineFontDefPattern
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolLineFontDefTemplate
    {
        /// <summary>
        /// No lock is taken, so two threads disposing one instance at the same time both reach
        /// __OCCleanUp__. Any coordination between such calls has to happen outside this method.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolLineFontPredefined
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolNominalSize
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolPick
    {
        /// <summary>
        /// Tracing a double call on one instance: Dispose, then Dispose again, runs __OCCleanUp__
        /// twice and GC.SuppressFinalize twice. The second suppression has no further effect, so
        /// only the cleanup method decides what the repeat does.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolTextDisplayTemplate
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolTextFontDef
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESGraph_ToolUniformRectGrid
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid
    {
        /// <summary>
        /// The method returns nothing and reports no status. A failure in __OCCleanUp__ reaches the
        /// caller only as an exception propagating out of Dispose.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_Array1OfFace
    {
        /// <summary>
        /// The body touches no object but this one, so the release of any further objects reachable
        /// from this wrapper has to come from __OCCleanUp__.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_Array1OfLoop
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_Array1OfShell
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_Array1OfVertexList
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolBlock
    {
        /// <summary>
        /// There is no precondition check here, so Dispose may be called at any point in the
        /// instance's life, even before any other member has been used.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolBooleanTree
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolConeFrustum
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolConicalSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolCylinder
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolCylindricalSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolEdgeList
    {
        /// <summary>
        /// If Dispose is never called and the class has a finalizer, cleanup is left to the
        /// finalizer at a time the collector chooses. Calling this method moves the work to a point
        /// the caller controls.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolEllipsoid
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolFace
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolLoop
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolManifoldSolid
    {
        /// <summary>
        /// GC.SuppressFinalize throws only for a null argument, and this is never null inside an
        /// instance method, so once cleanup succeeds the second statement cannot fail.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolPlaneSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolRightAngularWedge
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSelectedComponent
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolShell
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSolidAssembly
    {
        /// <summary>
        /// Both statements act on this instance alone. Disposing one wrapper does not dispose any
        /// other wrapper object that refers to it or that it refers to.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSolidInstance
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSolidOfLinearExtrusion
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSolidOfRevolution
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSphere
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolSphericalSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolToroidalSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolTorus
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_ToolVertexList
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCIGESSolid_TopoBuilder
    {
        /// <summary>
        /// The same cleanup-then-suppress order holds here: if __OCCleanUp__ throws, finalization
        /// stays registered.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCInterface_ReaderLib
    {
        /// <summary>
        /// This class has no Dispose(bool), so the release path is fixed at __OCCleanUp__. Cleanup
        /// from a derived class cannot be chained in by override.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWFeaShellMembraneStiffness
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWFeaShellShearStiffness
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWFeaSurfaceSectionGeometricRelationship
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWFeaTangentialCoefficientOfLinearThermalExpansion
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWFreedomAndCoefficient
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWFreedomsList
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWGeometricNode
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNode
    {
        /// <summary>
        /// Each call reaches __OCCleanUp__ again, so any protection against a repeated release
        /// belongs inside that method.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNodeDefinition
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNodeGroup
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNodeRepresentation
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNodeSet
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNodeWithSolutionCoordinateSystem
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWNodeWithVector
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWParametricCurve3dElementCoordinateDirection
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWParametricCurve3dElementCoordinateSystem
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWParametricSurface3dElementCoordinateSystem
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWSurface3dElementRepresentation
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepFEA_RWVolume3dElementRepresentation
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWAxis1Placement
    {
        /// <summary>
        /// Keeping GC.SuppressFinalize after cleanup leaves this reachable until __OCCleanUp__
        /// completes, so the finalizer cannot run concurrently with it.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWAxis2Placement2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWAxis2Placement3d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBezierCurve
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBezierCurveAndRationalBSplineCurve
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBezierSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBezierSurfaceAndRationalBSplineSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBoundaryCurve
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBoundedCurve
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCRWStepGeom_RWBoundedSurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeCylindricalSurface
    {
        /// <summary>
        /// There is no return value or success flag. An exception from __OCCleanUp__ propagates
        /// unchanged and leaves finalization registered.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeDirection
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeDirection2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeElementarySurface
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeEllipse
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeEllipse2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeHyperbola
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeHyperbola2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeLine
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeLine2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeParabola
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakeParabola2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakePlane
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_MakePolyline2d
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepToGeom_Root
    {
        /// <summary>
        /// OCStepToGeom_Root uses the direct pattern, unlike OCGeomToStep_Root and
        /// OCTopoDSToStep_Root, so a derived class cannot add cleanup by overriding Dispose(bool)
        /// here.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfBoxCharacteristicSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfCurveStyleFontPattern
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfDirectionCountSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfFillStyleSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfInvisibleItem
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfLayeredItem
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfPresentationStyleAssignment
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfPresentationStyleSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfStyleContextSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfSurfaceStyleElementSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_Array1OfTextOrCharacter
    {
        /// <summary>
        /// No field is reset, so the instance keeps whatever state __OCCleanUp__ leaves, and later
        /// member calls see that state.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_BoxCharacteristicSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStepVisual_DirectionCountSelect
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCStlTransfer
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCTopoDSToStep
    {
        /// <summary>
        /// Two threads disposing the same instance both reach __OCCleanUp__, because nothing here
        /// serialises the calls.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCTopoDSToStep_FacetedTool
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCTopoDSToStep_Root
    {
        /// <summary>
        /// The OCDummy argument is never read. The instance starts with a null NativeHandle, and
        /// unsafe is needed for the void* cast.
        /// </summary>
        public unsafe OCTopoDSToStep_Root(OCDummy dummy) { this.NativeHandle = (void*)0; }
        /// <summary>
        /// Tracing an instance made by the OCDummy constructor: Dispose() calls Dispose(true),
        /// which calls __OCCleanUp__ with NativeHandle still null unless something assigned it, and
        /// then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // This call dispatches virtually, so an override in a derived class runs instead of
            // the method below. It reaches __OCCleanUp__ only if that override calls
            // base.Dispose(disposing).
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not read: true and false both end in __OCCleanUp__.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.__OCCleanUp__();
        }
    }

    public partial class OCTopoDSToStep_Tool
    {
        /// <summary>
        /// OCTopoDSToStep_Tool does not share OCTopoDSToStep_Root's Dispose(bool) route; it calls
        /// __OCCleanUp__ directly and offers no override point.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml
    {
        /// <summary>
        /// Repeated calls reach __OCCleanUp__ each time, while repeating GC.SuppressFinalize has no
        /// further effect.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrmlConverter_HLRShape
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrmlConverter_ShadedShape
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrmlConverter_WFDeflectionRestrictedFace
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrmlConverter_WFDeflectionShape
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrmlConverter_WFRestrictedFace
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrmlConverter_WFShape
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Cone
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Cube
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Cylinder
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_DirectionalLight
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_FontStyle
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Group
    {
        /// <summary>
        /// Only this wrapper is released here; the body itself disposes no other object.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Info
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Instancing
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_MaterialBinding
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_MatrixTransform
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_NormalBinding
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_OrthographicCamera
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_PerspectiveCamera
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_PointLight
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_PointSet
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Rotation
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_SFRotation
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Scale
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Separator
    {
        /// <summary>
        /// Nothing here checks whether the instance was already disposed, so the outcome of a
        /// second call depends on __OCCleanUp__.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_ShapeHints
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Sphere
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_SpotLight
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Switch
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Texture2
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Texture2Transform
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Transform
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_TransformSeparator
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_Translation
    {
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_WWWAnchor
    {
        /// <summary>
        /// If __OCCleanUp__ throws, the exception leaves Dispose and GC.SuppressFinalize is
        /// skipped, so finalization stays registered.
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }

    public partial class OCVrml_WWWInline
    {
        /// <summary>
        /// This is the same cleanup-then-suppress pattern, ending the run of classes. Any change to
        /// the pattern must be copied into each class above, including the two that go through
        /// Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            this.__OCCleanUp__();
            GC.SuppressFinalize(this);
        }
    }
}
