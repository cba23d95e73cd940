using Synevan.Common.Extensions;
using VelreNex;
using SolviVia.Drawing.Utils;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Geometry;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using SolviVia.Common.Extensions;
using Synevan;
using SolviVia.Drawing.Extensions;
using System.Linq;
using SolviVia.Model.Features;
using System.Reflection;

namespace SolviVia.Drawing.Tools
{
    public class Partitioner
    {
        // Helper that pairs a shape with one of its parts
        private class PartItem
        {
            public Shape Shape { get; set; }

            public OCTopoDS_Shape Part { get; set; }
        }

        public ITracer Tracer { get; set; }

        /// <summary>
        /// When setting up the partitioner it is possible to set an explicit stage
        /// Otherwise the stage of the source shape is used
        /// For example, cutting a "temporary" soil, will default to the soil's stage not the temporary one
        /// For such edge cases then it pays to be more explicit and this is the way
        /// </summary>
        public Stage TargetStage { get; set; }

        /// <summary>
        /// When set, a failed operation does not throw
        /// </summary>
        public bool IgnoreErrors { get; set; }

        public Partitioner()
        {

        }

        public ShapeChangeSet Cut(IEnumerable<Shape> shapes, Shape cutShape)
        {
            // An empty input gives null, not an empty change set, so callers must check for null.
            if (shapes.Count() < 1)
                return null;

            var stage = GetTargetStage(cutShape);
            // Each shape is cut on its own so the Modified history of each operation maps only
            // that shape's pieces.
            return ShapeChangeSet.From(shapes.Select((shape) =>
            {
                var op = new OCBOPAlgo_BOP();
                op.SetRunParallel(true);
                op.SetOperation(OCBOPAlgo_Operation.BOPAlgo_CUT);
                op.AddArgument(shape.Topo);
                op.AddTool(cutShape.Topo);
                op.Perform();
                // With IgnoreErrors set, whatever op.Shape() holds after a failure is still turned
                // into shapes.
                if (!IgnoreErrors && op.ErrorStatus() != 0)
                    throw new ArgumentException(Localizer.Tr("Cut operation failed with error {0}", op.ErrorStatus()));
                
                // Make stage shapes
                var newShapes = ToStageShapes(op.Shape(), stage);

                // Partition for features
                return MergeFeatures(new Shape[] { shape }, newShapes, (s) => op.Modified(s).ToArray());
            }));
        }

        public ShapeChangeSet Join(IEnumerable<Shape> shapes, Shape joinShape)
        {
            var shapesList = shapes.ToList();
            if (shapesList.Count < 1)
                return null;

            var op = new OCBOPAlgo_BOP();
            op.SetRunParallel(true);
            op.SetOperation(OCBOPAlgo_Operation.BOPAlgo_FUSE);
            foreach (var shape in shapesList)
                op.AddArgument(shape.Topo);
            op.AddTool(joinShape.Topo);
            op.Perform();

            if (!IgnoreErrors && op.ErrorStatus() != 0)
                throw new ArgumentException(Localizer.Tr("Join operation failed with error {0}", op.ErrorStatus()));

            // Attempt to unify
            var unify = new OCShapeUpgrade_UnifySameDomain(op.Shape(), true, true);
            unify.Build();
            var newShapes = ToStageShapes(unify.Shape(), GetTargetStage(joinShape));
            
            // The join tool is reported as an old shape too, so the caller removes it along with
            // the arguments. Features are not carried over on this path.
            shapesList.Add(joinShape);
            return new ShapeChangeSet()
            {
                NewShapes = newShapes,
                OldShapes = shapesList
            };
        }

        public ShapeChangeSet Partition(IEnumerable<Shape> shapes)
        {
            // A partition needs at least two shapes to split each other; fewer gives null.
            if (shapes.Count() < 2)
                return null;

            var op = new OCBOPAlgo_Builder();
            op.SetRunParallel(true);
            foreach (var arg in shapes)
                op.AddArgument(arg.Topo);
            op.Perform();

            if (!IgnoreErrors && op.ErrorStatus() != 0)
                throw new ArgumentException(Localizer.Tr("Partition operation failed with error {0}", op.ErrorStatus()));

            // We know the stage
            var result = ToStageShapes(op.Shape(), GetTargetStage(shapes.First()));

            // Keys the old shapes to their pieces through the builder's own Modified history, so
            // it must be called on this op after Perform and before op is discarded.
            return MergeFeatures(shapes, result, (s) => op.Modified(s).ToArray());
        }

