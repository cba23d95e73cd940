/*
 * A model item that wraps one 3D point and keeps its Shape as a vertex built from that point.
 * Setting Point rebuilds the vertex only when the value actually changes. Archive loading and
 * storing save the coordinates in a data dictionary named after the class, and MatchPoint checks a
 * candidate point with the same equality test the setter uses.
 */
using VelreNex;
using BELTETRA.Utils;
using SOLSAREL.Models;
using System.Drawing;
using WindMill.Archive;
using CompareExtensions = BELTETRA.Utils.CompareExtensions;
using OCSerialize = BELTETRA.Utils.OCSerialize;
using TopoCast = BELTETRA.Utils.TopoCast;

namespace SOLSAREL.Models
{
    public class FERefPoint : FEItem
    {
        public FERefPoint()
        {
        }
        /// <summary>
        /// Name, point and colour are set after the parameterless constructor has run, and going
        /// through the Point property also creates the vertex Shape.
        /// </summary>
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
                // The first assignment always passes, because the field starts out null. Later
                // assignments skip rebuilding the vertex when CompareExtensions.EqualPoint finds
                // the new point equal to the current one.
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
            // The loaded point is assigned through the property, not the field, so Shape is
            // regenerated from it.
            Point = new OCgp_Pnt(OCSerialize.GetPointFromDataDicTionary(dict, nameof(Point)));
        }

        public override void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            base.StoreToArchive(folder, context);
            var dict = new DataDictionary();
            // Point is dereferenced here, so it must have been set before storing.
            OCSerialize.AddPointToDataDicTionary(dict, nameof(Point), this.Point.XYZ());
            folder.StoreDataDictionary(nameof(FERefPoint), dict);
        }

        public bool MatchPoint(OCgp_Pnt point)
        {
            return CompareExtensions.EqualPoint(Point, point);
        }
    }
}
