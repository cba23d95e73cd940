/*
 * Keeps a list of cut entries, each a shape with the paths of the items it cuts, and writes the
 * whole list to or reads it from one data dictionary in an archive folder. Entries are keyed by
 * position as "CutShape"+i and "Paths"+i, and "Count" tells how many to read back, so storing and
 * loading must use the same numbering.
 */
using BELTETRA.Utils;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using WindMill.Archive;

namespace SOLSAREL.Models
{
    /// <summary>
    /// A shape to cut away from the offspring items at the given paths (see FEItem.GetOffspringByPath).
    /// </summary>
    public class FECutPartInfo
    {
        public OCTopoDS_Shape CutShape { get; set; }
        public List<string> Paths { get; set; } = new List<string>();
    }

    public class FECutPartInfos : IArchiveSerializable
    {
        public List<FECutPartInfo> Children { get; private set; } = new List<FECutPartInfo>();

        /// <summary>
        /// The cut shapes are shared, the path lists copied.
        /// </summary>
        public FECutPartInfos DeepClone()
        {
            var clone = new FECutPartInfos();
            clone.Children = Children.Select(c => new FECutPartInfo { CutShape = c.CutShape, Paths = new List<string>(c.Paths) }).ToList();
            return clone;
        }

        public void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            var dict = folder.LoadDataDictionary(nameof(FECutPartInfos));
            int count = dict.GetInt32("Count");
            // A fresh list replaces the old one, so loading into a used instance does not add to
            // its earlier entries.
            Children = new List<FECutPartInfo>();
            for (int i = 0; i < count; ++i)
            {
                Children.Add(new FECutPartInfo
                {
                    CutShape = OCSerialize.GetShapeFromDataDicTionary(dict, "CutShape" + i),
                    Paths = dict.GetValue<List<string>>("Paths" + i)
                });
            }
        }

        public void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            var dict = new DataDictionary();
            // Count is written before the indexed entries so that a loader knows to read indices 0
            // to Count-1.
            dict.AddValue("Count", Children.Count);
            for (int i = 0; i < Children.Count; ++i)
            {
                OCSerialize.AddShapeToDataDicTionary(dict, "CutShape" + i, Children[i].CutShape);
                dict.AddValue("Paths" + i, Children[i].Paths);
            }
            folder.StoreDataDictionary(nameof(FECutPartInfos), dict);
        }
    }
}
