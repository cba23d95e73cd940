/*
 * Creates a panel feature on a picked face. The material is the first entry of the project's
 * Panels material category, and each of the panel's two interfaces takes the material of the solid
 * found on that side among the active stage's shapes.
 */
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.ComponentModel;
using Synevan.Data;
using VelreNex;
using System.Linq;
using SolviVia.Common.Helpers;
using SolviVia.Common;
using System.Windows.Forms;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Extensions;

namespace SolviVia.Drawing.Tools
{
    [DisplayName("Panel")]
    [ScopeFilter(Scope.Face)]
    public class AddPanelTool : AddFeatureTool
    {


        public AddPanelTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {
        }


        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            MaterialLibrary matLib = _projectManager.GetMaterialsByCategory(EMaterialCategory.Panels);
            Material mat = null;
            if(matLib != null && matLib.Count > 0)
            {
                mat = matLib.First().Value;
            }
            // An empty or missing Panels library leaves mat null when it reaches this check.
            Synevan.Shared.Utilities.Asserter.NotNull(mat);
            var feature = new D3Panel(shape, topo, mat);

            // A side with no solid, or with something other than a D3Solid, gives that interface a
            // null material.
            feature.InterfacePlus.Material = (feature.SolidPlus(_projectManager.ActiveStage.Shapes) as D3Solid)?.Material;
            feature.InterfaceMinus.Material = (feature.SolidMinus(_projectManager.ActiveStage.Shapes) as D3Solid)?.Material;
            return feature;
        }
    }

}
