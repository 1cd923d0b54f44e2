/*
 * Sets up WinForms rendering defaults, then runs MainForm's message loop on an STA thread until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
