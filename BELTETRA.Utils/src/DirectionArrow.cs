/*
 * Builds a solid arrow of a given length that starts at a point and points along a direction, and
 * wraps it for display. MakeArrow models a shaft and cone along +Z from the origin, scaled to the
 * requested length. CreateArrow moves that model onto the target axis, and the constructor stores
 * the result together with the inputs it was made from. IsEqual lets a caller check whether an
 * existing arrow already matches new inputs, because the shape is built once and nothing changes
 * it later.
 */
using System.Collections.Generic;
using System.Linq;
using VelreNex;



namespace BELTETRA.Utils
{
    public class DirectionArrow
    {
        /// <summary>
        /// Assigned only in the constructor and never rebuilt, so Pos, Dir and the stored length
        /// keep describing this shape.
        /// </summary>
        private OCTopoDS_Shape _arrow;
        private OCgp_Pnt _pos;
        private OCgp_Dir _dir;
        private double _lenght;

        public DirectionArrow(OCgp_Pnt pos, OCgp_Dir dir, double lenght)
        {
            _lenght = lenght;
            _pos = pos;
            _dir = dir;
            _arrow = CreateArrow(pos, dir, lenght);
        }

        public static OCTopoDS_Shape CreateArrow(OCgp_Pnt pos, OCgp_Dir dir, double lenght)
        {
            var arrow = MakeArrow(lenght);
            var trsf = new OCgp_Trsf();
            // Maps the model's frame (origin, Z axis) onto (pos, dir), so the arrow's base lands
            // on pos and its tip points along dir.
            trsf.SetDisplacement(
                new OCgp_Ax3(OCgp.Origin(), OCgp.DZ()),
                new OCgp_Ax3(pos,dir)
            );
            arrow = OCUtils.TransformShape(arrow, trsf);
            return arrow;
        }

        public bool IsEqual(OCgp_Pnt pos, OCgp_Dir dir, double lenght)
        {
            if (!OCUtils.EqualPoint(_pos, pos))
            {
                return false;
            }
            if (!OCUtils.EqualXYZ(_dir.XYZ(), dir.XYZ()))
            {
                return false;
            }
            if (!OCUtils.EqualValue(_lenght, lenght))
            {
                return false;
            }
            return true;
        }

        public OCgp_Pnt Pos { get { return _pos; } }
        /// <summary>
        /// The tip of the arrow: the scaled shaft plus cone add up to the given length, so the tip
        /// is pos moved along Dir by Dir scaled by that length.
        /// </summary>
        public OCgp_Pnt EndPos { get { return _pos.Translated(new OCgp_Vec(Dir.XYZ().Multiplied(_lenght))); } }
        public OCgp_Dir Dir { get { return _dir; } }

        static OCTopoDS_Shape MakeArrow(double lenght)
        {
            double cylRadius = 5;
            double coneTopRadius = 1;
            double coneHeight = 27;
            double arrowThickness = 2;
            double arrowLength = 117;
            // The reference arrow is 117 + 27 = 144 long. For example, length 72 gives scale 0.5:
            // a shaft of radius 1 and length 58.5, and a cone from radius 2.5 to 0.5 that is 13.5
            // high.
            double scale = lenght / (arrowLength+coneHeight);

            cylRadius = cylRadius * scale;
            coneTopRadius = coneTopRadius * scale;
            coneHeight = coneHeight * scale;
            arrowThickness = arrowThickness * scale;
            arrowLength = arrowLength * scale;

            OCgp_Trsf trsf = new OCgp_Trsf();
            // Lifts the cone so its base sits on the top end of the shaft.
            trsf.SetTranslation(new OCgp_Vec(0, 0, arrowLength));
            var cone = new OCBRepPrimAPI_MakeCone(cylRadius, coneTopRadius, coneHeight);
            OCTopoDS_Shape coneShape = cone.Shape();
            coneShape = OCUtils.TransformShape(coneShape, trsf);
            var cyl = new OCBRepPrimAPI_MakeCylinder(arrowThickness, arrowLength);
            OCTopoDS_Shape cylShape = cyl.Shape();
            OCTopoDS_Compound comp = new OCTopoDS_Compound();
            var builder = new OCBRep_Builder();
            builder.MakeCompound(comp);
            builder.Add(comp, cylShape);
            builder.Add(comp, coneShape);
            return comp;
        }

        public OCAIS_InteractiveObject[] CreateAISObjects()
        {
            List<OCAIS_InteractiveObject> re = new List<OCAIS_InteractiveObject>();
            var aShape = new OCAIS_Shape(_arrow);
            re.Add(aShape);
            return re.ToArray();
        }

    }
}
