/*
 * Checks how DiscreteModel sorts a mesh result into domains, and that G3ResultSet.SetGrey applies
 * to every variable in the set.
 */
using System.Collections.Generic;
using System.Linq;
using SolviVia.Common;
using SolviVia.Model.Enums;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using Synevan.Numeric;
using Xunit;

namespace SolviVia.Tests.Model
{
    public class ModelTests
    {
        [Fact]
        public void DiscreteModelSortsTheMeshIntoDomainsByLevelAndTag()
        {
            var surface = new SurfaceMesh();
            surface.Points.AddRange(new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(0, 1, 0) });
            surface.Edges.Add(new Simplex { Indices = new[] { 0, 1 }, Tag = 4 });
            surface.Triangles.Add(new Simplex { Indices = new[] { 0, 1, 2 }, Tag = 2 });
            surface.Triangles.Add(new Simplex { Indices = new[] { 2, 1, 0 }, Tag = 2 });
            // The volume points are the three surface points plus a fourth, and model.Points is
            // expected to hold 4, matching this list rather than the surface alone.
            var volume = new TetMesh { Points = surface.Points.Concat(new[] { new Point3D(0, 0, 1) }).ToList() };
            volume.Tets.Add(new Simplex { Indices = new[] { 0, 1, 2, 3 }, Tag = 1 });

            var model = new DiscreteModel(new MeshResult { SurfaceMesh = surface, VolumeMesh = volume });

            // Domains is indexed by level: 0 has no entries, 1 holds edges, 2 holds triangles and
            // 3 holds tets, each keyed by Tag. The two triangles share tag 2, so they land in one
            // domain despite their opposite windings, and the tet domain's ID equals its tag, 1.
            Assert.Equal(4, model.Points.Count);
            Assert.Empty(model.Domains[0]);
            Assert.Equal(new[] { 0, 1 }, model.Domains[1][4].Simplexes.Single().Indices);
            Assert.Equal(2, model.Domains[2][2].Simplexes.Count);
            Assert.Equal(1, model.Domains[3][1].ID);
        }

        [Fact]
        public void SetGreyGreysTheDomainOutInEveryVariableOfTheSet()
        {
            var set = new G3ResultSet("Stresses");
            set.Variables[0] = new G3ResultVariable("σ[xx]", EG3ResultsVariableType.Scalar);
            set.Variables[1] = new G3ResultVariable("σ[yy]", EG3ResultsVariableType.Scalar);
            var domain = new TreeDomain(3, 2);

            // SetGrey is called twice with the same domain, yet each variable must list that
            // domain only once.
            set.SetGrey(domain);
            set.SetGrey(domain);

            Assert.All(set.Variables.Values, v => Assert.Equal(new[] { domain }, v.GreyDomains));
        }
    }
}
