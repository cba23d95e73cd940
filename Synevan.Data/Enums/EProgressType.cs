namespace Synevan.Data
{
    /// <summary>
    /// What a progress dialog follows
    /// </summary>
    public enum EProgressType
    {
        FiniteElement,
        BatchCompute
    }
}
