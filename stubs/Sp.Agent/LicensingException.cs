// Stand-in for the Sp.Agent licensing runtime: the exception it raises when no licence allows a protected method to run.
using System;

namespace Sp.Agent.Core
{
    public class LicensingException : Exception
    {
        public LicensingException(string methodId)
            : base("No licence allows this protected method to run (" + methodId + ").")
        {
        }
    }
}
