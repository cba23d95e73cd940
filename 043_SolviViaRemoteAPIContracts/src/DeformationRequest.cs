namespace SolviVia.RemoteAPI.Contracts
{
    public class DeformationRequest
    {
    }
}
