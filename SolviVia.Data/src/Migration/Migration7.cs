/*
 * Shortens the Type attribute of every feature under a Features element by removing the
 * SolviVia.Model.Features. namespace prefix.
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Synevan.Shared.Extensions;
using SolviVia.Model.Results;

namespace SolviVia.Data.Migration
{
    class Migration7
    {
        public void Migrate(XElement projectNode)
        {
            var allNodes = projectNode.XPathSelectElements(".//Features/Feature").ToArray();
            foreach (var feature in allNodes)
            {
                var type = feature.Attr("Type");
                // Replace removes every occurrence of the prefix. For example,
                // SolviVia.Model.Features.D3FixedDistributedLoad becomes D3FixedDistributedLoad,
                // which is the key form used by the type map in PrivateExtensions.
                feature.Attr("Type", type.Replace("SolviVia.Model.Features.", ""));
            }
        }
    }
}
