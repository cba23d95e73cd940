/*
 * Checks the text format of ExtraResult: a result written by ExtraResultTextWriter and read by
 * ExtraResultTextReader must write again to identical text, and a truncated text must be rejected.
 */
using System;
using System.Linq;
using SolviVia.Model.ResultExtension;
using Xunit;

namespace SolviVia.Tests.Model
{
    public class ExtraResultTextTests
    {
        [Fact]
        public void WrittenTextReadsBackTheSameResult()
        {
            // These values test the format's edges: a null Moments, a tiny 1e-17 displacement, and
            // below that 1.0 / 3, whose exact double must survive and is checked after reading.
            var element = new Element { ElementId = 7, Moments = null, Displacements = new[] { 0.1, 1e-17 }.ToCollection() };
            element.Nodes.Put("Shell", new ElementNodes { Name = "Shell", Material = "Soil A", VelocityNodes = new[] { 3, 4 }.ToCollection() });
            element.Stresses = new[] { new[] { 12, 13 }.ToCollection() }.ToCollection();
            var nodes = new SimpleDictionary<int, Node>();
            nodes.Put(5, new Node { NodeId = 5, Element = 7, Str = 12, StrNodes = new[] { 12 }.ToCollection(), Values = new[] { 1.0 / 3 }.ToCollection() });
            var result = new ExtraResult
            {
                StressVector = new[] { 1.5, -2.25 }.ToCollection(),
                GeometryNodes = new[] { new[] { 0.0, 1.0, 2.0 }.ToCollection() }.ToCollection(),
                ElementsNodes = new SimpleDictionary<string, ElementNode>(),
                Elements = new SimpleDictionary<string, SolviVia.Model.ResultExtension.ICollection<Element>>(),
            };
            result.ElementsNodes.Put("Shell", new ElementNode { StressNodes = nodes });
            result.Elements.Put("Shell", new[] { element }.ToCollection());

            var text = new ExtraResultTextWriter().Write(result);
            var read = new ExtraResultTextReader().Read(text);

            // Comparing the rewritten text covers every member at once. The asserts after it check
            // a vector that was never set and two deeply nested values.
            Assert.Equal(text, new ExtraResultTextWriter().Write(read));
            Assert.Null(read.DisplacementVector);
            Assert.Equal(1.0 / 3, read.ElementsNodes.At("Shell").StressNodes.At(5).Values.At(0));
            Assert.Equal("Soil A", read.Elements.At("Shell").At(0).Nodes.At("Shell").Material);
        }

        [Fact]
        public void TextWithAMissingLabelIsRefused()
        {
            // The text stops after GeometryNodes, so labels the reader requires are absent and it
            // must throw FormatException.
            Assert.Throws<FormatException>(() => new ExtraResultTextReader().Read("ExtraResult\nStressVector 1 2\nGeometryNodes -"));
        }
    }
}
