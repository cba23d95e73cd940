/*
 * Holds the colours, line sizes and point radius the canvas is drawn with, using one of two sets
 * of defaults: screen or A4 paper. A new instance takes its defaults through SetType, and
 * CloneFrom copies another instance's values over it. For the saved user settings, every public
 * property is written and read back by reflection under its own name, and brushes travel as text.
 * ISynevanAppSettings holds four such instances.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Media;
using Synevan.Data;

namespace Synevan.App
{
    /// <summary>
    /// Colours and sizes the canvas is drawn with, for the screen or for paper
    /// </summary>
    [Serializable]
    public class SynevanCustomSettings : ISerializable
    {
        /// <summary>
        /// Picks the defaults SetType applies: PaperA4 gives the paper set, and any other value
        /// gives the screen set.
        /// </summary>
        public enum ESettingType
        {
            Screen,
            PaperA4
        }

        public enum CriticalViewMode
        {
            Summary,
            Detail
        }

        /// <summary>
        /// Without a type, the screen defaults apply.
        /// </summary>
        public SynevanCustomSettings() : this(ESettingType.Screen)
        {
        }

        public SynevanCustomSettings(ESettingType type)
        {
            SetType(type);
        }

        /// <summary>
        /// Read back from the saved user settings (binary), which hold each brush as its text
        /// (e.g. "#FFF5F5F5"): brushes do not serialize
        /// </summary>
        protected SynevanCustomSettings(SerializationInfo info, StreamingContext context)
        {
            // Each public property is read under its own name. A Brush is rebuilt from its saved
            // text through BrushConverter, and any other value is read as its own property type. A
            // name the saved data lacks makes the read fail.
            foreach (var property in GetType().GetProperties())
                property.SetValue(this, property.PropertyType == typeof(Brush)
                    ? new BrushConverter().ConvertFromInvariantString(info.GetString(property.Name))
                    : info.GetValue(property.Name, property.PropertyType));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the constructor above by writing the same names, with each brush stored as
            // its ToString text so that the converter can read it back.
            foreach (var property in GetType().GetProperties())
                info.AddValue(property.Name, property.PropertyType == typeof(Brush) ? property.GetValue(this).ToString() : property.GetValue(this));
        }

        public ESettingType Type { get; private set; }

        public Brush CanvasBackground { get; set; }
        public bool UseCanvasImage { get; set; }
        /// <summary>
        /// SetType never sets this, so it keeps its value when a type's defaults are applied again;
        /// a new instance starts at Summary.
        /// </summary>
        public CriticalViewMode CriticalView { get; set; }
        public Brush Grid { get; set; }
        public Brush Quadrant { get; set; }
        public Brush NodeNumber { get; set; }
        public Brush NotSelectedBrush { get; set; }
        public Brush SelectedBrush { get; set; }
        public Brush DimmedMesh { get; set; }
        public Brush WaterTable { get; set; }
        public Brush ResultText { get; set; }
        public Brush Vectors { get; set; }
        public Brush Tensor1 { get; set; }
        public Brush Tensor2 { get; set; }
        /// <summary>
        /// Each size is a RangedValue of value, lower limit and upper limit, in the order CloneFrom
        /// passes them.
        /// </summary>
        public RangedValue LineThickness { get; set; }
        public RangedValue MeshThickness { get; set; }
        public RangedValue PointRadius { get; set; }

        /// <summary>
        /// Sets the type and its default colours and sizes: white paper, or the screen's light canvas.
        /// </summary>
        public void SetType(ESettingType type)
        {
            Type = type;
            bool paper = type == ESettingType.PaperA4;
            CanvasBackground = paper ? Brushes.White : Brushes.WhiteSmoke;
            UseCanvasImage = !paper;
            Grid = Brushes.LightGray;
            Quadrant = Brushes.DarkGray;
            NodeNumber = Brushes.DarkBlue;
            NotSelectedBrush = Brushes.Black;
            SelectedBrush = Brushes.Red;
            DimmedMesh = Brushes.Gray;
            WaterTable = Brushes.Blue;
            ResultText = Brushes.Black;
            Vectors = Brushes.DarkGreen;
            Tensor1 = Brushes.Red;
            Tensor2 = Brushes.Blue;
            LineThickness = new RangedValue(paper ? 1.0 : 1.5, 0.1, 10);
            MeshThickness = new RangedValue(paper ? 0.5 : 1.0, 0.1, 10);
            PointRadius = new RangedValue(paper ? 2.0 : 3.0, 0.5, 20);
        }

        /// <summary>
        /// Takes over every colour and size of the other settings.
        /// </summary>
        public void CloneFrom(SynevanCustomSettings other)
        {
            // The brushes become shared with the other instance, while each RangedValue is
            // rebuilt, so editing a size here leaves the other's size untouched.
            Type = other.Type;
            CanvasBackground = other.CanvasBackground;
            UseCanvasImage = other.UseCanvasImage;
            CriticalView = other.CriticalView;
            Grid = other.Grid;
            Quadrant = other.Quadrant;
            NodeNumber = other.NodeNumber;
            NotSelectedBrush = other.NotSelectedBrush;
            SelectedBrush = other.SelectedBrush;
            DimmedMesh = other.DimmedMesh;
            WaterTable = other.WaterTable;
            ResultText = other.ResultText;
            Vectors = other.Vectors;
            Tensor1 = other.Tensor1;
            Tensor2 = other.Tensor2;
            LineThickness = new RangedValue(other.LineThickness.Value, other.LineThickness.Min, other.LineThickness.Max);
            MeshThickness = new RangedValue(other.MeshThickness.Value, other.MeshThickness.Min, other.MeshThickness.Max);
            PointRadius = new RangedValue(other.PointRadius.Value, other.PointRadius.Min, other.PointRadius.Max);
        }
    }

    /// <summary>
    /// The saved user settings a Synevan program keeps its canvas settings in
    /// </summary>
    public interface ISynevanAppSettings
    {
        /// <summary>
        /// One current instance and one default instance for each of the two setting types.
        /// </summary>
        SynevanCustomSettings ScreenSettings { get; set; }
        SynevanCustomSettings PaperSettings { get; set; }
        SynevanCustomSettings DefaultScreenSettings { get; set; }
        SynevanCustomSettings DefaultPaperSettings { get; set; }
    }
}
