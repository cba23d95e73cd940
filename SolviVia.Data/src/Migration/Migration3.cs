/*
 * Stamps the project node with a GUID attribute that holds a newly generated GUID in hyphenated D
 * format.
 */
using System;
using System.Xml.Linq;
using Synevan.Shared.Extensions;

namespace SolviVia.Data.Migration
{
    class Migration3
    {
        public void Migrate(XElement projectNode)
        {
            projectNode.Attr("GUID", Guid.NewGuid().ToString("D"));
        }
    }
}
