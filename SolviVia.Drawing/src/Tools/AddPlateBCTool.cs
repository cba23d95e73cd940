/*
 * Edge-scoped tool in the Support category that turns each picked edge into a D3PlateBC feature.
 */
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.ComponentModel;
using Synevan.Data;
using VelreNex;
using SolviVia.Common.Helpers;
using SolviVia.Common;
using System.Windows.Forms;

namespace SolviVia.Drawing.Tools
{
    [DisplayName("Plate BC")]
    [ScopeFilter(Scope.Edge)]
    [ToolCategory("Support")]
    public class AddPlateBCTool : AddFeatureTool
    {


        public AddPlateBCTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {
        }


        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            // Null is passed as the third constructor argument, and no other properties are set.
            return new D3PlateBC(shape, topo, null);
        }
    }

}
