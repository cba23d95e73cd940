// Stand-in for the native side of VelreNex (no kernel behind it): C++ enums that part 017
// (VelreNex.DataExchange) passes by value. Only the members the code names, with the native values.
public enum Vrml_ConeParts { Vrml_ConeALL = 2 }
public enum Vrml_CylinderParts { Vrml_CylinderALL = 3 }
public enum Vrml_FaceType { Vrml_CONVEX = 1 }
public enum Vrml_FontStyleFamily { Vrml_SERIF = 0 }
public enum Vrml_FontStyleStyle { Vrml_NONE = 0 }
public enum Vrml_ShapeType { Vrml_UNKNOWN_SHAPE_TYPE = 0 }
public enum Vrml_VertexOrdering { Vrml_UNKNOWN_ORDERING = 0 }
