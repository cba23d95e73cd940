namespace Synevan.Data
{
    public enum ERunFlag
    {

    }
}
