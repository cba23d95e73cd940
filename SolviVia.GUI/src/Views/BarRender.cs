/*
 * Renders the color legend for result plots as a bitmap. Callers set the variable, the color scale
 * and the value range in any order through the chainable setters. Once both the scale and the
 * range are present, the label values and brushes are rebuilt and ordered from highest to lowest,
 * top to bottom. Build then binds this object to a CanvasScalarBar template and renders a fixed
 * 300 by 500 bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Synevan;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Results;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Results;
using Synevan.Data;

namespace SolviVia.GUI.Views
{
    public class ScalarBarRender : IScalarRender
    {
        public ScalarBarRender()
        {
            this.FontSize = SolviVia.Drawing.Utils.Consts.VtkTextSize;
        }

        #region Private Members

        G3Color[] _scalar;
        ResultRange _range;

#endregion

#region Public Members

        public System.Windows.Media.Brush TextColor
        {
            get
            {
                return SolviVia.Drawing.Utils.Consts.ResultTextColor.ToSolidBrush();
            }
        }

        public Bitmap Build()
        {
            var control = new CanvasScalarBar();
            control.DataContext = this;
            control.ApplyTemplate();
            return control.RenderToBitmap(new System.Windows.Size(300, 500));
        }

        public IScalarRender SetRange(ResultRange range)
        {
            _range = range;
            BuildItems();
            return this;
        }

        public IScalarRender SetScalar(G3Color[] scalar)
        {
            _scalar = scalar;
            BuildItems();
            return this;
        }

        /// <summary>
        /// Does nothing until both the scale and the range are set, so Values and Colors stay null
        /// before then. It makes nine labels: eight evenly spaced from the lower value, plus the
        /// upper value. For example, a range of 0 to 80 gives a step of 10 and the labels 0, 10,
        /// ..., 70, 80.
        /// </summary>
        private void BuildItems()
        {
            if (_scalar == null || _range == null)
                return;
            
            // remove first and last
            var scalars = _scalar.ToList();
            scalars.Remove(scalars.First());
            scalars.Remove(scalars.Last());

            // convert
            var Colors = scalars.Select(i => i.ToSolidBrush()).ToList();

            int nItems = 8;
            double step = (_range.UpperValue - _range.LowerValue) / nItems;
            var vals = new List<double>();
            if (step != 0)
            {
                // The half-step margin keeps rounding drift from adding a value right next to
                // UpperValue, which is appended once after the loop.
                for (var i = _range.LowerValue; i <= _range.UpperValue - step / 2; i += step)
                    vals.Add(i);
            }
            else
            {
                // A flat range gives eight copies of LowerValue plus the upper value, so there are
                // still nine labels.
                for (int i = 0; i < nItems; i++)
                    vals.Add(_range.LowerValue);
            }
            vals.Add(_range.UpperValue);

            // Colors
            Colors.Reverse();
            vals.Reverse();
            this.Values = vals.Select((i, j) => 
            {
                var vi = new ValueItem(i, j, this.FontSize);

                // The top label gets a "> " prefix when the maximum result lies above it, and the
                // bottom label gets "< " when the minimum result lies below it.
                if (j == 0 && i < _range.MaximumValue)
                    vi.UpperIndicator = true;

                if (j == vals.Count - 1 && i > _range.MinimumValue)
                    vi.LowerIndicator = true;

                return vi;

            }).ToArray();
            this.Colors = Colors.ToArray();

        }

        public IScalarRender SetVariable(G3ResultVariable variable)
        {
            this.VariableName = variable.Name;
            // Units are shown in brackets, e.g. MPa becomes [MPa]; missing units give an empty
            // string.
            this.Units = string.IsNullOrEmpty(variable.Units) ? "" : "[" + variable.Units + "]";
            return this;
        }

        public ValueItem[] Values { get; set; }
        public SolidColorBrush[] Colors { get; set; }

        public string VariableName { get; set; }
        public string Units { get; set; }
        public int FontSize { get; set; }

#endregion

    }

    /// <summary>
    /// One legend label: its value formatted by FriendlyValueConverter, its vertical position and
    /// its out-of-range prefix.
    /// </summary>
    public class ValueItem
    {
        public ValueItem(double value, int index, int fontSize)
        {
            this._value = value;
            this._index = index;
            this.FontSize = fontSize;
        }

        double _value;
        int _index;

        public string Text
        {
            get
            {
                var str = Synevan.Converters.FriendlyValueConverter.ConvertValue(_value, true);

                if(this.UpperIndicator)
                    str = "> " + str;

                if (this.LowerIndicator)
                    str = "< " + str;

                return str;
            }
        }

        public Thickness Margin
        {
            get
            {
                // Labels are stacked 40 units apart by index, so index 8 sits 320 below the top.
                return new System.Windows.Thickness(5, (2 * _index * 20), 0, 0);
            }
        }

        public System.Windows.Media.Brush TextColor
        {
            get
            {
                return SolviVia.Drawing.Utils.Consts.ResultTextColor.ToSolidBrush();
            }
        }

        public bool UpperIndicator { get; set; }
        public bool LowerIndicator { get; set; }
        public int FontSize { get; set; }
    }

    public class ScalarItem
    {
        public System.Windows.Media.Brush Color { get; set; }
        public string Value { get; set; }
    }
}
