namespace Synevan.Data
{
    public enum EParSetGSK
    {

    }
}
