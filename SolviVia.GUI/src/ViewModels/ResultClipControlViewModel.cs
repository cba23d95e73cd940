/*
 * Drives one axis-aligned clipping plane in the result view from a bounding box, a chosen plane
 * mode and a slider value. SetBound and SelectedMode go through Update, which recomputes the
 * slider range, clamps an explicit value, resets the step and raises change notifications before
 * calling Render; Value and Visible call Render directly. Render either clears the clip planes or
 * pushes a single plane to the result view controller of the active stage. The _clipRender flag is
 * raised around every push, so a SetBound call arriving during one is dropped.
 */
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Results;
using SolviVia.GUI.Common;
using SolviVia.GUI.Controllers;
using SolviVia.Model.Interfaces;
using System;
using System.Linq;

namespace SolviVia.GUI.ViewModels
{
    public class ResultClipControlViewModel : ViewModelBase
    {
        private IServiceLocator _locator;
        private Func<ResultViewController> _resultViewController;
        private Box _boundBox;
        /// <summary>
        /// Null means no value has been chosen, and Value then reports half of the current range.
        /// </summary>
        private double? _value;
        private double _max;
        private bool _visible;
        private Mode _selectedMode;
        private double _step;
        private bool _clipRender;

        public ResultClipControlViewModel(IServiceLocator locator)
            : base()
        {
            this._locator = locator;
            // Resolved again on each call, so the controller always belongs to whichever stage is
            // active at that moment.
            this._resultViewController = () => locator.Resolve<ResultViewController>(locator.Resolve<IProjectManager>().ActiveStage);
        }

        public double Value
        {
            get
            {
                // Example: with Max 40 and no value set, this reads 20, so the plane starts
                // mid-box.
                return _value ?? _max / 2;
            }
            set
            {
                this._value = value;
                this.RaisePropertyChanged("Value");
                // The new value is rendered as given; clamping into the range happens only in
                // Update.
                this.Render();
            }
        }

        public double Max
        {
            get
            {
                return this._max;
            }
        }

        public void SetBound(Box box)
        {
            // A box arriving while Render or Clear is pushing planes is dropped, which keeps
            // SetBound from re-entering Update and Render during the push.
            if (this._clipRender) return;

            this._boundBox = box;
            Update();
        }

        public bool Visible
        {
            get
            {
                return this._visible;
            }
            set
            {
                this._visible = value;
                this.RaisePropertyChanged("Visible");
                this.Render();
            }
        }

        public int SelectedMode
        {
            get
            {
                return (int)this._selectedMode;
            }
            set
            {
                // The int is cast to Mode unchecked; a number matching no case hits the default
                // branches, which leave Max and the plane unchanged.
                this._selectedMode = (Mode)value;
                this.RaisePropertyChanged("SelectedMode");
                Update();
            }
        }

        public double Step
        {
            get
            {
                return this._step;
            }
            set
            {
                // Setting the step does not re-render, and the next Update overwrites it with Max
                // / 100.
                this._step = value;
                this.RaisePropertyChanged("Step");
            }
        }

        private void Update()
        {
            if (this._boundBox == null)
            {
                this._max = 0;
            }
            else
            {
                // The range is the box extent along the plane's normal: an XY plane slides along
                // Z, YZ along X, ZX along Y. Example: a 10 x 20 x 30 box in XY mode gives Max 30.
                switch (this._selectedMode)
                {
                    case Mode.XY:
                        this._max = this._boundBox.Dimension.Z;
                        break;
                    case Mode.YZ:
                        this._max = this._boundBox.Dimension.X;
                        break;
                    case Mode.ZX:
                        this._max = this._boundBox.Dimension.Y;
                        break;
                    default:
                        break;
                }
            }

            if (this._value != null)
            {
                // Example: a value of 35 becomes 30 when the new Max is 30. A null value stays
                // null and keeps following half the range.
                this._value = Math.Max(0, Math.Min(this._value.Value, this._max));
            }

            // Example: Max 30 gives a step of 0.3; with no box, Max and step are both 0.
            this._step = this._max / 100;

            this.RaisePropertyChanged("Max");
            this.RaisePropertyChanged("Value");
            this.RaisePropertyChanged("Step");

            this.Render();
        }

        private void Clear()
        {
            this._clipRender = true;
            this._resultViewController().SetClipPlanes(null);
            this._clipRender = false;
        }

        public void Render()
        {
            // A hidden control or a missing box removes all clip planes instead of leaving a stale
            // one.
            if (this.Visible == false || this._boundBox == null)
            {
                Clear();
                return;
            }


            // The plane origin is the box Position moved by Value along the normal axis; in XY
            // mode with Value 12 it is Position + (0, 0, 12).
            var newCentroid = new Point3D(0, 0, 0);
            var normal = new Point3D(0, 0, 0);
            switch (this._selectedMode)
            {
                case Mode.XY:
                    normal = new Point3D(0, 0, 1);
                    newCentroid = this._boundBox.Position.Translate(0, 0, this.Value);
                    break;
                case Mode.YZ:
                    normal = new Point3D(1, 0, 0);
                    newCentroid = this._boundBox.Position.Translate(this.Value, 0, 0);
                    break;
                case Mode.ZX:
                    normal = new Point3D(0, 1, 0);
                    newCentroid = this._boundBox.Position.Translate(0, this.Value, 0);
                    break;
                default:
                    break;

            }

            // Raised for the duration of the push so SetBound ignores calls made meanwhile.
            this._clipRender = true;
            this._resultViewController().SetClipPlanes(new Plane[] { new Plane() { Normal = normal, Origin = newCentroid, Operation = PlaneOperation.OpenBelow } });
            this._clipRender = false;

        }

    }
}
