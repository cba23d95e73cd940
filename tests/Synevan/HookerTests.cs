/*
 * Checks that Hooker.EnterGet returns the default of its type when no OnEnter handler answers the
 * tag, and otherwise returns the Out value the handler sets, with the passed arguments visible in
 * Text.
 */
using System;
using Synevan.Data;
using Xunit;

namespace SolviVia.Tests.Synevan
{
    public class HookerTests
    {
        [Fact]
        public void EnterGetIsDefaultWithoutHandlerAndHandlerResultWithOne()
        {
            Assert.False(Hooker.EnterGet<bool>("Test.Valid", new object[] { this }));

            object seen = null;
            // The handler answers only "Test.Valid", so "Test.Other" below still yields null.
            EventHandler<Hooker.HookItem> handler = (s, e) => { if (e.Tag == "Test.Valid") { seen = e.Text; e.Out = true; } };
            Hooker.OnEnter += handler;
            try
            {
                Assert.True(Hooker.EnterGet<bool>("Test.Valid", new object[] { this }));
                Assert.Same(this, ((object[])seen)[0]);
                Assert.Null(Hooker.EnterGet<Type>("Test.Other", this));
            }
            finally
            {
                // OnEnter is static, so the handler is removed in all cases to keep it out of
                // other tests.
                Hooker.OnEnter -= handler;
            }
        }
    }
}
