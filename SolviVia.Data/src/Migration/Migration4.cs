/*
 * Writes explicit result-storage settings onto the project node: SaveResults set to Yes and
 * ResultLocation set to ExternalFiles.
 */
using System.Xml.Linq;
using Synevan.Shared.Extensions;

namespace SolviVia.Data.Migration
{
    class Migration4
    {
        public void Migrate(XElement projectNode)
        {
            projectNode.Attr("SaveResults", Synevan.Data.EYesNo.Yes);
            projectNode.Attr("ResultLocation", Synevan.Data.EResultLocation.ExternalFiles);
        }
    }
}
