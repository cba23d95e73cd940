namespace SolviVia.RemoteAPI.Contracts
{
    public partial class RenderResultRequest
    {
    }
}
