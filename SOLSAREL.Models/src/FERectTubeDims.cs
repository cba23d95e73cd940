/*
 * Holds three public static size tables, each in ascending order: 22 wall thicknesses from 0.5 to
 * 8, plus heights and widths that share the same seven values, 20 to 80 in steps of 10.
 */
using VelreNex;
using BELTETRA.Utils;

using SOLSAREL.Models;
using WindMill.Archive;
namespace SOLSAREL.Models
{
    public static class FERectTubeDims
    {
        public static double[] WallThckness =
            new double[]{
                0.5,0.6,0.8,1,1.2,1.4,1.6,1.8,2,2.3,2.6,2.9,3.2,3.6,4,4.5,5,5.4,5.6,6.3,7.1,8
                };
        public static double[] Height =
            new double[]{
                20,30,40,50,60,70,80
                };
        public static double[] Width =
            new double[] {
               20,30,40,50,60,70,80
                };
    }
}
