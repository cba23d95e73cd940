using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Threading;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// The ribbon tab of one stage's results, shown on that stage's canvas: the deformation scale
    /// and its animation, which sweeps the scale from zero to the slider's maximum and back, the
    /// variable shown, and the XY plot of that variable along the result sections
    /// </summary>
    public class ResultsRibbonTab : SynevanRibbonTab
    {
        private double phase;

        public ResultsRibbonTab(Stage stage, WelviRelCanvas canvas)
        {
            Stage = stage;
            TheCanvas = canvas;
        }

        public Stage Stage { get; }

        public WelviRelCanvas TheCanvas { get; }

        /// <summary>False once the model changed after the results were computed</summary>
        public bool IsValid { get; set; } = true;

        public ResultDeformationSlider DeformationSlider { get; } = new ResultDeformationSlider { Minimum = 0, Maximum = 1, Value = 1, Width = 120 };

        public ResultAnimationControl ResultAnimation { get; } = new ResultAnimationControl();

        private readonly ComboBox variables = new ComboBox { Width = 160 };

        public DispatcherTimer AnimationTimer { get; } = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(50) };

        /// <summary>Puts the deformation slider and the animation buttons on the tab and wires them to the canvas</summary>
        public void InitializeResultRibbon()
        {
            var group = new RibbonGroup { Header = Synevan.Localize.Resources.Apl.Win_Results };
            group.Items.Add(DeformationSlider);
            group.Items.Add(ResultAnimation);
            group.Items.Add(variables);
            // the shown variable along the stage's result sections
            var xyPlot = new RibbonButton { Label = Synevan.Shared.Localizer.Tr("XY plot") };
            xyPlot.Click += (s, a) => SynevanAppContext.Current.OpenXYPlotDialog();
            group.Items.Add(xyPlot);
            Items.Add(group);

            // the variables shown: those of the stage's results, by block and result set
            variables.DropDownOpened += (s, a) =>
            {
                variables.Items.Clear();
                foreach (var block in Stage.Result)
                    foreach (var set in block.Value.ResultSets.Values)
                        foreach (var variable in set.Variables)
                            variables.Items.Add(new ComboBoxItem { Content = set.Name + ": " + variable.Value.Name, Tag = new ResultVariableRef(Stage.Result, block.Key, set.Name, variable.Key) });
            };
            variables.SelectionChanged += (s, a) =>
            {
                if (variables.SelectedItem is ComboBoxItem item)
                {
                    Stage.SelectedVariable = (ResultVariableRef)item.Tag;
                    TheCanvas.Refresh(false, true);
                }
            };

            DeformationSlider.Deformation += (s, a) => TheCanvas.Refresh(false, true);
            ResultAnimation.Start += (s, a) => AnimationTimer.Start();
            ResultAnimation.Stop += (s, a) => AnimationTimer.Stop();
            ResultAnimation.Begin += (s, a) => DeformationSlider.Value = DeformationSlider.Minimum;
            ResultAnimation.End += (s, a) => DeformationSlider.Value = DeformationSlider.Maximum;
            AnimationTimer.Tick += (s, a) =>
            {
                phase += Math.PI / 20;
                DeformationSlider.Value = DeformationSlider.Minimum + (DeformationSlider.Maximum - DeformationSlider.Minimum) * (1 - Math.Cos(phase)) / 2;
            };
        }
    }
}
