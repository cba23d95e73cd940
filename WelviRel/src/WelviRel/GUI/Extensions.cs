using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.GUI.PropertyGrid;
using Synevan.Shared.Extensions;

namespace WelviRel.GUI {
    static class Extensions {
        public static string DisplayedText(this string text) {
            // A null text is returned unchanged so that Trimmed is never called on null.
            if (text == null) return text;
            return text.Trimmed();
        }
        
        public static IEnumerable<TOut> Filter<TIn, TOut>(this IEnumerable<TIn> me) {
            // Keeps only the elements that are TOut, so nulls and other types are dropped. The
            // Cast then cannot fail.
            return me.Where(i => i is TOut).Cast<TOut>();

        }

        public static bool MovingToAdvanceSettings(this CategorizedCollection me) {
            // The explicit cast throws InvalidCastException if the collection is not a
            // CompositeItem.
            CompositeItem c = (CompositeItem)me;

            // An item that is not a SimpleProperty, or whose Component is not a Material, gets a
            // null category and maps to false.
            var items = c.Items
                .Select(i => new { item = i, model = (i as SimpleProperty)?.Component as Synevan.Data.Material})
                .Select(a => new {item = a.item, type = a.model?.Category})
                .Select(a => a.type == EMaterialCategory.Soil || a.type == EMaterialCategory.Cobble || a.type == EMaterialCategory.Rock || a.type == EMaterialCategory.Sand || a.type == EMaterialCategory.Structural || a.type == EMaterialCategory.Water);

            // All returns true when there are no items. One Soil item plus one non-material item
            // gives false.
            return items.All(x => x);
        }
    }
}
