namespace Synevan.Data
{
    public enum EBMFlowRule
    {

    }
}
