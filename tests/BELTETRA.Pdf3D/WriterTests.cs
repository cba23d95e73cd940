/*
 * Runs the BELTETRA.Pdf3D exporters on small scenes built from the test models and reads back what
 * they write. The IDTF writer writes into a string. The STL, POV-Ray, script-array and PDF writers
 * write to temporary files, and PDFs are read back through PdfSharp's reader. Every test builds
 * its scene through MakeScene, and each file-based test deletes its files in a finally block, so a
 * failed assertion leaves nothing behind.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Pdf3D.IDTFWriter;
using BELTETRA.Pdf3D.PdfWriter;
using BELTETRA.Pdf3D.SceneGraph;
using BELTETRA.Pdf3D.TestModels;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Advanced;
using Xunit;

namespace SolviVia.Tests.Pdf3D
{
    public class WriterTests
    {
        /// <summary>
        /// The models are passed as an array, so a test picks the order of the model nodes by the
        /// order of its arguments.
        /// </summary>
        static Scene MakeScene(string texturePath, params ModelResource[] models)
        {
            return TestScenes.CreateDefaultScene(models, texturePath);
        }

        static string[] WriteIdtf(Scene scene)
        {
            var text = new StringWriter();
            new Writer { Scene = scene, TextWriter = text }.WriteScene();
            // Splitting on '\n' and trimming each line drops any '\r' and the indentation, so
            // assertions compare bare IDTF lines.
            return text.ToString().Split('\n').Select(l => l.Trim()).ToArray();
        }

        [Fact]
        public void IdtfListsNodesUnderTheWorldWithResourcesAndShading()
        {
            var lines = WriteIdtf(MakeScene(null, MakeMeshModel.CreateBoxMesh("Box")));

            // The node names come out in the order view, light, model, which the later
            // Children().Last() call relies on to reach the model node.
            Assert.Equal(new[] { "NODE_NAME \"DefaultView\"", "NODE_NAME \"DefaultLight\"", "NODE_NAME \"Box\"" },
                lines.Where(l => l.StartsWith("NODE_NAME")));
            // Every PARENT_NAME line must be "<NULL>", so all nodes hang directly under the world.
            Assert.All(lines.Where(l => l.StartsWith("PARENT_NAME")), l => Assert.Equal("PARENT_NAME \"<NULL>\"", l));
            Assert.Contains("FACE_COUNT 12", lines);
            Assert.Contains("MODEL_VISIBILITY \"BOTH\"", lines);
            Assert.Contains("LIGHT_TYPE \"SPOT\"", lines);
            Assert.Contains("SHADER 0 NAME: \"shadersResource\"", lines);
            // The MODEL resource count is expected two lines below the RESOURCE_LIST header, so
            // this test pins that layout as well as the count.
            int model = Array.IndexOf(lines, "RESOURCE_LIST \"MODEL\"");
            Assert.Equal("RESOURCE_COUNT 1", lines[model + 2]);
            // Without metadata on any node, no META_DATA block may be written; the next test adds
            // one and expects exactly one.
            Assert.DoesNotContain("META_DATA", lines);
        }

        [Fact]
        public void IdtfWritesLineSetsTexturesAndMetaData()
        {
            var scene = MakeScene("logo.png", MakeLineSet.CreateCircleLineSet("Circle", 10));
            // The last child is the line-set model node, so the metadata is attached to the model
            // and not to the view or the light.
            scene.Children().Last().MetaData["part"] = "A";

            var lines = WriteIdtf(scene);

            Assert.Contains("MODEL_TYPE \"LINE_SET\"", lines);
            Assert.Contains("LINE_COUNT  49", lines);
            Assert.Contains("SHADER_ACTIVE_TEXTURE_COUNT 1", lines);
            Assert.Contains("TEXTURE_NAME \"logo\"", lines);
            Assert.Contains("TEXTURE_PATH \"logo.png\"", lines);
            Assert.Single(lines, l => l == "META_DATA");
            Assert.Contains("META_DATA_VALUE \"<namespace name='24578'><item name='part' value='A'/></namespace>\"", lines);
        }

        [Fact]
        public void StlWritesOneSolidPerMeshWithUnscaledNormals()
        {
            // GetTempFileName creates an empty file at once, so the finally block always has a
            // file to delete.
            var file = Path.GetTempFileName();
            try
            {
                SceneToStl.WriteSceneToAsciStlFile(MakeScene(null, MakeMeshModel.CreateBoxMesh("Box"), MakeLineSet.CreateCircleLineSet("Circle", 10)), file);
                var lines = File.ReadAllLines(file);

                // The scene holds a box mesh and a circle line set, yet only one solid and 12
                // facets are expected, so the line set adds nothing to the STL.
                Assert.Single(lines, l => l == "solid projects");
                Assert.Equal(12, lines.Count(l => l.StartsWith("facet normal")));
                Assert.Equal("facet normal 0 0 -1600", lines[1]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PovrayDeclaresOnlyMeshesNumberedFromOne()
        {
            var file = Path.GetTempFileName();
            try
            {
                // The line set comes first, but the declarations are still Mesh_1 and Mesh_2, so
                // line sets take no number and meshes are counted from one.
                var scene = MakeScene(null, MakeLineSet.CreateCircleLineSet("Circle", 10), MakeMeshModel.CreateBoxMesh("Box"), MakeMeshModel.CreateSimplePlane("Plane", 5, false));
                SceneToPovray.WriteSceneToPovrayFile(scene, file);
                var lines = File.ReadAllLines(file);

                Assert.Equal(new[] { "#declare Mesh_1=", "#declare Mesh_2=" }, lines.Where(l => l.StartsWith("#declare")));
                Assert.Equal("8 ,", lines[3]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ScriptArrayHasOneEntryPerModelResource()
        {
            var file = Path.GetTempFileName();
            try
            {
                // The script array is written to the PdfFileName path. The first entry, for the
                // line set, is expected empty, and the second, for the box, nested.
                SceneToPdf3d.CreateToJason(new SceneToPdfInfo { Scene = MakeScene(null, MakeLineSet.CreateCircleLineSet("Circle", 10), MakeMeshModel.CreateBoxMesh("Box")), PdfFileName = file });

                Assert.StartsWith("geo= [[],[[", string.Concat(File.ReadAllLines(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        static PdfDictionary Annotation3D(PdfPage page)
        {
            // Annotations are held as references. Each one is resolved, and Single throws unless
            // exactly one resolved dictionary has the /3D subtype.
            return page.Annotations.Elements.Select(e => e as PdfReference).Select(r => (PdfDictionary)(r != null ? r.Value : null))
                .Single(a => a != null && a.Elements.GetName("/Subtype") == "/3D");
        }

        [Fact]
        public void PdfHoldsThe3DAnnotationWithTheU3DStreamAndTheSceneViews()
        {
            // A fresh GUID name gives a path with no file behind it yet, which the writer then
            // creates.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var scene = MakeScene(null, MakeMeshModel.CreateBoxMesh("Box"));
            var view = scene.Children().OfType<ViewNode>().Single();
            // The view is switched to perspective with manual clipping, which the /P projection
            // checks below depend on.
            view.ViewType = ViewType.Perspective;
            view.AutomaticClipPlane = false;
            try
            {
                SceneToPdf3d.CreatePdfFile(new SceneToPdfInfo { Scene = scene, PdfFileName = file });

                using (var document = PdfReader.Open(file, PdfDocumentOpenMode.Import))
                {
                    Assert.Equal(1, document.PageCount);
                    var stream = Annotation3D(document.Pages[0]).Elements.GetDictionary("/3DD");
                    Assert.Equal("/U3D", stream.Elements.GetName("/Subtype"));
                    // View entries in /VA may be direct dictionaries or references, so both forms
                    // are resolved.
                    var views = stream.Elements.GetArray("/VA").Elements.Select(v => (PdfDictionary)(v is PdfReference ? ((PdfReference)v).Value : v));
                    Assert.Equal(new[] { "DefaultView" }, views.Select(v => v.Elements.GetString("/XN")));
                    var projection = views.Single().Elements.GetDictionary("/P");
                    Assert.Equal("/P", projection.Elements.GetName("/Subtype"));
                    Assert.Equal("XNF", projection.Elements.GetString("/CS"));
                    Assert.Equal(1, projection.Elements.GetReal("/N"));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void The3DPageIsAppendedToAnExistingPdf()
        {
            var existing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var scene = MakeScene(null, MakeMeshModel.CreateBoxMesh("Box"));
            try
            {
                // A two-page PDF is saved first so that the writer has an existing document to add
                // to.
                using (var document = new PdfDocument())
                {
                    document.AddPage();
                    document.AddPage();
                    document.Save(existing);
                }

                SceneToPdf3d.CreatePdfFile(new SceneToPdfInfo { Scene = scene, PdfFileName = file, ExistingPdfFileName = existing });

                using (var document = PdfReader.Open(file, PdfDocumentOpenMode.Import))
                {
                    // Three pages, with the 3D annotation on index 2, show the scene page was
                    // appended after both existing pages.
                    Assert.Equal(3, document.PageCount);
                    Assert.NotNull(Annotation3D(document.Pages[2]));
                }
            }
            finally
            {
                File.Delete(existing);
                File.Delete(file);
            }
        }
    }
}
