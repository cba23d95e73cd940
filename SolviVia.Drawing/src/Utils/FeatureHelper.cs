/*
 * Carries the features of an old shape over to a new one by finding, for each feature's sub-shape,
 * the matching sub-shape in the new topology and cloning the feature onto it. Matching is done by
 * index in the topology maps, by identity or an element map, by origin part maps, or by partner
 * sub-shapes, depending on the method. FeatureMigrationItem pairs an old feature with its clone.
 */
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Tools;
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using Synevan;
using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace SolviVia.Drawing.Utils
{
    public class FeatureHelper
    {
        /// <summary>
        /// Matches by position: a feature on, say, face index 3 of the origin map goes to face 3 of
        /// the target map, so it relies on both topologies listing their sub-shapes in the same
        /// order.
        /// </summary>
        public static D3Feature[] MigrateFeatures(Shape origin, Shape target)
        {
            var fs = origin.Features;

            var oMap = origin.Topo.Map();
            var nMap = target.Topo.Map();

            var result = new List<D3Feature>();

            foreach (var f in fs)
            {
                var id = oMap.GetIndex(f.Topo);
                var n = nMap.GetItem(f.Topo.ShapeType(), id);

                result.Add(f.Clone(target, n));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Tries an identical sub-shape in the new shape first, then the element-map entry for the
        /// old sub-shape and its new item; features with neither match are dropped, and First
        /// throws if the element map has no entry.
        /// </summary>
        public static D3Feature[] MapFeature(PairShapeMap map)
        {
            var result = new List<D3Feature>();

            foreach (var f in map.OldItem.Features)
            {
                var type = f.Topo.ShapeType();

                var parts = map.NewItem.Topo.GetParts(type).ToArray();

                var item = f.Topo;

                var fn = parts.FirstOrDefault(i => i.IsIdentical(item));

                if (fn != null)
                {
                    result.Add(f.Clone(map.NewItem, fn));
                    continue;
                }

                var mi = map.ElementMap[type].First(i => i.OldItem.IsIdentical(item));

                fn = parts.FirstOrDefault(i => i.IsIdentical(mi.NewItem));

                if (fn != null)
                {
                    result.Add(f.Clone(map.NewItem, fn));
                }
            }

            return result.ToArray();
        }


        /// <summary>
        /// Collects the features of all origins; with none it returns an empty array at once.
        /// </summary>
        public static FeatureMigrationItem[] MigrateFeatureFromOrigin(OriginShapeMap map)
        {
            var fs = map.Origins.SelectMany(i => i.Features).ToArray();

            if (fs.Length == 0) return new FeatureMigrationItem[0];

            var items = new List<FeatureMigrationItem>();

            foreach (var type in map.PartMap.Keys)
            {
                // Only shape types present in PartMap are considered, so features of other types
                // are not migrated.
                var part = fs.Where(f => f.Topo.ShapeType() == type).ToArray();
                if (part.IsNullOrEmpty()) continue;

                var pMaps = map.PartMap[type];

                for (var index = 0; index < pMaps.Length; index++)
                {
                    var pMap = pMaps[index];

                    // find the features that should be migrated from the origin part
                    items.AddRange(part
                        .Where(p => pMap.Origins.Exists(i => i.IsSame(p.Topo)))
                        .Select(f => new FeatureMigrationItem(f, f.Clone(map.Object, pMap.Object))));
                }
            }

            return items.ToArray();
        }

        public static D3Feature[] MigrateFeatureFromPart(OCTopoDS_Shape fromPart, Shape fromShape, Shape toShape)
        {
            // Takes only the features whose sub-shape lies inside fromPart.
            var fs = fromShape.Features.Where(feature => fromPart.Contains(feature.Topo)).Distinct().ToList();

            // Candidates are all sub-shapes of toShape; a feature needs one of the same type that
            // is a partner, or it is dropped.
            var parts = toShape.Topo.GetParts(OCTopAbs_ShapeEnum.SHAPE).ToArray();

            var new_fs = fs.Select(feature => new
                {
                    feature,
                    newTopo = parts.FirstOrDefault(p => p.ShapeType() == feature.Topo.ShapeType() && p.IsPartner(feature.Topo))
                })
                .Where(a => a.newTopo != null)
                .Select(a => a.feature.Clone(toShape, a.newTopo))
                .ToArray();

            return new_fs;
        }
    }

    public class FeatureMigrationItem
    {
        public FeatureMigrationItem(D3Feature old, D3Feature @new)
        {
            OldFeature = old;
            NewFeature = @new;
        }

        public D3Feature OldFeature { get; }

        public D3Feature NewFeature { get; }

        /// <summary>
        /// Keeps the old feature and clones the new one again onto the given shape and part.
        /// </summary>
        internal FeatureMigrationItem Clone(Shape shape, OCTopoDS_Shape part)
        {
            return new FeatureMigrationItem(this.OldFeature, this.NewFeature.Clone(shape, part));
        }
    }
}
