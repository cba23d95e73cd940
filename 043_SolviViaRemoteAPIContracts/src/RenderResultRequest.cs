namespace SolviVia.RemoteAPI.Contracts
{
    public class RenderResultRequest
    {
    }
}
