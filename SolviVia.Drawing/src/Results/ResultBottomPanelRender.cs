/*
 * Base for panels shown as an image at the bottom of the result viewer: subclasses can draw text
 * through TextRender and pass the finished bitmap to RenderBitmap, which replaces the previous
 * panel actor.
 */
using Kitware.VTK;
using SolviVia.Drawing.Controls;
using System.Drawing;

namespace SolviVia.Drawing.Results {
  public abstract class ResultBottomPanelRender {

    private readonly VtkResultViewer _viewer;

    private vtkActor2D _actor;

    private ITextRender _textRender;

    protected ITextRender TextRender {
      get {
        return _textRender;
      }
    }

    public ResultBottomPanelRender( VtkResultViewer viewer, ITextRender textRender ) {
      _viewer = viewer;
      _textRender = textRender;
    }

    protected void RenderBitmap( Bitmap bitmap ) {
      //create a image source.
      _viewer.RemoveActor( _actor );
      var image = vtkImageData.FromImage( bitmap );
      // using a imagemapper to sweep it.
      var imageMapper = vtkImageMapper.New();
      imageMapper.SetInput( image ); imageMapper.SetColorWindow( 255 ); imageMapper.SetColorLevel( ( double )127.5 );
      _viewer.RemoveActor( _actor );
      _actor = vtkActor2D.New();
      _actor.SetMapper( imageMapper );
      // Bottom-anchored and horizontally centered, 10 pixels up; the bitmap is disposed right
      // after its size is read here.
      _viewer.AddActor( _actor, new Layout() { Size = new System.Windows.Size( bitmap.Width, bitmap.Height ), Position = new System.Windows.Point( 0, 10 ), Anchor = Anchor.Bottom | Anchor.HorizontalCenter } );
      bitmap.Dispose();
    }

  }
}
