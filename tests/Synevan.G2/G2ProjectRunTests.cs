/*
 * Runs the command-line program on a saved project and checks the results file it writes, then
 * calls Material.SyncHardeningValue directly for two material types. The first test reuses
 * G2ProjectFileTests.Project() and Read, with every stage set not to run. Sync replaces the static
 * table Tables.SafFct before each call, so each hardening test starts from the same table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Synevan.Analysis.G2;
using Synevan.Data;
using Synevan.G2Cmd;
using Synevan.Shapes;
using SolviVia.Tests.SynevanData;
using Telmeza.Extensions;
using Xunit;

namespace SolviVia.Tests.G2
{
    /// <summary>
    /// A whole project through the command line, and the hardening values the engine builds from
    /// the stress invariants.
    /// </summary>
    [Collection("G2 project file")]
    public class G2ProjectRunTests
    {
        [Fact]
        public void NothingToRunWritesTheModelToTheResultsFile()
        {
            var project = G2ProjectFileTests.Project();
            // Stage 1 is already DontRun, so after this no stage runs and only the model is
            // written.
            project.Stages[0].RunFlag = ERunFlag.DontRun;
            // Each run gets a fresh folder; the "N" format gives 32 hex digits with no hyphens.
            var folder = Path.Combine(Path.GetTempPath(), "g2run-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "model.g2x");
            project.SaveProject(file, false, false, false, null);

            // The program is the assembly of CommandParser, whatever its file is named (CodeBase:
            // where it was built, not the test runner's shadow copy).
            var program = new Uri(typeof(CommandParser).Assembly.CodeBase).LocalPath;
            // Started through mono, with both paths in quotes so any spaces in them survive.
            var info = new ProcessStartInfo("mono", "\"" + program + "\" \"" + file + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            string printed;
            using (var process = Process.Start(info))
            {
                // Standard output is read to its end before standard error, and both are joined
                // for the checks below.
                printed = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                // WaitForExit takes milliseconds, so this allows two minutes.
                Assert.True(process.WaitForExit(120000));
            }

            Assert.Contains("The analysis run terminated successfully", printed);

            // ChangeExtension turns model.g2x into model.results.g2x.
            var read = G2ProjectFileTests.Read(File.ReadAllText(Path.ChangeExtension(file, ".results.g2x")));
            Assert.Equal(new[] { "Clay", "Sheet" }, read.Materials.Values.Select(m => m.Name));
            var g = read.Stages[0].Data;
            // Four nodes, four edges and one face, as in Project().
            Assert.Equal(new[] { 4, 4, 1 }, new[] { g.Nodes.Count, g.Edges.Count, g.Faces.Count });
            Assert.Same(read.Materials[1], g.Faces[0].FeatureOfType<Solid>().Material);
            Assert.Equal(EEdgeSide.RIGHT, g.Edges[2].FeatureOfType<MultiplierDistributedLoad>().Side);
            Assert.True(g.Nodes[0].ContainsFeature(typeof(PlateBC)));
            Assert.Equal(EAnalysisType.StrengthReduction, read.Stages[1].AnalysisType);
        }

        // Plane strain (σxx, σyy, σxy, σzz) = (-100, -40, 0, -40): p = -60, q = 60, Lode angle π/6.
        private static readonly double[] Triaxial = { -100, -40, 0, -40 };

        private static Dictionary<EFEDof, double> Sync(string materialType, EFEDof dof, Dictionary<object, double> par, Dictionary<string, object> nodPar)
        {
            // Sets 1.0 for c and Phi under Modified Cam Clay and for cu under AUS. The table is
            // static, so it is replaced on every call.
            Tables.SafFct = new Dictionary<EDAType, Dictionary<dynamic, Dictionary<dynamic, double>>>
            {
                [EDAType.EigenCode] = new Dictionary<dynamic, Dictionary<dynamic, double>>
                {
                    ["Modified Cam Clay"] = new Dictionary<dynamic, double> { ["c"] = 1.0, ["Phi"] = 1.0 },
                    ["AUS"] = new Dictionary<dynamic, double> { ["cu"] = 1.0 },
                },
            };
            // matVar starts at 0 for the one dof being tested, and SyncHardeningValue writes the
            // new value into it.
            var matVar = new Dictionary<EFEDof, double> { [dof] = 0 };
            new Material { MaterialTypeName = new MaterialTypeName(materialType) }
                .SyncHardeningValue(Triaxial, EDimensionality.PlaneStrain, matVar, new Dictionary<EFEDof, int>(), new Dictionary<string, double>(), par, nodPar);
            return matVar;
        }

        [Fact]
        public void CamClayPreconsolidationComesFromMeanAndDeviatoricStress()
        {
            // With OCR 1 and the Triaxial stresses, the expected pc is 60 + 3600·14/540 = 60 +
            // 93.33, about 153.33, checked to 6 decimals.
            var matVar = Sync("Modified Cam Clay", EFEDof.hyper,
                new Dictionary<object, double> { ["c min"] = 0, ["φ min"] = 0, ["pc min"] = 1 },
                new Dictionary<string, object> { ["c"] = 0.0, ["φ"] = Math.PI / 6, ["OCR"] = 1.0, ["K0"] = 0.5 });

            // p1 = 60, M² = 9/14 for φ = 30°: pc = p1 + q²/(M²·p1) = 60 + 3600·14/540.
            Assert.Equal(60 + 3600.0 * 14 / 540, matVar[EFEDof.hyper], 6);
        }

        [Fact]
        public void AusHardeningFollowsTheLodeAngle()
        {
            // 3√3·cos(π/6) = 4.5 and 3·sin(π/6) = 1.5, which sum to the shape factor 6, so κ is
            // expected to equal q = 60.
            var matVar = Sync("AUS", EFEDof.ShsPar,
                new Dictionary<object, double> { ["κ min"] = 0 },
                new Dictionary<string, object> { ["ρ"] = 0.5, ["a"] = 0.0, ["su"] = 50.0 });

            // At θ = π/6 with ρ = ½ the shape factor 3√3·cosθ + 3·sinθ is 6, so κ = q.
            Assert.Equal(60, matVar[EFEDof.ShsPar], 9);
        }
    }
}
