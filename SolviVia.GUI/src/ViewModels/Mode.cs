/*
 * Names the three coordinate planes: XY, YZ and ZX.
 */
namespace SolviVia.GUI.ViewModels
{
    public enum Mode { XY, YZ, ZX }
}
