/*
 * Hosts a 3D view inside a Windows Forms control and wraps the viewer, interactive context and
 * view that draw into the control's native window. The constructor builds all of them at once and
 * releases them again in Dispose, so most members expect a live view and context; OCCIsDisposed
 * tells whether they are gone. Shapes are shown, redisplayed and removed through the context. A
 * stack of mouse listeners decides which listener is active, with events on push, pop and clear. A
 * gradient is drawn into an underlay layer behind the scene, and images come either from a screen
 * copy or from an offscreen pixmap read back through a temporary file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

using VelreNex;

namespace BELTETRA.Utils
{
    /// <summary>
    /// The graphic driver and the view counter are static and shared by every instance; each
    /// instance has its own viewer, context, view, window and background layer.
    /// </summary>
    public class OCViewBase : Control
    {
        /// <summary>
        /// Raised once by ClearAllMouseListeners(true), and only when the stack held at least one
        /// listener.
        /// </summary>
        public event EventHandler MouseListenerCleared;
        /// <summary>
        /// Raised by PopMouseListener(true) after a pop; the event argument is the new top
        /// listener, or the popped one if the stack is now empty.
        /// </summary>
        public event MouseListenerEventHandler MouseListenerPop;
        /// <summary>
        /// Raised after every push, including the implicit push of the default listener by
        /// CurrentMouseListener.
        /// </summary>
        public event MouseListenerEventHandler MouseListenerPush;

        /// <summary>
        /// Incremented by each successful Create and decremented by each DisposeOCCViews that finds
        /// a view, counted across all instances.
        /// </summary>
        private static int _viewCount;

        /// <summary>
        /// Assigned only in the Device getter, on first access, and then reused by every viewer
        /// created in this class.
        /// </summary>
        private static OCOpenGl_GraphicDriver device;

        //the viewer
        private OCV3d_Viewer _viewer;

        /// <summary>
        /// Created by the first PaintBackground call that has a view manager, cleared and refilled
        /// on every later call, and disposed in DisposeOCCViews.
        /// </summary>
        private OCVisual3d_Layer _layer;

        //the window from which we are drawing
        private OCWNT_Window _oCWNT_Window;

        //for interactive selection
        protected bool _ctrlButton;
        /// <summary>
        /// Together with _ctrlButton, these are copied from every KeyDown and all reset to false on
        /// any KeyUp, so releasing any key clears all three even if another modifier is still held.
        /// </summary>
        protected bool _shiftButton;
        protected bool _altButton;

        /// <summary>
        /// The top of the stack is the active listener: a push deactivates the old top, and a pop
        /// deactivates and closes the popped one, then reactivates the new top.
        /// </summary>
        protected Stack<IMouseListener> _mouseListeners;
     

        /// <summary>
        /// Pushed by CurrentMouseListener only when the stack is empty; it starts as
        /// MouseListenerDoNone.
        /// </summary>
        protected IMouseListener _defaultListener;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Lets UpdateView call itself through Control.Invoke when it is called from a thread other
        /// than the one that owns the handle.
        /// </summary>
        private delegate void UpdateViewInvoke(bool force);

        /// <summary>
        /// Same as passing false for auto selection, auto highlight and texture.
        /// </summary>
        public OCViewBase()
            : this(false, false)
        {
            
        }
        /// <summary>
        /// Texture support stays off on this path.
        /// </summary>
        public OCViewBase(bool enableAutoSelection, bool enableAutoHiLight)
            : this(enableAutoSelection,enableAutoHiLight, false)
        {
            
        }

        /// <summary>
        /// Fixed at construction; CreateViewer reads it to choose the surface detail when the
        /// viewer is built.
        /// </summary>
        public bool TextureEnabled
        {
            get { return _textureEnabled; }
        }

        /// <summary>
        /// The path is stored even when the file is missing, and CreateView applies it again
        /// whenever the view is rebuilt, but there with stretch fill rather than the fillStyle
        /// given here. When the file exists, the gradient flag is turned off and the image is
        /// applied to the live view, which must exist at that point.
        /// </summary>
        public void SetBackgroundImage(string fileName,OCAspect_FillMethod fillStyle)
        {
            _backgroundImage = fileName;
            if (HasBackgroundImage())
            {
                _hasGradientBackGround = false;
                View.SetBackgroundImage(fileName, fillStyle, true);
            }
        }
        /// <summary>
        /// Checked against the file system on every call, so the result can change without any call
        /// to SetBackgroundImage.
        /// </summary>
        public bool HasBackgroundImage()
        {
            if (String.IsNullOrEmpty(_backgroundImage))
                return false;
            return System.IO.File.Exists(_backgroundImage);
        }

        /// <summary>
        /// Created in the constructor with a 500 ms interval and disabled; its Tick handler only
        /// changes the interval. Dispose disables it and unhooks the handler.
        /// </summary>
        private System.Windows.Forms.Timer _timerUpdateView;


        /// <summary>
        /// Created on the viewer by CreateContext and set to null by DisposeOCCViews; Context-based
        /// members dereference it without checking, so they need a live view.
        /// </summary>
        private OCAIS_InteractiveContext _context;
        /// <summary>
        /// A null value is the marker for torn-down graphics objects; OCCIsDisposed, UpdateView,
        /// OnPaint and the resize handlers all test it. CreateView replaces it.
        /// </summary>
        private OCV3d_View _view;
        /// <summary>
        /// Filled on demand by the ViewManager getter from VisualView.
        /// </summary>
        private OCVisual3d_ViewManager _viewManager;
        private bool _textureEnabled;
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Order matters: the texture flag is read by CreateViewer inside Init, and the AutoHiLight
        /// and AutoSelection setters write straight to the context that Init creates. The timer is
        /// created last because the AutoUpdateWithTimer setter touches it.
        /// </summary>
        public OCViewBase(bool enableAutoSelection, bool enableAutoHiLight,bool enableTexture)
        {
            _textureEnabled = enableTexture;
            if(_textureEnabled)
                _hasGradientBackGround = false;
            
            // Builds the viewer, context and view now; reaching OCWNT_Window in CreateView reads
            // Handle, which makes WinForms create the native window during construction.
            Init();
            this.Invalidated += new InvalidateEventHandler(OCViewBase_Invalidated);

            _mouseListeners = new Stack<IMouseListener>();
                        
            _defaultListener = new MouseListenerDoNone();

            // Stored in the context only, so a context built later by ReCreateView does not
            // receive these values.
            AutoHiLight = enableAutoHiLight;
            AutoSelection = enableAutoSelection;


            InitializeComponent();

            // Runs after InitializeComponent, which sets BackColor again through this class's
            // property and with it the view's background.
            UpdateBackgroundGradient();
            
            _timerUpdateView = new System.Windows.Forms.Timer();
            _timerUpdateView.Tick += new EventHandler(timerUpdateView_Tick);
            AutoUpdateWithTimer = false;
            _timerUpdateView.Interval = 500;
        }

        /// <summary>
        /// Null once DisposeOCCViews has run.
        /// </summary>
        public OCV3d_View View
        {
            get { return _view; }
        }

        private string _backgroundImage;
        /// <summary>
        /// Starts at 1.0, but during Init, ZoomAll sets it to the view's scale and Init then sets
        /// it to 2.0 through ZoomFactor, so a new control begins at scale 2.0.
        /// </summary>
        protected double _zoomFactor = 1.0;

        /// <summary>
        /// Nesting depth of BeginUpdate calls; EndUpdate lowers it without any lower bound.
        /// </summary>
        private int _viewUpdates;


        /// <summary>
        /// Shapes that are not displayed are skipped; every removal passes updateViewer false, so
        /// the caller must redraw afterwards.
        /// </summary>
        public void RemoveShapes(IEnumerable<OCAIS_InteractiveObject> shapes)
        {
            foreach (OCAIS_InteractiveObject shape in shapes)
            {
                if(IsDisplayed(shape))
                    RemoveShape(shape,false);
            }
        }
        /// <summary>
        /// New shapes are displayed without a viewer update; shapes already displayed are
        /// redisplayed with forceUpdate false and allModes true.
        /// </summary>
        public void ShowShapes(IEnumerable<OCAIS_InteractiveObject> shapes)
        {
            foreach (OCAIS_InteractiveObject shape in shapes)
            {
                if (!IsDisplayed(shape))
                    DisplayShape(shape, 1, 0, false, true);
                else
                {
                    UpdateShape(shape);
                }
            }
        }

        /// <summary>
        /// Of the parameters, only the shape and updateViewer reach the context; updateViewer
        /// decides whether the viewer redraws immediately.
        /// </summary>
        public void DisplayShape(OCAIS_InteractiveObject shape, int displayMode = 1,int selectionMode = 0,bool updateViewer = false,bool allowDecomposition = true)
        {
            Context.Display(shape,updateViewer);
        }

        /// <summary>
        /// Fills a temporary list with the displayed objects, compares its count with zero and
        /// disposes the list before returning.
        /// </summary>
        public bool HasVisibleShapes(bool fromNeutral = false)
        {
            OCAIS_ListOfInteractive list = new OCAIS_ListOfInteractive();
            Context.DisplayedObjects(list, fromNeutral);
            bool val = list.Extent() > 0;
            list.Dispose();
            return val;

        }

        /// <summary>
        /// The cast to object forces a reference comparison, so any == operator defined on the view
        /// type is bypassed. Once the view is gone this returns false without touching the context.
        /// </summary>
        public bool IsDisplayed(OCAIS_InteractiveObject shape)
        {
            if ((object)View == null)
                return false;

            bool val = Context.IsDisplayed(shape);
            return val;
        }

        /// <summary>
        /// Erasing is requested with its second argument true only when no local context is open.
        /// Any exception from erase or remove is swallowed, so the caller gets no signal that the
        /// removal failed.
        /// </summary>
        public void RemoveShape(OCAIS_InteractiveObject shape,bool updateViewer = false)
        {
            try
            {
                Context.Erase(shape, !(Context.HasOpenedContext()));
                Context.Remove(shape, updateViewer);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only displayed shapes are redisplayed; the others are left alone.
        /// </summary>
        public void UpdateShapes(IEnumerable<OCAIS_InteractiveObject> shapes)
        {
            foreach (OCAIS_InteractiveObject shape in shapes)
            {
                if (IsDisplayed(shape))
                    UpdateShape(shape);
            }
        }   
        /// <summary>
        /// Defaults to forceUpdate false; the next overload adds allModes true.
        /// </summary>
        public void UpdateShape(OCAIS_InteractiveObject shape)
        {
            bool forceUpdate = false;
            UpdateShape(shape,forceUpdate);
        }
        public void UpdateShape(OCAIS_InteractiveObject shape, bool forceUpdate)
        {
            bool allModes = true;
            UpdateShape(shape,forceUpdate, allModes);
        }
        /// <summary>
        /// Does nothing for a shape the context does not show, so it never displays a new shape.
        /// </summary>
        public void UpdateShape(OCAIS_InteractiveObject shape,bool forceUpdate, bool allModes)
        {
            if (Context.IsDisplayed(shape))
            {
                Context.Redisplay(shape, forceUpdate, allModes);
            }
        }

        private void OCViewBase_Invalidated(object sender, InvalidateEventArgs e)
        {

            
        }

      
        /// <summary>
        /// Managed members are released only when disposing is true, but DisposeOCCViews runs on
        /// both paths. It does nothing once the view is null, so repeated Dispose calls are
        /// harmless.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                
                if (_timerUpdateView != null)
                {
                    _timerUpdateView.Enabled = false;
                    _timerUpdateView.Tick -= new EventHandler(timerUpdateView_Tick);
                    _timerUpdateView = null;
                }
            }
            DisposeOCCViews();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Everything is guarded by the view: RemoveAll runs first because it returns early once
        /// _view is null. After that the context, viewer, view, view manager, layer, visual view
        /// and window are disposed in that order. The forced collection and wait for pending
        /// finalizers make wrapper objects that are no longer referenced run their finalizers now.
        /// The window can be assumed to exist here because CreateView always reads OCWNT_Window
        /// before it sets the view.
        /// </summary>
        private void DisposeOCCViews()
        {
            if (_view != null)
            {
                RemoveAll();
                _context.Dispose();
                _context = null;
                _viewer.Dispose();
                _viewer = null;
                _view.Dispose();
                _view = null;

                if (_viewManager != null)
                {
                    _viewManager.Dispose();
                    _viewManager = null;
                }
                if (_layer != null)
                {
                    _layer.Dispose();
                    _layer = null;
                }
                if (_visualView != null)
                {
                    _visualView.Dispose();
                    _visualView = null;
                }
                _oCWNT_Window.Dispose();
                _oCWNT_Window = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
               _viewCount--;
            }
        }

        private void OCViewBase_HandleDestroyed(object sender, EventArgs e)
        {
            DisposeOCCViews();
        }

       

        /// <summary>
        /// Adds the Win32 class styles CS_VREDRAW and CS_HREDRAW, which repaint the whole client
        /// area when the height or width changes, and CS_OWNDC, which gives the window a private
        /// device context that lasts for its lifetime. Together they OR 0x23 into the class style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var CS_VREDRAW = 0x1;
                var CS_HREDRAW = 0x2;
                var CS_OWNDC = 0x20;
                var cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CS_VREDRAW | CS_HREDRAW | CS_OWNDC;
                return cp;
            }
        }
       

      

        /// <summary>
        /// Start updating this View
        /// </summary>
        public void BeginUpdate()
        {
            // Only raises the counter; drawing is held back only because EndUpdate forces a redraw
            // when the counter returns to zero.
            _viewUpdates++;
        }

        /// <summary>
        /// End updating this View. Will redraw the view, if context doesn't exists any more calls are ignored.
        /// </summary>
        /// <param name="force"><b>true</b> if draw even if there are <see cref="BeginUpdate()"/>'s pending</param>
        public void EndUpdate(bool force)
        {
            // For example, after two BeginUpdate calls the first EndUpdate() brings the counter to
            // 1 and calls UpdateView(false), which draws nothing; the second brings it to 0 and
            // calls UpdateView(true), which redraws.
            _viewUpdates--;
            UpdateView(force || _viewUpdates == 0);
            
        }

        /// <summary>
        /// End updating this View. Will redraw the view, if context doesn't exists any more calls are ignored.
        /// </summary>
        public void EndUpdate()
        {
            EndUpdate(false);
        }
        /// <summary>
        /// Turns off standard selection for each of the nine shape kinds listed, from compound down
        /// to vertex.
        /// </summary>
        protected void DeactivateAllModes()
        {
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_COMPOUND);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_COMPSOLID);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_FACE);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_SHAPE);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_SHELL);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_SOLID);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_WIRE);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_EDGE);
            Context.DeactivateStandardMode(OCTopAbs_ShapeEnum.TopAbs_VERTEX);
        }

        /// <summary>
        /// Update the view. Should be avoided if possible.
        /// </summary>
        /// <param name="force"><b>true</b> if we want a repaint even if updating is turned off</param>
        public void UpdateView(bool force)
        {

            // Returns silently when the control is disposed or the context or view is missing.
            // Calls from another thread are marshalled synchronously with Invoke. After those
            // checks only a forced call redraws; UpdateView(false) does nothing.
            if (this.IsDisposed || Context == null || _view == null)
                return;
            if(InvokeRequired)
            {
                Invoke(new UpdateViewInvoke(UpdateView),force);
                return;
            }
            bool paint = false;

            if (force)
                paint = true;
            if (paint == true)
            {
                try
                {
                    _view.Redraw();
                   
                }
                finally
                {
                    // In the finally block, so the gradient layer is refreshed even if Redraw
                    // throws.
                    UpdateBackgroundGradient();
                }
            }
        }

        /// <summary>
        /// Update the View. Should be avoided if possible.
        /// </summary>
        public void UpdateView()
        {
            UpdateView(false);
        }

        private void timerUpdateView_Tick(object sender, EventArgs e)
        {
            _timerUpdateView.Interval = 10;//10 ms draw time :-)
        }

        /// <summary>
        /// Maps directly to the timer's Enabled flag, which the constructor sets to false.
        /// </summary>
        public bool AutoUpdateWithTimer
        {
            get { return _timerUpdateView.Enabled; }
            set { _timerUpdateView.Enabled = value; }
        }

        /// <summary>
        /// Changing it only affects the next time CurrentMouseListener finds the stack empty; a
        /// default listener already on the stack stays there.
        /// </summary>
        protected virtual IMouseListener DefaultListener
        {
            set { _defaultListener = value; }
            get { return _defaultListener; }
        }


        /// <summary>
        /// Null and anything that is not a shape-kind interactive object give false. Compound,
        /// solid, generic shape, shell and compsolid count as solid; face, wire, edge and vertex do
        /// not.
        /// </summary>
        protected bool IsSolidShape(OCAIS_InteractiveObject ais)
        {
            if ((object)ais == null)
                return false;
            if (ais.Type() == OCAIS_KindOfInteractive.AIS_KOI_Shape)
            {
                OCAIS_Shape shape = ais as OCAIS_Shape;
                OCTopoDS_Shape sh = shape.Shape();
                if (sh.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_COMPOUND ||
                    sh.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_SOLID ||
                    sh.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_SHAPE ||
                    sh.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_SHELL ||
                    sh.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_COMPSOLID)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Expects a non-null object; only a shape-kind object whose shape is a vertex gives true.
        /// </summary>
        protected bool IsVertexShape(OCAIS_InteractiveObject ais)
        {
            if (ais.Type() == OCAIS_KindOfInteractive.AIS_KOI_Shape)
            {
                OCAIS_Shape shape = ais as OCAIS_Shape;
                OCTopoDS_Shape sh = shape.Shape();
                if (sh.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_VERTEX)
                    return true;
            }
            return false;

        }

        /// <summary>
        /// Does nothing once the view is gone, so it cannot revive a disposed control. Otherwise it
        /// tears everything down and runs Create again, which builds an orthographic view fitted to
        /// all objects, reapplies a background image and increments the view counter again.
        /// </summary>
        public void ReCreateView()
        {
            if (OCCIsDisposed)
                return;
            RemoveAll();
            DisposeOCCViews();
            Create();
        }
        /// <summary>
        /// Closes local contexts, removes and erases every object, clears selection, current
        /// objects and active areas, then forces a collection; it does nothing once the view is
        /// gone.
        /// </summary>
        public virtual void RemoveAll()
        {
            if (OCCIsDisposed)
                return;
            Context.CloseAllContexts(true);
            Context.RemoveAll(true);
            Context.EraseAll(false);

            Context.ClearSelected(true);
            Context.ClearCurrents(true);
            Context.ClearActiveAreas(View);
            Context.ClearActiveSensitive(View);
            Context.ClearLocalContext(OCAIS_ClearMode.AIS_CM_All);
            Context.ClearActiveAreas(View);
            Context.ClearActiveSensitive(View);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Walks the context's list with an iterator and copies each object into a new List, so
        /// later changes to the context do not alter the result.
        /// </summary>
        public List<OCAIS_InteractiveObject> GetDisplayedObjects(bool onlyFromNeutral = false)
        {
            List<OCAIS_InteractiveObject> ret = new List<OCAIS_InteractiveObject>();
            OCAIS_ListOfInteractive list = new OCAIS_ListOfInteractive();
            Context.DisplayedObjects(list, onlyFromNeutral);
            OCAIS_ListIteratorOfListOfInteractive it = new OCAIS_ListIteratorOfListOfInteractive();
            it.Initialize(list);
            while (it.More())
            {
                OCAIS_InteractiveObject ais = it.Value();
                ret.Add(ais);
                it.Next();
            }
            return ret;
        }
        /// <summary>
        /// Vertex objects are gathered in a separate list first and removed only after the walk, so
        /// the context is not changed while its list is being iterated. Each one is deactivated
        /// before it is removed, and the viewer updates once at the end.
        /// </summary>
        protected void RemoveAllVertices()
        {
            OCAIS_ListOfInteractive list = new OCAIS_ListOfInteractive();
            Context.DisplayedObjects(list, true);
            OCAIS_ListIteratorOfListOfInteractive it = new OCAIS_ListIteratorOfListOfInteractive();
            it.Initialize(list);
            OCAIS_ListOfInteractive hList = new OCAIS_ListOfInteractive();
            while (it.More())
            {
                OCAIS_InteractiveObject ais = it.Value();
                if (IsVertexShape(ais))
                {
                    hList.Append(ais);
                }
                it.Next();
            }
            while (hList.Extent() > 0)
            {
                OCAIS_InteractiveObject ais = hList.First();
                Context.Deactivate(ais);
                Context.Remove(ais, false);
                hList.RemoveFirst();
            }
            list.Dispose();
            hList.Dispose();
            Context.UpdateCurrentViewer();
        }
        /// <summary>
        /// An empty stack returns at once and raises nothing. The popped listener gets deactivate
        /// and then close; the new top, if there is one, gets activate.
        /// </summary>
        internal void PopMouseListener(bool raiseEvent)
        {
            IMouseListener currentListener = null;
            if (_mouseListeners.Count == 0)
                return;

            {
                currentListener = _mouseListeners.Pop();
                currentListener.OnMouseListenerDeactivate();
                currentListener.OnMouseListenerClose();
                if (_mouseListeners.Count != 0)
                {
                    currentListener = _mouseListeners.Peek();
                    currentListener.OnMouseListenerActivate();
                }
            }
            
            if (MouseListenerPop != null)
                if (raiseEvent)
                    MouseListenerPop(this, new MouseListenerEventArgs(currentListener));
            
            
        }
        public void PopMouseListener()
        {
            PopMouseListener(true);
       }
        /// <summary>
        /// No duplicate check is made, so the same listener can sit on the stack more than once.
        /// The previous top is only deactivated, not closed.
        /// </summary>
        public void PushMouseListener(IMouseListener listener)
        {
            if (_mouseListeners.Count != 0)
            {
                IMouseListener current = _mouseListeners.Peek();
                current.OnMouseListenerDeactivate();
            }
            _mouseListeners.Push(listener);
            listener.OnMouseListenerActivate();
            if (MouseListenerPush != null)
                MouseListenerPush(this, new MouseListenerEventArgs(listener));
        }

        /// <summary>
        /// Never reads an empty stack: it first pushes the default listener, which also raises
        /// MouseListenerPush.
        /// </summary>
        public IMouseListener CurrentMouseListener()
        {
            if (_mouseListeners.Count == 0)
                PushMouseListener(_defaultListener);
            return _mouseListeners.Peek();
        }

        public void ClearAllMouseListeners()
        {
            ClearAllMouseListeners(true);
        }

        /// <summary>
        /// With listeners A and then B pushed, B is deactivated and closed, A is activated, and
        /// then A is deactivated and closed. Per-pop events are suppressed, and only the single
        /// Cleared event may follow; an empty stack raises nothing.
        /// </summary>
        protected void ClearAllMouseListeners(bool raiseEvent)
        {
            if (_mouseListeners.Count > 0)
            {
                while (_mouseListeners.Count > 0)
                    PopMouseListener(false);
                if (raiseEvent)
                {
                    if (MouseListenerCleared != null)
                        MouseListenerCleared(this, EventArgs.Empty);

                }
            }
        }

        /// <summary>
        /// Create runs first because the BackColor setter and the ZoomFactor setter both use the
        /// view it builds.
        /// </summary>
        private void Init()
        {
            Create();
            BackColor = Color.White;
            MouseWheel += new MouseEventHandler(ViewUserControl_MouseWheel);
            ZoomFactor = 2.0;
        }

        protected void DebugPrintViewPoints()
        {
            double x,y, z;
            x= y = z = 0.0;
            _view.At(ref x,ref y,ref z);
            _view.FocalReferencePoint(ref x, ref y, ref z);

        }

        /// <summary>
        /// All three camera properties below read and write the live view directly, so they need a
        /// view that has not been disposed.
        /// </summary>
        [Browsable(false)]
        protected OCgp_Pnt AtPoint
        {
            get
            {
                double x,y, z;
                x = y = z = 0.0;
                _view.At(ref x,ref y,ref z);
                return new OCgp_Pnt(x,y,z);
            }
            set
            {
                _view.SetAt(value.X(),value.Y(),value.Z());
            }
        }
        [Browsable(false)]
        protected OCgp_Pnt EyePoint
        {
            get
            {
                double x, y, z;
                x = y = z = 0.0;
                _view.Eye(ref x, ref y, ref z);
                return new OCgp_Pnt(x, y, z);
            }
            set
            {
                _view.SetEye(value.X(), value.Y(), value.Z());
            }
        }

        [Browsable(false)]
        protected OCgp_Dir UpVector
        {
            get
            {
                double x, y, z;
                x = y = z = 0.0;
                _view.Up(ref x, ref y, ref z);
                return new OCgp_Dir(x, y, z);
            }
            set
            {
                _view.SetUp(value.X(), value.Y(), value.Z());
            }
        }

        /// <summary>
        /// Called when this view was created
        /// </summary>
        protected virtual void OnViewCreated()
        {
            
        }

        /// <summary>
        /// Create the camera, IViewer, IView
        /// </summary>
        /// <returns><b>true</b> if was successfull</returns>
        private bool Create()
        {
            // The && short-circuits, so no context is made when the viewer fails. The result of
            // CreateView is not checked; the counter and the OnViewCreated hook run after it.
            if (CreateViewer() && CreateContext())
            {
                CreateView(false);
                _viewCount++;
                OnViewCreated();
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first access creates the driver on a new display connection; every later access
        /// returns that same object.
        /// </summary>
        public static OCOpenGl_GraphicDriver Device
        {
            get
            {
                if (device == null)
                {
                    OCAspect_DisplayConnection displayConnection = new OCAspect_DisplayConnection();
                    device = new OCOpenGl_GraphicDriver(displayConnection);
                }
                return device;
            }
        }

        public OCV3d_Viewer Viewer
        {
            get { return _viewer; }
        }

        public static OCQuantity_Color GetColor(Color col)
        {
            return OCColors.GetOCCColor(col);

        }
        private OCVisual3d_View _visualView;
        /// <summary>
        /// Cached after the first non-null result and kept until DisposeOCCViews disposes it; it
        /// stays null while there is no view.
        /// </summary>
        public OCVisual3d_View VisualView
        {
            get
            {
                if (_visualView == null)
                {
                    if(_view != null)
                        _visualView = _view.View();
                }
                return _visualView;
            }
        }
        /// <summary>
        /// Built from VisualView on first use and cached in the same way.
        /// </summary>
        public OCVisual3d_ViewManager ViewManager
        {
            get
            {
                if (_viewManager == null)
                {
                    if (VisualView != null)
                    {
                        _viewManager = VisualView.ViewManager();
                    }
                }
                return _viewManager;
            }
        }
        
        /// <summary>
        /// The longer side is normalized to 1.0 and the shorter side to its ratio: a 400×200
        /// control gives bottom 0.5 and right 1.0, a 200×400 control gives bottom 1.0 and right
        /// 0.5. When the width or height is zero the raw pixel sizes come back. The layer's own
        /// ortho is always 0 to 1 with a top-left constraint.
        /// </summary>
        public void SetLayerOrtho(OCVisual3d_Layer layer,out double bottom, out double right)
        {
            double w = Width;
            double h = Height;
            bottom = Height;
            right = Width;
            if (w > 0 && h > 0)
            {
                if (w > h)
                {
                    bottom = h / w;
                    right = 1.0;
                }
                else
                {
                    bottom = 1.0;
                    right = w / h;
                }
            }
            layer.SetOrtho(0.0, 1.0, 1.0, 0.0, OCAspect_TypeOfConstraint.Aspect_TOC_TOP_LEFT);
        }
        /// <summary>
        /// The layer is cleared on every call, so switching the gradient off empties it. The
        /// polygon gets the top color on its first two corners and the bottom color on the last
        /// two. SetLayerOrtho writes bottom into h and right into w, so a 400×200 control gives
        /// corners (0,0), (1,0), (1,0.5) and (0,0.5).
        /// </summary>
        private void PaintBackground(OCV3d_View view, Color topColor, Color bottomCollor)
        {
            if (view == null || IsDisposed || ViewManager == null)
                return;
            if (_layer == null)
                _layer = new OCVisual3d_Layer(ViewManager, OCAspect_TypeOfLayer.Aspect_TOL_UNDERLAY, true);
            _layer.Clear();
            if (!_hasGradientBackGround)
                return;
          
            double h = Height;
            double w = Width;
            SetLayerOrtho(_layer, out h, out w);
            

            

            _layer.Begin();
            OCQuantity_Color top = GetColor(topColor);
            OCQuantity_Color bottom = GetColor(bottomCollor);
            
            _layer.BeginPolygon();
            _layer.SetColor(top);
            _layer.AddVertex(0, 0, false);
            _layer.AddVertex(w, 0, false);
            _layer.SetColor(bottom);
            _layer.AddVertex(w, h, false);
            
            _layer.AddVertex(0, h, true);
            _layer.ClosePrimitive();
            _layer.End();
            
            //trigger redraw
            view.Redraw();
            
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
        }


        /// <summary>
        /// Texture support picks full surface detail, otherwise none. Default lights and z-buffer
        /// management are set on the new viewer, and false is returned only when it is null.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        private bool CreateViewer()
        {
            try
            {
                OCV3d_TypeOfSurfaceDetail Surfacedetail = OCV3d_TypeOfSurfaceDetail.V3d_TEX_NONE;
                if (_textureEnabled)
                    Surfacedetail = OCV3d_TypeOfSurfaceDetail.V3d_TEX_ALL;
                _viewer = new OCV3d_Viewer(Device, "Visu3D", "", 1000.0, OCV3d_TypeOfOrientation.V3d_XposYnegZpos,
                OCQuantity_NameOfColor.Quantity_NOC_WHITE, OCV3d_TypeOfVisualization.V3d_ZBUFFER, OCV3d_TypeOfShadingModel.V3d_GOURAUD, OCV3d_TypeOfUpdate.V3d_WAIT, true, true, Surfacedetail);
                if (Viewer != null)
                {
                    Viewer.SetDefaultLights();
                    Viewer.SetZBufferManagment(true);
                    return true;
                }
                return false;


            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// This color and the highlight color below live in the context, so a rebuilt context does
        /// not keep them.
        /// </summary>
        protected OCQuantity_NameOfColor SelectionColor
        {
            set {  _context.SelectionColor(value); }
            get
            {
                return _context.SelectionColor();
            }

        }
        protected OCQuantity_NameOfColor HiLightColor
        {
            set {  _context.SetHilightColor(value); }
            get
            {
                return _context.HilightColor();
            }
        }



        protected bool AutoSelection
        {
            set { _context.SetAutoActivateSelection(value); }

            get { return _context.GetAutoActivateSelection(); }


        }
        protected bool AutoHiLight
        {
            set { _context.SetAutomaticHilight(value); }
            get { return _context.AutomaticHilight(); }
        }
       
        /// <summary>
        /// A constructor call in C# never yields null, so this returns true whenever the
        /// construction does not throw.
        /// </summary>
        private bool CreateContext()
        {
            _context = new OCAIS_InteractiveContext(_viewer);
            return _context != null;
        }
       
        /// <summary>
        /// Created on first use from Handle, which creates the native window if it does not exist
        /// yet; after DisposeOCCViews the next CreateView makes a fresh one.
        /// </summary>
        private OCWNT_Window OCWNT_Window
        {
            get
            {
                if (_oCWNT_Window == null)
                    _oCWNT_Window = new OCWNT_Window(Handle, OCQuantity_NameOfColor.Quantity_NOC_WHITE);
                return _oCWNT_Window;
            }
        }

        /// <summary>
        /// Reads the projection type from the view's camera. Setting a different value rebuilds the
        /// view through CreateView, which refits it and resets the display mode; setting the same
        /// value does nothing.
        /// </summary>
        public bool PerspectiveView
        {
            get
            {
                return _view.Camera().ProjectionType() == OCProjection.OCProjection_Perspective;
            }
            set
            {
                if (this.PerspectiveView != value)
                {
                    CreateView(value);
                }

            }
        }
        /// <summary>
        /// The old view is detached from the viewer and disposed before the default view type is
        /// set, so the new view picks up the chosen projection. After binding and mapping the
        /// window, a background image that exists is applied with stretch fill. Each rebuild ends
        /// with a redraw, a resize notification, shaded display and ZoomAll. Returns false only
        /// when there is no viewer.
        /// </summary>
        private bool CreateView(bool perspective)
        {
            if (_viewer != null)
            {
                if (_view != null)
                {
                    _viewer.SetViewOff(_view);
                    _view.Dispose();
                    _view = null;
                }
                
                if (perspective)
                {
                    _viewer.SetDefaultTypeOfView(OCV3d_TypeOfView.V3d_PERSPECTIVE);
                }
                else
                    _viewer.SetDefaultTypeOfView(OCV3d_TypeOfView.V3d_ORTHOGRAPHIC);

                _view = _viewer.CreateView();

                _view.SetWindow(OCWNT_Window);

                if (!OCWNT_Window.IsMapped())
                    OCWNT_Window.Map();
                


                _view.DoMapping();
                if (HasBackgroundImage())
                {
                    _hasGradientBackGround = false;
                    _view.SetBackgroundImage(_backgroundImage, OCAspect_FillMethod.Aspect_FM_STRETCH, false);
                }
                _view.Redraw();
                _view.MustBeResized();
                RedrawVisualMode();

                ZoomAll();
                return true;
            }

            return false;
            
        }
        /// <summary>
        /// Null after DisposeOCCViews.
        /// </summary>
        public OCAIS_InteractiveContext Context
        {
            get { return _context; }
        }
        public event EventHandler BeforeZoomAll;
        public event EventHandler AfterZoomAll;

        /// <summary>
        /// Exceptions from the fit or from either event handler are swallowed; if FitAll throws,
        /// _zoomFactor is left alone and AfterZoomAll is skipped. Syncing _zoomFactor with the
        /// view's scale keeps the equality check in the ZoomFactor setter matched to the real
        /// scale.
        /// </summary>
        public virtual void ZoomAll()
        {
            if (_view != null)
            {
                try
                {
                    if (BeforeZoomAll != null)
                        BeforeZoomAll(this,EventArgs.Empty);
                    _view.FitAll(.0001, true);
                    _zoomFactor = _view.Scale();
                    if (AfterZoomAll != null)
                        AfterZoomAll(this,EventArgs.Empty);
                }
                catch { }
            }
        }
        /// <summary>
        /// Makes shaded the context's display mode and asks for a viewer update; it does nothing
        /// without a context.
        /// </summary>
        private void RedrawVisualMode()
        {
            if (_context != null)
            {
                _context.SetDisplayMode(OCAIS_DisplayMode.AIS_Shaded, true);
            }
        }
        private bool CreateLights()
        {
            //AmbientLight
            new OCV3d_AmbientLight(_viewer, OCQuantity_NameOfColor.Quantity_NOC_WHITE);


            new OCV3d_DirectionalLight(_viewer, OCV3d_TypeOfOrientation.V3d_XnegYnegZneg, OCQuantity_NameOfColor.Quantity_NOC_WHITE, false);
            new OCV3d_DirectionalLight(_viewer, OCV3d_TypeOfOrientation.V3d_Xpos, OCQuantity_NameOfColor.Quantity_NOC_GRAY25, false);

            new OCV3d_DirectionalLight(_viewer, OCV3d_TypeOfOrientation.V3d_Ypos, OCQuantity_NameOfColor.Quantity_NOC_GRAY25, false);

            new OCV3d_DirectionalLight(_viewer, OCV3d_TypeOfOrientation.V3d_Zpos, OCQuantity_NameOfColor.Quantity_NOC_GRAY25, false);
            return true;
        }
        /// <summary>
        /// Returns a new bitmap of the same size and pixel format with the source drawn at the
        /// origin; the source bitmap is not disposed here.
        /// </summary>
        private Bitmap FixBitmapBugGDI(Bitmap orgBitmap)
        {
            Bitmap newBitmap = new Bitmap(orgBitmap.Width, orgBitmap.Height, orgBitmap.PixelFormat);
            Graphics gfx = Graphics.FromImage(newBitmap);

            gfx.DrawImage(orgBitmap, new Point(0, 0));
            gfx.Dispose();

            return newBitmap;
        }

        /// <summary>
        /// The thumbnail is a screen capture of the control, copied into a fresh bitmap and always
        /// written in BMP format.
        /// </summary>
        public void SaveThumbNailImage(int width, int height, string filename)
        {
            Image img = CreateThumnail(width, height);
            Bitmap bmp = FixBitmapBugGDI(img as Bitmap);
            bmp.Save(filename, ImageFormat.Bmp);
        }
        /// <summary>
        /// Defaults forceCentered to true.
        /// </summary>
        public void SaveScreenBitmap(int width, int height, string filename)
        {
            SaveScreenBitmap(width, height,filename, true);
        }
        /// <summary>
        /// Renders the view offscreen through ScreenCopy at the requested size, so what covers the
        /// control on screen does not matter here.
        /// </summary>
        public void SaveScreenBitmap(int width, int height, string filename,bool forceCentered)
        {
            Image img = ScreenCopy(width,height,forceCentered);
            img.Save(filename);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }
        private Image CreateThumnail_New(int width, int height)
        {
            Bitmap bitmap = new Bitmap(Width, Height);
            DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
            Image thumbNail = bitmap.GetThumbnailImage(width, height, new Image.GetThumbnailImageAbort(ThumbnailCallback), System.IntPtr.Zero);
            return thumbNail;
        }
        /// <summary>
        /// The capture always uses the control's own size; width and height only size the
        /// thumbnail. ZoomAll and BringToFront change the live control before the screen pixels at
        /// its position are copied, so anything drawn over it ends up in the image. A Win32 error
        /// is shown in a message box and the thumbnail is still made.
        /// </summary>
        public Image CreateThumnail(int width, int height)
        {
            Bitmap bitmap = null;
            try
            {

                bitmap = new Bitmap(Width, Height);
            }
            catch (Exception)
            {

                MessageBox.Show("W:" + width.ToString() + "H:" + height.ToString());
            }

            Graphics grafik = Graphics.FromImage(bitmap);
            Point pp = PointToScreen(new Point(0, 0));
            PointToScreen(new Point(Width, Height));
            ZoomAll();
            BringToFront();
            try
            {
                grafik.CopyFromScreen(pp, new Point(0, 0), new Size(Width, Height));

            }
            catch (Win32Exception Wex)
            {
                MessageBox.Show(Wex.Message);
            }
            Image misubshot = bitmap.GetThumbnailImage(width, height, new Image.GetThumbnailImageAbort(ThumbnailCallback), System.IntPtr.Zero);
            return misubshot;
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);
        }
        private bool ThumbnailCallback()
        {
            return true;
        }


        /// <summary>
        /// Base OnPaint is not called, so handlers attached to this control's Paint event are not
        /// invoked; every paint forces a redraw of the view instead.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_view != null && !this.IsDisposed)
            {
                UpdateView(true);
            }
        }



        /// <summary>
        /// This setter and the top-color setter below repaint the gradient layer at once; the
        /// defaults are white at the top and slate gray at the bottom.
        /// </summary>
        public Color GradientBackBottomColor
        {
            get { return _gradientBackBottomColor; }
            set
            {
                _gradientBackBottomColor = value;
                UpdateBackgroundGradient();
            }
        }
        public Color GradientBackTopColor
        {
            get { return _gradientBackTopColor; }
            set
            {
                _gradientBackTopColor = value;
                UpdateBackgroundGradient();
            }
        }

        /// <summary>
        /// False by default; SetBackgroundImage and CreateView turn it off when an image file
        /// exists. Setting it to true does not remove an image already on the view.
        /// </summary>
        public bool HasGradientBackGround
        {
            set
            {
                _hasGradientBackGround = value;
                UpdateBackgroundGradient();

            }
            get { return _hasGradientBackGround; }
        }
        /// <summary>
        /// Called from the constructor, after every forced redraw, on resize and move, and whenever
        /// a color changes, since the layer's extents depend on the current Width and Height.
        /// </summary>
        protected void UpdateBackgroundGradient()
        {

            PaintBackground(_view, GradientBackTopColor, GradientBackBottomColor);
        }
        private bool _hasGradientBackGround;
        private Color _gradientBackTopColor = Color.White;
        private Color _gradientBackBottomColor = Color.SlateGray;

        private Color _backColor = Color.White;

        /// <summary>
        /// Declared without override, so it hides Control.BackColor: code that sets BackColor
        /// through a Control reference reaches the base property, not this setter.
        /// </summary>
        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                SetBackgroundColor(_backColor);
            }
        }

        /// <summary>
        /// Does nothing without a view; after updating the view it refreshes the gradient layer.
        /// </summary>
        private void SetBackgroundColor(Color color)
        {
            if (_view != null)
            {
                _view.SetBackgroundColor(OCColors.GetOCCColor(color));
                _view.Redraw();
                _view.Update();
                UpdateBackgroundGradient();
            }
        }




        /// <summary>
        /// Runs after Init, so the BackColor set here already reaches a live view.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OCViewBase
            // 
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Size = new System.Drawing.Size(220, 357);
            this.LocationChanged += new System.EventHandler(this.OCViewBase_LocationChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ViewUserControl_KeyUp);
            this.Resize += new System.EventHandler(this.OCViewBase_Resize);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OCViewBase_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewUserControl_KeyDown);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This and the two properties below report the modifier state from the last KeyDown and
        /// read false after any KeyUp.
        /// </summary>
        public bool Shift
        {
            get
            {
                return _shiftButton;
            }
        }

        public bool Ctrl
        {
            get
            {
                return _ctrlButton;
            }
        }

        public bool Alt
        {
            get
            {
                return _altButton;
            }
        }


        /// <summary>
        /// Equal values are skipped. An infinite value becomes 1.0 before it reaches the view, and
        /// the setter needs a live view.
        /// </summary>
        public double ZoomFactor
        {
            get { return _zoomFactor; }
            set
            {
                if (_zoomFactor != value)
                {
                    _zoomFactor = value;
                    if (double.IsInfinity(_zoomFactor))
                        _zoomFactor = 1.0;
                    _view.SetScale(_zoomFactor);
                }
            }
        }
        /// <summary>
        /// Raised after each mouse-wheel zoom.
        /// </summary>
        public event EventHandler OnZoom;


        private void ViewUserControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // Delta 120 gives a factor of about 1.043, which multiplies the zoom for positive
            // deltas and divides it for negative ones. A delta of 0 gives factor 0 and division by
            // zero; the infinite result is turned into 1.0 by the ZoomFactor setter.
            double aFactor = System.Math.Abs(e.Delta) / 115.0;

            double aXc = 0, aYc = 0, Xv1 = 0, Yv1 = 0;

            //We  memorize the point which is under the mouse and around it we "zoom" using a ratio
            _view.Convert(e.X, e.Y, ref Xv1, ref Yv1);
            ZoomFactor = (e.Delta > 0) ? ZoomFactor * aFactor : ZoomFactor / aFactor;

            _view.Convert(e.X, e.Y, ref aXc, ref aYc);
            double tempVal = 0;

            double X = (Xv1 - aXc) + tempVal;
            double Y = (Yv1 - aYc) + tempVal;

            if (OnZoom != null)
                OnZoom(this, EventArgs.Empty);
        }


        /// <summary>
        /// Overwrites all three flags with the modifier state of each key press.
        /// </summary>
        internal void ViewUserControl_KeyDown(object sender, KeyEventArgs e)
        {
            _ctrlButton = e.Control;
            _shiftButton = e.Shift;
            _altButton = e.Alt;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        internal void ViewUserControl_KeyUp(object sender, KeyEventArgs e)
        {
            _ctrlButton = false;
            _shiftButton = false;
            _altButton = false;
        }

        /// <summary>
        /// The view is told its window size changed, and the gradient is rebuilt for the new aspect
        /// ratio before a forced redraw.
        /// </summary>
        private void OCViewBase_Resize(object sender, EventArgs e)
        {
            if (_view != null)
            {
                _view.MustBeResized();
                UpdateBackgroundGradient();
                UpdateView(true);
            }
        }
        private void OCViewBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Same as resize but without a forced redraw.
        /// </summary>
        private void OCViewBase_LocationChanged(object sender, EventArgs e)
        {
            if (_view != null)
            {
                _view.MustBeResized();
                UpdateBackgroundGradient();
            }

        }


        /// <summary>
        /// Renders the given view offscreen into a new RGB pixmap of the requested size; being
        /// static, it works with any view.
        /// </summary>
        public static OCImage_AlienPixMap PixMap(OCV3d_View view, int width, int height, bool forceCentered)
        {
            OCImage_AlienPixMap structure = new OCImage_AlienPixMap();
            view.ToPixMap(structure, width, height, OCGraphic3d_BufferType.Graphic3d_BT_RGB, forceCentered);
            return structure;
        }

        /// <summary>
        /// Uses a round trip through a temporary file: Path.GetTempFileName creates an empty file,
        /// the pixmap is saved over it, PPMReader reads it back, and the file is deleted.
        /// </summary>
        public static Image ScreenGrab(OCV3d_View view, int width, int height, bool forceCentered)
        {
            string tempFile = Path.GetTempFileName();
            OCImage_AlienPixMap structure = PixMap(view, width, height, forceCentered);
            structure.Save(new OCTCollection_AsciiString(tempFile));
            Image bmp = PPMReader.CreateBitmap(tempFile);
            File.Delete(tempFile);
            return bmp;
        }


        /// <summary>
        /// The instance overloads pass this control's view, the bitmap-only ones use the bitmap's
        /// size, and the offsets default to 0. All of them end in the static seven-argument
        /// overload.
        /// </summary>
        public Bitmap ScreenCopy(int width, int height,bool forceCentered)
        {
            Bitmap bmp = new Bitmap(width, height);
            ScreenCopy(bmp, forceCentered);
            return bmp;
        }
        public Bitmap ScreenCopy(bool forceCentered)
        {
            return ScreenCopy(this.Width, this.Height, forceCentered);
        }
        public void ScreenCopy(Bitmap bitmap, bool forceCentered)
        {
            ScreenCopy(_view, bitmap, forceCentered);
        }
        public void ScreenCopy(int width, int height, Bitmap bitmap, bool forceCentered)
        {
            ScreenCopy(this.View, width, height, bitmap, 0, 0, forceCentered);
        }
        public void ScreenCopy(int width, int height, Bitmap bitmap, int x, int y, bool forceCentered)
        {
            ScreenCopy(this.View, width, height, bitmap, x, y, forceCentered);
        }
        public static void ScreenCopy(OCV3d_View view, Bitmap bitmap, bool forceCentered)
        {
            ScreenCopy(view, bitmap.Width, bitmap.Height, bitmap, forceCentered);
        }
        public static void ScreenCopy(OCV3d_View view, int width, int height, Bitmap bitmap, bool forceCentered)
        {
            ScreenCopy(view, width, height, bitmap, 0, 0, forceCentered);
        }
        /// <summary>
        /// Returns false when there is no pixmap or saving fails; otherwise PPMReader writes the
        /// image into the bitmap at offset x,y and the temporary file is removed.
        /// </summary>
        public static bool ScreenCopy(OCV3d_View view, int width, int height, Bitmap bitmap, int x, int y, bool forceCentered)
        {
            string tempFile = Path.GetTempFileName();
            OCImage_AlienPixMap mp = PixMap(view, width, height, forceCentered);
            if (mp == null)
            {
                if (File.Exists(tempFile))
                    File.Delete(tempFile);
                return false;
            }
            bool val = mp.Save(new OCTCollection_AsciiString(tempFile));
            if (!val)
                return false;
            PPMReader.ReadBitmap(tempFile, bitmap, x, y);
            if (File.Exists(tempFile))
                File.Delete(tempFile);
            return true;
        }
        /// <summary>
        /// True after DisposeOCCViews or while CreateView sits between discarding the old view and
        /// creating the new one.
        /// </summary>
        public bool OCCIsDisposed
        {
            get { return _view == null; }

        }

    }
}
