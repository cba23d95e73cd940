namespace SolviVia.RemoteAPI.Contracts
{
    public class Feature
    {
    }
}
