/*
 * Runs the registration form as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace VnKey
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmDangky(true));
        }
    }
}
