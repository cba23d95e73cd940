/*
 * Associated (0) or NonAssociated (1); NonAssT is another name for NonAssociated.
 */
namespace Synevan.Data
{
    public enum EFlowRule
    {
        Associated,
        NonAssociated,
        NonAssT = NonAssociated
    }
}
