/*
 * For each child of the Stages element that has a Results child, copies the stage's RunFlag
 * attribute onto that Results element as a Status attribute.
 */
using System.Xml.Linq;
using Synevan.Shared.Extensions;

namespace SolviVia.Data.Migration
{
    class Migration5
    {
        public void Migrate(XElement projectNode)
        {
            // For each stage
            foreach (var stageNode in projectNode.Element("Stages").Elements())
            {
                // Get result node
                var resultNode = stageNode.Element("Results");
                if (resultNode != null)
                {
                    // Get run flag and reassign
                    var flag = stageNode.Attr("RunFlag");
                    // Only flags other than Run are copied. A stage whose RunFlag is Run keeps its
                    // Results element without a Status attribute from this step.
                    if (flag != "Run")
                    {
                        resultNode.SetAttributeValue("Status", flag);
                    }
                }
            }
        }
    }
}
