namespace SolviVia.RemoteAPI.Contracts
{
    public class Shape
    {
    }
}
