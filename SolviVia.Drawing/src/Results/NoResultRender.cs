/*
 * Shows a single localized "No results available" line in the result viewer's bottom panel by
 * building it into a bitmap with the shared text renderer and passing that bitmap to the base
 * class.
 */
using Kitware.VTK;
using Synevan.Shared;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Utils;
using System.Drawing;
using System.Windows.Forms;
using FormsColor=System.Drawing.Color;

namespace SolviVia.Drawing.Results
{
    public class NoResultRender : ResultBottomPanelRender
    {

        public NoResultRender( VtkResultViewer host, ITextRender textRender ) :
            base(host, textRender)
        {

        }

        public void Render()
        {
            string incrementText = Localizer.Tr("No results available");

            // The text renderer is called as Begin, then AppendLine, then Build, and the bitmap
            // that Build returns is what RenderBitmap draws.
            TextRender.Begin();
            TextRender.AppendLine(incrementText, Consts.VtkTextFont, Consts.VtkTextSize, Color.White);

            Bitmap bit = TextRender.Build();
            RenderBitmap(bit);
        }
    }
}
