/*
 * Face tool in the Support category, limited by ParentSolidFilter, that places a D3Support with
 * its default settings on each picked face.
 */
using VelreNex;
using Synevan.Data;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.ComponentModel;

namespace SolviVia.Drawing.Tools
{
    [DisplayName("Full")]
    [ScopeFilter(Scope.Face)]
    [ToolCategory("Support")]
    [ParentSolidFilter]
    public class AddSupportFullyFixedTool : AddFeatureTool
    {
        public AddSupportFullyFixedTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {

        }

        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            // No displacement component is overridden, unlike the normal and tangential support
            // tools.
            return new D3Support(shape, topo);
        }
    }
}
