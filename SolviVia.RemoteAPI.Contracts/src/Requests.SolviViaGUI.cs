/*
 * Partial request types: a result is picked by group, set and variable names, and a deformation by
 * a stage flag, a percentage and a scale.
 */
namespace SolviVia.RemoteAPI.Contracts
{
    public partial class RenderResultRequest
    {
        public string GroupName { get; set; }

        public string SetName { get; set; }

        public string VariableName { get; set; }
    }

    public partial class DeformationRequest
    {
        public bool IsStage { get; set; }

        public double Percentage { get; set; }

        public double Scale { get; set; }
    }
}
