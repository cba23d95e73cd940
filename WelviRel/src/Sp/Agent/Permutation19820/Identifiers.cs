/*
 * Holds one string constant, ShortCode, for code in this namespace.
 */
using Sp.Agent.Permutation19820;

namespace Sp.Agent.Permutation19820 {
    static class Identifiers {
        public const string ShortCode = "19820";
    }
}
