/*
 * Returns the native confusion value as a double, with no instance needed.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCPrecision
    {
        public static unsafe double Confusion()
        {
            return Module1.Precision__Confusion();
        }
    }
}
