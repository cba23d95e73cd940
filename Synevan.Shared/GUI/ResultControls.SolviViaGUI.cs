using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Synevan.GUI
{
    /// <summary>
    /// The result colour bar: a lower and an upper slider over the colour gradient; RangeEdited is
    /// raised when the range is edited without dragging a thumb.
    /// </summary>
    public partial class ResultGradientSlider : StackPanel
    {
        /// <summary>
        /// The colours of the result gradient from the lowest to the highest value.
        /// </summary>
        public static Color[] DefaultGradientColors { get; } =
        {
            Colors.Blue, Colors.Cyan, Colors.Lime, Colors.Yellow, Colors.Red
        };

        public static readonly RoutedEvent RangeEditedEvent = EventManager.RegisterRoutedEvent(
            "RangeEdited", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultGradientSlider));

        public ResultGradientSlider()
        {
            Children.Add(UpperSlider);
            Children.Add(LowerSlider);
        }

        public Slider LowerSlider { get; } = new Slider();

        public Slider UpperSlider { get; } = new Slider();

        public event RoutedEventHandler RangeEdited
        {
            add { AddHandler(RangeEditedEvent, value); }
            remove { RemoveHandler(RangeEditedEvent, value); }
        }
    }

    /// <summary>
    /// The deformation slider: its value is the data context's Percent (0 to 100); Deformation is
    /// raised when the user changes it.
    /// </summary>
    public partial class ResultDeformationSlider : Slider
    {
        public ResultDeformationSlider()
        {
            Maximum = 100;
            SetBinding(ValueProperty, "Percent");
        }

        public static readonly RoutedEvent DeformationEvent = EventManager.RegisterRoutedEvent(
            "Deformation", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultDeformationSlider));

        public event RoutedEventHandler Deformation
        {
            add { AddHandler(DeformationEvent, value); }
            remove { RemoveHandler(DeformationEvent, value); }
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            // Only the user's change is told; a Percent set by the data context is not sent back.
            if (IsMouseCaptureWithin || IsKeyboardFocusWithin)
                RaiseEvent(new RoutedEventArgs(DeformationEvent, this));
        }
    }

    /// <summary>
    /// The deformation animation buttons: start/stop (one button), go to the beginning, go to the end.
    /// </summary>
    public partial class ResultAnimationControl : StackPanel
    {
        public static readonly RoutedEvent StartEvent = EventManager.RegisterRoutedEvent("Start", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultAnimationControl));
        public static readonly RoutedEvent StopEvent = EventManager.RegisterRoutedEvent("Stop", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultAnimationControl));
        public static readonly RoutedEvent BeginEvent = EventManager.RegisterRoutedEvent("Begin", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultAnimationControl));
        public static readonly RoutedEvent EndEvent = EventManager.RegisterRoutedEvent("End", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultAnimationControl));

        private readonly Button _startButton = new Button { Content = "Start" };

        public ResultAnimationControl()
        {
            Orientation = Orientation.Horizontal;
            var begin = new Button { Content = "|<" };
            var end = new Button { Content = ">|" };
            begin.Click += (s, a) => RaiseEvent(new RoutedEventArgs(BeginEvent, this));
            _startButton.Click += (s, a) =>
            {
                // The button starts the animation when it is stopped and stops it when it plays.
                IsPlaying = !IsPlaying;
                UpdateStartButton();
                RaiseEvent(new RoutedEventArgs(IsPlaying ? StartEvent : StopEvent, this));
            };
            end.Click += (s, a) => RaiseEvent(new RoutedEventArgs(EndEvent, this));
            Children.Add(begin);
            Children.Add(_startButton);
            Children.Add(end);
        }

        public bool IsPlaying { get; set; }

        public void UpdateStartButton()
        {
            _startButton.Content = IsPlaying ? "Stop" : "Start";
        }

        public event RoutedEventHandler Start { add { AddHandler(StartEvent, value); } remove { RemoveHandler(StartEvent, value); } }
        public event RoutedEventHandler Stop { add { AddHandler(StopEvent, value); } remove { RemoveHandler(StopEvent, value); } }
        public event RoutedEventHandler Begin { add { AddHandler(BeginEvent, value); } remove { RemoveHandler(BeginEvent, value); } }
        public event RoutedEventHandler End { add { AddHandler(EndEvent, value); } remove { RemoveHandler(EndEvent, value); } }
    }
}
