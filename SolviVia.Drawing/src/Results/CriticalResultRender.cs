/*
 * Builds a two-line status bitmap for the bottom panel: a line saying whether results are current,
 * coloured by that state, and a line listing critical values. Render stores the dictionary it
 * gets, so UpdateResultStatusText can redraw the same values with a new status.
 */
using Synevan;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Shared;

namespace SolviVia.Drawing.Results
{
    /// <summary>
    /// Status text (indicates whether the current results are current or not) 
    ///   at the bottom of the viewer window
    /// </summary>
    public class CriticalResultRender : ResultBottomPanelRender
    {
        #region Fields & Properties; Constructor

        private Dictionary<string, CriticalValue> _value;

        public CriticalResultRender(VtkResultViewer host, ITextRender textRender)
            : base(host, textRender)
        { }

        #endregion

        public void UpdateResultStatusText(bool isCurrent)
        {
            // Repaints with the dictionary from the last Render call.
            Render(_value, isCurrent);
        }

        public void Render(Dictionary<string, CriticalValue> value, bool isCurrent)
        {
            _value = value;

            string textCurrent = isCurrent ? Localizer.Tr("Results are current") : Localizer.Tr("Warning: Results are not current");
            // Each entry becomes "key : number units", with no space before the units, and entries
            // are joined by " | ". For example, Load 2.5 kN gives "Load : 2.500kN". Without items
            // the line is null.
            string multiplier = value.HasItem() ? value.Select(x => string.Format("{0} {1} {2}{3}", x.Key, ":", FormatDouble(x.Value.Value), x.Value.Units)).Aggregate((a, b) => a + " | " + b).Trim('|', ' ') : null;

            TextRender.Begin();
            TextRender.AppendLine(textCurrent, Consts.VtkTextFont, Consts.VtkTextSize, (isCurrent ?
                                          Consts.CriticalResultCurrentColor : Consts.CriticalResultNotCurrentColor).Color);
            TextRender.AppendLine(multiplier, Consts.VtkTextFont, Consts.VtkTextSize, Consts.ResultTextColor.Color);
            var bmp = TextRender.Build();
            RenderBitmap(bmp);
        }

        private string FormatDouble(double d)
        {
            if (double.IsNaN(d)) {
                return "";
            }

            // Magnitudes above 1e9 switch to exponent form, so 2e10 becomes "2.000e+010". NaN
            // gives an empty string, so only the units show.
            return Math.Abs(d) > 1e9 ? d.ToString("e3") : d.ToString("N3");
        }
    }
}
