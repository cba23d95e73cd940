/*
 * Computes the stage's "Max Moment" critical result as the largest upper range value of the m[xx],
 * m[yy] and m[xy] variables from every result set in every group, through one shared, lazily
 * created instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolviVia.Model;
using SolviVia.Model.Results;
using SolviVia.Model.Enums;

namespace SolviVia.Cmd
{
    public class ResultPostProcessor
    {
        #region Singleton
        private static ResultPostProcessor _default;
        public static ResultPostProcessor Default
        {
            get
            {
                if (_default == null) _default = new ResultPostProcessor();
                return _default;
            }
        }

        #endregion

        public void Process(G3StageResults result)
        {

            if (result.CriticalResults.ContainsKey("Max Moment"))
            {
                // The cast walks the stage's groups as key/value pairs.
                var maxMoments = (result as IEnumerable<KeyValuePair<EG3ResultGroup, G3ResultGroup>>)
                    .SelectMany(i => i.Value.ResultSets.Values)
                    .SelectMany(i => i.Variables.Values)
                    .Where(i => i.Name == "m[xx]" || i.Name == "m[yy]" || i.Name == "m[xy]")
                    .ToArray();

                // For example, upper values 12, 30 and 7 give 30; with no matching variables, Max
                // throws.
                result.CriticalResults["Max Moment"].Value = maxMoments.Max(i => i.Range.UpperValue);
            }

        }
    }
}
