/*
 * Runs the sample form as the application's main window inside a message loop.
 */
using System;
using System.Windows.Forms;

namespace DynamicTable
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmSample());
        }
    }
}
