/*
 * Exercises the meshing layer with a default MeshGemsLicense, where the volume mesher and the
 * stage mesher are each expected to fail with a specific error. ExtractErrors is fed raw mesher
 * output lines and must turn them into readable messages. The stage mesher gets its services from
 * a SimpleServiceLocator, where one Session object answers both as the project query and as the
 * analysis session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolviVia.Common.Interfaces;
using SolviVia.Meshing;
using SolviVia.Meshing.MeshGems;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using VelreNex;
using Xunit;
using Stage = SolviVia.Model.Stage;

namespace SolviVia.Tests.Meshing
{
    public class MeshingTests
    {
        [Fact]
        public void VolumeMeshingIsRefusedByTheLicenceAsShipped()
        {
            // With a default MeshGemsLicense, Mesh must throw InvalidOperationException carrying
            // exactly the message asserted below.
            var mesher = new VolumeMesher(Path.GetTempPath(), new MeshGemsLicense(), null);

            var ex = Assert.Throws<InvalidOperationException>(() => mesher.Mesh(new SurfaceMesh(), "meshtest"));
            Assert.Equal("Missing or invalid MeshGems OEM license data", ex.Message);
        }

        [Fact]
        public void StageMesherWrapsASurfaceMeshingFailureInMeshException()
        {
            var stage = new Stage(null) { Name = "meshtest" };
            var session = new Session(stage);
            // Each registration is a factory. The IProjectQuery and IAnalysisSession lambdas
            // return the same Session, so both views share the one stage.
            var locator = new SimpleServiceLocator();
            locator.Register<IProjectQuery>(() => session);
            locator.Register<IAnalysisSession>(() => session);
            locator.Register<IMeshGemsLicense>(() => new MeshGemsLicense());
            locator.Register(() => new ArgumentBuilder("/"));

            var mesher = new StageMesher(locator);
            var options = new Dictionary<string, string> { { "gradation", "1.2" } };

            // the mesher without licence (the stand-in) ends surface meshing with an error status
            var ex = Assert.Throws<MeshException>(() => mesher.Mesh(stage.GUID, options));
            // StartsWith allows further text after the wrapped status message.
            Assert.StartsWith("Meshing failed with Surface meshing failed with status code -1", ex.Message);
            Assert.Null(stage.Mesh);
        }

        [Fact]
        public void ExtractErrorsKeepsMesherMessagesWithSourceAndDescription()
        {
            // The first line has no MGMESSAGE marker and yields no entry. Each marked line yields
            // one message with its trailing text in parentheses, and the expected texts pair
            // -9000042 with source 9 and error 42.
            var errors = MeshGemsErrors.ExtractErrors(new[] { "reading input", "MGMESSAGE  -3005620 face 12", "MGMESSAGE -9000042 other" });

            Assert.Equal(new[]
            {
                "Surface mesher error 5620 (face 12): a too bad quality face is detected. This face is degenerated.",
                "Source 9 error 42 (other)"
            }, errors);
        }

        /// <summary>
        /// Test double for the project services. FindStageById returns the single stage only for
        /// its GUID and null for any other id, GetMapper returns this object, and every other
        /// member throws NotSupportedException.
        /// </summary>
        private class Session : IProjectQuery, IAnalysisSession, ITopoMapper
        {
            private readonly Stage _stage;

            public Session(Stage stage) { _stage = stage; }

            public Stage FindStageById(Guid id) => id == _stage.GUID ? _stage : null;
            public ITopoMapper GetMapper(Stage stage) => this;
            public int FindID(OCTopoDS_Shape shape) => throw new NotSupportedException();
            public T FindShape<T>(int key) where T : OCTopoDS_Shape => throw new NotSupportedException();
            public SynevanParameters GetProjectParameters() => throw new NotSupportedException();
            public SynevanParameters GetStageParameters(Guid id) => throw new NotSupportedException();
            public Material GetMaterialById(int id) => throw new NotSupportedException();
            public MaterialLibrary GetMaterialsByCategory(EMaterialCategory category) => throw new NotSupportedException();
        }
    }
}
