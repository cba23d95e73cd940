/*
 * Wraps one OpenCascade topology shape as an interactive visual made of one element per face, edge
 * and vertex, each held in a container that carries its own visibility flag. The constructor
 * builds the three dictionaries, links edges to their vertices and faces to their edges, then
 * pushes the initial edge, vertex and selection settings into the elements. Color, transparency,
 * display mode and selectability flow from this class down to the elements through the private On
 * handlers. Display, Hide, Show and the public Faces, Edges and Vertices lists touch only elements
 * whose container is visible.
 */
using VelreNex;
using BELTETRA.Utils;
using Synevan;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Visuals
{
    /// <summary>
    /// Visual for shapes that has subelements and can be interacted with
    /// </summary>
    public class InteractiveShapeVisual : IInteractiveShapeVisual
    {
        /// <summary>
        /// Each dictionary maps an element to its own container, so a visibility flag can be looked
        /// up from the element itself, as IsVisible and the hidden-shape pass in the Shape
        /// constructor do.
        /// </summary>
        private readonly Dictionary<VisualFace, ElementContainer<VisualFace>> _faces;
        private readonly Dictionary<VisualEdge, ElementContainer<VisualEdge>> _edges;
        private readonly Dictionary<VisualVertex, ElementContainer<VisualVertex>> _vertices;
        private Controls.Viewer3D _viewer;
        private G3Color _color;
        private double _transparency;
        private bool _showEdge = true;
        private bool _showVertex = true;
        private SelectMode _selectMode = SelectMode.Composition;
        /// <summary>
        /// Topology given to the constructor; Topo falls back to it only when Shape is null.
        /// </summary>
        private readonly OCTopoDS_Shape _topo;

        /// <summary>
        /// Pairs an element with a visibility flag; Visible starts true and only filters the public
        /// lists and the draw, hide and show passes, since setting it calls nothing on the element.
        /// </summary>
        private class ElementContainer<T> where T : VisualElement
        {
            public bool Visible { get; set; } = true;

            public ElementContainer(T element)
            {
                this.Element = element;
            }

            public T Element { get; }

            public void Dispose()
            {
                Element.Dispose();
            }

            public void Destroy()
            {
                Element.Destroy();
            }
        }

        /// <summary>
        /// Geometry construction based on Occ structure
        /// </summary>
        /// <param name="topo">OC Topo object</param>
        public InteractiveShapeVisual(OCTopoDS_Shape topo)
        {
            _topo = topo;
            // Vertices and edges are built before faces because the association steps below pick
            // partners from these pools.
            _vertices = topo.GetVertices().Select(t => new ElementContainer<VisualVertex>(new VisualVertex(this, t))).ToDictionary(k => k.Element, v => v);
            _edges = topo.GetEdges().Select(t => new ElementContainer<VisualEdge>(new VisualEdge(this, t))).ToDictionary(k => k.Element, v => v);
            _faces = topo.GetFaces().Select(t => new ElementContainer<VisualFace>(new VisualFace(this, t))).ToDictionary(k => k.Element, v => v);
            // Faces link to the same VisualEdge objects held in _edges, which is why the
            // hidden-shape pass can index _edges with a face's edges.
            _edges.Values.Each(e => e.Element.AssociateVertices(_vertices.Values.Select(i => i.Element)));
            _faces.Values.Each(e => e.Element.AssociateEdges(_edges.Values.Select(i => i.Element)));

            // Called directly because the ShowEdge, ShowVertex and SelectMode setters return early
            // when the value equals the field default, so without these calls the elements would
            // never receive the initial mode and selectability.
            OnShowEdgeChanged();
            OnShowVertexChanged();
            OnSelectModeChanged();

            Color = Consts.NoMaterialColor;
            // No effect here, as _showEdge already defaults to true.
            ShowEdge = true;

            // handle single vertex selection
            if (_faces.Count == 0 && _edges.Count == 0 && _vertices.Count == 1)
            {
                ShowVertex = true;
            }
            else
            {
                ShowVertex = false;
            }
        }

        /// <summary>
        /// Constructor that initializes based on Shape
        /// </summary>
        /// <param name="shape">Shape used for visualization</param>
        public InteractiveShapeVisual(Shape shape) : this(shape.Topo)
        {
            // Shape is assigned only here, so a visual built from the topo constructor alone has a
            // null Shape.
            Shape = shape;

            // some basic initial setting
            if (shape.IsTransparent)
            {
                // Reaches faces and edges only, see OnTransparency.
                Transparency = Consts.Transparency;
            }

            // Only container flags change here, no element is hidden; the flags take effect when
            // Display, Show or the public lists filter on them.
            if (Shape.IsHidden)
            {
                _vertices.Values.Each(i => i.Visible = false);
                _edges.Values.Each(i => i.Visible = false);
                _faces.Values.Each(i => i.Visible = false);

                // if there are any surface features associated with hidden body we want to see them
                _faces.Values.Each(i =>
                {
                    // A face stays visible when the shape has a D3Substance feature whose Topo is
                    // a face partnered with it; for example, a hidden box with one such feature on
                    // its top face keeps that face and its edges listed, while the other faces and
                    // all vertices stay off.
                    if (shape.Features.Where(j => j is D3Substance && j.Topo.IsFace() && j.Topo.IsPartner(i.Element.Topo)).ToArray().Any())
                    {
                        i.Visible = true;
                        foreach (var j in i.Element.Edges)
                        {
                            _edges[j].Visible = true;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Gets the shape associated with this visual
        /// </summary>
        public Shape Shape { get; }

        /// <summary>
        /// Returns a new list of visible faces, then edges, then vertices, in that order.
        /// </summary>
        public IEnumerable<VisualElement> Parts
        {
            get
            {
                var result = new List<VisualElement>();
                result.AddRange(Faces);
                result.AddRange(Edges);
                result.AddRange(Vertices);
                return result;
            }
        }

        /// <summary>
        /// Checked in face, edge, vertex, solid order; a sub-shape with no partner here makes First
        /// throw InvalidOperationException, and a solid returns this visual itself without matching
        /// its topology.
        /// </summary>
        public IVisual Find(OCTopoDS_Shape topo)
        {
            if (topo.IsFace())
            {
                return this._faces.Values.First(i => i.Element.Topo.IsPartner(topo)).Element;
            }
            if (topo.IsEdge())
            {
                return _edges.Values.First(i => i.Element.Topo.IsPartner(topo)).Element;
            }
            if (topo.IsVertex())
            {
                return _vertices.Values.First(i => i.Element.Topo.IsPartner(topo)).Element;
            }
            if (topo.IsSolid())
            {
                return this;
            }
            throw new ArgumentException(Localizer.Tr("Incorrect argument type"));
        }

        /// <summary>
        /// Elements not created by this visual make the dictionary indexer throw
        /// KeyNotFoundException; for the whole-shape case, a visual without a Shape counts as
        /// visible.
        /// </summary>
        public bool IsVisible(IVisual element)
        {
            if (element is VisualFace)
            {
                return _faces[(VisualFace)element].Visible;
            }
            if (element is VisualEdge)
            {
                return _edges[(VisualEdge)element].Visible;
            }
            if (element is VisualVertex)
            {
                return _vertices[(VisualVertex)element].Visible;
            }
            if (element is InteractiveShapeVisual)
            {
                return this.Shape == null || !this.Shape.IsHidden;
            }
            
            throw new ArgumentException(Localizer.Tr("Incorrect argument type"));
        }


        /// <summary>
        /// Lazy query, re-evaluated on each enumeration, so it reflects the container flags at the
        /// time of use.
        /// </summary>
        public IEnumerable<VisualEdge> Edges => _edges.Values.Where(i => i.Visible).Select(i => i.Element);


        public IEnumerable<VisualVertex> Vertices => _vertices.Values.Where(i => i.Visible).Select(i => i.Element);

        /// <summary>
        /// Display shape
        /// </summary>
        /// <param name="viewer"></param>
        public void Display(Viewer3D viewer)
        {
            // Stored before drawing because the private Display helper passes _viewer to each
            // element.
            this._viewer = viewer;
            // Only visible containers are drawn, so elements flagged off by a hidden Shape are
            // never sent to the viewer.
            this.Faces.Each(Display);
            Edges.Each(Display);
            Vertices.Each(Display);
        }

        public G3Color Color
        {
            get { return _color; }
            // Setting the color reaches faces only; edges and vertices are not touched.
            set { _color = value; OnColor(); }
        }

        public double Transparency
        {
            get { return _transparency; }
            set { _transparency = value; OnTransparency(); }
        }

        private void OnTransparency()
        {
            foreach (var face in _faces.Values)
            {
                face.Element.Transparency = _transparency;
            }
            foreach (var face in _edges.Values)
            {
                face.Element.Transparency = _transparency;
            }

        }

        private void OnColor()
        {
            foreach (var subShape in _faces.Values)
            {
                subShape.Element.Color = _color;
            }
        }

        /// <summary>
        /// Both Dispose and Destroy walk every container, visible or not, so elements flagged off
        /// are released too.
        /// </summary>
        public void Dispose()
        {
            foreach (var i in _faces.Values)
            {
                i.Dispose();
            }
            foreach (var i in _edges.Values)
            {
                i.Dispose();
            }
            foreach (var i in _vertices.Values)
            {
                i.Dispose();
            }
        }

        public void Destroy()
        {
            foreach (var i in this._faces.Values)
            {
                i.Destroy();
            }
            foreach (var i in _edges.Values)
            {
                i.Destroy();
            }
            foreach (var i in _vertices.Values)
            {
                i.Destroy();
            }
        }

        public bool ShowEdge
        {
            get { return _showEdge; }
            set
            {
                if (value == _showEdge) return;
                _showEdge = value;
                OnShowEdgeChanged();
            }
        }

        public bool ShowVertex
        {
            get { return _showVertex; }
            set
            {
                if (value == _showVertex) return;
                _showVertex = value;
                OnShowVertexChanged();
            }
        }

        public SelectMode SelectMode
        {
            get { return _selectMode; }
            set
            {
                if (value == _selectMode) return;
                _selectMode = value;
                OnSelectModeChanged();
            }
        }

        public IEnumerable<VisualFace> Faces
        {
            get
            {
                return _faces.Values.Where(i => i.Visible).Select(i => i.Element);
            }
        }

        /// <summary>
        /// Prefers the Shape's topology when the visual was constructed from a Shape.
        /// </summary>
        public OCTopoDS_Shape Topo => Shape?.Topo ?? _topo;

        private void Display(VisualElement element)
        {
            element.Display(_viewer);
        }

        private void Hide(VisualElement element)
        {
            element.Hide();
        }

        private void Show(VisualElement element)
        {
            element.Show();
        }

        private void OnSelectModeChanged()
        {
            // SelectMode is tested as flags, so a mode combining Edge and Face makes both
            // selectable, and any element whose bit is unset gets CanSelect false.
            _edges.Values.Each(e => ActivateSelection(e.Element, _selectMode.IsSet(SelectMode.Edge)));
            _faces.Values.Each(e => ActivateSelection(e.Element, _selectMode.IsSet(SelectMode.Face)));
            _vertices.Values.Each(e => ActivateSelection(e.Element, _selectMode.IsSet(SelectMode.Vertex)));
        }

        private void ActivateSelection(VisualElement element, bool select)
        {
            element.CanSelect = select;
        }

        private void OnShowEdgeChanged()
        {
            foreach (var i in _edges.Values)
            {
                // Mode 1 when edges are shown, 3 otherwise; vertices use the same pair.
                i.Element.DisplayMode = _showEdge ? 1 : 3;
            }
        }

        private void OnShowVertexChanged()
        {
            foreach(var i in _vertices.Values)
            {
                i.Element.DisplayMode = _showVertex ? 1 : 3;
            }
        }

        public void Hide()
        {
            // Hide and Show act only on visible containers, so elements flagged off are left as
            // they are.
            Faces.Each(Hide);
            Edges.Each(Hide);
            Vertices.Each(Hide);
        }

        public void Show()
        {
            Faces.Each(Show);
            Edges.Each(Show);
            Vertices.Each(Show);
        }
    }
}
