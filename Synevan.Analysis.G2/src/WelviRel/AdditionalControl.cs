/*
 * Runs a pre-analysis check on a stage. It collects the materials of solid features on faces,
 * edges and nodes and reads every flow-rule value among their parameters. When a non-associated
 * rule appears in a strength reduction or limit analysis, it writes a diagnostics warning. The
 * check only reports and does not stop the stage.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Shapes;
using Function = Synevan.Data.Solid;

#endregion

namespace WelviRel
{
    public class AdditionalControl
    {
        #region Constructor

        private readonly IAnalysisProgress _progress;

        public AdditionalControl(IAnalysisProgress progress)
        {
            _progress = progress;
        }

        #endregion

        public bool PrerunStage(Stage stage)
        {
            EAnalysisType type = stage.AnalysisType;

            List<object> objects = stage.Data.Faces.SelectMany(i => i.Features.Values).ToList<object>();
            objects.AddRange(stage.Data.Edges.SelectMany(i => i.Features.Values));
            objects.AddRange(stage.Data.Nodes.SelectMany(i => i.Features.Values));
            // Distinct keeps each material once, so a material shared by many features is scanned
            // a single time.
            Material[] usedMaterials = objects.Where(i => i is Solid).Cast<Solid>().Select(i => i.Material)
                .Distinct()
                .ToArray();
            if (usedMaterials.Length > 0)
            {
                // Each parameter property is read by name through its descriptor, and only values
                // that are flow rules are kept. Distinct means the warning below is written once,
                // however many materials carry that rule.
                List<EFlowRule> flowRules =
                    usedMaterials.Select(m => new {m = m, ps = m.Parameters.Properties.Cast<PropertyDescriptor>()})
                        .Select(a => a.ps.Select(p => a.m.Parameters.GetValue(p.Name)))
                        .SelectMany(i => i)
                        .Select(i => i)
                        .Where(i => i is EFlowRule)
                        .Cast<EFlowRule>()
                        .Distinct()
                        .ToList();

                if ((type == EAnalysisType.ElastoplasticitySrm || type == EAnalysisType.LimitAnalysis))
                {
                    if (flowRules.Contains(EFlowRule.NonAssT))
                    {
                        _progress.WriteLine(EProgressPage.Diagnostics,
                            Localizer.Tr(
                                "The flow rule has no effect in this analysis. Associated flow rule is always used in Limit Analysis and Strength Reduction Analysis. See Materials Manual for advice on Davis correction"),
                            EProgressIcon.Warning);
                    }
                }
            }
            // The result is true on every path, so the warning never blocks the run.
            return true;
        }
    }
}
