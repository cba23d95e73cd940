using System;
using Synevan.Data;
using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;

namespace Telmeza.G3.Common
{
    /// <summary>
    /// Progress callbacks that an analysis uses to hand mesh results, stage results and run flags
    /// to the host, each keyed by the stage Guid.
    /// </summary>
    public interface IG3AnalysisProgress : IAnalysisProgress
    {
        /// <summary>
        /// Allows for handling the result of a mesh.
        /// </summary>
        void OnMeshResult(Guid stageId, MeshResult meshResult);
        /// <summary>
        /// Allows for handling the result of an analysis generating domain point results.
        /// </summary>
        void OnAnalysisResult(Guid stageId, G3StageResults analysisResult);
        /// <summary>
        /// Allows for updating the run flag of a stage result.
        /// </summary>
        void UpdateRunFlag(Guid stageId, RunFlag RunFlag);

    }
}
