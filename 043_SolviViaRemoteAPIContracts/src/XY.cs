namespace SolviVia.RemoteAPI.Contracts
{
    public class XY
    {
    }
}
