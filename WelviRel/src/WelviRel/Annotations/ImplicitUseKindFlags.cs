/*
 * Bit flags describing kinds of implicit use; members may be combined with bitwise OR.
 */
using System;

namespace WelviRel.Annotations
{
  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Equals 7 (1|2|4), so it leaves out InstantiatedNoFixedConstructorSignature (8).
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature, 
    Access = 1, 
    Assign = 2, 
    InstantiatedWithFixedConstructorSignature = 4, 
    InstantiatedNoFixedConstructorSignature = 8, 
  }
}
