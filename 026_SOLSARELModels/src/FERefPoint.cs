using VelreNex;
using VelreNex.Foundation.Shapes;
using GMH.Cad.CCUtils;
using SOLSAREL.AppFrameWork;
using SOLSAREL.Models;
using System.Drawing;
using WindMill.Archive;
using CompareExtensions = GMH.Cad.CCUtils.CompareExtensions;
using OCSerialize = GMH.Cad.CCUtils.OCSerialize;
using TopoCast = GMH.Cad.CCUtils.TopoCast;

namespace SOLSAREL.Models
{
    public class FERefPoint : FEItem
    {
        public FERefPoint()
        {
        }
        public FERefPoint(OCgp_Pnt point):this()
        {
            name = "Point";
            Point = point;
            Color = Color.Black;
        }

        protected override void OnNameChanged()
        {
            base.OnNameChanged();
        }

        OCgp_Pnt point;
        public OCgp_Pnt Point
        { 
            get
            {
                return point;
            }
            set
            {
                // Resets Shape only on the first assignment or when the point actually moves, so
                // rebuilding the vertex is skipped for an equal point.
                if (point == null || !CompareExtensions.EqualPoint(value, point))
                {
                    point = value;
                    Shape = TopoCast.ToVertex(point);
                }
            }
        }

        public override void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            base.LoadFromArchive(folder, context);
            var dict = folder.LoadDataDictionary(nameof(FERefPoint));
            // Going through the setter rebuilds the vertex shape from the loaded point.
            Point = OCSerialize.GetPoint(dict, nameof(Point));
        }

        public override void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            base.StoreToArchive(folder, context);
            var dict = new DataDictionary();
            OCSerialize.AddPoint(dict, nameof(Point), this.Point);
            folder.StoreDataDictionary(nameof(FERefPoint), dict);
        }

        /// <summary>
        /// Uses the same point equality as the Point setter.
        /// </summary>
        public bool MatchPoint(OCgp_Pnt point)
        {
            return CompareExtensions.EqualPoint(Point, point);
        }
    }
}
