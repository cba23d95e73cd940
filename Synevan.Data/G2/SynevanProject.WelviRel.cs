using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Shapes;
using Synevan.Shared;

namespace Synevan.Data
{
    public partial class SynevanProject
    {
        /// <summary>
        /// The project open in the desktop program; null when none is open
        /// </summary>
        public static SynevanProject Current { get; set; }

        /// <summary>
        /// Where the desktop program traces its user actions
        /// </summary>
        public static ITracer Tracer { get; set; }

        /// <summary>
        /// Whether the project changed since it was last opened or saved
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// The drawing area of the project's stages
        /// </summary>
        public Rect Boundaries { get; set; }

        /// <summary>
        /// The spacing of the design grid, in model units
        /// </summary>
        public double GridSpacing { get; set; } = 1.0;

        /// <summary>
        /// The materials of the project by ID
        /// </summary>
        public Dictionary<int, Material> Materials { get; } = new Dictionary<int, Material>();

        /// <summary>
        /// Traces the stages of the project with their run flags
        /// </summary>
        public void TraceStages()
        {
            Tracer?.Trace("Stages", string.Join(";", Stages.Select(s => s.Name + ":" + s.RunFlag)));
        }

        /// <summary>
        /// The number of decimals results are shown with
        /// </summary>
        public RangedValue DigitsResults { get; } = new RangedValue(3, 0, 15);

        /// <summary>
        /// Raised (with the material as sender) when a material is added to the project
        /// </summary>
        public event EventHandler MaterialCreated;

        /// <summary>
        /// Adds the material under the next free ID and tells the MaterialCreated handlers
        /// </summary>
        public void AddMaterial(Material material)
        {
            material.ID = Materials.Keys.DefaultIfEmpty(0).Max() + 1;
            Materials[material.ID] = material;
            MaterialCreated?.Invoke(material, EventArgs.Empty);
        }

        /// <summary>
        /// The stages whose model has a feature made of the material
        /// </summary>
        public IEnumerable<Stage> SearchMaterialReferences(Material material)
        {
            return Stages.Where(stage => stage.Data.Nodes.Cast<SynevanShape>().Concat(stage.Data.Edges).Concat(stage.Data.Faces)
                .SelectMany(shape => shape.Features.Values)
                .Any(feature => feature.GetType().GetProperties()
                    .Any(p => p.PropertyType == typeof(Material) && p.GetIndexParameters().Length == 0 && p.GetValue(feature, null) == material))).ToList();
        }
    }
}
