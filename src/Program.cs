/*
 * Applies the default application configuration, then runs Form1 as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace SimpleDragEventApp
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }
    }
}
