using System.Collections.Generic;
using System.Linq;

namespace Synevan.Data
{
    public partial class StageData
    {
        /// <summary>
        /// The smallest control number, from 1, that no result point of the model has
        /// </summary>
        public int GetNextAvailableResultNumber()
        {
            var used = new HashSet<int>(Nodes.Where(n => n.ContainsFeature(typeof(ResultPoint)))
                .Select(n => n.FeatureOfType<ResultPoint>().ControlNumber));
            int number = 1;
            while (used.Contains(number))
                number++;
            return number;
        }
    }
}
