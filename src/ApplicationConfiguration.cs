/*
 * Turns on visual styles and GDI+ text rendering defaults before any window is created.
 */
using System.Windows.Forms;

namespace SimpleDragEventApp
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
