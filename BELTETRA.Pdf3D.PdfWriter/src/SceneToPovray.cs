/*
 * Writes each triangle mesh resource of a scene to a POV-Ray file as a mesh2 declaration named
 * Mesh_1, Mesh_2 and so on, in resource order. Vertices and face indices are listed after their
 * counts, and every mesh gets a white pigment. Coordinates are rounded to three decimals in
 * invariant culture. Only declarations are written.
 */
using System;
using System.Globalization;
using System.Linq;

using System.IO;
using BELTETRA.Pdf3D.SceneGraph;

namespace BELTETRA.Pdf3D.PdfWriter
{
    public class SceneToPovray
    {
        static string FormatDouble(double val)
        {
            // Example: 1.23456 becomes "1.235"; invariant culture keeps a dot as the decimal
            // separator.
            return Math.Round(val, 3).ToString(CultureInfo.InvariantCulture);
        }
        public static void WriteSceneToPovrayFile(Scene scene, string povrayFileName)
        {
            FileStream fs = File.Open(povrayFileName, FileMode.Create);
            TextWriter tw = new StreamWriter(fs);

            int meshIndex = 0;
            foreach (Resource res in scene.ModelResourceList.Resources())
            {
                if (res is TriangleMesh)
                {
                    // Only meshes increase the counter, so names stay consecutive when other
                    // resources are skipped.
                    ++meshIndex;
                    tw.WriteLine(string.Format("#declare Mesh_{0}=", meshIndex));
                    TriangleMesh tm = res as TriangleMesh;
                    // Null marks the first element of a list, which gets no leading separator; it
                    // is reset before each list.
                    string sep = null;
                    tw.WriteLine("mesh2 {");
                    tw.WriteLine("vertex_vectors {");
                    // mesh2 expects the element count first, followed by a comma.
                    tw.WriteLine(string.Format("{0} ,", tm.PostionList.Count));
                    sep = null;
                    foreach (XYZ p in tm.PostionList.Coords())
                    {

                        string pstr = string.Format("<{0},{1},{2}>", FormatDouble(p.X), FormatDouble(p.Y), FormatDouble(p.Z));

                        if (sep != null)
                        {
                            pstr = sep + pstr;

                        }
                        tw.WriteLine(pstr);
                        sep = ", ";
                    }
                    tw.WriteLine("}");
                    tw.WriteLine("face_indices {");
                    tw.WriteLine(string.Format("{0} ,", tm.FacePostionList.Count));
                    sep = null;
                    foreach (TriangleIndices tind in tm.FacePostionList.Indices())
                    {

                        string indstr = string.Format("<{0},{1},{2}>", tind[0], tind[1], tind[2]);
                        if (sep != null)
                        {
                            indstr = sep + indstr;

                        }
                        tw.WriteLine(indstr);
                        sep = ", ";

                    }
                    tw.WriteLine("}");
                    tw.WriteLine("pigment {rgb 1}");
                    tw.WriteLine("}");

                }
            }


            tw.Flush();

            fs.Close();
        }
    }
}
