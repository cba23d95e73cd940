/*
 * Holds a shared default tolerance, taken from the library's confusion precision.
 */
using VelreNex;

namespace SolviVia.Common.Extensions {
  public static class OcConsts {
    public static double Tol = OCPrecision.Confusion();
  }
}
