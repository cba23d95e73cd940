using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Synevan.App;
using Synevan.Shapes;

namespace WelviRel.GUI
{
    /// <summary>
    /// Takes points typed or pasted as lines of "x y" (separated by blanks, tabs, commas or
    /// semicolons); OK reads them into Data and ends the current stage's undo session
    /// </summary>
    public class ImportXYDialog : Window
    {
        private readonly TextBox text = new TextBox { AcceptsReturn = true, AcceptsTab = true, Height = 240, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };

        public ImportXYDialog()
        {
            Title = Synevan.Localize.Resources.Apl.Rbn_ImportXYdata;
            Width = 360;
            Height = 360;
            DialogLayout.Fields(this).Children.Add(text);
            Closing += (s, e) =>
            {
                if (DialogResult != true)
                    return;
                Data = Read(text.Text);
                // the imported points are edits of their own, not part of the undo session of the edit before them
                SynevanAppContext.Current.CurrentCanvas?.Stage?.UndoEngine.EndSession();
            };
        }

        /// <summary>The points read</summary>
        public XYData Data { get; private set; } = new XYData();

        /// <summary>A node per line holding two numbers; other lines are skipped</summary>
        public static XYData Read(string text)
        {
            var data = new XYData();
            foreach (var line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = line.Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var x) && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var y))
                    data.Points.Add(new Node(new Point(x, y)));
            }
            return data;
        }

        public class XYData
        {
            public List<SynevanShape> Points { get; } = new List<SynevanShape>();
        }
    }
}
