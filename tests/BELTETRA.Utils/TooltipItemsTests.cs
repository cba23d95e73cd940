/*
 * Checks that TooltipItems finds a tooltip through base types: one registered for Exception
 * answers for ArgumentException, while an unrelated type such as string gets null.
 */
using System;
using BELTETRA.Utils;
using Xunit;

namespace SolviVia.Tests.BELTETRAUtils
{
    public class TooltipItemsTests
    {
        /// <summary>
        /// Fixed-text tooltip; only its identity is compared.
        /// </summary>
        private class Tip : ITooltipForView
        {
            public string GetTooltipCaption(object obj) { return "caption"; }
            public string GetTooltipText(object obj) { return "text"; }
        }

        [Fact]
        public void TooltipOfABaseTypeServesDerivedTypes()
        {
            var items = new TooltipItems();
            var tip = new Tip();
            items.RegisterToolTip(typeof(Exception), tip);

            Assert.Same(tip, items.GetTooltip(typeof(ArgumentException)));
            Assert.Null(items.GetTooltip(typeof(string)));
        }
    }
}
