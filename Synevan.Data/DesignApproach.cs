using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Synevan.Parameters;

namespace Synevan.Data
{
    /// <summary>
    /// A design approach (set of safety factors) by name. Scenarios start from the default
    /// approach's parameters and override the values they give.
    /// </summary>
    public class DesignApproach
    {
        public DesignApproach(string name, bool isDefault)
        {
            Name = name;
            IsDefault = isDefault;
        }

        public string Name { get; }

        public bool IsDefault { get; }

        public SynevanParameters Parameters { get; private set; } = new SynevanParameters();

        /// <summary>
        /// Reads &lt;Scenario Name=".."&gt; elements, each holding one element per parameter value.
        /// </summary>
        public static List<DesignApproach> ImportDefaultScenarios(Stream stream, DesignApproach defaultApproach)
        {
            var scenarios = new List<DesignApproach>();
            foreach (var node in XDocument.Load(stream).Root.Elements("Scenario"))
            {
                var scenario = new DesignApproach((string)node.Attribute("Name"), false)
                {
                    Parameters = (SynevanParameters)defaultApproach.Parameters.Clone(),
                };
                var props = scenario.Parameters.GetProperties();
                foreach (var v in node.Elements())
                {
                    if (props[v.Name.LocalName] is SynevanProperty p)
                        p.SetValueFromString(v.Value);
                }
                scenarios.Add(scenario);
            }
            return scenarios;
        }
    }
}
