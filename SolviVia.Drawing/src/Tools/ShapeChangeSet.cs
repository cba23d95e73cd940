/*
 * Collects the shapes and features an edit adds and the shapes it replaces, as one unit. Sets are
 * built from single shape changes, merged from several sets, or filled through the single-value
 * setters, and can then be trimmed.
 */
using System.Collections.Generic;
using System.Linq;
using SolviVia.Model.Geometry;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Tools {

    public class ShapeChangeSet {
        /// <summary>
        /// Appends only when OldShapes currently holds a List&lt;Shape&gt;, as the merging From
        /// produces; when it is null or an array, nothing changes.
        /// </summary>
        public void Remove(params Shape[] s) {
            var shapes = OldShapes as List<Shape>;
            shapes?.AddRange(s);
        }

        public static ShapeChangeSet From(IEnumerable<ShapeChange> changes) {
            var ns = changes.Select(c => c.NewShape);
            var os = changes.Select(c => c.Shape);
            // The features are copied into an array here, before the lists are cleared below; a
            // lazy query would then yield nothing. Each Features collection must be a
            // List<D3Feature> for the cast below.
            var fs = (from s in ns select s.Features).SelectMany(s => s).ToArray();
            // Clear new shapes feature list
            foreach(var s in ns) {
                ((List<D3Feature>)s.Features).Clear();
            }      
            return new ShapeChangeSet {
                NewShapes = ns,
                NewFeatures = fs,
                OldShapes = os,
            };
        }

        /// <summary>
        /// Null collections in any input set count as empty. The results are lists, so Remove can
        /// append to the merged OldShapes.
        /// </summary>
        public static ShapeChangeSet From(IEnumerable<ShapeChangeSet> changes) {
            return new ShapeChangeSet {
                NewShapes = (from c in changes
                            from s in c.NewShapes ?? Enumerable.Empty<Shape>()
                            select s).ToList(),
                NewFeatures = (from c in changes 
                            from s in c.NewFeatures ?? Enumerable.Empty<D3Feature>() 
                            select s).ToList(),
                OldShapes = (from c in changes
                             from s in c.OldShapes ?? Enumerable.Empty<Shape>()
                             select s).ToList()
            };
        }

        public IEnumerable<Shape> NewShapes { get; set; }

        public IEnumerable<Shape> OldShapes { get; set; }

        public IEnumerable<D3Feature> NewFeatures { get; set; }

        public Shape NewShape { set { NewShapes = new[] { value }; } }

        public D3Feature NewFeature { set { NewFeatures = new[] { value }; } }

        public Shape OldShape { set { OldShapes = new[] { value }; } }

        /// <summary>
        /// Except also drops duplicates from OldShapes. A null argument or null OldShapes leaves
        /// the set as it is, and it returns this so calls can be chained.
        /// </summary>
        public ShapeChangeSet KeepOldExcept(IEnumerable<Shape> shapes) {
            if (OldShapes != null && shapes != null) {
                OldShapes = OldShapes.Except(shapes).ToList();
            }
            return this;
        }
    }

}
