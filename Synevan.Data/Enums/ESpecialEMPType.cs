namespace Synevan.Data
{
    public enum ESpecialEMPType
    {
        Constant
    }
}
