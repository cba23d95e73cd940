namespace Synevan.Data
{
    public enum EDeviatoricFit
    {

    }
}
