/*
 * Writes each triangle mesh resource of a scene as its own ASCII STL "solid projects" block. Each
 * face becomes a facet with a normal taken from two of its edges and its three vertices, looked up
 * through the face indices. Numbers are rounded to three decimals in invariant culture.
 */
using System;
using System.Globalization;
using System.IO;
using BELTETRA.Pdf3D.SceneGraph;

namespace BELTETRA.Pdf3D.PdfWriter
{
  public static class SceneToStl
  {
      static string FormatDouble(double val)
      {
          return Math.Round(val, 3).ToString(CultureInfo.InvariantCulture);
      }
      public static void WriteSceneToAsciStlFile(Scene scene, string stlFileName)
      {
          FileStream fs = File.Open(stlFileName, FileMode.Create);
          TextWriter tw = new StreamWriter(fs);


          foreach (Resource res in scene.ModelResourceList.Resources())
          {
              if (res is TriangleMesh)
              {

                  TriangleMesh tm = res as TriangleMesh;
                  tw.WriteLine("solid projects");

                  foreach(TriangleIndices ind in tm.FacePostionList.Indices())
                  {
                      XYZ p1 = tm.PostionList[ind[0]];
                      XYZ p2 = tm.PostionList[ind[1]];
                      XYZ p3 = tm.PostionList[ind[2]];

                      // The normal's length is twice the triangle area, and its direction follows
                      // the vertex order by the right-hand rule. Example: (0,0,0), (1,0,0),
                      // (0,1,0) gives v1 = (1,0,0), v2 = (0,1,0) and a normal of (0,0,1).
                      XYZ v1 = p2 - p1;
                      XYZ v2 = p3 - p1;

                      // no unit
                      XYZ cp = XYZ.Cross(v1,v2);

                      tw.WriteLine(string.Format("facet normal {0} {1} {2}",FormatDouble(cp.X),FormatDouble( cp.Y),FormatDouble(cp.Z)));
                      tw.WriteLine("outer loop");

                      // Vertices are written in the face's own index order, the same order that
                      // fixed the normal's direction.
                      for (int i = 0; i < 3; i++)
                      {
                          XYZ p0 = tm.PostionList[ind[i]];
                          tw.WriteLine(string.Format("vertex {0} {1} {2}",FormatDouble(p0.X),FormatDouble(p0.Y),FormatDouble(p0.Z)));
                      }
                      tw.WriteLine("endloop");
                      tw.WriteLine("endfacet");

                  }
                  tw.WriteLine("endsolid projects");
                

              }
          }


          tw.Flush();

          fs.Close();
      }
  }
}
