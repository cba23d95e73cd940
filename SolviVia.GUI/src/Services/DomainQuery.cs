/*
 * Finds the display colour of a mesh domain from the material on its shape. The shape mapper is
 * resolved again on each call for whichever stage is active at that moment, while the stage
 * holding the material is found by the given id.
 */
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Shared;
using SolviVia.Drawing.Results;
using SolviVia.Drawing;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using System;
using System.Linq;
using SolviVia.Drawing.Utils;
using Synevan.Shared.Extensions;
using SolviVia.Data;
using SolviVia.Model.Features;

namespace SolviVia.GUI.Services
{
    public class DomainQuery : IDomainQuery {
        private SolviVia.Model.Interfaces.IProjectManager _projectManager;
        private Func<ShapeMapper> _mapper;

        public DomainQuery(IServiceLocator locator) {
            this._projectManager = locator.Resolve<SolviVia.Model.Interfaces.IProjectManager>();
            this._mapper = () => locator.Resolve<ShapeMapper>(this._projectManager.ActiveStage);
        }

        public VtkColor GetColor(Guid stageId, int domainIndex, int level) {
            // Each First here throws when nothing matches: an unknown stage id, or a mapped shape
            // that is a partner of none of the stage's shapes.
            var stage = this._projectManager.ActiveProject.Stages.First(i => i.GUID == stageId);
            var topo = this._mapper().FindShape(level, domainIndex);
            var exact = stage.Shapes.First(i => i.Topo.IsPartner(topo));
            // Only the first substance feature counts; a shape with none gets the no-material
            // colour.
            var item = exact.FeaturesOf(topo).FirstOrDefault(i => i is D3Substance) as D3Substance;
            if (item == null) 
                return Consts.NoMaterialColor.VtkColor;

            return G3Color.From(item.Material).VtkColor;
        }
    }
}
