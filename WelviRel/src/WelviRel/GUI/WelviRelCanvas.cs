using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// The canvas of one stage: the design grid, its shapes, and its results drawn by the result
    /// renderer. The stage is the canvas's DataContext.
    /// </summary>
    public partial class WelviRelCanvas : SynevanCanvasBase
    {
        /// <summary>The image loaded to draw over (Load image), shown under every stage's graph while ShowImage</summary>
        public static ImageSource CanvasImage { get; set; }

        public static readonly DependencyProperty ShowImageProperty = DependencyProperty.Register(nameof(ShowImage), typeof(bool), typeof(WelviRelCanvas),
            new PropertyMetadata(false, (o, a) => ((WelviRelCanvas)o).backgroundImage.Source = (bool)a.NewValue ? CanvasImage : null));

        /// <summary>Shows CanvasImage; it is read anew each time this turns on</summary>
        public bool ShowImage
        {
            get { return (bool)GetValue(ShowImageProperty); }
            set { SetValue(ShowImageProperty, value); }
        }

        /// <summary>The image under the graph (below faces and edges), turned upright against the canvas's y-up flip</summary>
        private readonly Image backgroundImage = new Image { Stretch = Stretch.Uniform, IsHitTestVisible = false,
            RenderTransform = new ScaleTransform(1, -1), RenderTransformOrigin = new Point(0.5, 0.5) };

        public WelviRelCanvas(double width, double height)
        {
            Width = width;
            Height = height;
            backgroundImage.Width = width;
            backgroundImage.Height = height;
            Children.Add(backgroundImage);
            SetZIndex(backgroundImage, -3);
            TheGrid = new CanvasGrid(this);
            Children.Add(TheGrid);
            ResultRenderer = new ResultRenderer();
            Children.Add(ResultRenderer);
            ZoomFactor = 1.0;
        }

        /// <summary>The design grid drawn under the shapes</summary>
        public CanvasGrid TheGrid { get; }

        public ResultRenderer ResultRenderer { get; }

        public override Stage Stage => DataContext as Stage;

        public override EResultView ResultView { get; set; }

        public override void SelectResultShape(SynevanShape shape)
        {
            ResultRenderer.SelectedShape = shape;
        }

        public override void Refresh(bool geometry, bool results)
        {
            if (geometry)
                InvalidateVisual();
            if (!results)
                return;
            // the variable shown: the stage's pick, else the first of its results
            var selected = Stage?.SelectedVariable;
            if (Stage != null && (selected == null || selected.Results != Stage.Result || selected.GetVariable() == null))
                Stage.SelectedVariable = selected = Stage.Result.SelectMany(b => b.Value.ResultSets.Values.SelectMany(r => r.Variables.Keys
                    .Select(v => new ResultVariableRef(Stage.Result, b.Key, r.Name, v)))).FirstOrDefault() ?? selected;
            ResultRenderer.ResultSet = selected?.GetResultSet();
            ResultRenderer.Variable = selected?.GetVariable();
            ResultRenderer.InvalidateVisual();
        }
    }
}
