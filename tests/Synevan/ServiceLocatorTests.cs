/*
 * Checks SimpleServiceLocator. A registered factory runs once, and its instance is shared by keyed
 * lookups. A subclass's CreateChild supplies a child container, with the locator as its parent,
 * for each key, including null.
 */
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
            // built counts factory calls, so the assertion below shows that one instance was
            // cached.
            locator.Register(() => { built++; return new object(); });

            var first = locator.Resolve<object>();
            Assert.Same(first, locator.Resolve<object>());
            // A keyed lookup must still reach the parent's cached instance rather than building
            // another.
            Assert.Same(first, locator.Resolve<object>("stage"));
            Assert.Equal(1, built);
        }

        /// <summary>
        /// Each child gets its own string registration naming the key, with this locator as its
        /// parent.
        /// </summary>
        private class StageLocator : SimpleServiceLocator
        {
            protected override IServiceLocator CreateChild(object child)
            {
                var locator = new SimpleServiceLocator(this);
                locator.Register(() => "tools of " + (child ?? "no stage"));
                return locator;
            }
        }

        [Fact]
        public void NoStageResolvesFromAChildContainerOfItsOwn()
        {
            // As the keyboard controller resolves the active stage's tools after File -> Close.
            var locator = new StageLocator();

            // A null key still goes through CreateChild, whose text falls back to "no stage".
            Assert.Equal("tools of no stage", locator.Resolve<string>(null));
            Assert.Equal("tools of Stage 1", locator.Resolve<string>("Stage 1"));
        }
    }
}
