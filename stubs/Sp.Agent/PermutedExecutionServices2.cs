// Stand-in for the Sp.Agent licensing runtime (commercial, not to be had here). Protected method
// bodies call ExecuteMethod; without a licence the runtime refuses, and so does this stand-in, always.
using System;

namespace Sp.Agent.Core.Execution
{
    public static class PermutedExecutionServices2
    {
        public static object ExecuteMethod(object instance, string methodId, string permutationId, object[] arguments, Type[] typeArguments = null, Type[] methodTypeArguments = null)
        {
            throw new Sp.Agent.Core.LicensingException(methodId);
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class PermutedExecutionMethodAttribute : Attribute
    {
        public PermutedExecutionMethodAttribute(string methodId, string permutationId)
        {
        }
    }
}
