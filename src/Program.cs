/*
 * Starts the Windows Forms message loop with visual styles, running Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace FOF_UI
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
