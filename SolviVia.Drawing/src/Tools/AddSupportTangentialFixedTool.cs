/*
 * Face tool in the Support category, limited by ParentSolidFilter, that places a D3Support whose Z
 * displacement alone is set to Support.
 */
using VelreNex;
using Synevan.Data;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.ComponentModel;

namespace SolviVia.Drawing.Tools
{
    [DisplayName("Tangential")]
    [ScopeFilter(Scope.Face)]
    [ToolCategory("Support")]
    [ParentSolidFilter]
    public class AddSupportTangentialFixedTool : AddFeatureTool
    {
        public AddSupportTangentialFixedTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {

        }

        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            // Only ZDisplacement is overridden; X and Y keep the D3Support defaults.
            return new D3Support(shape, topo)
            {
                ZDisplacement = new ValueOrEnum<EBCDisplacement>(1.0)
                { CurrentValue = EBCDisplacement.Support },
            };
        }
    }
}
