using System.Collections.Generic;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Conic;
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
        /// Composes the cone program of the feasibility problem from the cones, constraints and
        /// transforms: the common pre-composition, the objective and the primal program.
        /// </summary>
        internal bool Compose(SortedList<object, Dictionary<ECone, Cone>> KC, SortedList<object, Dictionary<ECone, CoordList>> AC, SortedList<object, Dictionary<int, double>> RA,
                              SortedList<object, Dictionary<ECone, CoordList>> TC, SortedList<object, Dictionary<int, double>> RT, int option = 0)
        {
            PreCompose(KC, AC, RA, TC, RT, option);
            FormObjective();
            return ComposeOpt(option);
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
