/*
 * Constant, constant, CONSTANT and Zeroth all equal None (0), and independent equals Independent
 * (1), so those spellings parse to the same values.
 */
namespace Synevan.Data
{
    public enum EMaterialParameterDependency
    {
        None,
        Constant = None,
        constant = None,
        CONSTANT = None,
        Zeroth = None,
        Independent,
        independent = Independent,
        OnPosition,
        Fixed,
        Stage,
        Strength,
        RandomField,
        X,
        XZS
    }
}
