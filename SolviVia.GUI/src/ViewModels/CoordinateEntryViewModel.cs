/*
 * Runs the small popup where the user types a point, a dimension or a number while an interactive
 * drawing tool is running. Start switches to point mode, places the popup beside the mouse and
 * pre-fills it from the cursor controller's point. Move then repositions it on each mouse event,
 * and Show picks ShowRequest or HideRequest depending on whether the cursor is inside the 3D
 * viewer. Submit hands the typed value, chosen by Mode, to the active stage's tool manager. Show,
 * Hide and End invoke ShowRequest and HideRequest directly, so the view has to attach handlers
 * before any of them runs.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Synevan;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Common;
using SolviVia.Drawing.Common;
using SolviVia.Model.Interfaces;
using Synevan.Shared;
using Cursor = System.Windows.Forms.Cursor;
using Point = System.Drawing.Point;

namespace SolviVia.GUI.ViewModels
{
    public class CoordinateEntryViewModel : ViewModelBase, IInteractiveController
    {
        private readonly CursorController _cursor;
        /// <summary>
        /// These are called on every use rather than resolved once, so each call gets the presenter
        /// and tool manager of whichever stage is active at that moment.
        /// </summary>
        private readonly Func<Viewer3DPresenter> _presenter;
        private readonly Func<ToolManager> _tool;

        public CoordinateEntryViewModel(IServiceLocator locator, IProjectManager projectManager)
        {
            // In the designer nothing is resolved, so the fields stay null and the methods that
            // use them cannot run.
            if (IsInDesign) return;
            _presenter = () => locator.Resolve<Viewer3DPresenter>(projectManager.ActiveStage);
            _tool = () => locator.Resolve<ToolManager>(projectManager.ActiveStage);
            _cursor = locator.Resolve<CursorController>();
        }

        public void Move(MouseEventData evt)
        {
            Move(evt.ScreenLocation);
        }

        private void Move(System.Drawing.Point point)
        {
            // The popup sits 15 pixels right of the cursor and 60 units (scaled by ToDeviceHeight)
            // above it, at a fixed 100 by 100 size. For example, a cursor at (400, 300) gives a
            // left edge of 415.
            PopupPosition = new Rect(point.X + 15, point.Y-60d.ToDeviceHeight(), 100, 100);
            Show();
        }

        /// <summary>
        /// Opens in point mode at the current Windows Forms mouse position, then Update pre-fills
        /// X, Y and Z from the cursor point. Label2 stores the key "Position", which is translated
        /// when it is read.
        /// </summary>
        public void Start()
        {
            Active = true;
            Mode = InteractiveMode.Point;
            Label2 = "Position";
            Move(Cursor.Position);
            Update();
        }

        /// <summary>
        /// Clearing ManualPointOnly here means the next Start takes coordinates from the cursor
        /// point again.
        /// </summary>
        public void End()
        {
            Active = false;
            ManualPointOnly = false;
            HideRequest(this, null);
        }

        public EventHandler RequestSelectAll;
        /// <summary>
        /// Every assignment, even of an unchanged value, schedules RequestSelectAll through
        /// SetTimeOut instead of raising it inline. Number and Point do the same.
        /// </summary>
        public double Dimension
        {
            get { return _dimension; }
            set
            {
                _dimension = value;
                RaisePropertyChanged(nameof(Dimension));
                this.SetTimeOut(1, () => RequestSelectAll?.Invoke(this, null));
            }
        }
        public int Number
        {
            get { return _number; }
            set
            {
                _number = value;
                RaisePropertyChanged(nameof(Number));
                this.SetTimeOut(1, () => RequestSelectAll?.Invoke(this, null));
            }
        }

        /// <summary>
        /// The popup is hidden rather than moved when the cursor leaves the viewer, so it never
        /// floats over other parts of the window.
        /// </summary>
        public void Show()
        {
            if (_presenter().IsCursorInside())
            {
                ShowRequest(this, null);
            }
            else
            {
                HideRequest(this, null);
            }
        }
        public EventHandler ShowRequest;
        public EventHandler HideRequest;
        public EventHandler<Point> OnMove { get; set; }

        public SolviVia.Model.Common.EventHandler<SolviVia.Common.Point3D> OnSubmitPoint { get; set; }

        /// <summary>
        /// The six visibility and enabled properties are computed from Mode and raise no
        /// notifications of their own, so every Mode change has to announce them here.
        /// </summary>
        public InteractiveMode Mode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                RaisePropertyChanged(nameof(Mode),
                                     nameof(PointInputVisibility),
                                     nameof(NumberInputVisibility),
                                     nameof(DimensionInputVisibility),
                                     nameof(PointInputEnabled),
                                     nameof(NumberInputEnabled),
                                     nameof(DimensionInputEnabled));
            }
        }

        public bool Active { get; private set; }

        /// <summary>
        /// Only the untranslated key is stored, and it is passed through Localizer.Tr on each read.
        /// A null key stays null instead of being translated.
        /// </summary>
        public string Label1
        {
            get
            {
                if (_label1 == null) return null;
                return Localizer.Tr(_label1);
            }
            set
            {
                _label1 = value;
                RaisePropertyChanged(nameof(Label1));
            }
        }

        public string Label2
        {
            get
            {
                if (_label2 == null) return null;
                return Localizer.Tr(_label2);
            }
            set
            {
                _label2 = value;
                RaisePropertyChanged(nameof(Label2));
            }
        }

        public double X
        {
            get { return _x; }
            set
            {
                _x = value;
                RaisePropertyChanged(nameof(X));
            }
        }

        public double Y
        {
            get { return _y; }
            set
            {
                _y = value;
                RaisePropertyChanged(nameof(Y));
            }
        }

        public double Z
        {
            get { return _z; }
            set
            {
                _z = value;
                RaisePropertyChanged(nameof(Z));
            }
        }

        #region Properties

        public Rect PopupPosition
        {
            get { return _popupPosition; }
            set
            {
                _popupPosition = value;
                RaisePropertyChanged(nameof(PopupPosition));
            }
        }

        #endregion

        public void Cancel()
        {
            _tool().CancelTool();
        }

        /// <summary>
        /// Only three modes are handled. Any other Mode makes Submit do nothing.
        /// </summary>
        public void Submit()
        {
            switch (Mode)
            {
                case InteractiveMode.Point:
                    SubmitPoint();
                    break;
                case InteractiveMode.Dimension:
                    SubmitDimension();
                    break;
                case InteractiveMode.Number:
                    SubmitNumber();
                    break;
            }
        }

        /// <summary>
        /// After the point goes to the tool, its world coordinate is converted to a screen position
        /// and the system pointer is moved there.
        /// </summary>
        private void SubmitPoint()
        {
            var coord = new SolviVia.Common.Point3D(X, Y, Z);
            _tool().SubmitPoint(coord);
            var screeen = _presenter().ToScreenPoint(coord);
            Win32.MouseMouseTo(screeen.X, screeen.Y);
            
        }

        private void SubmitDimension()
        {
            _tool().SubmitDimension(Dimension);
        }
        private void SubmitNumber()
        {
            _tool().SubmitNumber(Number);
        }

        private Rect _popupPosition;
        private int _number;
        private double _x;
        private double _y;
        private double _z;
        private double _dimension;
        private string _label1;
        private string _label2;
        private InteractiveMode _mode;

        /// <summary>
        /// Copies the cursor controller's current point into X, Y and Z. If there is no cursor
        /// point, or ManualPointOnly is set, the typed values are left untouched.
        /// </summary>
        public void Update()
        {
            var point = _cursor.CursorPoint?.Point;
            if (point != null && ManualPointOnly == false)
            {
                Point = point;
            }
        }

        public void Hide()
        {
            HideRequest(this, null);
        }

        /// <summary>
        /// When true, Update no longer overwrites what the user typed. End clears it.
        /// </summary>
        public bool ManualPointOnly { get; set; }

        /// <summary>
        /// Exactly one of the three input editors is visible at a time, matching Mode.
        /// </summary>
        public Visibility PointInputVisibility
        {
            get
            {
                if (Mode == InteractiveMode.Point)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }
        
        public Visibility DimensionInputVisibility
        {
            get
            {
                if (Mode == InteractiveMode.Dimension)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public Visibility NumberInputVisibility
        {
            get
            {
                if (Mode == InteractiveMode.Number)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public bool PointInputEnabled => Mode == InteractiveMode.Point;
        public bool DimensionInputEnabled => Mode == InteractiveMode.Dimension;
        public bool NumberInputEnabled => Mode == InteractiveMode.Number;

        /// <summary>
        /// The getter builds a new Point3D from X, Y and Z on each read. The setter raises three
        /// separate X, Y and Z notifications but schedules only one RequestSelectAll.
        /// </summary>
        public SolviVia.Common.Point3D Point
        {
            get { return new SolviVia.Common.Point3D(X, Y, Z); }
            set
            {
                X = value.X;
                Y = value.Y;
                Z = value.Z;
                this.SetTimeOut(1, () => RequestSelectAll?.Invoke(this, null));
            }
        }
    }
}
