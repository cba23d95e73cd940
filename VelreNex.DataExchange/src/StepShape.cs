using System.Drawing.Design;

namespace VelreNex
{
/// <summary>
/// Marker type only: it declares no members, so it is used only for the type-checks and casts its
/// base allows.
/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_Edge; the built copy is in OCStepShape_Edge.cs
public class OCStepShape_Edge : OCStepShape_TopologicalRepresentationItem{
}
#endif

public class OCStepShape_EdgeBlendingAttribute : OCMMgt_TShared{
    public OCStepShape_EdgeBlendingAttribute(OCDummy dummy) : base(dummy) { }
}

#if VELRENEX_REPEAT // repeat of class OCStepShape_EdgeCurve; the built copy is in OCStepShape_EdgeCurve.cs
public class OCStepShape_EdgeCurve : OCStepGeom_GeometricRepresentationItem{
}
#endif

#if VELRENEX_REPEAT // repeat of class OCStepShape_EdgeLoop; the built copy is in OCStepShape_EdgeLoop.cs
public class OCStepShape_EdgeLoop : OCStepShape_Loop{
}
#endif

public class OCStepShape_Ellipse : OCStepGeom_Conic{
    public OCStepShape_Ellipse(OCDummy dummy) : base(dummy) { }
}

#if VELRENEX_REPEAT // repeat of class OCStepShape_ExtrudedAreaSolid; the built copy is in OCStepShape_ExtrudedAreaSolid.cs
public class OCStepShape_ExtrudedAreaSolid : OCStepShape_SweptAreaSolid{
}
#endif

#if VELRENEX_REPEAT // repeat of class OCStepShape_ExtrudedFaceSolid; the built copy is in OCStepShape_ExtrudedFaceSolid.cs
public class OCStepShape_ExtrudedFaceSolid : OCStepShape_SweptFaceSolid{
}
#endif

public class OCStepShape_ExtrudedFaceSolidAndGeneralSweptSurfaceSolid : OCStepShape_GeneralSweptSurfaceSolid{
    public OCStepShape_ExtrudedFaceSolidAndGeneralSweptSurfaceSolid(OCDummy dummy) : base(dummy) { }
}
	
/// <summary>
/// The base is the StepShape topological item, the one that Edge and FaceBound use, so code that
/// tests for it finds Face and FaceSurface.
/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepShape_Face; the built copy is in OCStepShape_Face.cs
public class OCStepShape_Face : OCStepShape_TopologicalRepresentationItem
{
}
#endif

#if VELRENEX_REPEAT // repeat of class OCStepShape_FaceBound; the built copy is in OCStepShape_FaceBound.cs
public class OCStepShape_FaceBound : OCStepShape_TopologicalRepresentationItem{
}
#endif

#if VELRENEX_REPEAT // repeat of class OCStepShape_FaceOuterBound; the built copy is in OCStepShape_FaceOuterBound.cs
public class OCStepShape_FaceOuterBound : OCStepShape_FaceBound{
}
#endif

#if VELRENEX_REPEAT // repeat of class OCStepShape_FaceSurface; the built copy is in OCStepShape_FaceSurface.cs
public class OCStepShape_FaceSurface : OCStepShape_Face{
}
#endif

/// <summary>
/// A select is held here as a shared object with no handle accessor of its own.
/// </summary>
public class OCStepShape_GeometricSetSelect : OCMMgt_TShared {
    public OCStepShape_GeometricSetSelect(OCDummy dummy) : base(dummy) { }
}

public class OCStepShape_GeometricallyBoundedSurfaceShapeRepresentation : OCStepShape_ShapeRepresentation{
    public OCStepShape_GeometricallyBoundedSurfaceShapeRepresentation(OCDummy dummy) : base(dummy) { }
}

public class OCStepShape_GeometricallyBoundedWireframeShapeRepresentation : OCStepShape_ShapeRepresentation{
    public OCStepShape_GeometricallyBoundedWireframeShapeRepresentation(OCDummy dummy) : base(dummy) { }
}

}
