namespace Synevan.Data
{
    public enum EParSetPile
    {

    }
}
