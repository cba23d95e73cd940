/*
 * Modifiers carry only a Name, which is the whole link to what they modify. A ShadingModifier
 * holds a list of shader lists, and each of those holds ShaderResource objects by reference. Every
 * container here is append-only and keeps the order of addition.
 */
using System.Collections.Generic;

namespace BELTETRA.Pdf3D.SceneGraph
{
    /// <summary>
    /// A modifier applies to the node with the same name.
    /// </summary>
    public class Modifier
    {
        public Modifier(string name) { Name = name; }
        public string Name { get; set; }
    }

    public class ShadingModifier : Modifier
    {
        /// <summary>
        /// Starts with no shader lists.
        /// </summary>
        public ShadingModifier(string name) : base(name) { ShaderList = new ShaderListList(); }
        public ShaderListList ShaderList { get; private set; }
    }

    /// <summary>The shader lists of a shading modifier.</summary>
    public class ShaderListList
    {
        List<ShaderNameList> _items = new List<ShaderNameList>();

        public int Count { get { return _items.Count; } }
        public IEnumerable<ShaderNameList> Items() { return _items; }
        public void AddShaderList(ShaderNameList list) { _items.Add(list); }
    }

    /// <summary>Shaders referred to by name.</summary>
    public class ShaderNameList
    {
        List<ShaderResource> _items = new List<ShaderResource>();

        public int Count { get { return _items.Count; } }
        public IEnumerable<ShaderResource> Items() { return _items; }
        public void AddShader(ShaderResource shader) { _items.Add(shader); }
    }

    public class ModifierList
    {
        List<Modifier> _items = new List<Modifier>();

        /// <summary>
        /// Returns the internal list itself. This container offers neither a count nor an indexer.
        /// </summary>
        public IEnumerable<Modifier> Items() { return _items; }
        public void AddModifier(Modifier m) { _items.Add(m); }
    }
}
