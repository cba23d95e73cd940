using System.IO;
using SolviVia.GUI.Services;
using Synevan.Data;
using Xunit;

namespace Tests.SolviVia.GUI
{
    public class MaterialProviderTests
    {
        [Fact]
        public void SavedLibraryReadsBackInIdOrder()
        {
            var file = Path.GetTempFileName();
            var provider = new MaterialProvider(null);
            provider.SaveLibrary(file, new[]
            {
                new Material { ID = 7, Name = "Clay", Category = EMaterialCategory.Soil, MaterialTypeName = new MaterialTypeName("MC"), Parameters = new MaterialType { Name = "MC" } },
                new Material { ID = 2, Name = "Sand", Category = EMaterialCategory.Soil, MaterialTypeName = new MaterialTypeName("MC"), Parameters = new MaterialType { Name = "MC" } },
            });

            var library = provider.ReadLibrary(file);
            File.Delete(file);

            Assert.Equal(new[] { 2, 7 }, library.Keys);
            Assert.Equal("Clay", library[7].Name);
            Assert.True(library.IsStandard);
        }
    }
}
