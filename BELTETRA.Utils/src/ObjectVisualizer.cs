/*
 * Keeps a tree of VisualNode entries that ties program objects (subjects) to what is displayed in
 * a View3D. The tree hangs from one root node created at construction, and callers show, hide,
 * remove and look up subjects through it. Attaching to a view registers the visualizer with it and
 * subscribes to its camera and mouse events; detaching reverses both. Camera movement becomes
 * Hide2dObjects and Show2dObjects events: starting to rotate, pan or animate, or the step before
 * zoom-all, hides; the matching stop shows; a zoom or resize does both in turn. A mouse-up maps
 * the view's selected interactive objects back to subjects and raises ObjectsSelected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VelreNex;
using System.Collections;
using System.Windows.Forms;
using System.Security.Permissions;

namespace BELTETRA.Utils
{
    public class ObjectVisualizer : IDisposable
    {
        /// <summary>
        /// Current view; changed only through the View setter, which keeps registration and event
        /// subscriptions in step with it.
        /// </summary>
        private View3D _view;
        /// <summary>
        /// Created by the parameterless constructor and set to null by Dispose, after which
        /// RootNode returns null.
        /// </summary>
        private VisualNode _rootNode;
        public event EventHandler Hide2dObjects;
        public event EventHandler Show2dObjects;

        /// <summary>
        /// Chaining to the parameterless constructor creates the root node before the View setter
        /// runs.
        /// </summary>
        public ObjectVisualizer(View3D view)
            : this()
        {
            View = view;
        }

        public ObjectVisualizer()
        {
            _rootNode = VisualNode.CreateRootNode("root", this);
        }

        /// <summary>
        /// Finalizer path: with disposing false, the view is left untouched and only the root
        /// reference is dropped.
        /// </summary>
        ~ObjectVisualizer()
        {
            Dispose(false);
        }

        public event ObjectsSelectEvent ObjectsSelected;

        public VisualNode RootNode { get { return _rootNode; } }

        public bool ContainsSubject(object subject)
        {
            return RootNode.ContainsSubjectDeep(subject);
        }

        public void HideSubject(object subject, bool deep)
        {
            // Checks membership first, so a subject not in the tree is ignored instead of being
            // handed to GetOrCreateNodeBySubject.
            if (ContainsSubject(subject))
                GetOrCreateNodeBySubject(subject).Hide(deep);
        }

        public void RemoveSubject(object subject)
        {
            if (ContainsSubject(subject))
                GetOrCreateNodeBySubject(subject).Remove();
        }

        public void ShowSubject(object subject, bool deep)
        {
            if (ContainsSubject(subject))
                GetOrCreateNodeBySubject(subject).Show(deep);
        }

        /// <summary>
        /// Delegates to the root node with no membership check, unlike HideSubject, ShowSubject and
        /// RemoveSubject.
        /// </summary>
        public VisualNode GetOrCreateNodeBySubject(object subject)
        {
            return RootNode.GetOrCreateNodeBySubject(subject);
        }

        public View3D View
        {
            get { return _view; }
            set
            {
                // Assigning the view already held does nothing, so events are never subscribed
                // twice to the same view.
                if (_view != value)
                {
                    // The old view is emptied and told to drop this visualizer before
                    // DisconnectFromView runs, because DisconnectFromView sets _view to null.
                    if (_view != null)
                    {
                        RemoveAll();
                        _view.RemoveVisualizer(this);
                    }
                        
                    this.DisconnectFromView();

                    _view = value;

                    if (_view != null)
                        _view.AddVisualizer(this);

                    // Runs after _view holds the new value; when that value is null, nothing is
                    // subscribed.
                    this.ConnectToView();
                }

            }
        }

        private void ConnectToView()
        {
            if (_view != null)
            {
                _view.OnViewMouseUp += new SelectEvent(this.View_OnViewMouseUp);
                _view.OnStartRotating += new EventHandler(this.View_OnStartRotating);
                _view.OnStopRotating += new EventHandler(this.View_OnStopRotating);
                _view.BeforeZoomAll += new EventHandler(this.View_BeforeZoomAll);
                _view.AfterZoomAll += new EventHandler(this.View_AfterZoomAll);
                _view.OnStartPanning += new EventHandler(this.View_OnStartPanning);
                _view.OnStopPanning += new EventHandler(this.View_OnStopPanning);
                _view.OnZoom += new EventHandler(this.View_OnZoom);
                _view.OnStartAnimating += new EventHandler(this.View_OnStartAnimating);
                _view.OnStopAnimating += new EventHandler(this.View_OnStopAnimating);
                _view.Resize += new EventHandler(this.View_Resize);
            }
        }
        
        private void DisconnectFromView()
        {
            if (_view != null)
            {
                this.RootNode.Remove();
                // Unsubscribing with a fresh delegate works because delegates compare equal by
                // target and method.
                _view.OnViewMouseUp -= new SelectEvent(this.View_OnViewMouseUp);
                _view.OnStartRotating -= new EventHandler(this.View_OnStartRotating);
                _view.OnStopRotating -= new EventHandler(this.View_OnStopRotating);
                _view.BeforeZoomAll -= new EventHandler(this.View_BeforeZoomAll);
                _view.AfterZoomAll -= new EventHandler(this.View_AfterZoomAll);
                _view.OnStartPanning -= new EventHandler(this.View_OnStartPanning);
                _view.OnStopPanning -= new EventHandler(this.View_OnStopPanning);
                _view.OnZoom -= new EventHandler(this.View_OnZoom);
                _view.OnStartAnimating -= new EventHandler(this.View_OnStartAnimating);
                _view.OnStopAnimating -= new EventHandler(this.View_OnStopAnimating);
                _view.Resize -= new EventHandler(this.View_Resize);
                _view = null;
            }
        }

        /// <summary>
        /// A resize raises hide then show, the same sequence as a zoom.
        /// </summary>
        void View_Resize(object sender, EventArgs e)
        {
            OnHide2dObjects();
            OnShow2dObjects();
        }

        protected virtual void OnHide2dObjects()
        {
            if (Hide2dObjects != null)
                Hide2dObjects(this, EventArgs.Empty);
        }

        protected virtual void OnShow2dObjects()
        {
            if (Show2dObjects != null)
                Show2dObjects(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each start/stop handler pair maps to one hide and one show; overriding only one side can
        /// leave 2D objects hidden.
        /// </summary>
        protected virtual void View_OnStopAnimating(object sender, EventArgs e)
        {
            this.OnShow2dObjects();
        }

        protected virtual void View_OnStartAnimating(object sender, EventArgs e)
        {
            this.OnHide2dObjects();
        }

        protected virtual void View_OnZoom(object sender, EventArgs e)
        {
            this.OnHide2dObjects();
            this.OnShow2dObjects();
        }

        protected virtual void View_OnStopPanning(object sender, EventArgs e)
        {
            this.OnShow2dObjects();
        }

        protected virtual void View_OnStartPanning(object sender, EventArgs e)
        {
            this.OnHide2dObjects();
        }

        protected virtual void View_AfterZoomAll(object sender, EventArgs e)
        {
            this.OnShow2dObjects();
        }

        protected virtual void View_BeforeZoomAll(object sender, EventArgs e)
        {
            this.OnHide2dObjects();
        }

        protected virtual void View_OnStopRotating(object sender, EventArgs e)
        {
            this.OnShow2dObjects();
        }

        protected virtual void View_OnStartRotating(object sender, EventArgs e)
        {
            this.OnHide2dObjects();
        }

        /// <param name="location">in Windows coordinates</param>
        public virtual bool HandleTooltip(Point location, IEnumerable<OCAIS_InteractiveObject> iObjects)
        {
            // Shows the tooltip for the first matching subject only, in the order the root node
            // adds them; returns false when the selection holds no tracked subject.
            var objects = this.LookupSelectedObjects<object>(iObjects);
            if (objects.Length > 0)
            {
                this.View.ShowTooltip(location, objects[0]);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Linear search by reference equality, since both sides are typed object; a miss appends a
        /// new entry. Example: with [A], asking for A returns that entry, while asking for B
        /// appends it, giving [A, B].
        /// </summary>
        public static SelectedObjectInfo GetOrCreateInfo(object obj, List<SelectedObjectInfo> objects)
        {
            foreach (var item in objects)
            {
                if (item.SelectedObject == obj)
                    return item;
            }

            var info = new SelectedObjectInfo(obj);
            objects.Add(info);
            return info;
        }

        private void View_OnViewMouseUp(object sender, MouseViewEventArgs arg)
        {
            // ObjectsSelected is raised even when no selected object maps to a tracked subject,
            // with an empty array.
            var infos = new List<SelectedObjectInfo>();

            this.RootNode.CollectSelectedObjects(infos, arg.SelectedInteractiveObjects);

            this.OnMouseUp(this, new VisualizerEventArgs(arg.MouseEventArgs, infos.ToArray()));
        }

        protected virtual void OnMouseUp(object sender, VisualizerEventArgs args)
        {
            if (this.ObjectsSelected != null)
                this.ObjectsSelected(this, args);
        }

        public void RemoveAll()
        {
            // Without a view this is a no-op.
            if(View == null)
                return;

            // BeginUpdate and EndUpdate bracket the removal of the whole tree as one batch on the
            // view.
            View.BeginUpdate();
            RootNode.Remove();
            View.EndUpdate();
        }

        public T LookupSelectedObject<T>() where  T: class 
        {
            // Requires View to be set; reads the view's current selection.
            return RootNode.LookupObject<T>(View.GetSelectedInteraciveObjects());
        }

        public T LookupSelectedObject<T>(IEnumerable<OCAIS_InteractiveObject> aisObjects) where T : class
        {
            return RootNode.LookupObject<T>(aisObjects);
        }

        public T LookupSelectedObject<T>(Point location) where T : class
        {
            return RootNode.LookupObject<T>(View.GetSelectedInteraciveObjects(location));
        }

        public T[] LookupSelectedObjects<T>() where T : class
        {
            return LookupSelectedObjects<T>(View.GetSelectedInteraciveObjects());
        }

        public T[] LookupSelectedObjects<T>(Point location) where T : class 
        {
            return LookupSelectedObjects<T>(View.GetSelectedInteraciveObjects(location));
        }

        /// <summary>
        /// The root node appends each match into the list, which becomes the result; no match gives
        /// an empty array.
        /// </summary>
        public T[] LookupSelectedObjects<T>(IEnumerable<OCAIS_InteractiveObject> aisObjects) where T : class
        {
            var list = new List<T>();

            RootNode.AddLookupObjects<T>(aisObjects, list);

            return list.ToArray();
        }

        public static System.Drawing.Color GetRandomColor()
        {
            return AisHelpers.GetRandomColor();
        }

        #region Dispoase pattern

        public virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose detaches from the view; setting View to null unsubscribes
            // events and unregisters this visualizer.
            if (disposing && this.View != null)
            {
                RemoveAll();
                this.View = null;
            }

            // Cleared on both paths, so RootNode returns null afterwards and the subject methods
            // can no longer be used.
            if (_rootNode != null)
            {
                _rootNode = null;
            }
        }




        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
