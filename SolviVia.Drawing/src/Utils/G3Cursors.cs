using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SolviVia.Drawing.Utils
{
    public class G3Cursors
    {
        /// <summary>
        /// uType 2 requests a cursor image, and 0x10 loads it from a file path rather than a
        /// resource. The sizes 0, 0 keep the file's own size.
        /// </summary>
        [DllImport(@"user32.dll", EntryPoint = "LoadImage", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern nint LoadImage(nint hinst, string lpszName, uint uType, int cxDesired, int cyDesired, uint fuLoad);/* #define LR_LOADFROMFILE 0x00000010      Loads the standalone image from the file */
        
        private static readonly Dictionary<string, Cursor> Cursors = new Dictionary<string, Cursor>();

        public static Cursor Zoom => GetCursor("CursorZoom.cur");
        public static Cursor Pan => GetCursor("CursorPan.cur");
        public static Cursor Default => System.Windows.Forms.Cursors.Default;

        /// <summary>
        /// Each file is loaded once and the Cursor is cached for the life of the process, so the
        /// cursors are never disposed.
        /// </summary>
        private static Cursor GetCursor(string fname)
        {
            // Search the cache 
            if (Cursors.ContainsKey(fname))
                return Cursors[fname]; // Found it in the cache so return it 
            // The trailing separator is needed because the file name is appended by string
            // concatenation, not by Path.Combine.
            string dir = Path.Combine(Synevan.FileIO.AppFolder, @"Assets\Cursors\");

            // Load it and store it in the cache
            var cursor = LoadCursor(string.Format("{0}{1}", dir, fname));
            Cursors[fname] = cursor;

            // Return the cursor         
            return cursor;
        }

        public static Cursor LoadCursor(string file)
        {
            // If LoadImage fails it returns a zero handle, and the Cursor constructor is given
            // that handle.
            return new Cursor(LoadImage(System.IntPtr.Zero, file, 2, 0, 0, 0x00000010));
        }
    }
}
