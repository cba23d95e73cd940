/*
 * Splits the generic distributed-load feature into two types. Every Feature whose Type is exactly
 * the fully qualified D3DistributedLoad name is retyped to the multiplier or the fixed variant,
 * depending on its LoadOption attribute. Matching uses the qualified string, so this step depends
 * on running while type names still carry their namespace prefix.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Model.Results;

namespace SolviVia.Data.Migration
{
    class Migration6
    {
        public void Migrate(XElement projectNode)
        {
            // The path is relative to the project node. The matches are materialized before any
            // Type attribute is rewritten.
            var distributedLoadFeatures = projectNode.XPathSelectElements(".//Features/Feature").ToArray()
                .Where(f => f.Attr("Type") == "SolviVia.Model.Features.D3DistributedLoad")
                .ToArray();

            foreach (var feature in distributedLoadFeatures)
            {
                // ToEnum is given Multiplier as its default argument.
                var loadOption = feature.Attr("LoadOption").ToEnum(ELoadOption.Multiplier);
                switch (loadOption)
                {
                    case ELoadOption.Multiplier:
                        feature.Attr("Type", "SolviVia.Model.Features.D3MultiplierDistributedLoad");
                        break;

                    case ELoadOption.Fixed:
                        feature.Attr("Type", "SolviVia.Model.Features.D3FixedDistributedLoad");
                        break;

                    // Any ELoadOption value other than Multiplier or Fixed aborts the migration
                    // with a localized exception that names the value.
                    default:
                        throw new Exception(Localizer.Tr("Unknown LoadOption {0}", loadOption));
                }
            }
        }
    }
}
