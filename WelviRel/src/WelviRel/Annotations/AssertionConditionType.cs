/*
 * Lists four conditions, valued 0 through 3, that an asserted value may be checked against.
 */
namespace WelviRel.Annotations
{
  public enum AssertionConditionType
  {
    IS_TRUE = 0, 
    IS_FALSE = 1, 
    IS_NULL = 2, 
    IS_NOT_NULL = 3, 
  }
}
