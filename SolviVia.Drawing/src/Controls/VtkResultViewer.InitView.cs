/*
 * Builds the result viewer's rendering setup once: a renderer attached to the control's window, a
 * custom interactor style, a handler on the active camera's changes, and the helper renderers for
 * layout, screenshots, mesh, geometry, results, colour bar and messages, each given the viewer
 * itself.
 */
using Kitware.VTK;
using SolviVia.Drawing.Results;

namespace SolviVia.Drawing.Controls
{
   public partial class VtkResultViewer
   {
      /// <summary>
      /// Sets up the renderer, the interaction style, the camera watch and the renders once the control is loaded.
      /// </summary>
      private void InitView()
      {
         _renderer = vtkRenderer.New();
         _vtkControl.RenderWindow.AddRenderer(_renderer);

         _style = new vtkCustomInteractorStyle(this);
         Interactor.SetInteractorStyle(_style);

         _vtkcamera = _renderer.GetActiveCamera();
         _vtkcamera.ModifiedEvt += Cam_ModifiedEvt;

         _actorLayout = new ActorLayout(this);
         _screenshot = new Screenshot(this, _logger);
         _meshRender = new MeshRender(this);
         _geometryRender = new GeometryRender(this, _domainQuery);
         _resultRender = new ResultRender(this);
         // Takes _resultRender, so it has to come after the line that creates it.
         _colorbarRender = new ColorBarRender(this, _resultRender, _scalarRender);
         _criticalResult = new CriticalResultRender(this, _textRender);
         _noResultRender = new NoResultRender(this, _textRender);

         // Runs last, once the renderer it works on exists.
         RefreshBackground();
      }
   }
}
