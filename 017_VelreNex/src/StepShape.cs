using System.Drawing.Design;

namespace VelreNex
{
/// <summary>
/// Marker type only: it declares no members, so it is used only for the type-checks and casts its
/// base allows.
/// </summary>
public class OCStepShape_Edge : OCStepShape_TopologicalRepresentationItem{
}

public class OCStepShape_EdgeBlendingAttribute : OCMMgt_TShared{
}

public class OCStepShape_EdgeCurve : OCStepGeom_GeometricRepresentationItem{
}

public class OCStepShape_EdgeLoop : OCStepShape_Loop{
}

public class OCStepShape_Ellipse : OCStepGeom_Conic{
}

public class OCStepShape_ExtrudedAreaSolid : OCStepShape_SweptAreaSolid{
}

public class OCStepShape_ExtrudedFaceSolid : OCStepShape_SweptFaceSolid{
}

public class OCStepShape_ExtrudedFaceSolidAndGeneralSweptSurfaceSolid : OCStepShape_GeneralSweptSurfaceSolid{
}
	
/// <summary>
/// The base is the StepGeom topological item, not the StepShape one that Edge and FaceBound use, so
/// code that tests for the StepShape base misses Face and FaceSurface.
/// </summary>
public class OCStepShape_Face : OCStepGeom_TopologicalRepresentationItem
{
}

public class OCStepShape_FaceBound : OCStepShape_TopologicalRepresentationItem{
}

public class OCStepShape_FaceOuterBound : OCStepShape_FaceBound{
}

public class OCStepShape_FaceSurface : OCStepShape_Face{
}

/// <summary>
/// A select is held here as a shared object with no handle accessor of its own.
/// </summary>
public class OCStepShape_GeometricSetSelect : OCMMgt_TShared {
}

public class OCStepShape_GeometricallyBoundedSurfaceShapeRepresentation : OCStepShape_ShapeRepresentation{
}

public class OCStepShape_GeometricallyBoundedWireframeShapeRepresentation : OCStepShape_ShapeRepresentation{
}

}
