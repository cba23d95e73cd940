/*
 * Deletes the MeshResult, FemResults and Results children of every Stage element in the tree
 * holding the project node.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Synevan;

namespace SolviVia.Data.Migration
{
    class Migration2
    {
        public void Migrate(XElement projectNode)
        {
            // A major-0 file has already had Migration1 run on it, so for such a file these
            // queries find nothing and the step changes nothing.
            projectNode.XPathSelectElements("//Stage/MeshResult").ToArray().Each(t => { t.Remove(); });
            projectNode.XPathSelectElements("//Stage/FemResults").ToArray().Each(t => { t.Remove(); });
            projectNode.XPathSelectElements("//Stage/Results").ToArray().Each(t => { t.Remove(); });
        }
    }
}
