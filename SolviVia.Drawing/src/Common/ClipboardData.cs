/*
 * Holds the shapes placed on the clipboard together with a base point stored with them.
 */
using SolviVia.Model.Geometry;
using SolviVia.Common;

namespace SolviVia.Drawing.Common {
	public class ClipboardData {
		public Shape[] Items { get; set; }

		public Point3D BasePoint { get; set; }
	}
}
