using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Visuals;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Visuals
{
    /// <summary>
    /// Defines the methods & functions on a feature visual
    /// </summary>
    public interface IFeatureVisual
    {
        void Render(double scale);

        D3Feature Feature { get; }

        bool Selected { get; set; }

        void Erase();
    }
}
