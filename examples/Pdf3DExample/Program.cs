/*
 * Builds one scene from three models and writes it in four formats. After each write the file is
 * read back and a count or name taken from its text is printed, so the output shows what actually
 * reached the file. The PDF step runs twice: the second call passes the first PDF as
 * ExistingPdfFileName and writes its result to a separate file.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Pdf3D.IDTFWriter;
using BELTETRA.Pdf3D.PdfWriter;
using BELTETRA.Pdf3D.SceneGraph;
using BELTETRA.Pdf3D.TestModels;

namespace Pdf3DExample
{
    /// <summary>
    /// Builds the default test scene with two meshes and a line set and writes it as STL, POV-Ray,
    /// IDTF and PDF into the given folder, then appends the 3D page to that PDF.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "pdf3d-example");
            // Creating a folder that already exists is not an error, so the program can be rerun
            // on the same folder.
            Directory.CreateDirectory(dir);

            ModelResource[] models = new ModelResource[]
            {
                MakeMeshModel.CreateBoxMesh("Box"),
                MakeMeshModel.CreateDonut("Donut", 60, 15, false),
                MakeLineSet.CreateCircleLineSet("Circle", 80)
            };
            Scene scene = TestScenes.CreateDefaultScene(models, null);
            foreach (ModelResource m in scene.ModelResourceList.Resources().OfType<ModelResource>())
            {
                // A model that is not a TriangleMesh is cast to LineSet, so only these two kinds
                // are expected; any other kind makes the cast throw.
                TriangleMesh mesh = m as TriangleMesh;
                Console.WriteLine("scene model {0}: {1} positions, {2}", m.Name, m.PostionList.Count,
                    mesh != null ? mesh.FacePostionList.Count + " triangles" : ((LineSet)m).LinePostionList.Count + " lines");
            }

            string stl = Path.Combine(dir, "scene.stl");
            SceneToStl.WriteSceneToAsciStlFile(scene, stl);
            string[] lines = File.ReadAllLines(stl);
            // In ASCII STL each solid opens with "solid" and each facet with "facet"; the closing
            // "endsolid" and "endfacet" lines start differently, so they are not counted twice.
            Console.WriteLine("wrote {0}: {1} solids, {2} facets", stl,
                lines.Count(l => l.StartsWith("solid")), lines.Count(l => l.StartsWith("facet")));

            string pov = Path.Combine(dir, "scene.pov");
            SceneToPovray.WriteSceneToPovrayFile(scene, pov);
            lines = File.ReadAllLines(pov);
            Console.WriteLine("wrote {0}: {1}", pov, string.Join(", ", lines.Where(l => l.StartsWith("#declare"))));

            string idtf = Path.Combine(dir, "scene.idtf");
            using (StreamWriter w = new StreamWriter(idtf))
            {
                new Writer { Scene = scene, TextWriter = w }.WriteScene();
            }
            // Lines are trimmed because the IDTF text is indented; the Substring calls below drop
            // the 10 characters of "NODE_NAME " and the 11 of "FACE_COUNT ", leaving only the
            // values.
            lines = File.ReadAllLines(idtf).Select(l => l.Trim()).ToArray();
            Console.WriteLine("wrote {0}: nodes {1}; FACE_COUNT {2}", idtf,
                string.Join(", ", lines.Where(l => l.StartsWith("NODE_NAME")).Select(l => l.Substring(10))),
                string.Join(", ", lines.Where(l => l.StartsWith("FACE_COUNT")).Select(l => l.Substring(11))));

            string pdf = Path.Combine(dir, "scene.pdf");
            SceneToPdf3d.CreatePdfFile(new SceneToPdfInfo { Scene = scene, PdfFileName = pdf });
            Console.WriteLine("wrote {0} ({1} bytes), {2} page(s)", pdf, new FileInfo(pdf).Length, PageCount(pdf));

            string appended = Path.Combine(dir, "scene-appended.pdf");
            // The output goes to a new file, so the first PDF is left as it was.
            SceneToPdf3d.CreatePdfFile(new SceneToPdfInfo { Scene = scene, PdfFileName = appended, ExistingPdfFileName = pdf });
            Console.WriteLine("appended the 3D page to {0}: wrote {1} ({2} pages)", pdf, appended, PageCount(appended));
            return 0;
        }

        static int PageCount(string pdf)
        {
            // Import mode opens the file only to read it, and the using block releases it after
            // the count is taken.
            using (PdfSharp.Pdf.PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
            {
                return document.PageCount;
            }
        }
    }
}
