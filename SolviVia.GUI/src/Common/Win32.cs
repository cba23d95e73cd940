/*
 * Moves the mouse pointer to screen coordinates through the Windows SetCursorPos call.
 */
using System.Runtime.InteropServices;

namespace SolviVia.GUI.Common
{
	public static class Win32
	{
		[DllImport("user32.dll")]
		private static extern bool SetCursorPos(int x, int y);

		public static void MouseMouseTo(int x, int y)
		{
			SetCursorPos(x, y);
		}
	}
}
