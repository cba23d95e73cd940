/*
 * Wraps native persistent-data objects in managed classes that each keep an untyped pointer in
 * NativeHandle and return it as a typed pointer from GetHandle. Most classes here offer only an
 * OCDummy constructor, which leaves NativeHandle null, so an instance made that way holds no
 * native object. OCPCDM carries the disposal pattern: its finalizer calls Dispose(false), and
 * Dispose() calls Dispose(true) and then suppresses finalization, so both routes reach
 * __OCCleanUp__. The DriverError and ReadWriter classes copy 8 bytes from a given handle into a
 * new block and store that block, while SequenceOfReference stores the given pointer unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Root of the curve-representation branch, built on OCStandard_Persistent; GCurve,
    /// CurveOn2Surfaces, Polygon3D, PolygonOnSurface and PolygonOnTriangulation all derive from it,
    /// so a reference of this type can hold any of them.
    /// </summary>
    public unsafe class OCPBRep_CurveRepresentation : OCStandard_Persistent
    {
        /// <summary>
        /// Only constructor: the dummy goes to the base's dummy-taking constructor, and once that
        /// chain returns, NativeHandle is set to null, so GetHandle returns null until something
        /// assigns a native pointer.
        /// </summary>
        public OCPBRep_CurveRepresentation(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                // The caller never receives a reference to an object whose constructor threw, so
                // it could not dispose it; disposing here runs the cleanup before the exception
                // leaves the constructor.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Reinterprets NativeHandle as a typed pointer without checking it; for an object built
        /// only through the dummy constructor this returns null, and callers must test before
        /// dereferencing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_CurveRepresentation* GetHandle()
        {
            Handle_PBRep_CurveRepresentation* ptr = (Handle_PBRep_CurveRepresentation*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Middle layer of the curve branch: Curve3D and CurveOnSurface derive from it, while
    /// CurveOn2Surfaces and the polygon classes sit beside it under CurveRepresentation.
    /// </summary>
    public unsafe class OCPBRep_GCurve : OCPBRep_CurveRepresentation
    {

        public OCPBRep_GCurve(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Has the same name and parameters as the base class's GetHandle but is not an override,
        /// so the static type of the reference decides which one runs; through a
        /// CurveRepresentation reference the base version runs and the pointer comes back as
        /// Handle_PBRep_CurveRepresentation*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_GCurve* GetHandle()
        {
            Handle_PBRep_GCurve* ptr = (Handle_PBRep_GCurve*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Three levels below OCStandard_Persistent (Curve3D, GCurve, CurveRepresentation); building it
    /// runs every dummy constructor on that chain in order from the base down, and each one leaves
    /// NativeHandle null.
    /// </summary>
    public unsafe class OCPBRep_Curve3D : OCPBRep_GCurve
    {

        /// <summary>
        /// Follows the same pattern as its bases: pass the dummy up, set NativeHandle to null, and
        /// dispose before rethrowing if that fails.
        /// </summary>
        public OCPBRep_Curve3D(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_Curve3D* GetHandle()
        {
            Handle_PBRep_Curve3D* ptr = (Handle_PBRep_Curve3D*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Derives straight from CurveRepresentation rather than GCurve, so code that handles GCurve
    /// references does not receive instances of this class.
    /// </summary>
    public unsafe class OCPBRep_CurveOn2Surfaces : OCPBRep_CurveRepresentation
    {

        public OCPBRep_CurveOn2Surfaces(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_CurveOn2Surfaces* GetHandle()
        {
            Handle_PBRep_CurveOn2Surfaces* ptr = (Handle_PBRep_CurveOn2Surfaces*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Under GCurve and base of CurveOnClosedSurface, so a CurveOnClosedSurface can be passed
    /// anywhere this type is expected.
    /// </summary>
    public unsafe class OCPBRep_CurveOnSurface : OCPBRep_GCurve
    {

        public OCPBRep_CurveOnSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_CurveOnSurface* GetHandle()
        {
            Handle_PBRep_CurveOnSurface* ptr = (Handle_PBRep_CurveOnSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Deepest class of the curve branch: CurveOnClosedSurface, CurveOnSurface, GCurve,
    /// CurveRepresentation, then OCStandard_Persistent; five GetHandle methods are visible along
    /// that chain, and the one that runs depends on the static type of the reference.
    /// </summary>
    public unsafe class OCPBRep_CurveOnClosedSurface : OCPBRep_CurveOnSurface
    {

        public OCPBRep_CurveOnClosedSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_CurveOnClosedSurface* GetHandle()
        {
            Handle_PBRep_CurveOnClosedSurface* ptr = (Handle_PBRep_CurveOnClosedSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Root of the point-representation branch, separate from the curve branch; PointOnCurve and
    /// PointsOnSurface derive from it.
    /// </summary>
    public unsafe class OCPBRep_PointRepresentation : OCStandard_Persistent
    {

        public OCPBRep_PointRepresentation(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PointRepresentation* GetHandle()
        {
            Handle_PBRep_PointRepresentation* ptr = (Handle_PBRep_PointRepresentation*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Derives directly from PointRepresentation and has no subclasses in this file.
    /// </summary>
    public unsafe class OCPBRep_PointOnCurve : OCPBRep_PointRepresentation
    {

        public OCPBRep_PointOnCurve(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PointOnCurve* GetHandle()
        {
            Handle_PBRep_PointOnCurve* ptr = (Handle_PBRep_PointOnCurve*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Middle layer with two subclasses, PointOnCurveOnSurface and PointOnSurface, so a reference
    /// of this type can hold either.
    /// </summary>
    public unsafe class OCPBRep_PointsOnSurface : OCPBRep_PointRepresentation
    {

        public OCPBRep_PointsOnSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PointsOnSurface* GetHandle()
        {
            Handle_PBRep_PointsOnSurface* ptr = (Handle_PBRep_PointsOnSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Derives from PointsOnSurface, not from PointOnCurve, despite the shared words in the names.
    /// </summary>
    public unsafe class OCPBRep_PointOnCurveOnSurface : OCPBRep_PointsOnSurface
    {

        public OCPBRep_PointOnCurveOnSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PointOnCurveOnSurface* GetHandle()
        {
            Handle_PBRep_PointOnCurveOnSurface* ptr = (Handle_PBRep_PointOnCurveOnSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Sibling of PointOnCurveOnSurface under PointsOnSurface.
    /// </summary>
    public unsafe class OCPBRep_PointOnSurface : OCPBRep_PointsOnSurface
    {

        public OCPBRep_PointOnSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PointOnSurface* GetHandle()
        {
            Handle_PBRep_PointOnSurface* ptr = (Handle_PBRep_PointOnSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Polygon classes are placed under CurveRepresentation beside GCurve, so a Polygon3D is a
    /// CurveRepresentation but not a GCurve.
    /// </summary>
    public unsafe class OCPBRep_Polygon3D : OCPBRep_CurveRepresentation
    {

        public OCPBRep_Polygon3D(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_Polygon3D* GetHandle()
        {
            Handle_PBRep_Polygon3D* ptr = (Handle_PBRep_Polygon3D*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Base of PolygonOnClosedSurface; derives directly from CurveRepresentation.
    /// </summary>
    public unsafe class OCPBRep_PolygonOnSurface : OCPBRep_CurveRepresentation
    {

        public OCPBRep_PolygonOnSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PolygonOnSurface* GetHandle()
        {
            Handle_PBRep_PolygonOnSurface* ptr = (Handle_PBRep_PolygonOnSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Two levels below CurveRepresentation through PolygonOnSurface.
    /// </summary>
    public unsafe class OCPBRep_PolygonOnClosedSurface : OCPBRep_PolygonOnSurface
    {

        public OCPBRep_PolygonOnClosedSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PolygonOnClosedSurface* GetHandle()
        {
            Handle_PBRep_PolygonOnClosedSurface* ptr = (Handle_PBRep_PolygonOnClosedSurface*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Base of PolygonOnClosedTriangulation; derives directly from CurveRepresentation.
    /// </summary>
    public unsafe class OCPBRep_PolygonOnTriangulation : OCPBRep_CurveRepresentation
    {

        public OCPBRep_PolygonOnTriangulation(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PolygonOnTriangulation* GetHandle()
        {
            Handle_PBRep_PolygonOnTriangulation* ptr = (Handle_PBRep_PolygonOnTriangulation*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Its GetHandle returns the same address as the inherited versions, typed as
    /// Handle_PBRep_PolygonOnClosedTriangulation*.
    /// </summary>
    public unsafe class OCPBRep_PolygonOnClosedTriangulation : OCPBRep_PolygonOnTriangulation
    {

        public OCPBRep_PolygonOnClosedTriangulation(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_PolygonOnClosedTriangulation* GetHandle()
        {
            Handle_PBRep_PolygonOnClosedTriangulation* ptr = (Handle_PBRep_PolygonOnClosedTriangulation*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Root of the first shape hierarchy; TEdge, TFace and TVertex derive from it, each with a
    /// further PBRep subclass.
    /// </summary>
    public unsafe class OCPTopoDS_TShape : OCStandard_Persistent
    {

        public OCPTopoDS_TShape(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TShape* GetHandle()
        {
            Handle_PTopoDS_TShape* ptr = (Handle_PTopoDS_TShape*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Base of OCPBRep_TEdge; derives from TShape.
    /// </summary>
    public unsafe class OCPTopoDS_TEdge : OCPTopoDS_TShape
    {

        public OCPTopoDS_TEdge(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TEdge* GetHandle()
        {
            Handle_PTopoDS_TEdge* ptr = (Handle_PTopoDS_TEdge*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Crosses the two name prefixes: a PBRep class whose bases are the PTopoDS edge and shape
    /// classes, so it can be used wherever an OCPTopoDS_TShape is expected.
    /// </summary>
    public unsafe class OCPBRep_TEdge : OCPTopoDS_TEdge
    {

        public OCPBRep_TEdge(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_TEdge* GetHandle()
        {
            Handle_PBRep_TEdge* ptr = (Handle_PBRep_TEdge*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Root of a second, parallel shape hierarchy, also built on OCStandard_Persistent but
    /// unrelated to OCPTopoDS_TShape; an instance of a "1" class cannot be assigned to a TShape
    /// reference, and the reverse is also not possible.
    /// </summary>
    public unsafe class OCPTopoDS_TShape1 : OCStandard_Persistent
    {

        public OCPTopoDS_TShape1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TShape1* GetHandle()
        {
            Handle_PTopoDS_TShape1* ptr = (Handle_PTopoDS_TShape1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Derives from TShape1, not from TEdge, so it does not share TEdge's GetHandle.
    /// </summary>
    public unsafe class OCPTopoDS_TEdge1 : OCPTopoDS_TShape1
    {

        public OCPTopoDS_TEdge1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TEdge1* GetHandle()
        {
            Handle_PTopoDS_TEdge1* ptr = (Handle_PTopoDS_TEdge1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// End of the TShape1, TEdge1, TBRep_TEdge1 chain, parallel to OCPBRep_TEdge.
    /// </summary>
    public unsafe class OCPBRep_TEdge1 : OCPTopoDS_TEdge1
    {

        public OCPBRep_TEdge1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_TEdge1* GetHandle()
        {
            Handle_PBRep_TEdge1* ptr = (Handle_PBRep_TEdge1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Face class of the first hierarchy; base of OCPBRep_TFace.
    /// </summary>
    public unsafe class OCPTopoDS_TFace : OCPTopoDS_TShape
    {

        public OCPTopoDS_TFace(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TFace* GetHandle()
        {
            Handle_PTopoDS_TFace* ptr = (Handle_PTopoDS_TFace*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Reaches OCStandard_Persistent through TFace and TShape.
    /// </summary>
    public unsafe class OCPBRep_TFace : OCPTopoDS_TFace
    {

        public OCPBRep_TFace(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_TFace* GetHandle()
        {
            Handle_PBRep_TFace* ptr = (Handle_PBRep_TFace*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Face class of the second hierarchy, parallel to OCPTopoDS_TFace.
    /// </summary>
    public unsafe class OCPTopoDS_TFace1 : OCPTopoDS_TShape1
    {

        public OCPTopoDS_TFace1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TFace1* GetHandle()
        {
            Handle_PTopoDS_TFace1* ptr = (Handle_PTopoDS_TFace1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// End of the TShape1, TFace1 chain.
    /// </summary>
    public unsafe class OCPBRep_TFace1 : OCPTopoDS_TFace1
    {

        public OCPBRep_TFace1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_TFace1* GetHandle()
        {
            Handle_PBRep_TFace1* ptr = (Handle_PBRep_TFace1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Vertex class of the first hierarchy; base of OCPBRep_TVertex.
    /// </summary>
    public unsafe class OCPTopoDS_TVertex : OCPTopoDS_TShape
    {

        public OCPTopoDS_TVertex(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TVertex* GetHandle()
        {
            Handle_PTopoDS_TVertex* ptr = (Handle_PTopoDS_TVertex*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Reaches OCStandard_Persistent through TVertex and TShape.
    /// </summary>
    public unsafe class OCPBRep_TVertex : OCPTopoDS_TVertex
    {

        public OCPBRep_TVertex(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_TVertex* GetHandle()
        {
            Handle_PBRep_TVertex* ptr = (Handle_PBRep_TVertex*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Vertex class of the second hierarchy, parallel to OCPTopoDS_TVertex.
    /// </summary>
    public unsafe class OCPTopoDS_TVertex1 : OCPTopoDS_TShape1
    {

        public OCPTopoDS_TVertex1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTopoDS_TVertex1* GetHandle()
        {
            Handle_PTopoDS_TVertex1* ptr = (Handle_PTopoDS_TVertex1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Last class of the TShape1 hierarchy; same dummy-only construction as its bases.
    /// </summary>
    public unsafe class OCPBRep_TVertex1 : OCPTopoDS_TVertex1
    {

        public OCPBRep_TVertex1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PBRep_TVertex1* GetHandle()
        {
            Handle_PBRep_TVertex1* ptr = (Handle_PBRep_TVertex1*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Built on OCPCDM_Document rather than OCStandard_Persistent; like the classes above it offers
    /// only the dummy constructor.
    /// </summary>
    public unsafe class OCPCDMShape_Document : OCPCDM_Document
    {
        public OCPCDMShape_Document(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PCDMShape_Document* GetHandle()
        {
            Handle_PCDMShape_Document* ptr = (Handle_PCDMShape_Document*)(void*)NativeHandle;
            return ptr;
        }
    }
    public partial class OCPCDM : IDisposable
    {
        /// <summary>
        /// Untyped native pointer shared by the wrapper; each GetHandle in this hierarchy casts it
        /// to its own type, so the field must hold an object of that type or be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Recorded by the constructors: true from the one-argument form, the caller's value from
        /// the two-argument form, and false by default from the dummy constructor, which does not
        /// assign it.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Takes the pointer as given with no copy or null check and marks this wrapper as owner.
        /// </summary>
        public unsafe OCPCDM(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Same as the one-argument form, but ownership comes from isOwner.
        /// </summary>
        public unsafe OCPCDM(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper without a native object; derived constructors call it through their
        /// chain of dummy constructors.
        /// </summary>
        public unsafe OCPCDM(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Reinterprets NativeHandle as PCDM* with no check; returns null for a dummy-built
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PCDM* GetHandle()
        {
            PCDM* ptr = (PCDM*)(void*)NativeHandle;
            return ptr;
        }

        /// <summary>
        /// Runs only when Dispose() was not called, because Dispose() suppresses finalization;
        /// passes false to show that it was reached from the finalizer.
        /// </summary>
        ~OCPCDM()
        {
            Dispose(false);
        }

        /// <summary>
        /// Both values of disposing lead to the same call, so finalizer and explicit disposal run
        /// the same cleanup; derived classes that override this must keep calling into it to reach
        /// __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Runs the cleanup, then tells the GC not to run the finalizer, so a disposed object is
        /// not cleaned a second time by ~OCPCDM.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Built on OCStandard_Failure; unlike the classes above it has pointer-taking constructors
    /// that store a new 8-byte block rather than the pointer they receive.
    /// </summary>
    public unsafe class OCPCDM_DriverError : OCStandard_Failure
    {

        /// <summary>
        /// The (OCDummy)null cast selects the base's dummy-taking constructor, so the base does not
        /// run its own void* constructor and the handle is stored only once, here.
        /// </summary>
        public unsafe OCPCDM_DriverError(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Requests 8 bytes, which matches the single long copied into the block below.
                Handle_PCDM_DriverError* ptr1 = (Handle_PCDM_DriverError*)Module1.aoft(8uL);
                Handle_PCDM_DriverError* ptr;
                Handle_PCDM_DriverError* ptr2;
                try
                {
                    // If the request returned null, handle is not read and NativeHandle ends up
                    // null, so a failed request gives a wrapper with no native object rather than
                    // an exception.
                    if (ptr1 != null)
                    {
                        *(long*)ptr1 = *(long*)handle;
                        // The block passes to aofr only after its 8 bytes hold the copied value,
                        // so aofr never sees an uninitialised block.
                        Module1.aofr((Handle_Standard_Transient*)ptr1);
                        ptr = ptr1;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                }
                catch
                {
                    // On an exception after the request, ptr1 and ugk go to
                    // ___CxxCallUnwindDelDtor before rethrowing, and the outer catch then disposes
                    // the wrapper as well.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)ptr1);
                    throw;
                }
                // Stores the new block, not handle: if handle points at a long with value V,
                // NativeHandle points at a different 8-byte block that also holds V, so the caller
                // still controls the memory at handle.
                NativeHandle = (void*)ptr2;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical copy path to the one-argument constructor; only the ownership value differs.
        /// </summary>
        public unsafe OCPCDM_DriverError(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_PCDM_DriverError* ptr1 = (Handle_PCDM_DriverError*)Module1.aoft(8uL);
                Handle_PCDM_DriverError* ptr;
                Handle_PCDM_DriverError* ptr2;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)ptr1 = *(long*)handle;
                        Module1.aofr((Handle_Standard_Transient*)ptr1);
                        ptr = ptr1;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)ptr1);
                    throw;
                }
                NativeHandle = (void*)ptr2;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Dummy path: no block is requested, and NativeHandle stays null.
        /// </summary>
        public OCPCDM_DriverError(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the copied block, or null after dummy construction or a null result from the
        /// request.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PCDM_DriverError* GetHandle()
        {
            Handle_PCDM_DriverError* ptr = (Handle_PCDM_DriverError*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Built on OCTCollection_BaseSequence; unlike DriverError it stores the received pointer
    /// directly, so NativeHandle and the caller share the same address.
    /// </summary>
    public unsafe class OCPCDM_SequenceOfReference : OCTCollection_BaseSequence
    {

        public unsafe OCPCDM_SequenceOfReference(void* handle) : base((OCDummy)null)
        {
            try
            {
                // No copy and no null check: whatever pointer the caller passes, including null,
                // becomes NativeHandle.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same direct store, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCPCDM_SequenceOfReference(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        public OCPCDM_SequenceOfReference(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns a plain PCDM_SequenceOfReference* rather than a Handle_ type, matching the
        /// direct store in the pointer constructors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PCDM_SequenceOfReference* GetHandle()
        {
            PCDM_SequenceOfReference* ptr = (PCDM_SequenceOfReference*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Built on OCStandard_Transient; its pointer constructors use the same request, copy and aofr
    /// sequence as OCPCDM_DriverError.
    /// </summary>
    public unsafe class OCPCDM_ReadWriter : OCStandard_Transient
    {

        public unsafe OCPCDM_ReadWriter(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Requests an 8-byte block; the first 8 bytes at handle are copied in only when
                // the result is non-null.
                Handle_PCDM_ReadWriter* ptr1 = (Handle_PCDM_ReadWriter*)Module1.aoft(8uL);
                Handle_PCDM_ReadWriter* ptr;
                Handle_PCDM_ReadWriter* ptr2;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)ptr1 = *(long*)handle;
                        Module1.aofr((Handle_Standard_Transient*)ptr1);
                        ptr = ptr1;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)ptr1);
                    throw;
                }
                // NativeHandle becomes the new block, or null if the request returned null.
                NativeHandle = (void*)ptr2;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the one-argument constructor apart from the ownership value.
        /// </summary>
        public unsafe OCPCDM_ReadWriter(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_PCDM_ReadWriter* ptr1 = (Handle_PCDM_ReadWriter*)Module1.aoft(8uL);
                Handle_PCDM_ReadWriter* ptr;
                Handle_PCDM_ReadWriter* ptr2;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)ptr1 = *(long*)handle;
                        Module1.aofr((Handle_Standard_Transient*)ptr1);
                        ptr = ptr1;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)ptr1);
                    throw;
                }
                NativeHandle = (void*)ptr2;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Also the constructor that OCPCDM_ReadWriter_1 reaches through base((OCDummy)null), which
        /// leaves NativeHandle null before the subclass stores its own block.
        /// </summary>
        public OCPCDM_ReadWriter(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PCDM_ReadWriter* GetHandle()
        {
            Handle_PCDM_ReadWriter* ptr = (Handle_PCDM_ReadWriter*)(void*)NativeHandle;
            return ptr;
        }
    }
    /// <summary>
    /// Derives from OCPCDM_ReadWriter but calls its dummy constructor, so ReadWriter's copying
    /// constructors never run for this class and exactly one block is requested per construction.
    /// </summary>
    public unsafe class OCPCDM_ReadWriter_1 : OCPCDM_ReadWriter
    {
        public unsafe OCPCDM_ReadWriter_1(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Requests a single 8-byte block, and the copy and aofr steps happen only in this
                // class.
                Handle_PCDM_ReadWriter_1* ptr1 = (Handle_PCDM_ReadWriter_1*)Module1.aoft(8uL);
                Handle_PCDM_ReadWriter_1* ptr;
                Handle_PCDM_ReadWriter_1* ptr2;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)ptr1 = *(long*)handle;
                        Module1.aofr((Handle_Standard_Transient*)ptr1);
                        ptr = ptr1;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)ptr1);
                    throw;
                }
                // Replaces the null left by the base dummy constructor with the new block.
                NativeHandle = (void*)ptr2;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same copy path; ownership comes from isOwner.
        /// </summary>
        public unsafe OCPCDM_ReadWriter_1(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_PCDM_ReadWriter_1* ptr1 = (Handle_PCDM_ReadWriter_1*)Module1.aoft(8uL);
                Handle_PCDM_ReadWriter_1* ptr;
                Handle_PCDM_ReadWriter_1* ptr2;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)ptr1 = *(long*)handle;
                        Module1.aofr((Handle_Standard_Transient*)ptr1);
                        ptr = ptr1;
                    }
                    else
                    {
                        ptr = null;
                    }
                    ptr2 = ptr;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)ptr1);
                    throw;
                }
                NativeHandle = (void*)ptr2;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Chains through OCPCDM_ReadWriter's dummy constructor, so NativeHandle stays null.
        /// </summary>
        public OCPCDM_ReadWriter_1(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hides OCPCDM_ReadWriter.GetHandle; both return the same address, typed differently
        /// depending on the static type of the reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PCDM_ReadWriter_1* GetHandle()
        {
            Handle_PCDM_ReadWriter_1* ptr = (Handle_PCDM_ReadWriter_1*)(void*)NativeHandle;
            return ptr;
        }
    }
}
