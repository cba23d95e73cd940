/*
 * Names XML resource sets with fixed integer values from 0 to 5.
 */
namespace Telmeza.G3.Common
{
    public enum EXmlResource
    {
        DefaultScenarios = 0,
        DesignApproach = 1,
        MaterialTypes = 2,
        ProjectSettings = 3,
        StageSettings = 4,
        StandardMaterials = 5
    };
}
