/*
 * Watches hook events and, on the fourth back-transform start event seen by any instance, since
 * the counter is static, wraps the event payload in G3SolveMock and runs its back transform;
 * matching events are reported as handled and all others are declined.
 */
using static Synevan.Data.Hooker;
using SolviVia.Model;
using SolviVia.Model.Results;
using Synevan.Shared;
using SolviVia.Data;
using Synevan.Numeric;
using Telmeza.G3.Common;
using Sp.Agent;
using Synevan.Data;

namespace SolviVia.Cmd.HookerHandlers
{
    public class BackTransformVarHandler : IHandler
    {
        static int counter;

        public void Clear()
        {
        }

        public bool Handle(HookItem e)
        {
            if (e.Tag == "G3Solve.BackTransformVar_start")
            {
                counter++;

                if (counter == 4)
                {
                    var solve = new G3SolveMock((dynamic)e.Text);
                    solve.BackTransformVar();
                }

                return true;
            }
            return false;
        }
    }
}
