/*
 * Stores model geometry as flat, append-only lists, where each coordinate's index is its position
 * in order of addition and faces or lines refer to coordinates by those integer indices.
 * TriangleMesh and LineSet add index lists on top of the position, normal and shading lists they
 * inherit from ModelResource. ShadingList pairs each face or line with a ShadingDescription, and
 * each description numbers its texture layers as they are added. Indices are stored as given,
 * without range checks, so they are only meaningful while they match positions in the lists they
 * point into. The lists are created in constructors and have private setters, so callers fill them
 * through the Add methods.
 */
using System.Collections.Generic;

namespace BELTETRA.Pdf3D.SceneGraph
{
    /// <summary>
    /// Geometry shared by meshes and line sets: positions, normals and shading.
    /// </summary>
    public class ModelResource : Resource
    {
        /// <summary>
        /// All four lists start empty. Since the setters are private, the lists can be filled but
        /// never replaced.
        /// </summary>
        public ModelResource(string name) : base(name)
        {
            PostionList = new XYZList();
            NormalList = new XYZList();
            ShadingDescriptionList = new ShadingDescriptionList();
            ShadingList = new IndexList();
        }

        /// <summary>
        /// A coordinate's index is the number of coordinates added before it, so the first AddCoord
        /// gives index 0.
        /// </summary>
        public XYZList PostionList { get; private set; }
        public XYZList NormalList { get; private set; }
        public ShadingDescriptionList ShadingDescriptionList { get; private set; }
        /// <summary>One index into ShadingDescriptionList per face or line.</summary>
        public IndexList ShadingList { get; private set; }
    }

    public class TriangleMesh : ModelResource
    {
        public TriangleMesh(string name) : base(name)
        {
            FacePostionList = new TriangleIndicesList();
            FaceNormalList = new TriangleIndicesList();
            TextureCoords = new XYList();
            FaceTextureCoordList = new FaceTextureCoordList();
        }

        /// <summary>
        /// One TriangleIndices per face, each holding three indices into the coordinates.
        /// </summary>
        public TriangleIndicesList FacePostionList { get; private set; }
        /// <summary>
        /// Holds per-face corner indices for normals, kept separately from the position indices.
        /// </summary>
        public TriangleIndicesList FaceNormalList { get; private set; }
        public XYList TextureCoords { get; private set; }
        /// <summary>
        /// Each entry carries its own FaceIndex, so the entries need not line up one-to-one with
        /// the faces or follow their order.
        /// </summary>
        public FaceTextureCoordList FaceTextureCoordList { get; private set; }
    }

    public class LineSet : ModelResource
    {
        public LineSet(string name) : base(name)
        {
            LinePostionList = new LineIndicesList();
            LineNormalList = new LineIndicesList();
        }

        public LineIndicesList LinePostionList { get; private set; }
        public LineIndicesList LineNormalList { get; private set; }
    }

    public class XYZList
    {
        List<XYZ> _coords = new List<XYZ>();

        public int Count { get { return _coords.Count; } }
        /// <summary>
        /// Returns the internal list itself rather than a copy.
        /// </summary>
        public IEnumerable<XYZ> Coords() { return _coords; }
        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException, as List&lt;T&gt; does.
        /// </summary>
        public XYZ this[int index] { get { return _coords[index]; } }
        public void AddCoord(double x, double y, double z) { _coords.Add(new XYZ(x, y, z)); }
        public void AddCoord(XYZ p) { _coords.Add(p); }
    }

    public class XYList
    {
        List<XY> _coords = new List<XY>();

        public int Count { get { return _coords.Count; } }
        public IEnumerable<XY> Coords() { return _coords; }
        public void AddCoord(double x, double y) { _coords.Add(new XY(x, y)); }
    }

    public class IndexList
    {
        List<int> _indices = new List<int>();

        public int Count { get { return _indices.Count; } }
        public IEnumerable<int> Indices() { return _indices; }
        public void AddIndex(int index) { _indices.Add(index); }
    }

    /// <summary>The three corner indices of a triangle.</summary>
    public class TriangleIndices
    {
        int[] _indices;

