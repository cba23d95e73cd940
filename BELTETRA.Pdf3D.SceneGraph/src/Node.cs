using System.Collections.Generic;

namespace BELTETRA.Pdf3D.SceneGraph
{
    /// <summary>
    /// A node of the scene graph. A node can have several parents, each with its own transform.
    /// </summary>
    public class Node
    {
        List<Node> _children = new List<Node>();
        List<ParentPair> _parents = new List<ParentPair>();

        public Node() : this("")
        {
        }

        public Node(string name)
        {
            Name = name;
            MetaData = new Dictionary<string, string>();
        }

        public string Name { get; set; }
        public Resource Resource { get; set; }
        public Dictionary<string, string> MetaData { get; private set; }

        /// <summary>
        /// Adds child under this node, placed by matrix relative to this node.
        /// </summary>
        public void AddChild(Node child, TRMatrix matrix)
        {
            _children.Add(child);
            child._parents.Add(new ParentPair(this, matrix));
        }

        public IEnumerable<Node> Children() { return _children; }
        public IEnumerable<ParentPair> Parents() { return _parents; }
        public int ParentCount { get { return _parents.Count; } }
    }

    /// <summary>
    /// A parent of a node with the node's transform relative to it.
    /// </summary>
    public class ParentPair
    {
        public ParentPair(Node node, TRMatrix matrix)
        {
            Node = node;
            Matrix = matrix;
        }

        public Node Node { get; private set; }
        public TRMatrix Matrix { get; private set; }
    }

    public class LightNode : Node
    {
        public LightNode(string name) : base(name) { }
    }

    public class ModelNode : Node
    {
        public ModelNode(string name) : base(name) { ModelVisibility = ModelVisibility.Front; }
        public ModelVisibility ModelVisibility { get; set; }
    }

    /// <summary>
    /// The world node with all resource lists. Its name is "&lt;NULL&gt;", the name the IDTF
    /// format gives the world as parent and view root.
    /// </summary>
    public class Scene : Node
    {
        public Scene() : base("<NULL>")
        {
            ViewResourceList = new ViewResourceList();
            LightResourceList = new LightResourceList();
            ModelResourceList = new ModelResourceList();
            MaterialResourceList = new MaterialResourceList();
            TextureResourceList = new TextureResourceList();
            ShadersResourceList = new ShaderResourceList();
            ModifierList = new ModifierList();
        }

        public ViewResourceList ViewResourceList { get; private set; }
        public LightResourceList LightResourceList { get; private set; }
        public ModelResourceList ModelResourceList { get; private set; }
        public MaterialResourceList MaterialResourceList { get; private set; }
        public TextureResourceList TextureResourceList { get; private set; }
        public ShaderResourceList ShadersResourceList { get; private set; }
        public ModifierList ModifierList { get; private set; }
    }
}
