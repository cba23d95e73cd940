/*
 * Visual tied to a model Shape; it has a settable colour, shows in a Viewer3D, and has Destroy
 * plus IDisposable cleanup.
 */
using System;
using VelreNex;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Visuals
{
    public interface IShapeVisual : IVisual, IDisposable
    {
        Shape Shape { get; }

        void Display(Viewer3D viewer);

        void Destroy();

        G3Color Color { get; set; }
    }
}
