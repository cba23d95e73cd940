/*
 * Keeps the viewer's selection as a list of selected shapes and mirrors it into the shared
 * application context. Clicks, vertex lookups and lists of topology objects are each resolved
 * against the render's interactive shapes into a record that holds the topology, the highlighted
 * visuals and the matching feature visuals. Adding or removing a record sets or clears the
 * Selected flag on those visuals. The public entry points rebuild the context selection once they
 * have finished changing the list. Events from the feature renderer keep each record's feature
 * highlights in step as features appear and disappear.
 */
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Interfaces;
using SolviVia.Data;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Visuals;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolviVia.Model.Interfaces;
using SolviVia.Model;
using Synevan;
using Synevan.Shared;

namespace SolviVia.Drawing.Controllers
{
    public class SelectionController
    {
        private readonly VisualShapeRender _render;
        private readonly FeatureRenderer _featureRender;
        private readonly ElementPicker _elementPicker;
        private readonly AppContext _appContext;
        private readonly IMessenger _messenger;
        /// <summary>
        /// Current selection records; each one owns the visuals it marked as Selected, and
        /// RemoveSelection clears exactly those flags.
        /// </summary>
        private readonly List<VisualSelectedShape> _visuals = new List<VisualSelectedShape>();
        /// <summary>
        /// Resolved on each call rather than once, so IDs always come from the ShapeMapper of the
        /// stage that is active at that moment.
        /// </summary>
        private Func<ShapeMapper> _mapper;
        private ITracer _tracer;

        public SelectionController(
            VisualShapeRender render,
            FeatureRenderer featureRender,
            ElementPicker elementPicker,
            AppContext appContext,
            IMessenger messenger,
            ITracer tracer,
            IServiceLocator locator)
        {
            _mapper = () => locator.Resolve<ShapeMapper>(locator.Resolve<IProjectManager>().ActiveStage);
            _tracer = tracer;
            _render = render;
            _featureRender = featureRender;
            _elementPicker = elementPicker;
            _appContext = appContext;
            _messenger = messenger;

            featureRender.OnFeatureRemoved += FeatureRender_OnFeatureRemoved;
            featureRender.OnFeatureAdded += FeatureRender_OnFeatureAdded;
        }

        /// <summary>
        /// A new feature joins every selected record whose topology is a partner of the feature's
        /// topology, and is marked Selected. The Contains check keeps a repeated event from adding
        /// the feature to the same record twice.
        /// </summary>
        private void FeatureRender_OnFeatureAdded(object sender, IFeatureVisual e)
        {
            // ToArray materializes the pairs before Each mutates HilightFeatures, so the lists are
            // not changed while the query still enumerates them.
            _visuals.Where(i => i.Topo.IsPartner(e.Feature.Topo))
                .Select(i => new { Visual = i, Feature = e })
                .Distinct()
                .ToArray()
                .Each(i =>
                {
                    if (i.Visual.HilightFeatures.Contains(i.Feature))
                    {
                        return;
                    }

                    i.Feature.Selected = true;
                    i.Visual.HilightFeatures.Add(i.Feature);
                });
        }

        /// <summary>
        /// Finds every record that currently highlights the removed feature visual and drops it
        /// from that record's list.
        /// </summary>
        private void FeatureRender_OnFeatureRemoved(object sender, IFeatureVisual e)
        {
            // The pairs are collected with ToArray before Remove runs, because removing from a
            // list that SelectMany is still enumerating would throw.
            _visuals.SelectMany(i => i.HilightFeatures, (i, v) => new { i, v })
                .Where(a => a.v == e)
                .Select(a => new { Visual = a.i, Feature = a.v })
                .Distinct()
                .ToArray()
                .Each(i =>
                {
                    i.Visual.HilightFeatures.Remove(i.Feature);
                });
        }

