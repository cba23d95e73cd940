namespace Synevan.Data
{
    /// <summary>
    /// The XML resources a project is built from
    /// </summary>
    public enum EXmlResource
    {
        DefaultScenarios,
        DesignApproach,
        DesignApproachFactors = DesignApproach,
        MaterialTypes,
        ProjectSettings,
        StageSettings,
        StandardMaterials,
        StressPoints
    }
}
