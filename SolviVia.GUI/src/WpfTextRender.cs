/*
 * Builds a bitmap of centred text lines. Begin clears the panel, each AppendLine adds a padded
 * TextBlock, and Build passes a 2000 by 200 size to RenderToBitmap.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Synevan;
using SolviVia.Drawing.Results;

namespace SolviVia.GUI
{
	public class WpfTextRender: ITextRender
	{
		private StackPanel _stackPanel;

		public WpfTextRender()
		{
			_stackPanel = new StackPanel();
		}

		public void AppendLine(string txt, string fontFamily = "Arial", double fontSize = 12, System.Drawing.Color? color = null)
		{
            // A missing colour defaults to black, and its channels are copied one by one into a
            // WPF Color.
            var fontColor = color ?? System.Drawing.Color.Black;

			_stackPanel.Children.Add(new TextBlock()
			{
				Text       = txt,
				FontFamily = new FontFamily(fontFamily),
				FontSize   = fontSize,
				Foreground = new SolidColorBrush(new Color() {A = fontColor.A, R=fontColor.R, G=fontColor.G, B=fontColor.B}),
				TextAlignment = TextAlignment.Center,
				Padding = new Thickness(3)
			});
		}

		public void Begin()
		{
			_stackPanel.Children.Clear();
		}

		public System.Drawing.Bitmap Build()
		{
			return _stackPanel.RenderToBitmap(new Size(2000, 200));
		}
	}
}
