namespace SolviVia.Model.ResultExtension {

    /// <summary>
    /// One stage's extra results rebuilt from the solver's logs: the solve vectors, the geometry
    /// nodes, the node groups of each element type and the elements of each feature type.
    /// </summary>
    public class ExtraResult {
        public ICollection<double> StressVector { get; set; }
        public ICollection<double> DisplacementVector { get; set; }
        public ICollection<ICollection<double>> GeometryNodes { get; set; }
        public IDictionary<string, ElementNode> ElementsNodes { get; set; }
        public IDictionary<string, ICollection<Element>> Elements { get; set; }
    }

    /// <summary>
    /// The stress and velocity nodes of one element type, keyed by node id.
    /// </summary>
    public class ElementNode {
        public IDictionary<int, Node> StressNodes { get; set; }
        public IDictionary<int, Node> VelocityNodes { get; set; }
    }

    /// <summary>
    /// A node of the solver: its element, the first index of its block in the solve vector, the
    /// indices of that block and the values read there.
    /// </summary>
    public class Node {
        public int NodeId { get; set; }
        public int Element { get; set; }
        public int Str { get; set; }
        public ICollection<int> StrNodes { get; set; }
        public ICollection<double> Values { get; set; }
    }

    /// <summary>
    /// The node numbers one element holds in one element type.
    /// </summary>
    public class ElementNodes {
        public string Name { get; set; }
        public string Material { get; set; }
        public ICollection<int> MomentNodes { get; set; }
        public ICollection<int> VelocityNodes { get; set; }
        public ICollection<int> GeometryNodes { get; set; }
    }

    public class Element {
        public int ElementId { get; set; }
        public IDictionary<string, ElementNodes> Nodes { get; set; } = new SimpleDictionary<string, ElementNodes>();
        public ICollection<ICollection<int>> Stresses { get; set; }
        public ICollection<ICollection<int>> Moments { get; set; }
        public ICollection<double> Displacements { get; set; }
        public ICollection<double> NodalForces { get; set; }
    }
}
