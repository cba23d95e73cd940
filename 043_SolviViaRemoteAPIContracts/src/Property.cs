namespace SolviVia.RemoteAPI.Contracts
{
    public class Property
    {
    }
}
