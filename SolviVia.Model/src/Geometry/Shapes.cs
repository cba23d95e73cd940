/*
 * Wraps a topology shape with a sequential id, its features, its stage and display flags, and
 * keeps shapes in a collection keyed and ordered by that id, so enumeration runs in ascending id.
 * Cloning a collection clones each shape for the new stage, and each shape clone re-creates every
 * feature against the matching sub-topology.
 */
using VelreNex;
using SolviVia.Model.Features;
using SolviVia.Common.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace SolviVia.Model.Geometry
{
    /// <summary>
    /// Shape is a OCTopoDS_Shape plus additional information used in de GUI
    /// </summary>
    public class Shape
    {
        public Shape(OCTopoDS_Shape topo, Stage stage)
        {
            this.Stage = stage;
            Topo = topo;
            // The static counter is shared by all shapes, so the first shape gets id 1, the next
            // 2, and a clone always gets a new id rather than its source's.
            SysIdInc++;
            _sysId = SysIdInc;
        }

        private int _sysId = 0;
        static int SysIdInc = 0;

        public int SysId
        {
            get { return _sysId; }
        }

        public D3Features Features { get; } = new D3Features();

        public OCTopoDS_Shape Topo {get; private set;}

        public Stage Stage { get; }

        public Shape Clone(Stage stage)
        {
            var clone = new Shape(Topo, stage) { IsTransparent = this.IsTransparent};
            foreach(var f in Features)
            {
                // Each feature is rebound to the first part of the clone's topology with the same
                // shape type that IsPartner matches to the feature's topology; First throws if no
                // part matches.
                clone.Features.Add(f.Clone(clone, clone.Topo.GetParts(f.Topo.ShapeType()).First(p => p.IsPartner(f.Topo))));
            }
            return clone;
        }

        /// <summary>
        /// True if the shape is hidden.
        /// </summary>
        public bool IsHidden { 
            get;
            set; 
        }

        /// <summary>
        /// True if the shape is transparent.
        /// </summary>
        public bool IsTransparent { get; set; }

    }

    /// <summary>
    /// Collection of Shape
    /// </summary>
    public class Shapes : IEnumerable<Shape>
    {
        public Shapes Clone(Stage stage)
        {
            var clone = new Shapes();
            clone.AddRange(from s in this select s.Clone(stage));
            return clone;
        }

        private SortedList<int, Shape> _collection = new SortedList<int, Shape>();

        public void Add(Shape shape)
        {
            // SortedList.Add throws if a shape with the same SysId is already present.
            _collection.Add(shape.SysId, shape);
        }

        public void Remove(Shape shape)
        {
            _collection.Remove(shape.SysId);
        }

        public void AddRange(IEnumerable<Shape> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return _collection.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _collection.Values.GetEnumerator();
        }

        public int IndexOf(Shape shape)
        {
            // Returns the id rather than a position, matching the indexer below, which looks
            // shapes up by SysId key; SortedList's indexer throws KeyNotFoundException for an
            // absent id.
            return shape.SysId;
        }

        public Shape this[int index]
        {
            get { return _collection[index]; }
        }

    }
}
