/*
 * Chooses and builds G3 analysis classes according to the hook tag. It maps an analysis-type value
 * to a Type, then builds the FEM, assemble and solve objects for an analysis by adding a suffix to
 * the analysis's full type name, looking that name up in the G3LimitAnalysis assembly and passing
 * the analysis to the constructor. Mesh building goes to the last SRScope when one is active.
 */
using System;
using static Synevan.Data.Hooker;
using Synevan.Data;
using System.Reflection;
using Telmeza.Mesh.D3;

using Telmeza.G3.Common;
using Telmeza.G3.Analyses;

namespace SolviVia.Cmd.HookerHandlers
{
    public class ObjectFactoryHandler : IHandler
    {
        public bool Handle(HookItem e)
        {
            if (e.Tag == "G3Project.ProcessStages:ResolveAnalysisType")
            {
                var k = (EAnalysisType)e.Text;
                Type ta = null;
                // SF maps to G3StrengthReduction. Other values look up "G3" plus the enum name,
                // and Assembly.GetType returns null when no such type exists.
                if (k == EAnalysisType.SF)
                {
                    ta = typeof(G3StrengthReduction);
                }
                else
                {
                    ta = G3Assembly.GetType("Telmeza.G3.Analyses.G3" + k.ToString());
                }
                e.Out = ta;
                return true;
            }
            if (e.Tag == "G3Analysis.Run:MAKE_FEM")
            {
                var a = e.Text as G3Analysis;
                var type = ResolveType(a);
                // The FEM class name is the analysis's full type name plus "_FEM", so each
                // analysis type needs a matching class in the same assembly.
                e.Out = (G3FEM)Activator.CreateInstance(G3Assembly.GetType(type?.ToString() + "_FEM"), a);
                return true;
            }
            if (e.Tag == "G3Analysis.Run:MAKE_Assemble")
            {
                var param = (e.Text as object[])[1] as G3Analysis;
                var a = (e.Text as object[])[1] as G3Analysis;                
                var type = ResolveType(a);
                e.Out = (G3Assemble)Activator.CreateInstance(G3Assembly.GetType(type?.ToString() + "_Assemble"), param);
                return true;
            }
            if (e.Tag == "G3Analysis.Run:MAKE_Solve")
            {
                var param = (e.Text as object[])[1] as G3Analysis;
                var a = (e.Text as object[])[1] as G3Analysis;
                var type = ResolveType(a);
                var k = G3Assembly.GetType(type?.ToString() + "_Solve");
                e.Out = (G3Solve)Activator.CreateInstance(k, param);
                return true;
            }
            if (e.Tag == "G3Analysis.Run:BuildMesh")
            {
                var param = e.Text as object[];
                var a = param[0] as G3Analysis;
                var decimation = (int)param[1];
                if (SRScope.Active)
                {
                    SRScope.Last.BuildMesh(a);
                }
                else
                {
                    a.Mesh.Build(decimation);
                }
                return true;
            }
            return false;
        }

        Assembly G3Assembly = typeof(G3LimitAnalysis).Assembly;

        /// <summary>
        /// A MockFeasibility is treated as G3Feasibility, so it gets G3Feasibility's FEM, assemble
        /// and solve classes.
        /// </summary>
        private Type ResolveType(G3Analysis a)
        {
            if(a is G3StrengthReduction.MockFeasibility) { return typeof(G3Feasibility);}
            return a.GetType();
        }

        public void Clear() { }
    }
}
