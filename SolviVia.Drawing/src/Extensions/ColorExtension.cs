using System;
using System.Drawing;
using VelreNex;
using Synevan.Data;
using Synevan.Shared.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Utils;
using G3Color = SolviVia.Drawing.Common.G3Color;

namespace SolviVia.Drawing.Extensions {
  public static class ColorExtension {

    /// <summary>
    /// To convert from OCC's color to .NETs Color.
    /// </summary>
    public static Color ToColor( this OCQuantity_Color qc ) {
      // Channels are scaled from 0 to 1 up to 0 to 255 and rounded, so 0.5 gives 128 rather than
      // 127.
      return Color.FromArgb( Convert.ToInt32( qc.Red() * 255 ), Convert.ToInt32( qc.Green() * 255 ), Convert.ToInt32( qc.Blue() * 255 ) );
    }

    /// <summary>
    /// Directly convert the built-in color to .NET color.
    /// </summary>
    public static Color ToColor( this OCQuantity_NameOfColor c ) {
      // The named colour is expanded to an RGB colour first, then converted.
      return new OCQuantity_Color( c ).ToColor();
    }

    /// <summary>
    /// To convert from .NET color to OCC's
    /// </summary>
    public static OCQuantity_Color ToOccColor( this Color c ) {
      // Channels are divided by 255 into the 0 to 1 range that OCC RGB colours use.
      return new OCQuantity_Color( ( double )( c.R / 255.0 ), ( double )( c.G / 255.0 ), ( double )( c.B / 255.0 ), OCQuantity_TypeOfColor.OCQuantity_TOC_RGB );
    }

    public static OCQuantity_Color ToOccColor( this ARGB c ) {
      return new OCQuantity_Color( ( double )( c.R / 255.0 ), ( double )( c.G / 255.0 ), ( double )( c.B / 255.0 ), OCQuantity_TypeOfColor.OCQuantity_TOC_RGB );
    }

    public static Color ToColor( this ARGB c ) {
      // Alpha is dropped; the result is always opaque.
      return Color.FromArgb( c.R, c.G, c.B );
    }

    /// <summary>
    /// Lighten the color with lightness value between 0 and 1.0.
    /// </summary>
    private static G3Color Lighten( this G3Color color, double lightness ) {
      double ret_r = color.R;
      double ret_g = color.G;
      double ret_b = color.B;
      double ret_t = color.A;
      if ( lightness < 0 ) {
        lightness = (1 + lightness);
        ret_r *= lightness;
        ret_g *= lightness;
        ret_b *= lightness;
      } else {
        // With lightness 0.5, a channel of 100 becomes (255-100)*0.5+100 = 177.5, truncated to 177
        // by the byte cast.
        ret_r = (255 - ret_r) * lightness + ret_r;
        ret_g = (255 - ret_g) * lightness + ret_g;
        ret_b = (255 - ret_b) * lightness + ret_b;
      }
      return G3Color.From( ( byte )ret_t, ( byte )ret_r, ( byte )ret_g, ( byte )ret_b );
    }

    /// <summary>
    /// To create a highlight of color indicated the item has been selected.
    /// </summary>
    public static G3Color ComputeSelectionColor( this G3Color color ) {
      // Colourless items cannot be lightened meaningfully, so they get the fixed selection colour
      // instead.
      if ( color == Consts.NoMaterialColor )
        return Consts.SelectionColor;
      return Lighten( color, Consts.SelectedColorLightness );
    }
  }
}
