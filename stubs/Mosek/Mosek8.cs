// Stand-in for the MOSEK 8 optimizer option (commercial, licensed, not to be had here): the
// solver refuses, as it would without a licence.
using System;
using Synevan.Data;

namespace Telmeza.Conic
{
    public class Mosek8 : SOCP
    {
        public bool Solve(IAnalysisProgress progress, IAnalysisProgress iterate)
        {
            throw new NotSupportedException("MOSEK 8 is not available: it needs its own licensed optimizer.");
        }
    }
}