        /// <summary>
        /// Turns the first picked item into a selection record, or returns null when nothing was
        /// picked. Solids highlight every interactive face that is, or partners, a face of the
        /// picked shape. Other picks highlight parts that partner the picked element.
        /// </summary>
        private VisualSelectedShape BuildSelectedShape(PickItem it)
        {
            if (it == null)
            {
                return null;
            }

            if (it.IsSolid)
            {
                var vshapes = _render.InteractiveShapes.SelectMany(s => s.Faces)
                    .SelectMany(i => it.ShapeVisual.Faces, (i, j) => new { i, j })
                    .Where(a => a.i == a.j || a.j.Topo.IsPartner(a.i.Topo))
                    .Select(a => a.i)
                    .Distinct()
                    .Cast<VisualElement>()
                    .ToArray();

                // Keeps feature visuals whose feature topology partners any face of the picked
                // solid; Distinct removes duplicates when several faces match the same feature.
                var feats = _featureRender.GetFeatureVisuals().SelectMany(i => it.ShapeVisual.Faces, (i, j) => new { i, j })
                    .Where(a => a.i == a.j || a.j.Topo.IsPartner(a.i.Feature.Topo))
                    .Select(a => a.i)
                    .Distinct()
                    .ToList();

                return new VisualSelectedShape()
                {
                    Topo = it.ShapeVisual.Shape.Topo.CastShape(),
                    Hilight = vshapes,
                    Ref = it.ShapeVisual,
                    HilightFeatures = feats,
                    Pick = it
                };
            }
            else
            {
                // For a face, edge or vertex pick, the record's Ref is the element's parent shape
                // visual; BindAppContext later searches this parent's children.
                var highlights = _render.InteractiveShapes.SelectMany(s => s.Parts).Where(p => p.Topo.IsPartner(it.Element.Topo)).ToArray();

                var feats = _featureRender.GetFeatureVisuals().Where(f => f.Feature.Topo.IsPartner(it.Element.Topo)).ToList();

                return new VisualSelectedShape()
                {
                    Topo = it.Element.Topo,
                    Hilight = highlights,
                    Ref = it.Element.Parent,
                    HilightFeatures = feats,
                    Pick = it
                };
            }
        }

        /// <summary>
        /// Adds, without clearing, a record for the first interactive vertex identical to the
        /// point. First throws InvalidOperationException when no vertex matches.
        /// </summary>
        public void SelectVertexAt(Point3D point)
        {
            var topo = _render.InteractiveShapes
                .SelectMany(s => s.Vertices)
                .First(i => VertexExtension.IsIdentical(i.Vertex, point.Convert().ToVertex(), -1d));

            var highlights = _render.InteractiveShapes.SelectMany(s => s.Parts)
                .Where(p => p.Topo.IsPartner(topo.Topo))
                .ToArray();

            var vis = new VisualSelectedShape()
            {
                Topo = topo.Vertex,
                Hilight = highlights,
                Ref = topo.Parent,
            };
            AddSelection(vis);
            BindAppContext();
        }

        /// <summary>
        /// Replaces the whole selection with the given shapes. Solids are matched against whole
        /// interactive shapes; everything else is matched against parts. Shapes that match nothing
        /// are skipped silently.
        /// </summary>
        public void SetSelection(params OCTopoDS_Shape[] items)
        {
            var nitems = new List<VisualSelectedShape>();

            foreach (var x in items)
            {
                if (x.IsSolid())
                {
                    // Only the first interactive shape whose topology partners x is used, even if
                    // several match.
                    var it = _render.InteractiveShapes.Where(i => i.Shape.Topo.IsPartner(x)).FirstOrDefault();
                    if (it != null)
                    {
                        var vshapes = _render.InteractiveShapes.SelectMany(s => s.Faces)
                        .SelectMany(i => it.Faces, (i, j) => new { i, j })
                        .Where(a => a.i == a.j || a.j.Topo.IsPartner(a.i.Topo))
                        .Select(a => a.i)
                        .Distinct()
                        .Cast<VisualElement>()
                        .ToArray();

                        var feats = _featureRender.GetFeatureVisuals().SelectMany(i => it.Faces, (i, j) => new { i, j })
                        .Where(a => a.i == a.j || a.j.Topo.IsPartner(a.i.Feature.Topo))
                        .Select(a => a.i)
                        .Distinct()
                        .ToList();


                        nitems.Add(new VisualSelectedShape()
                        {
                            Topo = it.Shape.Topo.CastShape(),
                            Hilight = vshapes,
                            Ref = it,
                            HilightFeatures = feats
                        });
                    }
                }
                else
                {
                    VisualElement[] highlights = _render.InteractiveShapes.SelectMany(s => s.Parts)
                        .Where(p => p.Topo.IsPartner(x))
                        .ToArray();

                    if (highlights.Any())
                    {
                        var feats = _featureRender.GetFeatureVisuals().Where(f => f.Feature.Topo.IsPartner(x)).ToList();


                        nitems.Add(new VisualSelectedShape()
                        {
                            Topo = highlights.First().Topo,
                            Hilight = highlights,
                            Ref = highlights.First().Parent,
                            HilightFeatures = feats
                        });
                    }
                }
            }

            // New records are built before the old ones are cleared, and the context is bound only
            // once at the end, so observers never see an empty selection in between.
            ClearSelection(false);

            nitems.Each(i =>
            {
                AddSelection(i);
            });

            BindAppContext();
        }

