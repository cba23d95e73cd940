/*
 * Models a topology edit as a tree of vertex, edge, face and solid changes. Translate walks down
 * into the changed children first, then rebuilds each level's NewTopo from its children's
 * ResultTopo, from the vertices up. ShapeChangeCollection and the pair maps hold change lists and
 * old/new topology pairings.
 */
using System.Collections.ObjectModel;
using System.Linq;
using VelreNex;
using Synevan.Common.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;

namespace SolviVia.Drawing.Tools {

    public abstract class TopoChange {

        public OCTopoDS_Shape OldTopo { get; set; }

        public OCTopoDS_Shape NewTopo { get; set; }

        /// <summary>
        /// An unchanged node gives back its original topology, so parents can rebuild from a mix of
        /// moved and untouched children.
        /// </summary>
        public OCTopoDS_Shape ResultTopo => Changed ? NewTopo : OldTopo;

        public TopoChange[] Children {
            get { return _children; }
            // Marks this node changed when any child is changed. A change that is already set is
            // never cleared here, and the children are not copied.
            set {
                _children = value;
                foreach(var c in value) {
                    if (c.Changed) {
                        Changed = true;
                    }
                }
            }
        }

        protected virtual bool Changed { get; set; } // = false

        private TopoChange[] _children = new TopoChange[0];

        /// <summary>
        /// Only changed children are translated; the subclasses call this first and then rebuild
        /// from the results.
        /// </summary>
        internal virtual void Translate(OCgp_Vec vector) {

            if (!Changed) {
                return;
            }
            if (Children.Length != 0) {
                foreach (var c in Children) {
                    if (c.Changed) {
                        c.Translate(vector);
                    }
                }
            }
        }
    }

    public class VertexChange : TopoChange {

        public OCTopoDS_Vertex OldVertex => (OCTopoDS_Vertex)OldTopo;

        public OCTopoDS_Vertex NewVertex => (OCTopoDS_Vertex)NewTopo;

        internal override void Translate(OCgp_Vec vector) {
            if (!Changed) {
                return;
            }
            // Does not call the base; the vertex is rebuilt by moving the original, so repeated
            // calls do not add up.
            NewTopo = OldVertex.Translated(vector);
        }

        // Public for Undo tests.
        public bool Modified {
            get { return Changed; }
            set { Changed = value; }
        }        
    }

    public class EdgeChange : TopoChange {

        internal override void Translate(OCgp_Vec vector) {
            base.Translate(vector);
            if (!Changed) {
                return;
            }
            // Uses the first and last children as the endpoints, so children must be vertex
            // changes in edge order.
            var v0 = Children.First().ResultTopo.As<OCTopoDS_Vertex>();
            var v1 = Children.Last().ResultTopo.As<OCTopoDS_Vertex>(); 
            NewTopo = TopoHelper.MakeEdge(v0, v1);            
        }
    }

    public class FaceChange : TopoChange {


        internal override void Translate(OCgp_Vec vector) {
            base.Translate(vector);
            if (!Changed) {
                return;
            }
            // Builds the face from copies of the child edges, runs shape fixing, and then restores
            // the original orientation.
            var e = Children.Select(i => i.ResultTopo.Copy<OCTopoDS_Edge>(false)).ToArray();
            var f = TopoHelper.MakeFace(e);
            f = ShapeFixing.ShapeFix(f).AsFace();
            ((OCTopoDS_Shape)f).Orientation(OldTopo.Orientation());
            NewTopo = f;
        }
    }

    public class SolidChange : TopoChange {

        internal override void Translate(OCgp_Vec vector) {
            base.Translate(vector);
            if (!Changed) {
                return;
            }
            // Copies each child face and builds a new solid from the copies.
            var f = Children.Select(i => i.ResultTopo.Copy<OCTopoDS_Face>(false)).ToArray();
            var s = TopoHelper.MakeSolid(f);            
            NewTopo = s;
        }
    }


    class ShapeChangeCollection : Collection<ShapeChange> {

        public OCTopoDS_Shape[] Selection;

        public bool Done;

        public OCgp_Dir Direction;

        /// <summary>
        /// Adds the items one at a time through Add.
        /// </summary>
        public void AddRange(System.Collections.Generic.IEnumerable<ShapeChange> items) {
            foreach (ShapeChange item in items) {
                Add(item);
            }
        }
    }

    public class PairMap<T> {

        public PairMap(T oldItem, T newItem) {
            OldItem = oldItem;
            NewItem = newItem;
        }

        public T OldItem { get; set; }

        public T NewItem { get; set; }

        /// <summary>
        /// Maps a topology type to old/new pairs of its sub-shapes; it is created empty and filled
        /// only through the exposed dictionary.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<OCTopAbs_ShapeEnum,PairMap<OCTopoDS_Shape>[]> _elementMap = 
            new System.Collections.Generic.Dictionary<OCTopAbs_ShapeEnum, PairMap<OCTopoDS_Shape>[]>();

        public System.Collections.Generic.Dictionary<OCTopAbs_ShapeEnum, PairMap<OCTopoDS_Shape>[]> ElementMap => _elementMap;

    }

    public class PairTopoMap : PairMap<OCTopoDS_Shape> {
        public PairTopoMap(OCTopoDS_Shape oldItem, OCTopoDS_Shape newItem) : base(oldItem, newItem) { }
    }
}
