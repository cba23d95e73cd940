using System.Windows;
using System.Windows.Documents;

namespace WelviRel.GUI
{
    /// <summary>
    /// The rubber band drawn from the start point while a shape is drawn with a tool
    /// </summary>
    public class RubberbandAdorner : Adorner
    {
        public RubberbandAdorner(WelviRelCanvas canvas, Point start, ETool tool) : base(canvas)
        {
            Start = start;
            Tool = tool;
        }

        public Point Start { get; }

        public ETool Tool { get; }
    }
}
