/*
 * Applies the chosen Material to a picked solid or face. Begin first checks the licence limit on
 * distinct solid materials and stops before starting the tool when the limit is exceeded. The
 * feature class that gets created depends on the material's category and on whether the picked
 * topology is a face.
 */
using VelreNex;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Utils;
using SolviVia.Licensing.Facades;
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using Synevan.Data;
using System;
using System.ComponentModel;
using System.Linq;

namespace SolviVia.Drawing.Tools
{
    [DisplayName("Material")]
    [ScopeFilter(Scope.Solid)]
    public class AddSolidTool : AddFeatureTool
    {
        private Synevan.Shared.IServiceLocator _locator;
        private Stage _stage;
        private Synevan.Shared.IDialogSystem _dialogSystem;

        public AddSolidTool(Synevan.Shared.IServiceLocator locator)
            : base(locator)
        {
            // The active stage is captured once here, so Begin does not see later stage switches.
            _stage = locator.Resolve<Model.Interfaces.IProjectManager>().ActiveStage;
            _dialogSystem = locator.Resolve<Synevan.Shared.IDialogSystem>();
            _locator = locator;
        }


        public override void Begin()
        {
            Synevan.Shared.Utilities.Asserter.Equals(this.Material?.Category, EMaterialCategory.Solid);

            var selectedShapes = _selectionController.Selection.Select(i => i.Shape).ToList();

            // Counts the distinct Solid-category materials on unselected shapes plus this tool's
            // own. For example, other solids using A, A and B with Material C give 3, and with
            // Material A they give 2.
            var solidFeatures = _stage.Shapes.Except(selectedShapes)
                .SelectMany(s => s.Features)
                .OfType<D3Solid>()
                .Where(s => s.Material?.Category == EMaterialCategory.Solid)
                .Select(s => s.Material)
                .Concat(new[] { this.Material, })
                .Distinct()
                .Count();

            if (!Lix.CanAddSolid(solidFeatures))
            {
                _dialogSystem.ShowLicenseRestriction(Lix.DenyAddSolidMessage);
                // base.Begin is skipped, so the tool never starts.
                return;
            }

            base.Begin();
        }

        public Synevan.Data.Material Material { get; set; }

        protected override D3Feature CreateFeature(OCTopoDS_Shape topo, Shape shape)
        {
            EMaterialCategory cat = Material.Category;
            Type type = null;
            // Faces map the Shell, Panels, Plates and Solid categories to D3Shell, D3Panel,
            // D3Plate and D3ShearJoint. Other topology gets a D3Solid only for Solid or Plane
            // materials.
            if (topo.ShapeType() == OCTopAbs_ShapeEnum.FACE)
            {
                if (cat == EMaterialCategory.Shell)
                    type = typeof(D3Shell);
                else if (cat == EMaterialCategory.Panels)
                    type = typeof(D3Panel);
                else if (cat == EMaterialCategory.Plates)
                    type = typeof(D3Plate);
                else if (cat == EMaterialCategory.Solid)
                    type = typeof(D3ShearJoint);
            }
            else if (cat == EMaterialCategory.Solid || cat == EMaterialCategory.Plane)
            {
                type = typeof(D3Solid);
            }

            // Any other combination of topology and category creates no feature.
            if (type == null)
                return null;

            var feat = D3Substance.CreateSubstance<D3Substance>(type, shape, topo, Material);
            Synevan.Shared.Utilities.Asserter.NotNull(feat);

            return feat;
        }
    }
}
