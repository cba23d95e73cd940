/*
 * Hosts a VTK render window in a WinForms control and shows a result group in one of three ways:
 * as a mesh, as a coloured scalar result with a colour bar, or as geometry. Critical-result
 * markers are drawn on top, and the data can be exported as VTK XML unstructured grids. The
 * constructor adds the render control and resolves services from the locator. The render helpers
 * are not assigned there; OnLoad calls InitView before setting _loaded, so most members are meant
 * for use after load, and WaitForLoad defers work until then. RenderResult clears the scene and
 * picks the active IRender that Deform and GetBound then use. Camera modifications raise
 * OnCameraChanged, except while SetCamera is writing the camera.
 */
using VelreNex;
using Kitware.VTK;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Results;
using SolviVia.Drawing.Utils;
using SolviVia.Licensing;
using SolviVia.Model;
using SolviVia.Model.Results;
using Synevan.Numeric;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Box = SolviVia.Common.Box;
namespace SolviVia.Drawing.Controls
{
   public partial class VtkResultViewer : UserControl
   {
      #region  private
      /// <summary>
      /// Created in the constructor and docked to fill the control; every Render call goes through
      /// its RenderWindow.
      /// </summary>
      private readonly RenderWindowControl _vtkControl;

      public vtkRenderWindowInteractor Interactor => _vtkControl.RenderWindow.GetInteractor();

      private vtkRenderer _renderer;

      private bool _loaded;

      private MeshRender _meshRender;
      private GeometryRender _geometryRender;
      private Camera _camera;
      private ResultRender _resultRender;
      private CriticalResultRender _criticalResult;
      private NoResultRender _noResultRender;
      private ColorBarRender _colorbarRender;
      private ILocalizer _localizer;
      private ITextRender _textRender;
      private IScalarRender _scalarRender;
      private ActorLayout _actorLayout;

      private Screenshot _screenshot;
      /// <summary>
      /// True only while SetCamera writes to the VTK camera, so that Cam_ModifiedEvt does not raise
      /// OnCameraChanged once for each individual setter.
      /// </summary>
      private bool _updatingCamera;
      private ILogger _logger;
      private IDomainQuery _domainQuery;
      /// <summary>
      /// Holds at most one pending action. A second WaitForLoad call made before load replaces the
      /// first.
      /// </summary>
      private EventHandler _loadWaiter;
      private vtkCustomInteractorStyle _style;
      private vtkFileOutputWindow _fileWindow;
      private vtkCamera _vtkcamera;

      private System.ComponentModel.IContainer components;

      #endregion

      public bool Loaded => _loaded;
      /// <summary>
      /// Colour table handed to both the result render and the colour bar in RenderResult; it is
      /// needed before a Result-mode render.
      /// </summary>
      public G3Color[] Scalar { get; set; }
      public Plane[] ClipPlanes { get; set; }

      public VtkResultViewer(IServiceLocator locator)
      {
         InitializeComponent();

         _vtkControl = new RenderWindowControl
         {
            Dock = DockStyle.Fill
         };

         Controls.Add(_vtkControl);

         _localizer = locator.Resolve<ILocalizer>();
         _textRender = locator.Resolve<ITextRender>(); ;
         _scalarRender = locator.Resolve<IScalarRender>();
         _logger = locator.Resolve<ILogger>();
         _domainQuery = locator.Resolve<IDomainQuery>();
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         InitView();
         _loaded = true;

         // A SetCamera call made before load only stores the camera and returns, so the stored
         // camera is applied here.
         SetCamera(_camera);

         _loadWaiter?.Invoke(this, null);
      }


      public void WaitForLoad(Action action)
      {
         // Runs the action at once when already loaded. Otherwise it wraps the action in a handler
         // that OnLoad invokes once; the handler then clears itself.
         if(_loaded)
         {
            action();
            return;
         } else
         {
            _loadWaiter = (s, a) =>
            {
               action();
               _loadWaiter = null;
            };
         }
      }


      public void RefreshBackground(bool redraw = false)
      {
         // Before load the renderer is still null, so the call does nothing.
         if (_vtkControl == null || _renderer == null) return;
         _vtkControl.BackColor = Consts.BackgroundColor.Color;
         _renderer.SetBackground(Consts.BackgroundColor.Color);

         // The second colour forms the other end of the gradient that is switched on below.
         var rgb = Consts.BackgroundColor2.Color.ToVtk();
         _renderer.SetBackground2(rgb.R, rgb.G, rgb.B);
         _renderer.SetGradientBackground(true);

         if (redraw) Redraw();
      }

      public void Screenshot(string filePath)
      {
         _screenshot.Shot(filePath);
      }

