using System;
using System.Collections.Generic;

namespace Telmeza.G3.Common
{
    public abstract partial class G3FEM
    {
        /// <summary>
        /// The solid element type the analysis uses for its substances (set with the FE code).
        /// </summary>
        public Type AnalysisType;

        /// <summary>
        /// The sub-element types of the substance elements by role (e.g. "Reo", "Membrane").
        /// </summary>
        public Dictionary<string, Type> SubStVars;
    }
}
