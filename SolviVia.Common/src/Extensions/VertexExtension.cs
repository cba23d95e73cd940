/*
 * Converts between points and vertices, moves vertices by a vector, and compares vertices.
 */
using VelreNex;
using BELTETRA.Utils;

namespace SolviVia.Common.Extensions {
  public static class VertexExtension {
    public static OCTopoDS_Vertex ToVertex(this OCgp_Pnt p) => new OCBRepBuilderAPI_MakeVertex(p).Vertex();
    public static OCgp_Pnt ToPoint(this OCTopoDS_Vertex me) => OCBRep_Tool.Pnt(me);

    public static OCTopoDS_Vertex Translated(this OCTopoDS_Vertex shape, OCgp_Vec vector) =>
      OCTopoDS.Vertex(OCUtils.TranslateShape(shape, vector));

    public static bool IsIdentical(this OCTopoDS_Vertex me, OCTopoDS_Vertex her, double tolerance = -1) {
      // A negative tolerance, such as the default -1, falls back to OcConsts.Tol. Vertices match
      // if they are partners or if their points lie within that tolerance.
      if (tolerance < 0) tolerance = OcConsts.Tol;
      return me.IsPartner(her) || me.ToPoint().IsEqual(her.ToPoint(), tolerance);
    }
  }
}
