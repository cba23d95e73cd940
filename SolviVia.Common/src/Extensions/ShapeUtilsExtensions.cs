/*
 * Extension-method shorthands that pass a shape's transformation and its wire lookup straight to
 * OCUtils, so calls can chain on a shape.
 */
using System.Collections.Generic;
using BELTETRA.Utils;
using VelreNex;

namespace SolviVia.Common.Extensions
{
    public static class ShapeUtilsExtensions
    {
        public static OCTopoDS_Shape TransformShape(this OCTopoDS_Shape me, OCgp_Trsf tr) => OCUtils.TransformShape(me, tr);

        public static List<OCTopoDS_Wire> GetWires(this OCTopoDS_Shape me) => OCUtils.GetWires(me);
    }
}
