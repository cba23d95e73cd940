/*
 * Load.LoadOption yields only Fixed (1) or Multiplier (2) of these, chosen by class name.
 */
namespace Synevan.Data
{
    public enum ELoadOption
    {
        MultiplierLoad,
        Fixed,
        Multiplier,
        AllFeatures,
        Primary,
        Constant,
        Magnitude,
        BodyLoad,
        Volume,
        Volumetric
    }
}
