/*
 * Turns an ExtraResult into line-based text and parses it back. The writer emits sections in a
 * fixed order, and the reader walks the lines with a single cursor. Each reader helper consumes
 * exactly the lines its writer counterpart produced, so any change to order or labels on one side
 * must be made on the other too. A collection becomes its count followed by its items, either
 * inline on one line or as following Item, Key and Node blocks. A "-" in place of the count marks
 * a null collection, so null and empty both survive the round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SolviVia.Model.ResultExtension {

    /// <summary>
    /// Writes an ExtraResult as plain text, one labelled item a line, that ExtraResultTextReader
    /// reads back. A list is written as its count followed by its values, a missing list as "-".
    /// </summary>
    public class ExtraResultTextWriter {

        /// <summary>
        /// Must equal the reader's Null marker; an empty collection is written with count 0
        /// instead, e.g. StressVector 0.
        /// </summary>
        private const string Null = "-";

        /// <summary>
        /// result must not be null, and neither may any value in ElementsNodes, any element in a
        /// group, any entry of an element's Nodes, or any Node, since each is dereferenced; whole
        /// groups in Elements may be null.
        /// </summary>
        public string Write(ExtraResult result) {
            var sb = new StringBuilder();
            sb.AppendLine("ExtraResult");
            Values(sb, "StressVector", result.StressVector);
            Values(sb, "DisplacementVector", result.DisplacementVector);
            Lists(sb, "GeometryNodes", result.GeometryNodes);

            Header(sb, "ElementsNodes", result.ElementsNodes);
            if (result.ElementsNodes != null) {
                // Each key becomes a Key line followed by the two node maps, in the order Read
                // consumes them.
                foreach (var key in result.ElementsNodes.Keys) {
                    var elementNode = result.ElementsNodes.At(key);
                    sb.AppendLine("Key " + key);
                    Nodes(sb, "StressNodes", elementNode.StressNodes);
                    Nodes(sb, "VelocityNodes", elementNode.VelocityNodes);
                }
            }

            Header(sb, "Elements", result.Elements);
            if (result.Elements != null) {
                foreach (var key in result.Elements.Keys) {
                    var elements = result.Elements.At(key);
                    sb.AppendLine("Key " + key);
                    // A null group is written as Group - with no elements after it, and the reader
                    // stores null for that key again.
                    sb.AppendLine("Group " + (elements == null ? Null : elements.Count.ToText()));
                    if (elements == null) continue;
                    foreach (var element in elements) Element(sb, element);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the Element line, then the Nodes map, then Stresses, Moments, Displacements and
        /// NodalForces, the order the reader's Element() expects.
        /// </summary>
        private void Element(StringBuilder sb, Element element) {
            sb.AppendLine("Element " + element.ElementId.ToText());
            Header(sb, "Nodes", element.Nodes);
            if (element.Nodes != null) {
                foreach (var key in element.Nodes.Keys) {
                    var nodes = element.Nodes.At(key);
                    sb.AppendLine("Key " + key);
                    // A Name or Material holding a line break would split into two lines and put
                    // the reader out of step.
                    Text(sb, "Name", nodes.Name);
                    Text(sb, "Material", nodes.Material);
                    Values(sb, "MomentNodes", nodes.MomentNodes);
                    Values(sb, "VelocityNodes", nodes.VelocityNodes);
                    Values(sb, "GeometryNodes", nodes.GeometryNodes);
                }
            }
            Lists(sb, "Stresses", element.Stresses);
            Lists(sb, "Moments", element.Moments);
            Values(sb, "Displacements", element.Displacements);
            Values(sb, "NodalForces", element.NodalForces);
        }

        private void Nodes(StringBuilder sb, string label, IDictionary<int, Node> nodes) {
            Header(sb, label, nodes);
            if (nodes == null) return;
            foreach (var key in nodes.Keys) {
                var node = nodes.At(key);
                // The line holds Node, the dictionary key, NodeId, Element and Str, separated by
                // spaces; the key and NodeId are written separately, so they need not agree.
                sb.AppendLine(string.Join(" ", "Node", key.ToText(), node.NodeId.ToText(), node.Element.ToText(), node.Str.ToText()));
                Values(sb, "StrNodes", node.StrNodes);
                Values(sb, "Values", node.Values);
            }
        }

        private static void Header<TKey, TValue>(StringBuilder sb, string label, IDictionary<TKey, TValue> items) {
            sb.AppendLine(label + " " + (items == null ? Null : items.Count.ToText()));
        }

        private static void Text(StringBuilder sb, string label, string text) {
            // A null text writes the bare label, while an empty one writes the label and a
            // trailing space, so the reader can tell null from an empty string.
            sb.AppendLine(text == null ? label : label + " " + text);
        }

        private static void Values(StringBuilder sb, string label, ICollection<int> values) {
            Values(sb, label, values, v => v.ToText());
        }

        private static void Values(StringBuilder sb, string label, ICollection<double> values) {
            // "R" keeps every bit of the value, so the reader gets the same double back.
            Values(sb, label, values, v => v.ToText("R"));
        }

        /// <summary>
        /// Puts the whole list on one line: the label, the count, then each value through text;
        /// e.g. a list [a, b] gives MomentNodes 2 a b, and the reader checks the token count
        /// against that count.
        /// </summary>
        private static void Values<T>(StringBuilder sb, string label, ICollection<T> values, Func<T, string> text) {
            if (values == null) {
                sb.AppendLine(label + " " + Null);
                return;
            }
            sb.AppendLine(string.Join(" ", new[] {label, values.Count.ToText()}.Concat(values.Select(text))));
        }

        /// <summary>
        /// The header line carries the number of inner lists; each inner list follows on its own
        /// Item line, and a null one is written as Item -.
        /// </summary>
        private static void Lists(StringBuilder sb, string label, ICollection<ICollection<int>> lists) {
            sb.AppendLine(label + " " + (lists == null ? Null : lists.Count.ToText()));
            if (lists == null) return;
            foreach (var list in lists) Values(sb, "Item", list);
        }

        private static void Lists(StringBuilder sb, string label, ICollection<ICollection<double>> lists) {
            sb.AppendLine(label + " " + (lists == null ? Null : lists.Count.ToText()));
            if (lists == null) return;
            foreach (var list in lists) Values(sb, "Item", list);
        }
    }

    /// <summary>
    /// Reads the text written by ExtraResultTextWriter. A line that does not carry the expected
    /// label throws a FormatException naming the line.
    /// </summary>
    public class ExtraResultTextReader {

        private const string Null = "-";

        /// <summary>
        /// The input split into lines; a trailing line break leaves an empty last line that is
        /// never read, since nothing checks for text after the last section.
        /// </summary>
        private string[] _lines;
        /// <summary>
        /// Index of the next line to consume; every helper advances it through Next and Read resets
        /// it, so one instance can parse several texts in turn but not two at once.
        /// </summary>
        private int _index;

        public ExtraResult Read(string text) {
            // Normalising \r\n first makes text with Windows line endings split into the same
            // lines.
            _lines = text.Replace("\r\n", "\n").Split('\n');
            _index = 0;

            Next("ExtraResult");
            var result = new ExtraResult();
            result.StressVector = Doubles("StressVector");
            result.DisplacementVector = Doubles("DisplacementVector");
            result.GeometryNodes = DoubleLists("GeometryNodes");

            // -1 means the writer saw a null map, so the property stays null; a duplicate key read
            // later overwrites the earlier block through Put.
            var count = Count("ElementsNodes");
            if (count >= 0) {
                result.ElementsNodes = new SimpleDictionary<string, ElementNode>();
                for (var i = 0; i < count; i++) {
                    var key = Next("Key");
                    var elementNode = new ElementNode();
                    elementNode.StressNodes = Nodes("StressNodes");
                    elementNode.VelocityNodes = Nodes("VelocityNodes");
                    result.ElementsNodes.Put(key, elementNode);
                }
            }

            count = Count("Elements");
            if (count >= 0) {
                result.Elements = new SimpleDictionary<string, ICollection<Element>>();
                for (var i = 0; i < count; i++) {
                    var key = Next("Key");
                    var size = Count("Group");
                    ICollection<Element> elements = null;
                    if (size >= 0) {
                        elements = new SimpleCollection<Element>();
                        for (var j = 0; j < size; j++) elements.Add(Element());
                    }
                    result.Elements.Put(key, elements);
                }
            }
            return result;
        }

        private Element Element() {
            var element = new Element {ElementId = Next("Element").ToInt()};
            var count = Count("Nodes");
            // Element's initializer sets Nodes to an empty dictionary; clearing it here lets Nodes
            // - come back as null rather than empty.
            element.Nodes = null;
            if (count >= 0) {
                element.Nodes = new SimpleDictionary<string, ElementNodes>();
                for (var i = 0; i < count; i++) {
                    var key = Next("Key");
                    var nodes = new ElementNodes();
                    nodes.Name = Text("Name");
                    nodes.Material = Text("Material");
                    nodes.MomentNodes = Ints("MomentNodes");
                    nodes.VelocityNodes = Ints("VelocityNodes");
                    nodes.GeometryNodes = Ints("GeometryNodes");
                    element.Nodes.Put(key, nodes);
                }
            }
            element.Stresses = IntLists("Stresses");
            element.Moments = IntLists("Moments");
            element.Displacements = Doubles("Displacements");
            element.NodalForces = Doubles("NodalForces");
            return element;
        }

        private IDictionary<int, Node> Nodes(string label) {
            var count = Count(label);
            if (count < 0) return null;
            var nodes = new SimpleDictionary<int, Node>();
            for (var i = 0; i < count; i++) {
                // The rest of the line splits into four fields: the key, then NodeId, Element and
                // Str; a line with fewer fields throws IndexOutOfRangeException rather than
                // FormatException.
                var parts = Next("Node").Split(' ');
                var node = new Node {NodeId = parts[1].ToInt(), Element = parts[2].ToInt(), Str = parts[3].ToInt()};
                node.StrNodes = Ints("StrNodes");
                node.Values = Doubles("Values");
                // The node is stored only after its StrNodes and Values lines are consumed, under
                // the key from the first field rather than under NodeId.
                nodes.Put(parts[0].ToInt(), node);
            }
            return nodes;
        }

        private ICollection<ICollection<int>> IntLists(string label) {
            var count = Count(label);
            if (count < 0) return null;
            var lists = new SimpleCollection<ICollection<int>>();
            for (var i = 0; i < count; i++) lists.Add(Ints("Item"));
            return lists;
        }

        private ICollection<ICollection<double>> DoubleLists(string label) {
            var count = Count(label);
            if (count < 0) return null;
            var lists = new SimpleCollection<ICollection<double>>();
            for (var i = 0; i < count; i++) lists.Add(Doubles("Item"));
            return lists;
        }

        private ICollection<int> Ints(string label) {
            var values = Values(label);
            return values == null ? null : values.Select(v => v.ToInt()).ToCollection();
        }

        private ICollection<double> Doubles(string label) {
            var values = Values(label);
            return values == null ? null : values.Select(v => v.ToDouble()).ToCollection();
        }

        /// <summary>
        /// Returns the value tokens unconverted: for the rest 2 a b, parts is [2, a, b], the count
        /// is 2 and the length 3 matches, giving [a, b]; Values 0 gives an empty array and Values -
        /// gives null.
        /// </summary>
        private string[] Values(string label) {
            var rest = Next(label);
            if (rest == Null) return null;
            var parts = rest.Split(' ');
            var count = parts[0].ToInt();
            if (parts.Length != count + 1)
                throw new FormatException(string.Format("Line {0}: {1} values expected", _index, count));
            return parts.Skip(1).ToArray();
        }

        /// <summary>
        /// The count after the label, or -1 where the item is missing.
        /// </summary>
        private int Count(string label) {
            // Callers treat a negative result as a missing collection and any other result as the
            // number of blocks to read.
            var rest = Next(label);
            return rest == Null ? -1 : rest.ToInt();
        }

        private string Text(string label) {
            // Checked before calling Next, because Next returns string.Empty for a bare label,
            // which would lose the writer's distinction between null and empty text.
            if (_index < _lines.Length && _lines[_index] == label) {
                _index++;
                return null;
            }
            return Next(label);
        }

        /// <summary>
        /// Consumes one line. A line equal to the label gives string.Empty; otherwise the line must
        /// start with the label and a space, so label Values rejects ValuesX 1 2. The rest after
        /// that space is returned, e.g. Key beam gives beam for label Key.
        /// </summary>
        private string Next(string label) {
            if (_index >= _lines.Length)
                throw new FormatException(string.Format("Line {0}: {1} expected", _index + 1, label));
            var line = _lines[_index++];
            if (line == label) return string.Empty;
            if (!line.StartsWith(label + " "))
                throw new FormatException(string.Format("Line {0}: {1} expected", _index, label));
            return line.Substring(label.Length + 1);
        }
    }
}
