/*
 * Declares no named values, so every instance of it is an unnamed number.
 */
namespace Synevan.Data
{
    public enum EHMCFlowRule
    {

    }
}