      /// <summary>
      /// Builds a grid whose grey-domain cells point at duplicated points carrying NaN scalars, so
      /// that points they share with coloured cells keep their values. Example: with 100 points and
      /// grey faces using nodes 5, 7 and 9, those nodes get new ids 0, 1 and 2. The cells then
      /// reference points 100, 101 and 102, which are copies of points 5, 7 and 9.
      /// </summary>
      private vtkUnstructuredGrid MakeGridToSave(G3ResultGroup group, G3ResultVariable variable, bool allGrey, double deformPercent, bool isStage)
      {
         var grid = vtkUnstructuredGrid.New();

         var cells = new List<vtkCell>();

         // Every cell is inserted with the single VTK cell type resolved from the node count of
         // the first simplex of the first domain. An empty group throws from First().
         var cellSize = group.Domains.First().Smp.First().Nod.Length;

         // add face without grey
         var faceCells = new List<TreeSimplex>();
         foreach (var d in group.Domains)
         {
            // Grey domains are only looked up when a variable is given; with a null variable every
            // cell is kept as is.
            var isGrey = variable != null && variable.GreyDomains.Contains(d);
            foreach (var smp in d.Smp)
            {
               if (isGrey == false) cells.Add(smp.ToVtkCell());
               else faceCells.Add(smp);
            }
         }

         // convert extra face to normal points and triangles
         Dictionary<int, int> oldToNew = new Dictionary<int, int>();
         int newId = 0;
         foreach (var f in faceCells)
         {
            foreach (var oldIndex in f.Nod)
            {
               if (!oldToNew.ContainsKey(oldIndex))
               {
                  oldToNew[oldIndex] = newId++;
               }
            }

            var back = f.Nod;
            // The node indices are swapped only long enough to build the VTK cell, then restored
            // at 167, so the group's simplex keeps its original indices.
            f.Nod = f.Nod.Select(x => group.Points.Length + oldToNew[x]).ToArray();
            cells.Add(f.ToVtkCell());
            f.Nod = back;
         }

         var pointWithExtraPoint = group.GetDeformPoints(deformPercent, isStage).ToList();
         if (oldToNew.Count > 0)
         {
            // Ordering by new id makes the appended point at position Points.Length + id a copy of
            // the deformed point with the matching old index.
            foreach (var x in oldToNew.OrderBy(x => x.Value))
            {
               pointWithExtraPoint.Add(pointWithExtraPoint[x.Key]);
            }
         }

         // points
         grid.SetPoints(pointWithExtraPoint);

         // set the cells
         var cellArray = vtkCellArray.New();
         cellArray.Allocate(cells.Count, 1);
         foreach (var c in cells)
         {
            cellArray.InsertNextCell(c);
         }

         grid.SetCells((int)cellSize.ResolveCellType(), cellArray);

         // set the scalar
         bool hasDomainIndex = variable != null && group.Points.Length != variable.Values.Length;
         var indexes = group.Indexes;
         var newValues = new List<double>();
         for (int i = 0; i < group.Points.Length; ++i)
         {
            if (allGrey)
            {
               newValues.Add(double.NaN);
            }
            else newValues.Add(variable.Values[hasDomainIndex ? indexes[i] : i]);
         }

         // Adds one NaN per duplicated point, so the scalar count stays equal to the point count.
         if (oldToNew.Count > 0)
         {
            foreach (var x in oldToNew)
            {
               newValues.Add(double.NaN);
            }
         }

         var values = newValues.ToArray();

         vtkDoubleArray array = vtkDoubleArray.New();
         int valueCount = values.Length;
         array.Allocate(valueCount, 1);
         array.SetNumberOfTuples(valueCount);
         if (variable != null)
         {
            array.SetName(variable.Name);
         }
         else array.SetName("Values");

         for (int i = 0; i < values.Length; i++)
         {
            array.SetValue(i, values[i]);
         }

         var pointData = grid.GetPointData();
         pointData.AddArray(array);
         // The array is named after the variable, or "Values" when there is none, and made the
         // active scalars.
         pointData.SetActiveScalars(array.GetName());

         return grid;
      }

