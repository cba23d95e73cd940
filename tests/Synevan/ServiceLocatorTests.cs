using Synevan.Shared;
using Xunit;

namespace SolviVia.Tests.Synevan
{
    public class ServiceLocatorTests
    {
        [Fact]
        public void RegisteredFactoryBuildsOnceAndChildAsksParent()
        {
            var built = 0;
            var locator = new SimpleServiceLocator();
            locator.Register(() => { built++; return new object(); });

            var first = locator.Resolve<object>();
            Assert.Same(first, locator.Resolve<object>());
            Assert.Same(first, locator.Resolve<object>("stage"));
            Assert.Equal(1, built);
        }
    }
}
