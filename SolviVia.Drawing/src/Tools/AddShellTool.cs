/*
 * Creates a shell feature on a picked face using ShellMaterial, which falls back to an entry of
 * the project's Shell material category while unset. The shell's orientation is converted from the
 * face topology's orientation, and its two interfaces take the materials of the solids on either
 * side in the active stage.
 */
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System;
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
    [DisplayName("Shell")]
    [ScopeFilter(Scope.Face)]
    public class AddShellTool : AddFeatureTool
    {
        /// <summary>
        /// Once set, by a caller or by the first CreateFeature call, it is reused for every later
        /// shell this tool creates.
        /// </summary>
        public Synevan.Data.Material ShellMaterial;

        public AddShellTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {
        }


        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            if (ShellMaterial == null)
            {
                var matLib = _projectManager.GetMaterialsByCategory(EMaterialCategory.Shell);
                this.ShellMaterial = matLib.FirstOrDefault().Value;
            }

            // A material assigned from outside must still belong to the Shell category.
            Synevan.Shared.Utilities.Asserter.Equals(this.ShellMaterial.Category, EMaterialCategory.Shell);
            Synevan.Shared.Utilities.Asserter.NotNull(ShellMaterial);
            var feature = new D3Shell(shape, topo, ShellMaterial)
            {
                Orientation = topo.Orientation().Convert()
            };

            feature.InterfacePlus.Material = (feature.SolidPlus(_projectManager.ActiveStage.Shapes) as D3Solid)?.Material;
            feature.InterfaceMinus.Material = (feature.SolidMinus(_projectManager.ActiveStage.Shapes) as D3Solid)?.Material;
            return feature;
        }
    }

}
