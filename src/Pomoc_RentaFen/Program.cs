/*
 * Starts the program by enabling visual styles and running MainForm on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Pomoc_RentaFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
