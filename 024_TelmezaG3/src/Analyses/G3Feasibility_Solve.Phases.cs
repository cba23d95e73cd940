using System.Collections.Generic;
using Synevan.Data;
using Telmeza.G3.Common;

namespace Telmeza.G3.Analyses
{
    public partial class G3Feasibility_Solve
    {
        /// <summary>
        /// Scales the analysis variables into solver units and starts the ∫p·∆u history that
        /// StepDone compares against.
        /// </summary>
        public override void PreSolve()
        {
            Analysis.Asm.FormVars(Var, Val, Par, EScalingAction.Scale);
            Val["∫p·∆u"] = 0;
            Val["∫p·∆uᶦᵗʳ"] = 0;
            Val["∫p·∆uᶦᵗʳ²"] = 0;
        }

        /// <summary>
        /// Starts a phase: the iteration counter and the ∫p·∆u history are reset.
        /// </summary>
        public override bool PrePhase(bool start = true)
        {
            stpItr = 1;
            if (start)
            {
                Val["∫p·∆uᶦᵗʳ"] = 0;
                Val["∫p·∆uᶦᵗʳ²"] = 0;
            }
            return true;
        }

        /// <summary>
        /// Brings the solution variables back from solver units.
        /// </summary>
        public override void BackTransformVar()
        {
            Analysis.Asm.FormVars(Var, Val, Par, EScalingAction.Unscale);
        }
    }
}
