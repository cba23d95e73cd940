namespace Synevan.Data
{
    public enum EGSKFlowRule
    {

    }
}
