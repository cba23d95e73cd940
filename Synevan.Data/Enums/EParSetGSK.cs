/*
 * Three values: Friction (0), Id (1) and Phi12c (2).
 */
namespace Synevan.Data
{
    public enum EParSetGSK
    {
        Friction,
        Id,
        Phi12c
    }
}