        /// <summary>
        /// Method maps features between old and new shapes using mapping between source and result of modification
        /// </summary>
        /// <param name="oldShapes"></param>
        /// <param name="newShapes"></param>
        /// <param name="modified"></param>
        /// <returns></returns>
        private ShapeChangeSet MergeFeatures(IEnumerable<Shape> oldShapes, IEnumerable<Shape> newShapes, Func<OCTopoDS_Shape, OCTopoDS_Shape[]> modified)
        {
            // Map old shapes to new shapes
            // 1) If for a given new shape the old one can be isolated e.g. fuse/join
            // 2) We build multiple maps for all types e.g. faces of the new shape to faces of the old shape
            var map = BuildPartitionMap(oldShapes, newShapes, modified);
            var features = new List<FeatureMigrationItem>();
            var toRemove = new List<OriginShapeMap>();

            // Caching for optimization
            var cache = new Dictionary<OCTopAbs_ShapeEnum, List<PartItem>>();
            // Parts are listed once per shape type, since every entry in the map may ask for the
            // same type again.
            Func<OCTopAbs_ShapeEnum, List<PartItem>> getNewParts = (t) =>
            {
                if (cache.ContainsKey(t))
                    return cache[t];

                var items = newShapes.SelectMany((i) => i.Topo.GetParts(t).Select((j) => new PartItem()
                {
                    Shape = i,
                    Part = j
                })).ToList();
                cache[t] = items;
                return items;
            };

            // New shapes with no origin carry no features to migrate, but they still stay in the
            // map and are returned.
            foreach (var part in map.Where((i) => i.Origins.Length > 0))
            {
                var ptopo = part.Object.Topo;
                var type = ptopo.ShapeType();
                // See if we can identify a part
                var duplicate = getNewParts(type)
                    .Where((i) => i.Shape != part.Object)
                    .Where((i) => i.Part.IsPartner(ptopo))
                    .FirstOrDefault();

                var migrationItems = FeatureHelper.MigrateFeatureFromOrigin(part);
                if (duplicate != null)
                {
                    // Rebinds each migrated feature to the matching child of the other new shape,
                    // found by IsPartner; First throws if that shape has no partner child, so the
                    // duplicate part must share subshapes with the feature geometry.
                    migrationItems = migrationItems.Select((i) => i.Clone(duplicate.Shape, duplicate.Part.Children(true).First((j) => j.IsPartner(i.NewFeature.Topo)))).ToArray();

                    // Special case: Remove the old shape from the map finally
                    toRemove.Add(part);

                    // Also special case: change orientation of the new part
                    duplicate.Part.Orientation(part.Object.Topo.Orientation());
                }

   
                features.AddRange(migrationItems);
            }

            // Finalize cleanup
            toRemove.Each((r) => map.Remove(r));

            // Partition now handles hiding
            foreach (var shape in map)
            {
                // A piece is shown if any of its origins was shown, and hidden only when every
                // origin was hidden; with no origins IsHidden is left as it was.
                var anyHidden = shape.Origins.Any((h) => h.IsHidden);
                if (shape.Origins.Any((h) => !h.IsHidden))
                    shape.Object.IsHidden = false;
                else if (anyHidden)
                    shape.Object.IsHidden = true;
            }

            // Remove dups
            features = features.DistinctBy((i, j) => i.OldFeature.ObjId == j.OldFeature.ObjId && i.NewFeature.Topo.IsPartner(j.NewFeature.Topo)).ToList();

            // Exclusive groups are handled as a post-process to avoid duplicates
            var primary = oldShapes.Last();
            var dups = SimpleIdIndexer<FeatureMigrationItem>
                .From(features, (i, j) => i.NewFeature.Topo.IsPartner(j.NewFeature.Topo))
                .Group();
            var remove = new List<FeatureMigrationItem>();
            foreach (var dup in dups)
            {
                if (dup.Count() == 1)
                    continue;
                
                // See if we should keep one by comparing "join" e.g. one can override the other
                var groups = SimpleIdIndexer<FeatureMigrationItem>.From(dup, (m, n) =>
                {
                    if (m.NewFeature.GetType() == n.NewFeature.GetType())
                        return true;
                    var left = m.NewFeature.GetType().GetCustomAttributes<ExclusiveGroupAttribute>().Select((x) => x.Name).ToList();
                    var right = n.NewFeature.GetType().GetCustomAttributes<ExclusiveGroupAttribute>().Select((x) => x.Name).ToList();
                    return left.Join(right, (x) => x, (y) => y, (x, y) => x).Any();
                }).Group();
                
                foreach (var group in groups)
                {
                    // Filter
                    var gd = group.ToList();
                    // The last old shape wins the group when one of its features is present; for
                    // Partition that is the last shape passed in, for Cut it is the only one.
                    var keep = gd.FirstOrDefault((k) => k.OldFeature.Shape == primary);
                    if (keep == null)
                        keep = group.First();
                    gd.Remove(keep);

                    // Mark the other items for removal
                    remove.AddRange(gd);
                }
            }

            foreach (var item in remove)
                features.Remove(item);

            Tracer?.Trace($"Merging features: {oldShapes.Count()} old, {newShapes.Count()} new, {features.Count} features");
            return new ShapeChangeSet()
            {
                NewShapes = map.Select((i) => i.Object).ToList(),
                NewFeatures = features.Select((f) => f.NewFeature).ToList(),
                OldShapes = oldShapes
            };
        }

