/*
 * Total (0) or Plastic (1); the default value is Total.
 */
namespace Synevan.Data
{
    public enum EDilationStrain
    {
        Total,
        Plastic
    }
}
