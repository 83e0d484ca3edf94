/*
 * Runs FormMain on a single-threaded apartment thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace DisplaySB
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
