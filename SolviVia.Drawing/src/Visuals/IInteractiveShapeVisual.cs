/*
 * Shape visual that exposes its vertices, edges, faces and parts as visual elements. It keeps a
 * SelectMode flags value and can be hidden and shown again.
 */
using SolviVia.Drawing.Common;
using System.Collections.Generic;

namespace SolviVia.Drawing.Visuals
{
    public interface IInteractiveShapeVisual : IShapeVisual
    {
        IEnumerable<VisualVertex> Vertices { get; }

        IEnumerable<VisualEdge> Edges { get; }

        IEnumerable<VisualFace> Faces { get; }

        IEnumerable<VisualElement> Parts { get; }

        SelectMode SelectMode { get; set; }

        void Hide();

        void Show();
    }
}
