/*
 * Holds pick results in insertion order and returns them filtered by element type, each filter
 * building a fresh array of new PickItem objects that carry only the element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SolviVia.Drawing.Visuals;

namespace SolviVia.Drawing.Controllers
{
    internal class PickInfoCollection : IEnumerable<PickInfo>
    {

        List<PickInfo> _items = new List<PickInfo>();

        /// <summary>
        /// Set only by Add and never cleared, so it stays true once any vertex has been added.
        /// </summary>
        private bool _hasVertex = false;

        public PickInfoCollection(IEnumerable<PickInfo> items)
        {
            // Goes through Add so the vertex flag is also set for the initial items.
            foreach (PickInfo item in items) Add(item);
        }


        public PickInfoCollection()
        { }

        public int Count  => _items.Count;
        public bool HasVertex => _hasVertex;

        /// <summary>
        /// The is test also matches subclasses of VisualVertex, unlike ByType.
        /// </summary>
        public PickItem[] Vertices => _items.Where(i => i.Element is VisualVertex).Select(i => new PickItem() { Element = i.Element }).ToArray();

        public PickItem[] Faces => _items.Where(i => i.Element is VisualFace).Select(i => new PickItem() { Element = i.Element }).ToArray();

        public void Add(PickInfo it)
        {
            _items.Add(it);
            if (it.Element is VisualVertex) _hasVertex = true; 
        }


        public IEnumerator<PickInfo> GetEnumerator()
        {
            return _items.GetEnumerator() as IEnumerator<PickInfo>;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator() as IEnumerator;
        }

        internal PickItem[] ByType(Type type)
        {
            // Compares exact runtime types, so an element whose type is a subclass of type is not
            // returned.
            return _items.Where(i => i.Element.GetType() == type).Select(i => new PickItem() { Element = i.Element }).ToArray();
        }


    }
}