        /// <summary>
        /// Same replacement as SetSelection, but the branch is chosen by the item's Kind. Only
        /// Composition items are matched as whole shapes; every other kind is matched against
        /// parts.
        /// </summary>
        public void UpdateSelection(params SelectionItem[] items)
        {
            var nitems = new List<VisualSelectedShape>();

            foreach (var x in items)
            {
                if (x.Kind == SelectMode.Composition)
                {
                    var it = _render.InteractiveShapes.Where(i => i.Shape.Topo.IsPartner(x.Topo)).FirstOrDefault();
                    if (it != null)
                    {
                        var vshapes = _render.InteractiveShapes.SelectMany(s => s.Faces)
                        .SelectMany(i => it.Faces, (i, j) => new { i, j })
                        .Where(a => a.i == a.j || a.j.Topo.IsPartner(a.i.Topo))
                        .Select(a => a.i)
                        .Distinct()
                        .Cast<VisualElement>()
                        .ToArray();

                        var feats = _featureRender.GetFeatureVisuals().SelectMany(i => it.Faces, (i, j) => new { i, j })
                        .Where(a => a.i == a.j || a.j.Topo.IsPartner(a.i.Feature.Topo))
                        .Select(a => a.i)
                        .Distinct()
                        .ToList();


                        nitems.Add(new VisualSelectedShape()
                        {
                            Topo = it.Shape.Topo.CastShape(),
                            Hilight = vshapes,
                            Ref = it,
                            HilightFeatures = feats
                        });
                    }
                }
                else
                {
                    VisualElement[] highlights = _render.InteractiveShapes.SelectMany(s => s.Parts)
                            .Where(p => p.Topo.IsPartner(x.Topo))
                            .ToArray();

                    if (highlights.Any())
                    {
                        var feats = _featureRender.GetFeatureVisuals().Where(f => f.Feature.Topo.IsPartner(x.Topo)).ToList();

                        nitems.Add(new VisualSelectedShape()
                        {
                            Topo = highlights.First().Topo,
                            Hilight = highlights,
                            Ref = highlights.First().Parent,
                            HilightFeatures = feats
                        });
                    }
                }
            }

            ClearSelection(false);

            nitems.Each(i =>
            {
                AddSelection(i);
            });

            BindAppContext();
        }

        /// <summary>
        /// Left-click without Shift selects only the picked item. Shift+left-click toggles it in or
        /// out of the selection. A click on empty space without Shift clears the selection and
        /// broadcasts Click_Empty_Area.
        /// </summary>
        internal void HandleClick(MouseEventData e)
        {
            // A right-click while something is selected leaves the selection untouched.
            if (e.Button.HasFlag(MouseButtons.Right) && Selection.HasItem())
            {
                return;
            }

            var clickedItem = BuildSelectedShape(_elementPicker.LastItems?.FirstOrDefault());
            // Exact equality means Shift must be the only modifier; Shift+Ctrl counts as no Shift.
            var isShiftDown = Control.ModifierKeys == Keys.Shift;

            if (clickedItem == null && !isShiftDown)
            {
                // If the old list was non-empty, ClearSelection binds an empty selection, and the
                // following BindAppContext then finds both sides empty and returns. If the list
                // was already empty, ClearSelection returns early and this call does the binding.
                ClearSelection(bindContext: true);
                BindAppContext();
                _messenger.Broadcast("Click_Empty_Area", null);
                return;
            }

            // A Shift-click on empty space keeps the selection as it is.
            if (clickedItem == null) return;

            if (!isShiftDown)
            {
                ClearSelection(bindContext: false);
            }

            // Without Shift the list was just cleared, so no match is found and the item is always
            // added. With Shift, a match is removed on left-click and left alone for other
            // buttons.
            var exist = FindExist(clickedItem);
            if (exist != null && e.Button != MouseButtons.Left) return;
            if (exist != null)
            {
                RemoveSelection(exist);
                BindAppContext();
            }
            else
            {
                AddSelection(clickedItem);
                BindAppContext();
            }
        }

