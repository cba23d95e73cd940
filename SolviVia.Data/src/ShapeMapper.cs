using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Shared.Utilities;
using SolviVia.Common.Extensions;
using SolviVia.Model;
using SolviVia.Model.Interfaces;

namespace SolviVia.Data
{
    /// <summary>
    /// Mapping shape ID in serialization/deserialization process
    /// </summary>
    public class ShapeMapper : ITopoMapper
    {
        /// <summary>
        /// When true, sub-shapes must match exactly (IsIdentical); when false, IsPartner is enough,
        /// so orientation is ignored.
        /// </summary>
        private readonly bool _checkIdentical;

        /// <summary>
        /// Gets or sets if this mapper is enabled
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Per shape kind, the unique sub-shapes and their IDs; rebuilt by each Map call.
        /// </summary>
        private Dictionary<EShapeKind, IdContainer[]> _containers = new Dictionary<EShapeKind, IdContainer[]>();
        /// <summary>
        /// Only used with the identical check: remembers shapes already looked up so a partner of a
        /// known shape reuses its ID without another search.
        /// </summary>
        private Dictionary<EShapeKind, List<IdContainer>> _cache = new Dictionary<EShapeKind, List<IdContainer>>();

        public ShapeMapper(bool checkIdentical = false)
        {
            _checkIdentical = checkIdentical;
        }

        /// <summary>
        /// Map all shapes in a stage
        /// </summary>
        /// <param name="stage">The stage with shape</param>
        public void Map(Stage stage)
        {
            if (!Enabled)
                return;

            // Clears both tables first so IDs from an earlier stage never mix with this one.
            _containers.Clear();
            _cache.Clear();

            // Every enum kind is collected, so each kind gets an entry in _containers even when no
            // shapes of that kind exist.
            var allKinds = Enum.GetValues(typeof(EShapeKind)).Cast<EShapeKind>().ToArray();

            // Map each kinds with list of sub shapes
            var subShapesMap = allKinds.ToDictionary(kv => kv, kv => new List<OCTopoDS_Shape>());

            // For each shape in the stage
            foreach (var shape in stage.Shapes)
            {
                // For each depth kind
                foreach (var kind in allKinds)
                {
                    var subShapes = shape.Topo.GetParts(kind.ResolveType());

                    // All
                    subShapesMap[kind].AddRange(subShapes);
                }
            }

            // For each kind, distinctly add unique shape and asign the ID for them
            foreach (var subShapesKv in subShapesMap)
            {
                var indexer = new OCTopTools_IndexedMapOfShape();

                // The same sub-shape appears under several parents; duplicates are dropped before
                // indexing so each gets one ID.
                var arr = subShapesKv.Value.DistinctBy((i, j) =>  
                    _checkIdentical ? i.IsIdentical(j) : i.IsPartner(j)
                ).ToArray();

                // IDs come from the indexed map in insertion order, starting at 1, so they stay
                // stable only if stage.Shapes and GetParts keep the same order between save and
                // load.
                _containers[subShapesKv.Key] = arr.Select(d => new IdContainer() { Topo = d, Id = indexer.Add(d) }).ToArray();
            }
        }

        /// <summary>
        /// Find shape ID given a shape
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns>ID</returns>
        public int FindID(OCTopoDS_Shape shape)
        {
            // Throws if the shape's kind was never mapped or no match is found, because First is
            // used rather than FirstOrDefault.
            var kind = shape.ResolveKind();
            var ar = _containers[kind];

            if (!_checkIdentical)
                return ar.First(f => f.Topo.IsPartner(shape)).Id;
            
            // The cache is matched by partner, so a shape that differs only in orientation from a
            // cached one returns the same ID.
            if (_cache.ContainsKey(kind))
            {
                var lst = _cache[kind];
                var alreadyCache = lst.FirstOrDefault(i => i.Topo.IsPartner(shape));
                if (alreadyCache != null)
                    return alreadyCache.Id;

                var id1 = ar.First(f => f.Topo.IsIdentical(shape)).Id;
                lst.Add(new IdContainer() {Topo = shape, Id = id1});
                return id1;
            }

            // First lookup of this kind: build its cache list before adding the result.
            var cache = new List<IdContainer>();
            _cache[kind] = cache;
            var id = ar.First(f => f.Topo.IsIdentical(shape)).Id;
            cache.Add(new IdContainer() { Topo = shape, Id = id });
            return id;
        }

