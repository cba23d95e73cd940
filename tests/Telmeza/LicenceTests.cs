/*
 * Checks that building a SimplexMesh from an empty graph throws LicensingException.
 */
using Sp.Agent.Core;
using Synevan.Parameters;
using Synevan.Shapes;
using Telmeza.Mesh.D2;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class LicenceTests
    {
        [Fact]
        public void MeshGeneratorNeedsALicence()
        {
            var mesh = new SimplexMesh(new Graph(), new SynevanParameters());
            Assert.Throws<LicensingException>(() => mesh.Build());
        }
    }
}
