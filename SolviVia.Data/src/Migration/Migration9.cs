/*
 * Removes the LoadCategory element from the Parameters of each stage under the project's Stages
 * element.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using SolviVia.Model.Results;

namespace SolviVia.Data.Migration
{
    class Migration9
    {
        public void Migrate(XElement projectNode)
        {
            // The matches are copied to an array first, so removing them does not disturb the
            // query.
            var allNodes = projectNode.XPathSelectElements(".//Stages/Stage/Parameters/LoadCategory").ToArray();
            foreach (var stage in allNodes)
            {
                stage.Remove();
            }
        }
    }
}
