/*
 * Checks G3Localizer's lookups: String returns "Enm_Mesh" for that key, String with a prefix puts
 * "> " before an unknown key, and Tr hands an unknown key back unchanged.
 */
using SolviVia.Localize;
using Xunit;

namespace SolviVia.Tests.Localize
{
    public class G3LocalizerTests
    {
        [Fact]
        public void KnownKeyGivesItsTextAndUnknownKeyComesBackBehindThePrefix()
        {
            var localizer = new G3Localizer();

            Assert.Equal("Enm_Mesh", localizer.String("Enm_Mesh"));
            Assert.Equal("> Not a key", localizer.String("Not a key", "> "));
            Assert.Equal("Not a key", localizer.Tr("Not a key"));
        }
    }
}
