/*
 * Builds menu entries for model features and gives each one a localized label. A FeatureMenuItem
 * is made from a feature instance, a plain name or a feature type, and ToString picks its label in
 * that order: the name, then a DisplayNameAttribute on the type, then the _rename table keyed by
 * the type's class name. GetTypeName does the same type lookup for any feature without building an
 * item. FeatureCatalog holds a static list of entries that pair a feature type with the tool that
 * creates it.
 */
using SolviVia.Drawing.Tools;
using SolviVia.Model.Features;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Input;

namespace SolviVia.GUI.ViewModels
{
    public class FeatureMenuItem
    {
        /// <summary>
        /// Each constructor sets just one of these three fields, and that field decides how
        /// ToString finds the label.
        /// </summary>
        private readonly D3Feature _feature;
        private readonly Type _featureType;
        private readonly string _name;

        public string Category { get; set; }

        public bool IsEnable { get; set; } = true;

        public FeatureMenuItem(D3Feature feature)
        {
            _feature = feature;
        }

        public FeatureMenuItem(string name)
        {
            _name = name;
        }

        public FeatureMenuItem(Type featureType)
        {
            _featureType = featureType;
        }

        public ObservableCollection<FeatureMenuItem> Children { get; set; }

        /// <summary>
        /// A set _name wins and is localized as it stands; otherwise the label comes from the type,
        /// through its DisplayNameAttribute or the _rename table.
        /// </summary>
        public override string ToString()
        {
            if (_name != null) {
                return Synevan.Shared.Localizer.Tr(_name);
            } 

            // The runtime type of a stored feature is used, so a subclass with its own
            // DisplayNameAttribute gets its own label.
            var type = _feature?.GetType() ?? _featureType;

            var descriptionStaticText = type.GetCustomAttribute<DisplayNameAttribute>();
            if (descriptionStaticText != null) {
                return Synevan.Shared.Localizer.Tr(descriptionStaticText.DisplayName);
            } else {
                // A type with no DisplayNameAttribute must have a key in _rename, because the
                // dictionary indexer throws KeyNotFoundException for a missing key.
                return Synevan.Shared.Localizer.Tr(_rename[type.Name]);
            }
        }

        /// <summary>
        /// Works the same way as the type branch of ToString but takes the feature as an argument,
        /// so no menu item has to be created.
        /// </summary>
        public static string GetTypeName(D3Feature feature)
        {
            var type = feature.GetType();
            var descriptionStaticText = type.GetCustomAttribute<DisplayNameAttribute>();
            if (descriptionStaticText != null) {
                return Synevan.Shared.Localizer.Tr(descriptionStaticText.DisplayName);
            } else {
                return Synevan.Shared.Localizer.Tr(_rename[type.Name]);
            }
        }

        public ICommand ClickCommand { get; set; }

        public Type FeatureType { get; set; }

        public string ExclusiveGroup { get; set; }

        public Type ToolType { get; set; }

        /// <summary>
        /// Maps class names to readable labels that are then localized; for example, a
        /// D3FixedLineLoad with no DisplayNameAttribute is shown as Tr("Fixed Line Load").
        /// </summary>
        private readonly static Dictionary<string, string> _rename = new Dictionary<string, string> {
            {"D3ShearJoint", "ShearJoint" },
            {"D3Plate", "Plate" },
            {"D3PlateBC", "PlateBC" },
            {"D3Shell", "Shell" },
            {"D3Panel", "Panel" },
            {"D3Solid", "Solid" },
            {"D3MultiplierPointLoad", "Multiplier Point Load"  },
            {"D3MultiplierLineLoad", "Multiplier Line Load" },
            {"D3MultiplierDistributedLoad", "Multiplier Distributed Load" },
            {"D3MultiplierBodyLoad", "Multiplier Body Load" },
            { "D3FixedPointLoad", "Fixed Point Load"},
            { "D3FixedLineLoad", "Fixed Line Load"},
            {"D3FixedDistributedLoad", "Fixed Distributed Load" },
            { "D3FixedBodyLoad", "Fixed Body Load"},
            {"D3Support", "Support" }
        };
    }

    public class FeatureCatalog
    {
        /// <summary>
        /// Both entries create D3Support features and share the ExclusiveGroup "Support"; they
        /// differ only in their name, label and ToolType.
        /// </summary>
        public static FeatureItem[] Items = new[] {
            new FeatureItem {
                Name = "Support_Full",
                DisplayName = "Full",
                Category = "Support",
                ExclusiveGroup = "Support",
                ToolType = typeof(AddSupportFullyFixedTool),
                FeatureType = typeof(D3Support),
            },new FeatureItem {
                Name = "Support_Normal",
                DisplayName = "Normal",
                Category = "Support",
                ExclusiveGroup = "Support",
                ToolType = typeof(AddSupportNormalFixedTool),
                FeatureType = typeof(D3Support),
            },
        };

        /// <summary>
        /// Plain data holder that is filled by object initializers in Items.
        /// </summary>
        public class FeatureItem
        {
            public string Name { get; set; }

            public string DisplayName { get; set; }

            public string Category { get; set; }

            public string ExclusiveGroup { get; set; }

            public Type FeatureType { get; set; }

            public Type ToolType { get; set; }
        }
    }
}
