/*
 * Numbers the solids, faces, edges and vertices of one shape from zero, separately per kind, in
 * iteration order. A sub-shape can then be fetched by kind and number, and a sub-shape's number
 * can be found again.
 */
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using BELTETRA.Utils;

namespace SolviVia.Common.Extensions {


  public class ShapeIndexer {

    private readonly TopoIndex _index2 = new TopoIndex();

    public ShapeIndexer(OCTopoDS_Shape shape) {
      _index2.Set(OCIt.Solids(shape).ToArray());
      _index2.Set(OCIt.Faces(shape).ToArray());
      _index2.Set(OCIt.Edges(shape).ToArray());
      _index2.Set(OCIt.Vertices(shape).ToArray());
    }

    public OCTopoDS_Shape GetItem(OCTopAbs_ShapeEnum level, int idx) {
      return _index2.GetItem(level, idx);
    }

    public int GetIndex(OCTopoDS_Shape item) {
      return _index2.GetIndex(item);
    }

    private class TopoIndex : Dictionary<OCTopAbs_ShapeEnum, Dictionary<int, OCTopoDS_Shape>> {
      public void Set<T>(T[] items) where T : OCTopoDS_Shape {
        // An empty array leaves no table for its kind, so later lookups of that kind throw
        // KeyNotFoundException.
        if (items.Length == 0) return;
        // The table's kind is read from the first item alone.
        var type = ((OCTopoDS_Shape)items.First()).ShapeType();
        var dict = new Dictionary<int, OCTopoDS_Shape>();
        this[type] = dict;
        for (var i = 0; i < items.Length; i++) {
          dict[i] = items[i];
        }
      }

      public int GetIndex(OCTopoDS_Shape item) {
        // The match uses IsPartner, and the first match wins. First throws
        // InvalidOperationException when nothing matches.
        var i = this[item.ShapeType()].First(p => p.Value.IsPartner(item));
        return i.Key;
      }

      public OCTopoDS_Shape GetItem(OCTopAbs_ShapeEnum level, int idx) {
        return this[level][idx];
      }
    }
  }
}
