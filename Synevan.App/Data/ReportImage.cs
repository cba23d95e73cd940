using System.Windows;
using Synevan.GUI;

namespace Synevan.Data
{
    /// <summary>
    /// A stage picture placed in a report, with the view it was taken from
    /// </summary>
    public class ReportImage
    {
        public ImageCanvasProperties ImgCanvasProperties { get; set; }
    }

    /// <summary>
    /// The canvas view a report image was taken from
    /// </summary>
    public class ImageCanvasProperties
    {
        public double ZoomFactor { get; set; }
        public Point CanvasCenter { get; set; }
        public double DeformationSliderScale { get; set; }
        public SynevanCanvasBase.EResultView eResultView { get; set; }
        public double GradientResultLowerValue { get; set; }
        public double GradientResultUpperValue { get; set; }
        public GradientRange GradiantRange { get; set; }
        public double containerActualWidth { get; set; }
        public double containerActualHeight { get; set; }
        public ResultSet resultSet { get; set; }
        public string ResultsSet_type { get; set; }
        public string ResultsSet_typeUnit_desc { get; set; }
    }

    /// <summary>
    /// The range of a result colour scale: the data's extent, the slider's extent and the chosen band
    /// </summary>
    public class GradientRange
    {
        public double DataMinimumValue { get; set; }
        public double DataMaximumValue { get; set; }
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        public double LowerValue { get; set; }
        public double UpperValue { get; set; }
    }
}
