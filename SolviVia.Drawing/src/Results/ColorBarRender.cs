/*
 * Shows the result color legend as a draggable image overlay: each Render call removes the
 * previous legend actor, has the scalar render build a bitmap from colors, range and variable, and
 * places a new image actor through the viewer's layout.
 */
using System.Drawing;
using Kitware.VTK;
using Synevan.Data;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Results;


namespace SolviVia.Drawing.Results {
  public class ColorBarRender {

    private VtkResultViewer _viewer;

    private ResultRender _resultRender;

    private IScalarRender _bitmapBuilder;

    private vtkActor2D _actor;

    public ColorBarRender( VtkResultViewer viewer, ResultRender resultRender, IScalarRender builder ) {
      _bitmapBuilder = builder;
      _viewer = viewer;
      _resultRender = resultRender;
    }

    internal void Render( G3Color[] scalar, ResultRange range, G3ResultVariable variable ) {
      _viewer.RemoveActor( _actor );
      var bitmap = _bitmapBuilder.SetScalar( scalar ).SetVariable( variable ).SetRange( range ).Build();
      var image = vtkImageData.FromImage( bitmap );
      var imageMapper = vtkImageMapper.New();
      // Window 255 and level 127.5 map pixel values 0–255 straight to display intensity.
      imageMapper.SetInput( image ); imageMapper.SetColorWindow( 255 ); imageMapper.SetColorLevel( ( double )127.5 );
      _actor = vtkActor2D.New();
      _actor.SetMapper( imageMapper ); _actor.SetDragable( 1 );
      // Anchored top-left with a 10-pixel offset; the bitmap size is passed so the top anchor can
      // be computed.
      _viewer.AddActor( _actor, new Layout() { Anchor = Anchor.Top | Anchor.Left, Position = new System.Windows.Point( 10, 10 ), Size = new System.Windows.Size( bitmap.Width, bitmap.Height ) } );
      bitmap.Dispose();
    }

  }
}