        /// <summary>
        /// Converts each record to a SelectionItem for the context. The record's topology type
        /// picks the child of Ref to use, and the item's ID is looked up in the active stage's
        /// mapper. Any other topology type throws.
        /// </summary>
        private void BindAppContext()
        {
            var prevs = _appContext.Selection;
            var items = _visuals.Select(sel =>
            {
                IVisual visual = null;

                if (sel.Topo is OCTopoDS_Vertex)
                {
                    visual = sel.Ref.Vertices.First(e => e.Topo.IsPartner(sel.Topo));
                }
                else if (sel.Topo is OCTopoDS_Edge)
                {
                    visual = sel.Ref.Edges.First(e => e.Topo.IsPartner(sel.Topo));
                    // Edges and faces also have CheckOrientation run on the mapper of the stage
                    // that owns the shape.
                    _appContext.Locator.Resolve<ShapeMapper>(sel.Ref.Shape.Stage).CheckOrientation(visual.Topo);
                }
                else if (sel.Topo is OCTopoDS_Face)
                {
                    visual = sel.Ref.Faces.First(e => e.Topo.IsPartner(sel.Topo));
                    _appContext.Locator.Resolve<ShapeMapper>(sel.Ref.Shape.Stage).CheckOrientation(visual.Topo);
                }
                else if (sel.Topo is OCTopoDS_Solid || sel.Topo is OCTopoDS_Compound)
                {
                    visual = sel.Ref;
                }
                else
                {
                    throw new Exception("Unknow shape type");
                }

                return new SelectionItem(visual, _mapper.Invoke().FindID(visual.Topo));
            }).ToArray();

            // Nothing is stored or traced when the selection stays empty.
            if (prevs == items || (prevs.Length == 0 && items.Length == 0)) return;

            _appContext.Selection = items;
            _tracer.Trace($"Selection: ({items.Length}) " + string.Join(", ", items.Select(b => $"Id:{b.Id} Kind:{b.Kind} Shape:{b.Shape.SysId}")));
        }

        /// <summary>
        /// Clears the Selected flag on every visual the record highlighted before dropping the
        /// record.
        /// </summary>
        private void RemoveSelection(VisualSelectedShape shape)
        {
            foreach (var item in shape.Hilight)
            {
                item.Selected = false;
            }

            foreach (var item in shape.HilightFeatures)
            {
                item.Selected = false;
            }

            _visuals.Remove(shape);
        }

        /// <summary>
        /// Marks the record's highlights and feature visuals as Selected. It does not check for
        /// duplicates; HandleClick uses FindExist before calling this.
        /// </summary>
        internal void AddSelection(VisualSelectedShape shape)
        {
            foreach (var item in shape.Hilight)
            {
                item.Selected = true;
            }

            foreach (var item in shape.HilightFeatures)
            {
                item.Selected = true;
            }

            _visuals.Add(shape);
        }

        /// <summary>
        /// Two records match when their topologies are partners, not only when they are the same
        /// object.
        /// </summary>
        private VisualSelectedShape FindExist(VisualSelectedShape it)
        {
            return _visuals.FirstOrDefault(a => a.Topo.IsPartner(it.Topo));
        }

        /// <summary>
        /// Walks backwards because RemoveSelection deletes from _visuals; a forward index would
        /// skip every second record. An empty list returns before any context binding.
        /// </summary>
        public void ClearSelection(bool bindContext = true)
        {
            if (_visuals.Count == 0) return;
            for (int i = _visuals.Count - 1; i >= 0; i--)
            {
                RemoveSelection(_visuals[i]);
            }

            if (bindContext)
            {
                BindAppContext();
            }
        }

        /// <summary>
        /// Setting a new mode first clears the selection and binds it, then pushes the mode to
        /// every interactive shape and stores it. Setting the current value does nothing.
        /// </summary>
        public SelectMode SelectMode
        {
            get => _appContext.SelectMode;
            set
            {
                if (value == _appContext.SelectMode)
                {
                    return;
                }

                ClearSelection(bindContext: true);

                _render.InteractiveShapes.Each(e => e.SelectMode = value);

                _appContext.SelectMode = value;

                _tracer.Trace($"SelectionMode: {_appContext.SelectMode}");
            }
        }

        /// <summary>
        /// Only the shapes are switched to None; the stored mode stays in the context so that
        /// EnableSelection can restore it.
        /// </summary>
        public void DisableSelection()
        {
            _render.InteractiveShapes.Each(e => e.SelectMode = SelectMode.None);
        }

        public void EnableSelection()
        {
            _render.InteractiveShapes.Each(e => e.SelectMode = _appContext.SelectMode);
        }

        public SelectionItem[] Selection => _appContext.Selection;
        /// <summary>
        /// True when the context holds at least one item, regardless of the local record list.
        /// </summary>
        public bool Selecting => Selection.Length > 0;
    }
}
