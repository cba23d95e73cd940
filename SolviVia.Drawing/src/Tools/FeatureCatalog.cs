/*
 * Static catalog of feature descriptions. Each entry ties a name, display name, category and
 * exclusive group to a feature class and the tool that creates it.
 */
using Synevan.Shared;
using SolviVia.Drawing.Utils;
using SolviVia.Common;
using System;
using SolviVia.Common.Helpers;
using SolviVia.Model.Geometry;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Tools
{
    public class FeatureCatalog
    {

        /// <summary>
        /// Holds a single entry, which pairs Full_Support with D3Support and
        /// AddSupportFullyFixedTool. The array is public and writable.
        /// </summary>
        public static FeatureDescription[] Catalog = new[]
        {
            new FeatureDescription
            {
                Name = "Full_Support",
                Category = "Support",
                ExclusiveGroup  = "Support",
                DisplayName = "Full",
                FeatureClass = typeof(D3Support),
                ToolClass = typeof(AddSupportFullyFixedTool),
            },
        };
    }

    public class FeatureDescription
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public Type ToolClass { get; set; }

        public Type FeatureClass { get; set; }

        public string Category { get; set; }

        public string ExclusiveGroup { get; set; }
    }
}
