/*
 * Keeps items with integer weights and caches the heaviest one after every change. Adding an
 * existing item overwrites its weight instead of adding a duplicate.
 */
using System.Collections.Generic;
using Synevan;

namespace SolviVia.Drawing.Visuals
{
    internal class Weight<T>
    {
        private readonly Dictionary<T, int> _items = new Dictionary<T, int>();
        
        private T _max;

        public void Add(T style, int weight)
        {
            _items[style] = weight;
            GenMax();
        }

        private void GenMax()
        {
            // An empty set gives default(T), which VisualEdge reads as null.
            _max = _items.HasItem() ? _items.MaxBy(kv => kv.Value).Key : default(T);
        }

        public void Remove(T style)
        {
            _items.Remove(style);
            GenMax();
        }

        public T Max => _max;
    }
}
