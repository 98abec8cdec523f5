/*
 * Runs the BitmapImageTool form in an STA message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace BitmapImageTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new BitmapImageTool());
        }
    }
}
