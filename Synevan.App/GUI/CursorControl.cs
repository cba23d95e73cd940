using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Synevan.GUI
{
    /// <summary>
    /// How the cursor entry reads its boxes: a point (absolute, or relative to the reference point),
    /// or one number (a length, a length from the reference, or an angle)
    /// </summary>
    public enum EInputType
    {
        Absolute,
        Relative,
        Scalar,
        RelativeScalar,
        Angle
    }

    /// <summary>
    /// The status-line entry of cursor coordinates, absolute or relative
    /// </summary>
    public class CursorControl : UserControl
    {
        private EInputType inputType = EInputType.Absolute;

        public CursorControl()
        {
            Label = new TextBlock { Margin = new Thickness(2), VerticalAlignment = VerticalAlignment.Center };
            TextX = new TextBox { MinWidth = 60, Margin = new Thickness(2) };
            TextY = new TextBox { MinWidth = 60, Margin = new Thickness(2) };
            Description = new TextBlock { Margin = new Thickness(2), VerticalAlignment = VerticalAlignment.Center };
            TextX.TextChanged += (s, e) => TextChanged?.Invoke(this, EventArgs.Empty);
            TextY.TextChanged += (s, e) => TextChanged?.Invoke(this, EventArgs.Empty);
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(Description);
            panel.Children.Add(Label);
            panel.Children.Add(TextX);
            panel.Children.Add(TextY);
            Content = panel;
        }

        public event EventHandler TextChanged;

        public TextBlock Label { get; }
        public TextBox TextX { get; }
        public TextBox TextY { get; }
        private TextBlock Description { get; }

        public string ToolDescription
        {
            get => Description.Text;
            set => Description.Text = value;
        }

        /// <summary>The point relative input is measured from</summary>
        public Point? Reference { get; set; }

        /// <summary>When set, the boxes hold absolute coordinates whatever the input type</summary>
        public bool EnforceAbsolute { get; set; }

        /// <summary>The last of Absolute and Relative that was chosen</summary>
        public EInputType LastAbsoluteOrRelative { get; private set; } = EInputType.Absolute;

        public EInputType InputType
        {
            get => inputType;
            set
            {
                inputType = value;
                if (value == EInputType.Absolute || value == EInputType.Relative)
                    LastAbsoluteOrRelative = value;
                TextY.Visibility = IsPoint ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private bool IsPoint => inputType == EInputType.Absolute || inputType == EInputType.Relative;

        private bool IsRelative => inputType == EInputType.Relative && !EnforceAbsolute && Reference.HasValue;

        /// <summary>
        /// The point the boxes give; a box that holds no number gives NaN
        /// </summary>
        public Point AbsolutePosition
        {
            get
            {
                var p = new Point(Read(TextX), Read(TextY));
                return IsRelative ? p + (Vector)Reference.Value : p;
            }
            set
            {
                var p = IsRelative ? value - (Vector)Reference.Value : value;
                Write(TextX, p.X);
                Write(TextY, p.Y);
            }
        }

        /// <summary>
        /// The number in the first box; NaN when it holds none
        /// </summary>
        public double Scalar
        {
            get => Read(TextX);
            set => Write(TextX, value);
        }

        public void FocusX()
        {
            TextX.Focus();
            TextX.SelectAll();
        }

        public void FocusY()
        {
            TextY.Focus();
            TextY.SelectAll();
        }

        private static double Read(TextBox box)
        {
            return double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double value) ? value : double.NaN;
        }

        private static void Write(TextBox box, double value)
        {
            box.Text = value.ToString("0.###", CultureInfo.CurrentCulture);
        }
    }
}
