namespace Solsarel.Core.Units
{
    /// <summary>
    /// The linear units a selection was made in.
    /// </summary>
    public class UnitDetail
    {
    }
}
