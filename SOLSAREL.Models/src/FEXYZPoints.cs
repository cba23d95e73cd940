using BELTETRA.Utils;
using System.Collections.Generic;
using VelreNex;
using WindMill.Archive;

namespace SOLSAREL.Models
{
    /// <summary>
    /// The poly points a tube is defined by; IsCut tells that the tube has been cut against others.
    /// </summary>
    public class FEXYZPoints : FEItem
    {
        List<OCgp_Pnt> points = new List<OCgp_Pnt>();

        public IReadOnlyList<OCgp_Pnt> Points => points;
        public bool IsCut { get; private set; }

        public FEXYZPoints()
        {
            name = "XYZ points";
        }

        public FEXYZPoints(List<OCgp_Pnt> points) : this()
        {
            this.points = new List<OCgp_Pnt>(points);
        }

        public FEXYZPoints(FEXYZPoints orginal)
            : base(orginal)
        {
            points = new List<OCgp_Pnt>(orginal.points);
            IsCut = orginal.IsCut;
        }

        public new FEXYZPoints Clone()
        {
            return (FEXYZPoints)base.Clone();
        }

        public void SetCut(bool isCut)
        {
            IsCut = isCut;
        }

        public override void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            base.LoadFromArchive(folder, context);
            var dict = folder.LoadDataDictionary(nameof(FEXYZPoints));
            points = OCSerialize.GetPointsFromDataDicTionary(dict, nameof(Points));
            IsCut = dict.GetBoolean(nameof(IsCut));
        }

        public override void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            base.StoreToArchive(folder, context);
            var dict = new DataDictionary();
            OCSerialize.AddPointsToDataDicTionary(dict, nameof(Points), points);
            dict.AddValue(nameof(IsCut), IsCut);
            folder.StoreDataDictionary(nameof(FEXYZPoints), dict);
        }
    }

    public static class FEXYZCut
    {
        /// <summary>
        /// The compound of the shapes of the given frames that are not themselves to be cut.
        /// </summary>
        public static OCTopoDS_Shape MakeToolShape(List<FEFrame> others, List<FEFrame> toCut)
        {
            var shapes = new List<OCTopoDS_Shape>();
            foreach (var frame in others)
            {
                if (!toCut.Contains(frame) && frame.Shape != null)
                {
                    shapes.Add(frame.Shape);
                }
            }
            return shapes.CreateCompoundShape();
        }

        /// <summary>
        /// The shape less the tool; the shape itself when the cut fails.
        /// </summary>
        public static OCTopoDS_Shape Cut(OCTopoDS_Shape shape, OCTopoDS_Shape toolShape)
        {
            var cutBuilder = new OCBRepAlgoAPI_Cut(shape, toolShape);
            return cutBuilder.IsDone() ? cutBuilder.Shape() : shape;
        }
    }

    /// <summary>
    /// Each frame given mapped to its updated frame.
    /// </summary>
    public class FEXYZItemUpdateResult : Dictionary<FEFrame, FEFrame>
    {
    }
}
