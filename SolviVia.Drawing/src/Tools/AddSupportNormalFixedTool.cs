/*
 * Face tool in the Support category, limited by ParentSolidFilter, that places a D3Support whose X
 * and Y displacements are set to Support.
 */
using VelreNex;
using Synevan.Data;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.ComponentModel;

namespace SolviVia.Drawing.Tools
{
    [DisplayName("Normal")]
    [ScopeFilter(Scope.Face)]
    [ToolCategory("Support")]
    [ParentSolidFilter]
    public class AddSupportNormalFixedTool : AddFeatureTool
    {
        public AddSupportNormalFixedTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {

        }

        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            // Both overrides are built from 1.0 with CurrentValue set to Support. ZDisplacement
            // keeps whatever default D3Support gives it.
            return new D3Support(shape, topo)
            {
                XDisplacement = new ValueOrEnum<EBCDisplacement>(1.0)
                { CurrentValue = EBCDisplacement.Support },

                YDisplacement = new ValueOrEnum<EBCDisplacement>(1.0)
                { CurrentValue = EBCDisplacement.Support },
            };
        }
    }
}
