/*
 * Builds a small plane project in memory, writes it with SaveProject to a string and reads it back
 * through ReadXml, then checks what survives the trip. Project() supplies the shared model, which
 * G2ProjectRunTests also uses. Save and Read are the two halves of the round trip and must be
 * called in that order. The results test saves the same project twice, with and without results,
 * to show that results, status and the selected variable are kept only when asked for.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;
using Xunit;

namespace SolviVia.Tests.SynevanData
{
    /// <summary>
    /// The plane project file: a project saved through SynevanProject and read back keeps its
    /// settings, materials and stages with their graphs, features and (when saved) results.
    /// </summary>
    [Collection("G2 project file")]
    public class G2ProjectFileTests
    {
        /// <summary>
        /// Two materials; stage "Excavation" (to run): a square of soil with an arc top edge
        /// carrying a plate and a load, and a support at a corner; stage "Check" (not to run).
        /// </summary>
        internal static SynevanProject Project()
        {
            // SaveLog and Gravity are set here so the first test can find them again after the
            // round trip.
            var project = new SynevanProject(false) { Filename = "small.g2x", SaveLog = EYesNo.Yes };
            project.Parameters.SetValue("Gravity", 9.81);
            var soil = new Material { ID = 1, Name = "Clay", Category = EMaterialCategory.Soil_and_rock, MaterialTypeName = new MaterialTypeName("Mohr-Coulomb"), Parameters = new MaterialType() };
            // c is a constant parameter parsed from text, so it reads back as ConstantValue 12.5.
            soil.Parameters.AddProperty(new SynevanProperty("c", typeof(MaterialParameter), soil.Parameters) { value = MaterialParameter.Parse("12.5") });
            var stiffness = new MaterialParameter();
            stiffness.Data[EMaterialParameterDependency.None].Type = EMaterialParameterType.Profile;
            // E is a profile instead, with 1e4 at 0 and 5e4 at -10. After reading, each profile
            // point is a one-element array, so Points[1].Single() is -10.
            stiffness.Data[EMaterialParameterDependency.None].SetParameterProfile(new[] { 0.0, -10 }, new[] { 1e4, 5e4 });
            soil.Parameters.AddProperty(new SynevanProperty("E", typeof(MaterialParameter), soil.Parameters) { value = stiffness });
            var steel = new Material { ID = 2, Name = "Sheet", Category = EMaterialCategory.Plates, MaterialTypeName = new MaterialTypeName("Plate"), Parameters = new MaterialType() };
            project.Materials[1] = soil;
            project.Materials[2] = steel;

            var stage = new Stage { Name = "Excavation", AnalysisType = EAnalysisType.LimitAnalysis, RunFlag = ERunFlag.Run };
            stage.Parameters.SetValue("Elements", 1000);
            var g = stage.Data;
            // The nodes go counter-clockwise around a 4 by 3 rectangle: node 0 at (0,0), node 1 at
            // (4,0), node 2 at (4,3) and node 3 at (0,3).
            g.Nodes.AddRange(new[] { new Node(new Point(0, 0)), new Node(new Point(4, 0)), new Node(new Point(4, 3)), new Node(new Point(0, 3)) });
            // The arc runs from node 3 to node 2. Its extra point (2, 1.5) lies 2.5 from both
            // ends, since √(2² + 1.5²) = 2.5, which is the Radius asserted after reading.
            g.Edges.AddRange(new[]
            {
                new Edge(EdgeType.Linear, g.Nodes[0], g.Nodes[1], new List<Point>(), false),
                new Edge(EdgeType.Linear, g.Nodes[1], g.Nodes[2], new List<Point>(), false),
                new Edge(EdgeType.ARC, g.Nodes[3], g.Nodes[2], new List<Point> { new Point(2, 1.5) }, false),
                new Edge(EdgeType.Linear, g.Nodes[3], g.Nodes[0], new List<Point>(), false),
            });
            // The face walks 0→1→2→3→0. Edge 2 is stored from node 3 to node 2, so it alone is
            // entered with Forward false.
            g.Faces.Add(new Face(FaceType.Internal, new[] { new EdgeKey(g.Edges[0], true), new EdgeKey(g.Edges[1], true), new EdgeKey(g.Edges[2], false), new EdgeKey(g.Edges[3], true) }));
            // Features are keyed by their type. The plate, load, section and support below refer
            // to materials by object, and reading must restore them as the same Material
            // instances.
            g.Faces[0].Features[typeof(Solid)] = new Solid(g.Faces[0]) { Material = soil };
            g.Edges[2].Features[typeof(Plate)] = new Plate(g.Edges[2]) { Material = steel, InterfaceMinus = soil };
            g.Edges[2].Features[typeof(MultiplierDistributedLoad)] = new MultiplierDistributedLoad(g.Edges[2]) { Side = EEdgeSide.RIGHT, BeginY = -10, EndY = -20 };
            g.Edges[0].Features[typeof(ResultSection)] = new ResultSection(g.Edges[0]);
            g.Nodes[0].Features[typeof(PlateBC)] = new PlateBC(g.Nodes[0]);
            project.Stages.Add(stage);
            // A second stage is left out of the run, so run flags and analysis types can be told
            // apart per stage.
            project.Stages.Add(new Stage { Name = "Check", AnalysisType = EAnalysisType.StrengthReduction, RunFlag = ERunFlag.DontRun });
            return project;
        }

        internal static SynevanProject Read(string xml)
        {
            // MoveToContent skips the XML declaration and whitespace, so ReadXml starts on the
            // root element.
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                var project = new SynevanProject(false);
                project.ReadXml(reader);
                return project;
            }
        }

        /// <summary>
        /// presentationStates is forwarded untouched as an object; the results test passes true for
        /// it.
        /// </summary>
        private static string Save(SynevanProject project, bool saveResults, object presentationStates = null)
        {
            var writer = new StringWriter();
            project.SaveProject(writer, saveResults, false, false, presentationStates);
            return writer.ToString();
        }

        [Fact]
        public void ProjectReadBackKeepsItsModel()
        {
            // Saved without results, so this test covers the model only.
            var read = Read(Save(Project(), false));

            Assert.Equal(EYesNo.Yes, read.SaveLog);
            Assert.Equal(9.81, read.Parameters.GetValue("Gravity"));
            Assert.Equal(new[] { "Clay", "Sheet" }, read.Materials.Values.Select(m => m.Name));
            Assert.Equal("Mohr-Coulomb", read.Materials[1].MaterialTypeName.Name);
            Assert.Equal(12.5, read.Materials[1].Parameters.GetValue<MaterialParameter>("c").ConstantValue);
            var profile = read.Materials[1].E.Data[EMaterialParameterDependency.None].Profile;
            Assert.Equal(new[] { 1e4, 5e4 }, profile.Values);
            Assert.Equal(-10, profile.Points[1].Single());
            Assert.Equal(new[] { ERunFlag.Run, ERunFlag.DontRun }, read.Stages.Select(s => s.RunFlag).ToArray());
            Assert.Equal(new[] { EAnalysisType.LimitAnalysis, EAnalysisType.StrengthReduction }, read.Stages.Select(s => s.AnalysisType).ToArray());
            var stage = read.Stages[0];
            Assert.Equal(1000, stage.Parameters.GetValue("Elements"));
            var g = stage.Data;
            Assert.Equal(new[] { new Point(0, 0), new Point(4, 0), new Point(4, 3), new Point(0, 3) }, g.Nodes.Select(n => n.Position));
            var arc = g.Edges[2];
            Assert.Equal(EdgeType.ARC, arc.Type);
            Assert.Same(g.Nodes[3], arc.NodBgn);
            // Compared to 12 decimal places; see the arc built in Project().
            Assert.Equal(2.5, arc.Radius, 12);
            var face = g.Faces.Single();
            Assert.Equal(g.Edges, face.Edges.Select(k => k.Edge));
            Assert.Equal(new[] { true, true, false, true }, face.Edges.Select(k => k.Forward));
            Assert.Same(read.Materials[1], face.FeatureOfType<Solid>().Material);
            Assert.Same(read.Materials[2], arc.FeatureOfType<Plate>().Material);
            Assert.Same(read.Materials[1], arc.FeatureOfType<Plate>().InterfaceMinus);
            var load = arc.FeatureOfType<MultiplierDistributedLoad>();
            Assert.Equal(new[] { -10.0, -20.0 }, new[] { load.BeginY, load.EndY });
            Assert.Equal(EEdgeSide.RIGHT, load.Side);
            // LoadOption was never set in Project(), yet it reads back as Multiplier. The MaxLoads
            // entry of 20 comes from the load with BeginY -10 and EndY -20.
            Assert.Equal(ELoadOption.Multiplier, load.LoadOption);
            Assert.Equal(20, stage.MaxLoads[typeof(MultiplierDistributedLoad)]);
            Assert.True(g.Edges[0].ContainsFeature(typeof(ResultSection)));
            // the Features tab lists the feature types of the assembly holding Load
            Assert.Contains(typeof(ResultSection), typeof(Load).Assembly.GetTypes());
            Assert.True(g.Nodes[0].ContainsFeature(typeof(PlateBC)));
        }

        [Fact]
        public void MaterialsAddedInTheProgramAreReadBackEach()
        {
            var project = new SynevanProject(false);
            // Neither material has an ID, yet both must come back in the order added, so the
            // second must not replace the first.
            project.AddMaterial(new Material { Name = "Sand" });
            project.AddMaterial(new Material { Name = "Rock" });

            var read = Read(Save(project, false));

            Assert.Equal(new[] { "Sand", "Rock" }, read.Materials.Values.Select(m => m.Name));
        }

        [Fact]
        public void ResultsAndTheirPresentationAreKeptOnlyWhenSaved()
        {
            var project = Project();
            var face = project.Stages[0].Data.Faces[0];
            // A result block of three points with one triangle over face.Clone, plus one
            // Displacements variable with three values, one of them small and negative.
            var block = project.Stages[0].Result[EResType.Plate] = new ResultBlock { Points = new[] { new Point(0, 0), new Point(4, 0), new Point(4, 3) } };
            block.ShapeResults[face.Clone] = new ShapeResults { Simplexes = new[,] { { 0, 1, 2 } } };
            var set = block.ResultSets["Displacements"] = new ResultSet("Displacements");
            set.Variables[0] = new ResultVariable("u", EResVarType.Plane) { Values = new[] { 0.0, 0.25, -1e-3 } };
            project.Stages[0].Result.Status = EAnalysisStatus.Success;
            project.Stages[0].Result.CriticalResults["Multiplier"] = 1.75;
            // SelectedVariable refers to variable 0 of the Displacements set in the Plate block,
            // and it must be resolved again after reading.
            project.Stages[0].SelectedVariable = new ResultVariableRef(project.Stages[0].Result, EResType.Plate, "Displacements", 0);

            // Two round trips of the same project: true saves the results and their presentation,
            // while false drops them.
            var stage = Read(Save(project, true, true)).Stages[0];
            var without = Read(Save(project, false)).Stages[0];

            Assert.Equal(EAnalysisStatus.Success, stage.Result.Status);
            Assert.Equal(1.75, stage.Result.CriticalResults["Multiplier"]);
            var shapeResults = stage.Result[EResType.Plate].ShapeResults.Single();
            // The key read back shares its Features with the stage's face, so the results are tied
            // to the read model and not to a detached copy.
            Assert.Same(stage.Data.Faces[0].Features, shapeResults.Key.Features);
            Assert.Equal(new[,] { { 0, 1, 2 } }, shapeResults.Value.Simplexes);
            Assert.Equal(new[] { 0.0, 0.25, -1e-3 }, stage.Result[EResType.Plate].ResultSets["Displacements"].Variables[0].Values);
            Assert.Equal("u", stage.SelectedVariable.GetVariable().Name);
            Assert.Equal(EAnalysisStatus.Pending, without.Result.Status);
            Assert.Null(without.SelectedVariable);
            Assert.Empty(without.Result);
        }
    }
}
