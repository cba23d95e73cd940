/*
 * Shows which model elements are under the pointer by setting the Hilighted flag on visual
 * elements. OnMove reads the ElementPicker's last picked items, clears the previous highlight,
 * maps each item to the elements to flag and redraws. The flagged items are kept so that Off can
 * clear exactly those next time.
 */
using System;
using System.Linq;
using Synevan.Common.Extensions;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using VelreNex;
using Synevan;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Visuals;

namespace SolviVia.Drawing.Controllers {
    public class HilightController {
        readonly ElementPicker _elementPicker;
        readonly VisualShapeRender _render;
        /// <summary>
        /// Elements currently flagged, grouped per picked item; null when nothing is highlighted.
        /// </summary>
        HilightItem[] _hilighted;


        public HilightController(ElementPicker elementPicker, VisualShapeRender render) {
            _elementPicker = elementPicker;
            _render = render;
        }


        public void OnMove() {
            // Any exception, including the one for an unknown element type, is swallowed, so a
            // pointer move never fails; the highlight may then stay cleared.
            try {
                var items = _elementPicker.LastItems;
                if (items.IsNullOrEmpty()) {
                    Off();
                    _render.Redraw();
                    return;
                }

                Off();
                _hilighted = items.Select(i => ToHilightItem(i)).ToArray();
                On();
                _render.Redraw();
            } catch (Exception) {
            }
        }

        void On() {
            foreach (var element in _hilighted.SelectMany(i => i.Elements)) {
                element.Hilighted = true;
            }
        }

        /// <summary>
        /// A whole solid lights the distinct partners of all its shape's edges, an edge lights its
        /// partners, a face lights the distinct partners of its edges, and a vertex lights only
        /// itself.
        /// </summary>
        private HilightItem ToHilightItem(PickItem item) {
            if (item.IsSolid) {
                var elements = item.ShapeVisual.Edges.SelectMany(i => i.Partners).Distinct().ToArray();
                return new HilightItem() {
                    Elements = elements
                };
            } else if (item.Element is VisualEdge) {
                return new HilightItem() {
                    Elements = item.Element.Partners.ToArray()
                };
            } else if (item.Element is VisualFace) {
                var face = item.Element.As<VisualFace>(true);
                var elements = face.Edges.SelectMany(i => i.Partners).Distinct().ToArray();
                return new HilightItem() {
                    Elements = elements
                };
            } else if (item.Element is VisualVertex) {
                return new HilightItem() {
                    Elements = new[]{item.Element}
                };
            } else {
                throw new Exception(Localizer.Tr("Unknown element: {0}", item.Element));
            }
        }

        /// <summary>
        /// Clears the flags without redrawing the render.
        /// </summary>
        public void ClearHilight() {
            Off();
        }


        /// <summary>
        /// Does nothing when _hilighted is already null, so it can be called repeatedly.
        /// </summary>
        void Off() {
            if (_hilighted != null) {
                foreach (var element in _hilighted.SelectMany(i => i.Elements)) {
                    element.Hilighted = false;
                }
                _hilighted = null;
            }
        }

        class HilightItem {
            public VisualElement[] Elements { get; set; }
        }
    }

}
