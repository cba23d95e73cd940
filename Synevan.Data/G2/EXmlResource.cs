namespace Synevan.Data
{
    /// <summary>
    /// The XML resources a project is read and written with.
    /// </summary>
    public enum EXmlResource
    {
        DesignApproach,
        DesignApproachFactors = DesignApproach,
        DefaultScenarios,
        ProjectSettings,
        StageSettings,
        MaterialTypes,
        StressPoints,
        StandardMaterials
    }
}
