/*
 * Finds every MeshResult, FemResults and Results element that is a direct child of a Stage element
 * anywhere in the XML tree holding the project node, and deletes them.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Synevan;

namespace SolviVia.Data.Migration
{
    class Migration1
    {
        public void Migrate(XElement projectNode)
        {
            // ToArray copies the matches first, because removing elements while the lazy XPath
            // query is still being enumerated would disturb it.
            projectNode.XPathSelectElements("//Stage/MeshResult").ToArray().Each(t => {t.Remove();});
            projectNode.XPathSelectElements("//Stage/FemResults").ToArray().Each(t => { t.Remove(); });
            projectNode.XPathSelectElements("//Stage/Results").ToArray().Each(t => { t.Remove(); });
        }
    }
}