        /// <summary>
        /// Method builds the most detailed mapping between an old set of shapes to a new set
        /// Useful for mapping features (for example incidents) from old geometry to new geometry
        /// </summary>
        /// <param name="oldShapes"></param>
        /// <param name="newShapes"></param>
        /// <param name="modified"></param>
        /// <returns></returns>
        private List<OriginShapeMap> BuildPartitionMap(IEnumerable<Shape> oldShapes, IEnumerable<Shape> newShapes, Func<OCTopoDS_Shape, OCTopoDS_Shape[]> modified)
        {
            // Map shapes to one-or-more old shapes
            var map = oldShapes
                .SelectMany((i) =>
                {
                    // A new shape that is a partner of an old one came through the operation
                    // unchanged and maps to that origin alone; otherwise its origins come from the
                    // Modified history.
                    var direct = newShapes.FirstOrDefault((r) => r.Topo.IsPartner(i.Topo));
                    if (direct != null)
                        return new[] { new { Shape = direct, Origin = i } };
                    // First throws when a modified result is not among the new shapes, so the new
                    // shapes must cover every result the history reports.
                    return modified(i.Topo).Select((j) => new { Shape = newShapes.First((k) => k.Topo.IsPartner(j)), Origin = i });
                })
                .GroupBy((i) => i.Shape)
                .Select((i) => new OriginShapeMap()
                {
                    Object = i.Key,
                    Origins = i.Select((j) => j.Origin).ToArray()
                })
                .ToList();

            // Particular interest in matching parts and faces where some may not have been modified, see Partition for example
            foreach (var entry in map)
            {
                foreach (var kind in Enum.GetValues(typeof(EShapeKind)))
                {
                    var type = ((EShapeKind) kind).ResolveType();
                    entry.PartMap[type] = BuildTopoMap(entry, type, modified);
                }
            }

            return map;
        }

        private OriginMap<OCTopoDS_Shape>[] BuildTopoMap(OriginShapeMap shape, OCTopAbs_ShapeEnum type, Func<OCTopoDS_Shape, OCTopoDS_Shape[]> modified)
        {
            // Parts of the resulting shape
            var shapeParts = shape.Object.Topo.GetParts(type).ToArray();

            // Here some new children belong to Origin i.e. unmodified by operation
            // Modified children can appear in multiple origins which makes this hard
            return shape.Origins
                .SelectMany((o) => o.Topo.GetParts(type))
                // Select all origin parts for the given result part
                .SelectMany((i) =>
                {
                    // An origin part that survived unchanged is matched by IsPartner; a changed
                    // one is matched through the modified history with IsSame, which also compares
                    // orientation.
                    var match = shapeParts.FirstOrDefault((p) => p.IsPartner(i));
                    if (match != null)
                        return new[] { new { Origin = match, Result = i } };
                    return modified(i)
                        .Select((j) => new { Origin = shapeParts.FirstOrDefault((p) => p.IsSame(j)), Result = i } );
                })
                .Where((p) => p.Origin != null)
                .GroupBy((i) => i.Origin)
                .Select((i) => new OriginMap<OCTopoDS_Shape>()
                {
                    Object = i.Key,
                    Origins = i.Select((j) => j.Result).ToArray()
                })
                .ToArray();
        }

        /// <summary>
        /// TargetStage takes priority over the source's stage; with neither, the result is null.
        /// </summary>
        private SolviVia.Model.Stage GetTargetStage(SolviVia.Model.Geometry.Shape source = null)
        {
            var stage = TargetStage;
            if (stage == null)
            {
                if (source == null)
                    return null;
                stage = source.Stage;
            }
            return stage;
        }

        private List<Shape> ToStageShapes(OCTopoDS_Shape occShape, SolviVia.Model.Stage stage)
        {
            // Each part of the result compound becomes its own Shape in the given stage.
            return occShape.ToCompoundParts()
               .Select((s) => s.ToShape(stage))
               .ToList();
        }
    }
}
