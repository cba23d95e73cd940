/*
 * Deletes every MeshResult element that sits directly under a Stage inside a Stages element below
 * the project node.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SolviVia.Data.Migration
{
    class Migration8
    {
        public void Migrate(XElement projectNode)
        {
            // Unlike the // queries in the earliest steps, this path is relative to the project
            // node and requires the Stages parent.
            var allNodes = projectNode.XPathSelectElements(".//Stages/Stage/MeshResult").ToArray();
            foreach (var stage in allNodes)
            {
                stage.Remove();
            }
        }
    }
}
