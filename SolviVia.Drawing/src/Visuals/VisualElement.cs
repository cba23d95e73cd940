/*
 * Base wrapper that links a topological shape to an interactive display object and keeps its
 * visual state. Changes to colour, immediate colour, highlight, selection and transparency all go
 * to OnStyleChanged, which resolves which one wins; subclasses override it. Display must run first
 * to attach a viewer. Until then, viewer calls are skipped, and only the display object's own
 * properties change. Partners groups elements that stand for the same topology, and it starts with
 * the element itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VelreNex;
using BELTETRA.Utils;

using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;

namespace SolviVia.Drawing.Visuals
{
    public abstract class VisualElement : IDisposable, IVisual
    {
        private G3Color _color;

        private G3Color _immediatecolor;

        private bool _canSelect = true;

        /// <summary>
        /// Null until Display is called; every method that touches the viewer checks for this.
        /// </summary>
        protected Viewer3D _viewer;

        private int _displayMode;

        private bool _hilighted;

        private double _transparency;

        private bool _selected;

        public IInteractiveShapeVisual Parent => _parent;

        protected OCAIS_Shape _visual;

        private IInteractiveShapeVisual _parent;

        public HashSet<VisualElement> Partners => _partners;
        private HashSet<VisualElement> _partners = new HashSet<VisualElement>();

        public VisualElement(IInteractiveShapeVisual parent, OCTopoDS_Shape topo)
        {
            // Each element is its own partner, so IsPartner(this) is true and a partner lookup
            // includes the element itself.
            _partners.Add(this);
            Topo = topo;
            _parent = parent;
            _visual = new OCAIS_Shape(topo);
        }

        public OCTopoDS_Shape Topo { get; }

        private OCAIS_Shape Visual => _visual;

        public int DisplayMode
        {
            get => _displayMode;
            set
            {
                _displayMode = value;
                Visual.SetDisplayMode(value);
            }
        }

        public bool CanSelect
        {
            get => _canSelect;
            set
            {
                if (_canSelect == value)
                {
                    return;
                }

                _canSelect = value;
                OnCanSelectChanged();
            }
        }

        public G3Color Color
        {
            get => _color;
            set
            {
                // Compares by reference, so a different colour instance with the same value still
                // triggers a restyle.
                if (ReferenceEquals(_color, value))
                {
                    return;
                }

                _color = value;
                OnStyleChanged();
            }
        }

        public G3Color ImmediateColor
        {
            get => _immediatecolor;
            set
            {
                _immediatecolor = value;
                OnStyleChanged();
            }
        }

        protected void OnCanSelectChanged()
        {
            // Selectable elements use selection mode 0 and others use -1; the viewer activation is
            // switched to match.
            Visual.SetSelectionMode(_canSelect ? 0 : -1);

            if (_canSelect)
            {
                _viewer?.Deactivate(Visual, -1);
                _viewer?.Activate(Visual, 0);
            }
            else
            {
                _viewer?.Deactivate(Visual, 0);
                _viewer?.Activate(Visual, -1);
            }
        }

        /// <summary>
        /// Placed in the default Z layer and displayed without an immediate update; transparency
        /// applies only when positive.
        /// </summary>
        public virtual void Display(Viewer3D viewer)
        {
            _viewer = viewer;
            _viewer.SetZLayer(Visual, null);
            _viewer.Display(Visual, false);
            if (Transparency > 0)
            {
                _viewer.SetTransparency(Visual, Transparency, false);
            }
        }

        public void Dispose()
        {
            Visual.Dispose();
        }

        /// <summary>
        /// Turns selection off before removing the object, so the viewer no longer activates it for
        /// picking.
        /// </summary>
        public void Destroy()
        {
            _canSelect = false;
            OnCanSelectChanged();
            _viewer?.Remove(_visual,false);
        }

        public bool Hilighted
        {
            get => _hilighted;
            set
            {
                if (_hilighted == value)
                {
                    return;
                }

                _hilighted = value;
                OnStyleChanged();
            }
        }

        public double Transparency
        {
            get => _transparency;
            set
            {
                if (_transparency == value)
                {
                    return;
                }

                _transparency = value;
                OnStyleChanged();
            }
        }

        protected virtual void OnStyleChanged()
        {
            G3Color c;

            // Precedence is highlight first, then immediate colour, then base colour. Example: an
            // element with an immediate colour that is selected but not highlighted shows the
            // selection variant of its immediate colour.
            if (_hilighted)
            {
                c = Consts.HilightColor;
            }
            else if (_immediatecolor != null)
            {
                c = _immediatecolor;
            }
            else
            {
                c = _color;
            }

            if (Selected)
            {
                c = c.ComputeSelectionColor();
            }


            // With this setting on, only the exact NoMaterialColor instance is made transparent;
            // any other colour resets transparency to 0.
            if (Consts.NoMaterialUseTransparentColor)
            {
                Visual.SetTransparency(ReferenceEquals(c, Consts.NoMaterialColor)
                                           ? Consts.NoMaterialTransparency
                                           : 0);
            }

            Visual.SetColor(c.OcColor);
            Visual.ChangeSpecular(0.00);

            // Element transparency is applied through the viewer after the colour, but only when
            // it is positive and a viewer is attached.
            if (Transparency > 0)
            {
                _viewer?.SetTransparency(_visual, Transparency, false);
            }
        }

        public bool Selected
        {
            get => _selected;
            set
            {
                if (_selected == value)
                {
                    return;
                }

                _selected = value;
                OnStyleChanged();
            }
        }

        public void Hide()
        {
            _viewer?.Erase(_visual, false);
        }

        public void Show()
        {
            _viewer?.Display(_visual, false);
        }

        /// <summary>
        /// Uses the shared Partners set, which always contains the element itself.
        /// </summary>
        public bool IsPartner(VisualElement j)
        {
            return Partners.Contains(j);
        }
    }

    public abstract class VisualElement<T> : VisualElement where T : OCTopoDS_Shape
    {
        protected VisualElement(IInteractiveShapeVisual parent, OCTopoDS_Shape topo) 
            : base(parent, topo)
        {
        }
    }
}
