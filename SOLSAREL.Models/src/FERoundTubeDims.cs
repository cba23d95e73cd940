/*
 * Holds two public static size tables in ascending order: 29 wall thicknesses from 0.2 to 16, and
 * 43 diameters from 6.35 to 139.7.
 */
using VelreNex;
using BELTETRA.Utils;

using SOLSAREL.Models;
using WindMill.Archive;
namespace SOLSAREL.Models
{
    public static class FERoundTubeDims
    {
        public static double[] WallThckness =
            new double[]{
                0.2,0.5,0.6,0.8,1,1.2,1.4,1.6,1.8,2,2.3,2.6,2.9,3.2,3.6,4,4.5,5,5.4,5.6,6.3,7.1,8,8.8,10,11,12.5,14.2,16
                };
        public static double[] Diam =
            new double[]{
            6.35,10.2,12,12.7,13.5,14,16,17.2,18,19,20,21.3,22,25,25.4,26.9,30,31.8,32,33.7,35,38,40,42.4,44.5,48.3,51,54,57,60.3,63.5,70,73,76.1,82.5,88.9,101.6,108,114.3,121,127,133,139.7
                };
    }
}
