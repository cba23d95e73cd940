/*
 * Marks a shear joint by restyling visual elements that already exist instead of adding shapes.
 * Faces get the material color as an immediate color. Edges get a dashed line style, 4 thick, in
 * the material color. Related elements are queried once, in the constructor, so later elements are
 * not touched.
 */
namespace SolviVia.Drawing.Visuals
{
    using VelreNex;
    using Common;
    using Controllers;
    using Model.Features;    
    using Synevan.Common.Extensions;

    public class ShearJointVisual : IFeatureVisual
    {
        private readonly VisualShapeRender _render;
        private readonly D3ShearJoint _shearJoint;
        private readonly LineStyle _lineStyle;
        private VisualElement[] _related;

        public ShearJointVisual(VisualShapeRender render, D3ShearJoint shearJoint)
        {
            _render = render;
            _shearJoint = shearJoint;
            // Erase removes this same instance, so it must stay unchanged for the style to come
            // off.
            _lineStyle = new LineStyle { Color = G3Color.From(_shearJoint.Material), Kind = LineKind.Dash, Thickness = 4 };
            _related = FacetVisual.QueryRelatedElements(this._render, _shearJoint);
        }

        public D3Feature Feature => _shearJoint;

        public bool Selected { get; set; }

        public void Render(double scale)
        {
            var matColor = G3Color.From(_shearJoint.Material);
            foreach (var rel in _related)
            {
                if (rel is VisualFace)
                {
                    rel.As<VisualFace>(true).ImmediateColor = matColor;
                }
                else if (rel is VisualEdge)
                {
                    rel.As<VisualEdge>(true).AddStyle(_lineStyle);
                }
            }
        }

        public void Erase()
        {
            foreach (var rel in _related)
            {
                if (rel is VisualFace)
                {
                    // Null clears the override that Render set.
                    rel.As<VisualFace>(true).ImmediateColor = null;
                }
                else if (rel is VisualEdge)
                {
                    rel.As<VisualEdge>(true).RemoveStyle(_lineStyle);
                }
            }
        }
    }
}
