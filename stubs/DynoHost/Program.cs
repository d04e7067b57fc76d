/*
 * Entry point of the stand-in for the dyno host program: opens the host window.
 */
using System;
using System.Windows.Forms;

namespace DynoHost
{
    public static class Program
    {
        /// <summary>
        /// Starts the WinForms message loop with the host window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HostForm());
        }
    }
}
