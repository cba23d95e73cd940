/*
 * Three categories numbered in order: Permanent 0, Variable 1, Accidental 2.
 */
namespace Synevan.Data
{
    public enum EDALoadCategory
    {
        Permanent,
        Variable,
        Accidental
    }
}
