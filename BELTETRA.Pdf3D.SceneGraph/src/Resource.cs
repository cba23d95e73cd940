/*
 * Defines named resources with free-form metadata, and ordered lists that hold them. Each typed
 * list only adds an Add method that forwards to AddResource, so the base AddResource still accepts
 * a Resource of any kind. The concrete resources set their defaults in their constructors. A
 * ShaderResource refers to its material by object and to its textures by name through its layers.
 */
using System.Collections.Generic;
using System.Drawing;

namespace BELTETRA.Pdf3D.SceneGraph
{
    public class Resource
    {
        /// <summary>
        /// The parameterless form gives an empty name.
        /// </summary>
        public Resource() : this("")
        {
        }

        public Resource(string name)
        {
            Name = name;
            MetaData = new Dictionary<string, string>();
        }

        public string Name { get; set; }
        public Dictionary<string, string> MetaData { get; private set; }
    }

    /// <summary>
    /// Resources of one kind, kept in the order they were added.
    /// </summary>
    public class ResourceList
    {
        List<Resource> _resources = new List<Resource>();

        public void AddResource(Resource r) { _resources.Add(r); }
        public IEnumerable<Resource> Resources() { return _resources; }
        public int ResourceCount { get { return _resources.Count; } }

        /// <summary>
        /// The setter replaces an item in place, so order and count stay the same. An index outside
        /// 0..ResourceCount-1 throws.
        /// </summary>
        public Resource this[int index]
        {
            get { return _resources[index]; }
            set { _resources[index] = value; }
        }
    }

    public class LightResourceList : ResourceList
    {
        public void AddLightResource(LightResource r) { AddResource(r); }
    }

    public class ModelResourceList : ResourceList
    {
        public void AddModelResource(ModelResource r) { AddResource(r); }
    }

    public class MaterialResourceList : ResourceList
    {
        public void AddMaterialResource(MaterialResource r) { AddResource(r); }
    }

    public class TextureResourceList : ResourceList
    {
        public void AddTextureResource(TextureResource r) { AddResource(r); }
    }

    public class ShaderResourceList : ResourceList
    {
        public void AddShaderResource(ShaderResource r) { AddResource(r); }
        /// <summary>
        /// This hides the base indexer rather than overriding it, so access through a ResourceList
        /// reference uses the base one. The getter returns null when the stored item is not a
        /// ShaderResource, which can happen because AddResource accepts any Resource.
        /// </summary>
        public new ShaderResource this[int index]
        {
            get { return base[index] as ShaderResource; }
            set { base[index] = value; }
        }
    }

    public class LightResource : Resource
    {
        public LightResource(string name) : base(name) { Init(); }

        void Init()
        {
            // Defaults to a white point light of intensity 1.
            LightType = LightType.Point;
            DiffuseColor = Color.White;
            // constant, linear and quadratic attenuation factors
            Attenuation = new XYZ(1, 0, 0);
            Intensity = 1;
        }

        public LightType LightType { get; set; }
        public Color DiffuseColor { get; set; }
        public XYZ Attenuation { get; set; }
        public double Intensity { get; set; }
    }

    public class MaterialResource : Resource
    {
        public MaterialResource(string name) : base(name) { Init(); }

        void Init()
        {
            // FromArgb with three arguments gives alpha 255, so the ambient default is an opaque
            // gray with every channel at 64.
            Ambient = Color.FromArgb(64, 64, 64);
            Diffuse = Color.LightGray;
            Specular = Color.Gray;
            Emissive = Color.Black;
            Reflectivity = 0.1;
            // Defaults to 1.
            Opacy = 1;
        }

        public Color Ambient { get; set; }
        public Color Diffuse { get; set; }
        public Color Specular { get; set; }
        public Color Emissive { get; set; }
        public double Reflectivity { get; set; }
        public double Opacy { get; set; }
    }

    public class TextureResource : Resource
    {
        public TextureResource(string name) : base(name) { }
        /// <summary>
        /// Null until set.
        /// </summary>
        public string TexturePath { get; set; }
    }

    /// <summary>
    /// A shader: a material and the texture layers laid over it.
    /// </summary>
    public class ShaderResource : Resource
    {
        List<ShaderTextureLayer> _layers = new List<ShaderTextureLayer>();

        public ShaderResource(string name) : base(name) { }

        /// <summary>
        /// Null until set, and holds the same object that is kept in any material list.
        /// </summary>
        public MaterialResource MaterialResource { get; set; }
        /// <summary>
        /// Counts every added layer, including duplicates.
        /// </summary>
        public int ActiveTextureCount { get { return _layers.Count; } }
        public void AddLayer(ShaderTextureLayer layer) { _layers.Add(layer); }
        public IEnumerable<ShaderTextureLayer> Layers() { return _layers; }
    }

    public class ShaderTextureLayer
    {
        public ShaderTextureLayer()
        {
            Intensity = 1;
            // A new layer multiplies with a constant blend source of 1 at full intensity.
            BlendFunction = BlendFunctionType.MULTIPLY;
            BlendSource = BlendSourceType.CONSTANT;
            BlendConstant = 1;
        }

        public double Intensity { get; set; }
        public BlendFunctionType BlendFunction { get; set; }
        public BlendSourceType BlendSource { get; set; }
        public double BlendConstant { get; set; }
        /// <summary>
        /// Names the texture as a string rather than holding a reference to it. Null until set.
        /// </summary>
        public string TextureName { get; set; }
    }
}