        /// <summary>
        /// The corners are kept in the order given, so the indexer accepts 0, 1 or 2; any other
        /// corner throws IndexOutOfRangeException.
        /// </summary>
        public TriangleIndices(int i0, int i1, int i2) { _indices = new int[] { i0, i1, i2 }; }
        public int this[int corner] { get { return _indices[corner]; } }
    }

    public class TriangleIndicesList
    {
        List<TriangleIndices> _indices = new List<TriangleIndices>();

        public int Count { get { return _indices.Count; } }
        public IEnumerable<TriangleIndices> Indices() { return _indices; }
        public void AddIndices(int i0, int i1, int i2) { _indices.Add(new TriangleIndices(i0, i1, i2)); }
    }

    /// <summary>The two end indices of a line segment.</summary>
    public class LineIndices
    {
        int[] _indices;

        /// <summary>
        /// The ends are kept in the order given, so only ends 0 and 1 are valid.
        /// </summary>
        public LineIndices(int i0, int i1) { _indices = new int[] { i0, i1 }; }
        public int this[int end] { get { return _indices[end]; } }
    }

    public class LineIndicesList
    {
        List<LineIndices> _indices = new List<LineIndices>();

        public int Count { get { return _indices.Count; } }
        public IEnumerable<LineIndices> Indices() { return _indices; }
        public void AddIndices(int i0, int i1) { _indices.Add(new LineIndices(i0, i1)); }
    }

    /// <summary>The texture coordinate indices of one face, per texture layer.</summary>
    public class FaceTextureCoord
    {
        List<FaceTextureLayer> _layers = new List<FaceTextureLayer>();

        /// <summary>
        /// Stays 0 unless set, so an entry left unset refers to the first face.
        /// </summary>
        public int FaceIndex { get; set; }
        public IEnumerable<FaceTextureLayer> Items() { return _layers; }
        public void AddFaceTextureLayer(FaceTextureLayer layer) { _layers.Add(layer); }
    }

    public class FaceTextureLayer
    {
        public int LayerIndex { get; set; }
        public int[] TextureIndices { get; private set; }
        /// <summary>
        /// TextureIndices stays null until this is called, and each call replaces the array with a
        /// new three-element one.
        /// </summary>
        public void SetTextureIndices(int i0, int i1, int i2) { TextureIndices = new int[] { i0, i1, i2 }; }
    }

    public class FaceTextureCoordList
    {
        List<FaceTextureCoord> _items = new List<FaceTextureCoord>();

        public int Count { get { return _items.Count; } }
        public IEnumerable<FaceTextureCoord> Items() { return _items; }
        public void AddFaceTextureCoords(FaceTextureCoord coord) { _items.Add(coord); }
    }

    /// <summary>
    /// How faces are shaded: the shader to use and the texture layers with their coordinate
    /// dimensions.
    /// </summary>
    public class ShadingDescription
    {
        List<ShadingTextureLayer> _layers = new List<ShadingTextureLayer>();

        /// <summary>
        /// Stays 0 unless set.
        /// </summary>
        public int ShaderID { get; set; }
        public int Count { get { return _layers.Count; } }
        public IEnumerable<ShadingTextureLayer> Items() { return _layers; }

        /// <summary>The layer gets the next layer number.</summary>
        public void AddTextureLayer(ShadingTextureLayer layer)
        {
            // Numbers the layer with the count before the add, so layers get 0, 1, 2 in order: the
            // third layer added gets 2. Adding the same object twice lists it twice and leaves it
            // with the later number.
            layer.TextureLayer = _layers.Count;
            _layers.Add(layer);
        }
    }

    public class ShadingTextureLayer
    {
        /// <summary>
        /// Dimension starts at 2 and can be changed per layer.
        /// </summary>
        public ShadingTextureLayer() { Dimension = 2; }
        public int TextureLayer { get; set; }
        public int Dimension { get; set; }
    }

    public class ShadingDescriptionList
    {
        List<ShadingDescription> _items = new List<ShadingDescription>();

        public int Count { get { return _items.Count; } }
        public IEnumerable<ShadingDescription> Items() { return _items; }
        public void AddDescription(ShadingDescription d) { _items.Add(d); }
    }
}
