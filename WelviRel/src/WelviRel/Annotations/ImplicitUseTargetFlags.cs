/*
 * Bit flags choosing whether implicit use covers a target itself, its members, or both.
 */
using System;

namespace WelviRel.Annotations
{
  [Flags]
  public enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Equals Itself (1); WithMembers is 3, the union of both bits.
    /// </summary>
    Default = Itself, 
    Itself = 1, 
    Members = 2, 
    WithMembers = Itself | Members, 
  }
}
