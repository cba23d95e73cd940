/*
 * Has the single value Associated (0), which is also its default.
 */
namespace Synevan.Data
{
    public enum EBMFlowRule
    {
        Associated
    }
}
