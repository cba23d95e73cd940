using System;
using System.Collections.Generic;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Synevan.Analysis.G2
{
    public partial class G2Analysis
    {
        /// <summary>The stage analysed.</summary>
        public Stage Stage;

        /// <summary>The analysis type of the stage.</summary>
        public EAnalysisType Type;

        public ETimeScope TimeScope;

        /// <summary>The stage settings the analysis runs with.</summary>
        public SynevanParameters Info;

        /// <summary>The analysis parameters by key.</summary>
        public Dictionary<object, double> Par = new Dictionary<object, double>();

        /// <summary>The features of the model and their types.</summary>
        public Dictionary<SynevanFeature, Type> Features = new Dictionary<SynevanFeature, Type>();

        /// <summary>The finite-element model.</summary>
        public G2FEM Fem;

        /// <summary>The solution variables by name.</summary>
        public Dictionary<string, double[]> Var = new Dictionary<string, double[]>();

        /// <summary>True when a material of the model hardens.</summary>
        public bool Hardening;

        /// <summary>False once a check of the data failed.</summary>
        public bool IsValid = true;

        /// <summary>The number of runs (more than 1 for stochastic data).</summary>
        public int runNum = int.MaxValue;
    }
}
