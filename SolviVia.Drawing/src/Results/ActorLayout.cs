/*
 * Keeps 2D overlay actors placed relative to the viewer's edges: each actor is stored with its
 * Layout and positioned when added, and every stored actor is repositioned from the cached host
 * size whenever the host is resized.
 */
using Kitware.VTK;
using Synevan.Shared.Extensions;
using SolviVia.Drawing.Controls;
using System;
using System.Collections.Generic;
using System.Windows;

namespace SolviVia.Drawing.Results {

  /// <summary>
  /// Store a layout setting of <see cref="vtkActor2D"/>.
  /// </summary>

  public class ActorLayout {

    private readonly VtkResultViewer _host;

    private Size _hsize;

    private Dictionary<vtkActor2D, Layout> _items = new Dictionary<vtkActor2D, Layout>();

    public ActorLayout( VtkResultViewer host ) {
      _host = host;
      _hsize = new Size( host.Width, host.Height );
      host.SizeChanged += Host_SizeChanged;
    }

    /// <summary>
    /// Tracking size changed event to update absolute position with fixed position.
    /// </summary>
    private void Host_SizeChanged( object sender, EventArgs e ) {
      _hsize = new Size( _host.Width, _host.Height );
      this.Layout();
    }

    /// <summary>
    /// Adding an actor again replaces its layout.
    /// </summary>
    public void Add( vtkActor2D actor, Layout layout ) {
      _items[ actor ] = layout;
      LayoutActor( actor, layout );
    }

    public void Remove( vtkActor2D actor ) {
      if ( !_items.ContainsKey( actor ) )
        return;
      _items.Remove( actor );
    }

    /// <summary>
    /// Layout all actors again by their layout
    /// </summary>
    private void Layout() {
      foreach ( var p in _items ) {
        this.LayoutActor( p.Key, p.Value );
      }
    }

    private void LayoutActor( vtkActor2D actor, Layout layout ) {
      // Positions are VTK display coordinates with the origin at the bottom left, so without Top
      // or VerticalMiddle y counts up from the bottom; later anchor checks override earlier ones.
      double x = layout.Position.X, y = layout.Position.Y;
      if ( layout.Anchor.IsSet( Anchor.Left ) )
        x = layout.Position.X;
      if ( layout.Anchor.IsSet( Anchor.Top ) ) {
        // E.g. host height 600, item height 50 and offset 10 give y = 540, putting the item's top
        // edge 10 below the top.
        y = _hsize.Height - layout.Size.Height - layout.Position.Y;
      }
      // E.g. host width 800, item width 200 and offset 0 give x = 300.
      if ( layout.Anchor.IsSet( Anchor.HorizontalCenter ) )
        x = ( _hsize ).Width / 2 - ( layout.Size.Width / 2 ) + layout.Position.X;
      if ( layout.Anchor.IsSet( Anchor.VerticalMiddle ) )
        y = ( _hsize.Height - layout.Size.Height ) / 2 + layout.Position.Y;
      actor.SetPosition( x, y );
    }

    internal void Clear() {
      _items.Clear();
    }
  }

  public class Layout {

    public Anchor Anchor {
      get;set;
    }

    public Point Position {
      get; set;
    }

    public Size Size {
      get; set;
    }

  }

}
