/*
 * Tests PPMReader on small binary PPM files written to temporary paths: CreateBitmap builds a new
 * bitmap from a P6 file, ReadBitmap copies the pixels into an existing bitmap at an offset, and
 * any other format gives null. Each test deletes its file in finally, even when an assertion
 * fails.
 */
using System.Drawing;
using System.IO;
using System.Text;
using BELTETRA.Utils;
using Xunit;

namespace SolviVia.Tests.BELTETRAUtils
{
    public class PPMReaderTests
    {
        // the header the kernel's pixmap writes: size, maximum value, then one comment line
        private const string Header = "P6\n2 1\n255\n# image\n";

        /// <summary>
        /// Writes the ASCII header and then the raw pixel bytes unchanged; the caller owns the
        /// returned temporary file and must delete it.
        /// </summary>
        private static string WritePpm(string header, params byte[] pixels)
        {
            string file = Path.GetTempFileName();
            using (var stream = new FileStream(file, FileMode.Create))
            {
                byte[] head = Encoding.ASCII.GetBytes(header);
                stream.Write(head, 0, head.Length);
                stream.Write(pixels, 0, pixels.Length);
            }
            return file;
        }

        [Fact]
        public void CreateBitmapReadsRgbRowByRow()
        {
            // Two pixels of three bytes each, red then blue, so (0,0) must read red and (1,0)
            // blue.
            string file = WritePpm(Header, 255, 0, 0, 0, 0, 255);
            try
            {
                Bitmap bm = PPMReader.CreateBitmap(file);

                Assert.Equal(new Size(2, 1), bm.Size);
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bm.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bm.GetPixel(1, 0).ToArgb());
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ReadBitmapPlacesPixelsAtOffsetAndDropsThoseOutside()
        {
            string file = WritePpm(Header, 10, 20, 30, 40, 50, 60);
            try
            {
                // The 2×1 image placed at (1,1) in a 2×2 target puts its first pixel at (1,1); its
                // second would land at (2,1), outside the target, and is dropped.
                var target = new Bitmap(2, 2);

                Assert.True(PPMReader.ReadBitmap(file, target, 1, 1));
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), target.GetPixel(1, 1).ToArgb());
                // Pixel (0,1) is never written, so it keeps a new bitmap's all-zero transparent
                // value.
                Assert.Equal(0, target.GetPixel(0, 1).ToArgb());
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void OnlyBinaryColourHeaderIsAccepted()
        {
            // P3 is the ASCII form of PPM; only the binary P6 header is read.
            string file = WritePpm("P3\n1 1\n255\n", 1, 2, 3);
            try
            {
                Assert.Null(PPMReader.CreateBitmap(file));
            }
            finally { File.Delete(file); }
        }
    }
}
