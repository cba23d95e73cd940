/*
 * Bit flags describing how code accesses a collection; None (0) means no access.
 */
using System;

namespace WelviRel.Annotations
{
  [Flags]
  public enum CollectionAccessType
  {
    None = 0, 
    Read = 1, 
    ModifyExistingContent = 2, 
    /// <summary>
    /// Value 6 includes the ModifyExistingContent bit (2), so a test for that flag also matches
    /// this member.
    /// </summary>
    UpdatedContent = ModifyExistingContent | 4, 
  }
}
