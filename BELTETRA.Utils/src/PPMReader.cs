/*
 * Reads binary P6 PPM images whose maximum channel value is 255. CreateBitmap returns a new bitmap
 * sized from the header, while ReadBitmap paints the pixels into an existing bitmap at offset x,y.
 * The filename overloads open the file, delegate to the BinaryReader overloads and close the
 * reader in a finally block. Both reader overloads parse the header identically, then read three
 * bytes per pixel, row by row.
 */
using System.IO;
using System.Drawing;

namespace BELTETRA.Utils
{
    public class PPMReader
    {

        public static Bitmap CreateBitmap(string filename)
        {
            Bitmap bm = null; // Bitmap mit der Dateigröße neuen Bitmap zurückgeben
            BinaryReader br = new BinaryReader(new FileStream(filename, FileMode.Open));
            try
            {
                bm = CreateBitmap(br); // liest ganze Datei und gibt neue Bitmap zurück
            }
            finally
            {
                br.Close();
            }
            return bm;
        }

        public static Bitmap CreateBitmap(BinaryReader reader)
        {
            // Returns null unless the first two characters are P and 6; the next read discards the
            // separator after them.
            if (reader.ReadChar() != 'P' || reader.ReadChar() != '6') { return null; }
            reader.ReadChar();

            string w = "";
            string h = "";
            char c;

            // Width digits are collected up to a space, which is consumed; height stops at the
            // first non-digit, which is also consumed.
            while ((c = reader.ReadChar()) != ' ') { w += c; }
            while ((c = reader.ReadChar()) >= '0' && c <= '9') { h += c; }
            if (reader.ReadChar() != '2' || reader.ReadChar() != '5' || reader.ReadChar() != '5') { return null; }
            reader.ReadChar();

            int width = int.Parse(w);
            int height = int.Parse(h);

            Bitmap bm = new Bitmap(width, height);
            // Everything up to and including the next newline is discarded before the pixel bytes
            // start.
            do { c = reader.ReadChar(); } while (c != '\n');
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    // Bytes are taken as red, green, blue because C# evaluates arguments left to
                    // right; a 3 by 2 image reads 18 bytes.
                    bm.SetPixel(j, i, Color.FromArgb(reader.ReadByte(), reader.ReadByte(), reader.ReadByte()));
                }
            }

            return bm;
        }

        public static bool ReadBitmap(string filename, Bitmap bitmap, int x, int y)
        {
            bool result = false; // false für Fehler beim Lesen
            BinaryReader br = new BinaryReader(new FileStream(filename, FileMode.Open));
            try
            {
                result = ReadBitmap(br, bitmap, x, y); // liest ganze Datei einfügen in Bitmap an x,y
            }
            finally
            {
                br.Close();
            }
            return result;
        }

        public static bool ReadBitmap(BinaryReader reader, Bitmap bitmap, int x, int y)
        {
            if (reader.ReadChar() != 'P' || reader.ReadChar() != '6') { return false; }
            reader.ReadChar();

            string w = "";
            string h = "";
            char c;

            while ((c = reader.ReadChar()) != ' ') { w += c; }
            while ((c = reader.ReadChar()) >= '0' && c <= '9') { h += c; }
            if (reader.ReadChar() != '2' || reader.ReadChar() != '5' || reader.ReadChar() != '5') { return false; }
            reader.ReadChar();

            int width = int.Parse(w);
            int height = int.Parse(h);
            // Zeile überspringen
            do { c = reader.ReadChar(); } while (c != '\n');
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    // Bytes are read even for clipped pixels so the stream stays aligned with the
                    // next pixel.
                    Color color = Color.FromArgb(reader.ReadByte(), reader.ReadByte(), reader.ReadByte());
                    // Pixel nur in die Bitmap setzen, wenn in den Grenzen der Bitmap
                    // Pixel außerhalb Bitmap bereich ignorieren in passend x,y Anordnung einlesen
                    if (x + j < bitmap.Width && y + i < bitmap.Height)
                        bitmap.SetPixel(x + j, y + i, color);
                }
            }
            // False comes only from a header mismatch; parse or end-of-stream errors throw
            // instead.
            return true;
        }
    }

}
