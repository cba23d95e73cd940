using System.ComponentModel;
using System.Drawing.Design;

namespace VelreNex
{
    /// <summary>
    /// Every GetHandle here only reinterprets NativeHandle as the typed handle pointer, with no
    /// check of the native type, so a wrapper whose NativeHandle holds some other kind of handle
    /// yields a pointer of the wrong type.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_OrientedPath; the built copy is in OCBasic.cs
    public class OCStepShape_OrientedPath : OCStepShape_Path {
        /// <summary>
        /// Hidden from IntelliSense because it exposes a raw native pointer. Callers must keep this
        /// wrapper alive for as long as they use the pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_OrientedPath* GetHandle( ){ Handle_StepShape_OrientedPath* intHandle=(Handle_StepShape_OrientedPath*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Derives straight from the shared base, so it gains no inherited representation behaviour,
    /// only the typed handle.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_PlusMinusTolerance; the built copy is in OCDotNet.cs
    public class OCStepShape_PlusMinusTolerance : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_PlusMinusTolerance* GetHandle( ){ Handle_StepShape_PlusMinusTolerance* intHandle=(Handle_StepShape_PlusMinusTolerance*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_PointRepresentation; the built copy is in OCDotNet.cs
    public class OCStepShape_PointRepresentation : OCStepShape_ShapeRepresentation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_PointRepresentation* GetHandle( ){ Handle_StepShape_PointRepresentation* intHandle=(Handle_StepShape_PointRepresentation*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_PolyLoop; the built copy is in OCDotNet.cs
    public class OCStepShape_PolyLoop : OCStepShape_Loop {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_PolyLoop* GetHandle( ){ Handle_StepShape_PolyLoop* intHandle=(Handle_StepShape_PolyLoop*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_PrecisionQualifier; the built copy is in OCDotNet.cs
    public class OCStepShape_PrecisionQualifier : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_PrecisionQualifier* GetHandle( ){ Handle_StepShape_PrecisionQualifier* intHandle=(Handle_StepShape_PrecisionQualifier*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The base is the StepRepr representation item, unlike the StepGeom based classes around it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_QualifiedRepresentationItem; the built copy is in OCDotNet.cs
    public class OCStepShape_QualifiedRepresentationItem : OCStepRepr_RepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_QualifiedRepresentationItem* GetHandle( ){ Handle_StepShape_QualifiedRepresentationItem* intHandle=(Handle_StepShape_QualifiedRepresentationItem*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_RevolvedAreaSolid; the built copy is in OCDotNet.cs
    public class OCStepShape_RevolvedAreaSolid : OCStepShape_SweptAreaSolid {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_RevolvedAreaSolid* GetHandle( ){ Handle_StepShape_RevolvedAreaSolid* intHandle=(Handle_StepShape_RevolvedAreaSolid*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_RevolvedFaceSolid; the built copy is in OCDotNet.cs
    public class OCStepShape_RevolvedFaceSolid : OCStepShape_SweptFaceSolid {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_RevolvedFaceSolid* GetHandle( ){ Handle_StepShape_RevolvedFaceSolid* intHandle=(Handle_StepShape_RevolvedFaceSolid*) NativeHandle; return intHandle; }
    }
#endif
    public class OCStepShape_RightAngularWedge : OCStepGeom_GeometricRepresentationItem {
        public OCStepShape_RightAngularWedge(OCDummy dummy) : base(dummy) { }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_RightAngularWedge* GetHandle( ){ Handle_StepShape_RightAngularWedge* intHandle=(Handle_StepShape_RightAngularWedge*) NativeHandle; return intHandle; }
    }
    public class OCStepShape_RightCircularCone : OCStepGeom_GeometricRepresentationItem {
        public OCStepShape_RightCircularCone(OCDummy dummy) : base(dummy) { }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_RightCircularCone* GetHandle( ){ Handle_StepShape_RightCircularCone* intHandle=(Handle_StepShape_RightCircularCone*) NativeHandle; return intHandle; }
    }
    public class OCStepShape_RightCircularCylinder : OCStepGeom_GeometricRepresentationItem {
        public OCStepShape_RightCircularCylinder(OCDummy dummy) : base(dummy) { }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_RightCircularCylinder* GetHandle( ){ Handle_StepShape_RightCircularCylinder* intHandle=(Handle_StepShape_RightCircularCylinder*) NativeHandle; return intHandle; }
    }
    /// <summary>
    /// Each GetHandle is declared without new, so it hides the one in its base. The pointer type
    /// therefore follows the static type of the reference: the same object seen as
    /// OCStepShape_OrientedEdge gives the base handle type.
    /// </summary>
    public class OCStepShape_SeamEdge : OCStepShape_OrientedEdge {
        public OCStepShape_SeamEdge(OCDummy dummy) : base(dummy) { }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_SeamEdge* GetHandle( ){ Handle_StepShape_SeamEdge* intHandle=(Handle_StepShape_SeamEdge*) NativeHandle; return intHandle; }
    }
    /// <summary>
    /// Derives from the StepRepr property definition representation, not the shape representation
    /// base that the other representation wrappers here use.
    /// </summary>
    public class OCStepShape_ShapeDefinitionRepresentation : OCStepRepr_PropertyDefinitionRepresentation {
        public OCStepShape_ShapeDefinitionRepresentation(OCDummy dummy) : base(dummy) { }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ShapeDefinitionRepresentation* GetHandle( ){ Handle_StepShape_ShapeDefinitionRepresentation* intHandle=(Handle_StepShape_ShapeDefinitionRepresentation*) NativeHandle; return intHandle; }
    }
    public class OCStepShape_ShapeDimensionRepresentation : OCStepShape_ShapeRepresentation {
        public OCStepShape_ShapeDimensionRepresentation(OCDummy dummy) : base(dummy) { }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ShapeDimensionRepresentation* GetHandle( ){ Handle_StepShape_ShapeDimensionRepresentation* intHandle=(Handle_StepShape_ShapeDimensionRepresentation*) NativeHandle; return intHandle; }
    }
#if VELRENEX_REPEAT // repeat of class OCStepShape_ShapeRepresentationWithParameters; the built copy is in OCStepShape_ShapeRepresentationWithParameters.cs
    public class OCStepShape_ShapeRepresentationWithParameters : OCStepShape_ShapeRepresentation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ShapeRepresentationWithParameters* GetHandle( ){ Handle_StepShape_ShapeRepresentationWithParameters* intHandle=(Handle_StepShape_ShapeRepresentationWithParameters*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_ShellBasedSurfaceModel; the built copy is in OCStepShape_ShellBasedSurfaceModel.cs
    public class OCStepShape_ShellBasedSurfaceModel : OCStepGeom_GeometricRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ShellBasedSurfaceModel* GetHandle( ){ Handle_StepShape_ShellBasedSurfaceModel* intHandle=(Handle_StepShape_ShellBasedSurfaceModel*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_SolidReplica; the built copy is in OCStepShape_SolidReplica.cs
    public class OCStepShape_SolidReplica : OCStepShape_SolidModel {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_SolidReplica* GetHandle( ){ Handle_StepShape_SolidReplica* intHandle=(Handle_StepShape_SolidReplica*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_Sphere; the built copy is in OCStepShape_Sphere.cs
    public class OCStepShape_Sphere : OCStepGeom_GeometricRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Sphere* GetHandle( ){ Handle_StepShape_Sphere* intHandle=(Handle_StepShape_Sphere*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Subedge extends the Edge declared in StepShape.cs, which has no GetHandle, so this accessor
    /// comes from the nearest base that declares one.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_Subedge; the built copy is in OCStepShape_Subedge.cs
    public class OCStepShape_Subedge : OCStepShape_Edge {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Subedge* GetHandle( ){ Handle_StepShape_Subedge* intHandle=(Handle_StepShape_Subedge*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Subface extends the Face declared in StepShape.cs, so it has the StepGeom topological base
    /// described there.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_Subface; the built copy is in OCStepShape_Subface.cs
    public class OCStepShape_Subface : OCStepShape_Face {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Subface* GetHandle( ){ Handle_StepShape_Subface* intHandle=(Handle_StepShape_Subface*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_ToleranceValue; the built copy is in OCStepShape_ToleranceValue.cs
    public class OCStepShape_ToleranceValue : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ToleranceValue* GetHandle( ){ Handle_StepShape_ToleranceValue* intHandle=(Handle_StepShape_ToleranceValue*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_Torus; the built copy is in OCStepShape_Torus.cs
    public class OCStepShape_Torus : OCStepGeom_GeometricRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Torus* GetHandle( ){ Handle_StepShape_Torus* intHandle=(Handle_StepShape_Torus*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_TransitionalShapeRepresentation; the built copy is in OCStepShape_TransitionalShapeRepresentation.cs
    public class OCStepShape_TransitionalShapeRepresentation : OCStepShape_ShapeRepresentation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_TransitionalShapeRepresentation* GetHandle( ){ Handle_StepShape_TransitionalShapeRepresentation* intHandle=(Handle_StepShape_TransitionalShapeRepresentation*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_TypeQualifier; the built copy is in OCStepShape_TypeQualifier.cs
    public class OCStepShape_TypeQualifier : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_TypeQualifier* GetHandle( ){ Handle_StepShape_TypeQualifier* intHandle=(Handle_StepShape_TypeQualifier*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The typed pointer is only as valid as NativeHandle. If the handle is null, the cast still
    /// succeeds and the pointer is null.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_Vertex; the built copy is in OCStepShape_Vertex.cs
    public class OCStepShape_Vertex : OCStepShape_TopologicalRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Vertex* GetHandle( ){ Handle_StepShape_Vertex* intHandle=(Handle_StepShape_Vertex*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepShape_VertexLoop; the built copy is in OCStepShape_VertexLoop.cs
    public class OCStepShape_VertexLoop : OCStepShape_Loop {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_VertexLoop* GetHandle( ){ Handle_StepShape_VertexLoop* intHandle=(Handle_StepShape_VertexLoop*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// A VertexPoint is also a Vertex, so whether the VertexPoint or Vertex handle type comes back
    /// depends on the static type used.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_VertexPoint; the built copy is in OCStepShape_VertexPoint.cs
    public class OCStepShape_VertexPoint : OCStepShape_Vertex {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_VertexPoint* GetHandle( ){ Handle_StepShape_VertexPoint* intHandle=(Handle_StepShape_VertexPoint*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_AreaInSet; the built copy is in OCStepVisual_AreaInSet.cs
    public class OCStepVisual_AreaInSet : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_AreaInSet* GetHandle( ){ Handle_StepVisual_AreaInSet* intHandle=(Handle_StepVisual_AreaInSet*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Base of every colour wrapper below. Casting a BackgroundColour or ColourRgb to this type and
    /// calling GetHandle gives the Colour handle type.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_Colour; the built copy is in OCStepVisual_Colour.cs
    public class OCStepVisual_Colour : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_Colour* GetHandle( ){ Handle_StepVisual_Colour* intHandle=(Handle_StepVisual_Colour*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The Colour hierarchy is three levels deep, Colour to ColourSpecification to ColourRgb, and
    /// each level hides the GetHandle above it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_BackgroundColour; the built copy is in OCStepVisual_BackgroundColour.cs
    public class OCStepVisual_BackgroundColour : OCStepVisual_Colour {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_BackgroundColour* GetHandle( ){ Handle_StepVisual_BackgroundColour* intHandle=(Handle_StepVisual_BackgroundColour*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// CameraImage and CameraUsage derive from the StepRepr mapped item and representation map, not
    /// from the camera model.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CameraImage; the built copy is in OCStepVisual_CameraImage.cs
    public class OCStepVisual_CameraImage : OCStepRepr_MappedItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CameraImage* GetHandle( ){ Handle_StepVisual_CameraImage* intHandle=(Handle_StepVisual_CameraImage*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CameraModel; the built copy is in OCStepVisual_CameraModel.cs
    public class OCStepVisual_CameraModel : OCStepGeom_GeometricRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CameraModel* GetHandle( ){ Handle_StepVisual_CameraModel* intHandle=(Handle_StepVisual_CameraModel*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The 2D and 3D camera models share the CameraModel base and its geometric representation item
    /// ancestry.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CameraModelD2; the built copy is in OCStepVisual_CameraModelD2.cs
    public class OCStepVisual_CameraModelD2 : OCStepVisual_CameraModel {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CameraModelD2* GetHandle( ){ Handle_StepVisual_CameraModelD2* intHandle=(Handle_StepVisual_CameraModelD2*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CameraModelD3; the built copy is in OCStepVisual_CameraModelD3.cs
    public class OCStepVisual_CameraModelD3 : OCStepVisual_CameraModel {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CameraModelD3* GetHandle( ){ Handle_StepVisual_CameraModelD3* intHandle=(Handle_StepVisual_CameraModelD3*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CameraUsage; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_CameraUsage : OCStepRepr_RepresentationMap {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CameraUsage* GetHandle( ){ Handle_StepVisual_CameraUsage* intHandle=(Handle_StepVisual_CameraUsage*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_ColourSpecification; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_ColourSpecification : OCStepVisual_Colour {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_ColourSpecification* GetHandle( ){ Handle_StepVisual_ColourSpecification* intHandle=(Handle_StepVisual_ColourSpecification*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_ColourRgb; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_ColourRgb : OCStepVisual_ColourSpecification {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_ColourRgb* GetHandle( ){ Handle_StepVisual_ColourRgb* intHandle=(Handle_StepVisual_ColourRgb*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CompositeText; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_CompositeText : OCStepGeom_GeometricRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CompositeText* GetHandle( ){ Handle_StepVisual_CompositeText* intHandle=(Handle_StepVisual_CompositeText*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CompositeTextWithExtent; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_CompositeTextWithExtent : OCStepVisual_CompositeText {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CompositeTextWithExtent* GetHandle( ){ Handle_StepVisual_CompositeTextWithExtent* intHandle=(Handle_StepVisual_CompositeTextWithExtent*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// ContextDependentInvisibility extends this class, so code that tests for Invisibility also
    /// matches it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_Invisibility; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_Invisibility : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_Invisibility* GetHandle( ){ Handle_StepVisual_Invisibility* intHandle=(Handle_StepVisual_Invisibility*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_ContextDependentInvisibility; the built copy is in OCDotNetDataExchangeModule.cs
    public class OCStepVisual_ContextDependentInvisibility : OCStepVisual_Invisibility {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_ContextDependentInvisibility* GetHandle( ){ Handle_StepVisual_ContextDependentInvisibility* intHandle=(Handle_StepVisual_ContextDependentInvisibility*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The chain runs StyledItem, OverRiding, then ContextDependent, each hiding the GetHandle of
    /// its parent.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_StyledItem; the built copy is in OCStepVisual_StyledItem.cs
    public class OCStepVisual_StyledItem : OCStepRepr_RepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_StyledItem* GetHandle( ){ Handle_StepVisual_StyledItem* intHandle=(Handle_StepVisual_StyledItem*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_OverRidingStyledItem; the built copy is in OCStepVisual_OverRidingStyledItem.cs
    public class OCStepVisual_OverRidingStyledItem : OCStepVisual_StyledItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_OverRidingStyledItem* GetHandle( ){ Handle_StepVisual_OverRidingStyledItem* intHandle=(Handle_StepVisual_OverRidingStyledItem*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_ContextDependentOverRidingStyledItem; the built copy is in OCStepVis_CtxDepOverRidPersBetw.cs
    public class OCStepVisual_ContextDependentOverRidingStyledItem : OCStepVisual_OverRidingStyledItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_ContextDependentOverRidingStyledItem* GetHandle( ){ Handle_StepVisual_ContextDependentOverRidingStyledItem* intHandle=(Handle_StepVisual_ContextDependentOverRidingStyledItem*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CurveStyle; the built copy is in OCStepVis_CurStyl.cs
    public class OCStepVisual_CurveStyle : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CurveStyle* GetHandle( ){ Handle_StepVisual_CurveStyle* intHandle=(Handle_StepVisual_CurveStyle*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CurveStyleFont; the built copy is in OCStepVis_CurStylFon.cs
    public class OCStepVisual_CurveStyleFont : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CurveStyleFont* GetHandle( ){ Handle_StepVisual_CurveStyleFont* intHandle=(Handle_StepVisual_CurveStyleFont*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_CurveStyleFontPattern; the built copy is in OCStepVis_CurStylFonPat.cs
    public class OCStepVisual_CurveStyleFontPattern : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CurveStyleFontPattern* GetHandle( ){ Handle_StepVisual_CurveStyleFontPattern* intHandle=(Handle_StepVisual_CurveStyleFontPattern*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_DraughtingModel; the built copy is in OCStepVis_DraughtingModel.cs
    public class OCStepVisual_DraughtingModel : OCStepRepr_Representation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_DraughtingModel* GetHandle( ){ Handle_StepVisual_DraughtingModel* intHandle=(Handle_StepVisual_DraughtingModel*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The draughting predefined colour is a Colour through PreDefinedColour. It is not related to
    /// PreDefinedItem.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PreDefinedColour; the built copy is in OCStepVisual_PreDefinedColour.cs
    public class OCStepVisual_PreDefinedColour : OCStepVisual_Colour {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PreDefinedColour* GetHandle( ){ Handle_StepVisual_PreDefinedColour* intHandle=(Handle_StepVisual_PreDefinedColour*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_DraughtingPreDefinedColour; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_DraughtingPreDefinedColour : OCStepVisual_PreDefinedColour {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_DraughtingPreDefinedColour* GetHandle( ){ Handle_StepVisual_DraughtingPreDefinedColour* intHandle=(Handle_StepVisual_DraughtingPreDefinedColour*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// PreDefinedItem is the root of the predefined curve font chain, while PreDefinedColour has
    /// the Colour root.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PreDefinedItem; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_PreDefinedItem : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PreDefinedItem* GetHandle( ){ Handle_StepVisual_PreDefinedItem* intHandle=(Handle_StepVisual_PreDefinedItem*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PreDefinedCurveFont; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_PreDefinedCurveFont : OCStepVisual_PreDefinedItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PreDefinedCurveFont* GetHandle( ){ Handle_StepVisual_PreDefinedCurveFont* intHandle=(Handle_StepVisual_PreDefinedCurveFont*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_DraughtingPreDefinedCurveFont; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_DraughtingPreDefinedCurveFont : OCStepVisual_PreDefinedCurveFont {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_DraughtingPreDefinedCurveFont* GetHandle( ){ Handle_StepVisual_DraughtingPreDefinedCurveFont* intHandle=(Handle_StepVisual_DraughtingPreDefinedCurveFont*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The externally defined font derives from the StepBasic externally defined item, not from any
    /// curve font class here.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_ExternallyDefinedCurveFont; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_ExternallyDefinedCurveFont : OCStepBasic_ExternallyDefinedItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_ExternallyDefinedCurveFont* GetHandle( ){ Handle_StepVisual_ExternallyDefinedCurveFont* intHandle=(Handle_StepVisual_ExternallyDefinedCurveFont*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_FillAreaStyle; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_FillAreaStyle : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_FillAreaStyle* GetHandle( ){ Handle_StepVisual_FillAreaStyle* intHandle=(Handle_StepVisual_FillAreaStyle*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_FillAreaStyleColour; the built copy is in OCDotNet_DataExchange3.cs
    public class OCStepVisual_FillAreaStyleColour : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_FillAreaStyleColour* GetHandle( ){ Handle_StepVisual_FillAreaStyleColour* intHandle=(Handle_StepVisual_FillAreaStyleColour*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Root of the presentation area, presentation view and mechanical design representation
    /// wrappers. It is itself derived from StepRepr Representation.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationRepresentation; the built copy is in OCStepVisual_PresentationRepresentation.cs
    public class OCStepVisual_PresentationRepresentation : OCStepRepr_Representation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationRepresentation* GetHandle( ){ Handle_StepVisual_PresentationRepresentation* intHandle=(Handle_StepVisual_PresentationRepresentation*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationArea; the built copy is in OCStepVisual_PresentationArea.cs
    public class OCStepVisual_PresentationArea : OCStepVisual_PresentationRepresentation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationArea* GetHandle( ){ Handle_StepVisual_PresentationArea* intHandle=(Handle_StepVisual_PresentationArea*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Three levels below Representation: PresentationRepresentation, then PresentationArea, then
    /// this class.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_MechanicalDesignGeometricPresentationArea; the built copy is in OCStepVisual_MechanicalDesignGeometricPresentationArea.cs
    public class OCStepVisual_MechanicalDesignGeometricPresentationArea : OCStepVisual_PresentationArea {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_MechanicalDesignGeometricPresentationArea* GetHandle( ){ Handle_StepVisual_MechanicalDesignGeometricPresentationArea* intHandle=(Handle_StepVisual_MechanicalDesignGeometricPresentationArea*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_MechanicalDesignGeometricPresentationRepresentation; the built copy is in OCStepVisual_MechanicalDesignGeometricPresentationRepresentation.cs
    public class OCStepVisual_MechanicalDesignGeometricPresentationRepresentation : OCStepVisual_PresentationRepresentation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation* GetHandle( ){ Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation* intHandle=(Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// PlanarBox extends this class, and both are geometric representation items.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PlanarExtent; the built copy is in OCStepVisual_PlanarExtent.cs
    public class OCStepVisual_PlanarExtent : OCStepGeom_GeometricRepresentationItem {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PlanarExtent* GetHandle( ){ Handle_StepVisual_PlanarExtent* intHandle=(Handle_StepVisual_PlanarExtent*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PlanarBox; the built copy is in OCStepVisual_PlanarBox.cs
    public class OCStepVisual_PlanarBox : OCStepVisual_PlanarExtent {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PlanarBox* GetHandle( ){ Handle_StepVisual_PlanarBox* intHandle=(Handle_StepVisual_PlanarBox*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PointStyle; the built copy is in OCStepVisual_PointStyle.cs
    public class OCStepVisual_PointStyle : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PointStyle* GetHandle( ){ Handle_StepVisual_PointStyle* intHandle=(Handle_StepVisual_PointStyle*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationLayerAssignment; the built copy is in VelreNex.DataExchange.StepVisual_PresentationLayerAssignment.cs
    public class OCStepVisual_PresentationLayerAssignment : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationLayerAssignment* GetHandle( ){ Handle_StepVisual_PresentationLayerAssignment* intHandle=(Handle_StepVisual_PresentationLayerAssignment*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationLayerUsage; the built copy is in VelreNex.DataExchange.StepVisual_PresentationLayerUsage.cs
    public class OCStepVisual_PresentationLayerUsage : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationLayerUsage* GetHandle( ){ Handle_StepVisual_PresentationLayerUsage* intHandle=(Handle_StepVisual_PresentationLayerUsage*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationSet; the built copy is in VelreNex.DataExchange.StepVisual_PresentationSet.cs
    public class OCStepVisual_PresentationSet : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationSet* GetHandle( ){ Handle_StepVisual_PresentationSet* intHandle=(Handle_StepVisual_PresentationSet*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationSize; the built copy is in VelreNex.DataExchange.StepVisual_PresentationSize.cs
    public class OCStepVisual_PresentationSize : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationSize* GetHandle( ){ Handle_StepVisual_PresentationSize* intHandle=(Handle_StepVisual_PresentationSize*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// The by-context variant extends this class, so a type test for the assignment also matches
    /// it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationStyleAssignment; the built copy is in VelreNex.DataExchange.StepVisual_PresentationStyleAssignment.cs
    public class OCStepVisual_PresentationStyleAssignment : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationStyleAssignment* GetHandle( ){ Handle_StepVisual_PresentationStyleAssignment* intHandle=(Handle_StepVisual_PresentationStyleAssignment*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationStyleByContext; the built copy is in VelreNex.DataExchange.3.cs
    public class OCStepVisual_PresentationStyleByContext : OCStepVisual_PresentationStyleAssignment {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationStyleByContext* GetHandle( ){ Handle_StepVisual_PresentationStyleByContext* intHandle=(Handle_StepVisual_PresentationStyleByContext*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentationView; the built copy is in VelreNex.DataExchange.3.cs
    public class OCStepVisual_PresentationView : OCStepVisual_PresentationRepresentation {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentationView* GetHandle( ){ Handle_StepVisual_PresentationView* intHandle=(Handle_StepVisual_PresentationView*) NativeHandle; return intHandle; }
    }
#endif
    /// <summary>
    /// Despite its name this derives from the shared base, not from any representation wrapper.
    /// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepVisual_PresentedItemRepresentation; the built copy is in VelreNex.DataExchange.3.cs
    public class OCStepVisual_PresentedItemRepresentation : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PresentedItemRepresentation* GetHandle( ){ Handle_StepVisual_PresentedItemRepresentation* intHandle=(Handle_StepVisual_PresentedItemRepresentation*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_SurfaceSideStyle; the built copy is in VelreNex.DataExchange.3.cs
    public class OCStepVisual_SurfaceSideStyle : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_SurfaceSideStyle* GetHandle( ){ Handle_StepVisual_SurfaceSideStyle* intHandle=(Handle_StepVisual_SurfaceSideStyle*) NativeHandle; return intHandle; }
    }
#endif
#if VELRENEX_REPEAT // repeat of class OCStepVisual_SurfaceStyleBoundary; the built copy is in VelreNex.DataExchange.3.cs
    public class OCStepVisual_SurfaceStyleBoundary : OCMMgt_TShared {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_SurfaceStyleBoundary* GetHandle( ){ Handle_StepVisual_SurfaceStyleBoundary* intHandle=(Handle_StepVisual_SurfaceStyleBoundary*) NativeHandle; return intHandle; }
    }
#endif
}
