/*
 * Bitmap text builder with Begin, AppendLine and Build; AppendLine defaults to Arial at size 12
 * with a null colour.
 */
using SolviVia.Drawing.Common;
using System.Drawing;
using System.Drawing.Imaging;

namespace SolviVia.Drawing.Results
{
    public interface ITextRender
    {
        void Begin();
        void AppendLine(string txt, string fontFamily = "Arial", double fontSize = 12, Color? color = null);
        Bitmap Build();
    }
}
