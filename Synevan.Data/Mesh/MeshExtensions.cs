using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Mesh
{
    public static class MeshExtensions
    {
        /// <summary>
        /// Sets the simplex tables up to the dimension: heights of the regular unit simplex
        /// (h_k = sqrt((k + 1) / 2k), so a regular simplex has volume h_1...h_k / k!) and the face
        /// node sets of each level.
        /// </summary>
        public static void SetSimplexFactors(int dim)
        {
            var hgt = new double[dim + 1];
            var fce = new int[dim + 1][][];
            hgt[0] = 1.0;
            for (var k = 0; k <= dim; k++)
            {
                if (k > 0)
                    hgt[k] = Math.Sqrt((k + 1.0) / (2.0 * k));
                fce[k] = Enumerable.Range(0, k + 1)
                    .Select(skip => Enumerable.Range(0, k + 1).Where(i => i != skip).ToArray())
                    .ToArray();
            }
            DSimplex.SmpHgt = hgt;
            DSimplex.FceSet = fce;
        }

        /// <summary>
        /// The domains of the given level above the domain, following Sup upward; visited guards
        /// against reaching one twice.
        /// </summary>
        public static IEnumerable<T> GetSuperiors<T>(this T domain, int lvl, HashSet<DDomain> visited) where T : DDomain
        {
            foreach (var sup in domain.Sup)
            {
                if (!visited.Add(sup))
                    continue;
                if (sup.Lvl == lvl)
                {
                    if (sup is T found)
                        yield return found;
                }
                else if (sup.Lvl < lvl)
                {
                    foreach (var s in GetSuperiors(sup, lvl, visited).OfType<T>())
                        yield return s;
                }
            }
        }
    }
}