        /// <summary>
        /// The shape ID container
        /// </summary>
        private class IdContainer
        {
            public OCTopoDS_Shape Topo;
            public int Id;
        }

        /// <summary>
        /// Find the shape based on its type and ID
        /// </summary>
        /// <typeparam name="T">The shape type</typeparam>
        /// <param name="key">The ID</param>
        /// <returns>The OCC shape</returns>
        public T FindShape<T>(int key) where T : OCTopoDS_Shape
        {
            var kind = ShapeKindHelper.ResolveKind<T>();
            return (T) _containers[kind].First(i => i.Id == key).Topo;
        }

        /// <summary>
        /// Find shape given runtime type
        /// </summary>
        /// <param name="type">The Shape type</param>
        /// <param name="key">The ID</param>
        /// <returns>The shape</returns>
        public OCTopoDS_Shape FindShape(Type type, int key)
        {
            var kind = ShapeKindHelper.ResolveKind(type);
            return _containers[kind].First(i => i.Id == key).Topo;
        }

        /// <summary>
        /// Find shape given runtime type
        /// </summary>
        /// <param name="key">The ID</param>
        /// <returns>The shape</returns>
        public OCTopoDS_Shape FindShape(int lvl, int key)
        {
            // The level is turned into a kind through two ResolveKind steps before the table
            // lookup.
            var kind = lvl.ResolveKind().ResolveKind();
            return _containers[kind].First(i => i.Id == key).Topo;
        }

        /// <summary>
        /// Get the domain of Solid -> Face -> Wire -> Edge -> Vertex
        /// </summary>
        public Dictionary<int, Dictionary<int, List<int>>> GetDomains()
        {
            // Child lookups go through FindID, which uses the cache only in identical mode, so
            // this mode is required.
            Asserter.True(_checkIdentical, "Require Identical check");

            var o = new Dictionary<int, Dictionary<int, List<int>>>();

            foreach (var kind in _containers.Keys)
            {
                var lvl = (int) kind;
                // The child kind is taken as the enum value one below this kind, so this only
                // holds while EShapeKind is declared in that order.
                var parentKind = ((EShapeKind) ((int) kind - 1)).ResolveType();
                o[lvl] = new Dictionary<int, List<int>>();
                
                foreach (var shapeID in _containers[kind])
                {
                    var id = shapeID.Id;
                    // Keeps the first entry when IDs repeat, so each ID's child list is built
                    // once.
                    if (!o[lvl].ContainsKey(id))
                    {
                        o[lvl][id] = new List<int>();

                        // For each child shape, find its ID
                        foreach (var part in shapeID.Topo.GetParts(parentKind))
                        {
                            o[lvl][id].Add(FindID(part));
                        }
                    }
                }
            }

            return o;
        }

        /// <summary>
        /// Check if the topo shape is reverse then rebuild it
        /// </summary>
        /// <param name="shape"></param>
        public void CheckOrientation(OCTopoDS_Shape shape)
        {
            var kind = shape.ResolveKind();
            var arr = _containers[kind];
            
            // A stored shape that is a partner but has the same orientation counts as a match; if
            // none matches, the given shape is flipped in place.
            var query = arr.FirstOrDefault(f => f.Topo.IsPartner(shape) && f.Topo.Orientation().Equals(shape.Orientation()));
            if (query == null)
            {
                shape.Reverse();
            }
        }
    }
}