      /// <summary>
      /// Writes the viewed group uncompressed with the VTK XML unstructured grid writer. When a
      /// struct group is shown with the solid, it is written all-NaN to a sibling file, for example
      /// out\model.vtu becomes out\model_back.vtu.
      /// </summary>
      public void ExportX3D(string filePath, ViewedResult viewedResult, double deformPercent, bool isStageDeform)
      {
         // front
         var firstGrid = MakeGridToSave(viewedResult.Group, viewedResult.Variable, false, deformPercent, isStageDeform);

         var writer = vtkXMLUnstructuredGridWriter.New();
         writer.SetCompressorTypeToNone();
         writer.SetFileName(filePath);
         writer.SetInput(firstGrid);
         writer.Update();
         writer.Write();

         // result struct
         if(viewedResult.ExtraGroup != null && viewedResult.RenderSolidWithStruct)
         {
            var backGrid = MakeGridToSave(viewedResult.ExtraGroup.Data, null, true, deformPercent, isStageDeform);
            var writer2 = vtkXMLUnstructuredGridWriter.New();
            writer2.SetCompressorTypeToNone();
            var file = Path.GetFileNameWithoutExtension(filePath);
            var ext = Path.GetExtension(filePath);
            var directory = Path.GetDirectoryName(filePath);
            writer2.SetFileName($"{directory}\\{file}_back{ext}");
            writer2.SetInput(backGrid);
            writer2.Update();
            writer2.Write();
         }
      }

      /// <summary>
      /// A 2D actor given a layout is also registered with _actorLayout, which RemoveActor and
      /// Clean undo.
      /// </summary>
      public void AddActor(vtkActor2D actor, Layout layout = null)
      {
         _renderer.AddActor2D(actor);
         if (layout != null)
         {
            _actorLayout.Add(actor, layout);
         }
      }

      public void AddActor(vtkActor actor)
      {
         _renderer.AddActor(actor);
      }

      public void RemoveActor(vtkActor2D actor)
      {
         // A null actor is ignored.
         if (actor == null) return;
         _renderer.RemoveActor2D(actor);
         _actorLayout.Remove(actor);
      }

      /// <summary>
      /// Raised by Cam_ModifiedEvt and once at the end of a visible SetCamera.
      /// </summary>
      public EventHandler OnCameraChanged;

      private void Cam_ModifiedEvt(vtkObject sender, vtkObjectEventArgs e)
      {
         if (!_updatingCamera)
         {
            OnCameraChanged?.Invoke(this, null);
         }
      }

      #region interceptor

      public event EventHandler<MouseEventData> OnMouseDown;

      public event EventHandler<MouseEventData> OnMouseUp;

      public event EventHandler<MouseEventData> OnMouseMove;

      /// <summary>
      /// These let code in the assembly forward mouse data to subscribers of the public events.
      /// </summary>
      internal void RaiseMouseDown(MouseEventData data)
      {
         OnMouseDown?.Invoke(this, data);
      }

      internal void RaiseMouseUp(MouseEventData data)
      {
         OnMouseUp?.Invoke(this, data);
      }

      internal void RaiseMouseMove(MouseEventData data)
      {
         OnMouseMove?.Invoke(this, data);
      }
      #endregion
      public vtkCamera VtkCamera => _vtkcamera;

      internal vtkRenderWindow RenderWindow => _vtkControl.RenderWindow;
      private bool _suspendedDraw;
      public bool SuspendedDraw
      {
         get => _suspendedDraw;
         // Clearing the flag redraws at once, so that changes made while drawing was suspended
         // become visible.
         set
         {
            _suspendedDraw = value;
            if (!_suspendedDraw) Redraw();
         }
      }

      /// <summary>
      /// Removes every prop, including the colour bar and markers, and forgets the active render.
      /// Deform and GetBound then do nothing, or return null, until the next RenderResult.
      /// </summary>
      public void Clean()
      {
         _renderer?.RemoveAllViewProps();
         _actorLayout?.Clear();
         _activeRender = null;
      }

      public void UpdateResultStatusText(bool isCurrent)
      {
         if (_criticalResult != null)
         {
            // Before load _criticalResult is null and nothing happens. Otherwise the status update
            // and the redraw run together through TryInvoke.
            this.TryInvoke(() =>
            {
               _criticalResult.UpdateResultStatusText(isCurrent);
               this.Redraw();
            });
         }
      }

      public void RenderResult(ViewedResult viewedResult, bool isCurrentStatus)
      {
         Clean();
         // For any other view mode _activeRender stays null and only critical results are drawn.
         // This method does not redraw; callers call Redraw.
         if (viewedResult.ViewMode == ViewMode.Mesh)
         {
            _activeRender = _meshRender;
            _meshRender.Render(viewedResult.Group, ClipPlanes);
         }
         else if (viewedResult.ViewMode == ViewMode.Result)
         {
            _activeRender = _resultRender;
            _resultRender.Render(viewedResult, Scalar, ClipPlanes);
            _colorbarRender.Render(Scalar, viewedResult.Range, viewedResult.Variable);
         }
         else if (viewedResult.ViewMode == ViewMode.Geometry)
         {
            _activeRender = _geometryRender;
            _geometryRender.Render(viewedResult, ClipPlanes);
         }

         _criticalResult.Render(viewedResult.CriticalResults, isCurrentStatus);
         // Recomputes near and far planes from the newly added actors.
         _renderer.ResetCameraClippingRange();
      }

      public Box GetBound()
      {
         return _activeRender?.GetBound();
      }

      public void RenderNoResult()
      {
         Clean();
         _noResultRender.Render();
         Redraw();
      }

      private IRender _activeRender;

      public void Deform(double value, bool isStage)
      {
         // Ignored when nothing is rendered, including after RenderNoResult.
         if (_activeRender == null) return;
         _activeRender.Deform(value, isStage);
         Redraw();
      }

      /// <summary>
      /// The recorder is returned already started; the caller owns it from then on.
      /// </summary>
      public VideoRecorder StartRecordVideo(string filePath)
      {
         var r = new VideoRecorder(_renderer, filePath);
         r.Start();
         return r;
      }

      /// <summary>
      /// Camera.Scale equals VTK's parallel scale times 2 in parallel projection and times 1 in
      /// perspective. GetCamera multiplies by this value and SetCamera divides by it.
      /// </summary>
      private double ScaleRatio(vtkCamera cam)
      {
         if (cam.GetParallelProjection() == 0) return 1;
         return 2;
      }

      public Camera GetCamera()
      {
         var cam = _renderer.GetActiveCamera();
         var scale = cam.GetParallelScale();
         var dist = cam.GetDistance();
         // This is the view height at unit distance. Example: a 30° view angle gives 2·tan 15° ≈
         // 0.536. In perspective at distance 10, Scale is 5.36. In parallel with VTK scale 5,
         // Distance is about 9.33 and Scale is 10.
         var _2tanHalf = (2.0 * Math.Tan(cam.GetViewAngle() * Math.PI / 180.0 / 2.0));
         // Derives whichever of scale and distance the current projection does not define, so both
         // fields are always filled.
         if (cam.GetParallelProjection() == 0) scale = dist * _2tanHalf;
         else dist = scale / _2tanHalf; 

         return new Camera()
         {
            LookAt = cam.GetFocalPoint().ToPoint(),
            Location = cam.GetPosition().ToPoint(),
            Up = cam.GetViewUp().ToPoint(),
            Scale = scale * ScaleRatio(cam),
            Distance = dist,
            ViewAngle = cam.GetViewAngle(),
            IsOrthographic = cam.GetParallelProjection() != 0,
            ClipRange = cam.GetClippingRange()
         };
      }

      public void SetCamera(Camera camera)
      {
         _camera = camera;
         // The camera is stored even when not loaded or null; OnLoad applies the stored value.
         if (!_loaded || _camera == null) return;

         var cam = _renderer.GetActiveCamera();
         try
         {
            _updatingCamera = true;
            // The projection is switched first because ScaleRatio(cam) at 455 reads the mode it
            // has just set.
            if (camera.IsOrthographic && cam.GetParallelProjection() == 0) cam.ParallelProjectionOn();
            else if (!camera.IsOrthographic && cam.GetParallelProjection() != 0) cam.ParallelProjectionOff();

            var location = camera.Location.ToPnt();
            var focalPoint = camera.LookAt.ToPnt();
            if (camera.IsOrthographic)
            {
               // In orthographic mode the location is moved 1000 units further from the focal
               // point along the same line of sight.
               var dir = new OCgp_Vec(location, focalPoint).Normalized();
               location = location.Translated(dir.Multiplied(-1000));
            }

            cam.SetPosition(location.X(), location.Y(), location.Z());
            cam.SetFocalPoint(focalPoint.X(), focalPoint.Y(), focalPoint.Z());
            cam.SetViewUp(camera.Up.X, camera.Up.Y, camera.Up.Z);
            cam.SetParallelScale(camera.Scale / ScaleRatio(cam));
            cam.SetDistance(camera.Distance);
            cam.SetViewAngle(camera.ViewAngle);
            // Refits near and far planes to the new position.
            _renderer.ResetCameraClippingRange();
         }
         finally
         {
            _updatingCamera = false;
         }
         // When the control is visible, it redraws and raises OnCameraChanged once for the whole
         // update, since the per-setter events were suppressed.
         if (this.Visible)
         {
            Redraw();
            OnCameraChanged?.Invoke(this, null);
         }
      }

      public void Redraw()
      {
         // Nothing is rendered while drawing is suspended; setting SuspendedDraw to false triggers
         // the redraw.
         if (_suspendedDraw) return;
         _vtkControl?.RenderWindow?.Render();
      }



      /// <summary>
      /// Only the designer components container is disposed here before the base disposal.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // VtkResultViewer
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "VtkResultViewer";
         this.Size = new System.Drawing.Size(819, 518);
         this.ResumeLayout(false);
      }

      #endregion
   }

}
