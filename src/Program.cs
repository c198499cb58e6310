/*
 * Enables visual styles, turns off GDI+-compatible text rendering, and runs MainForm on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace LorneTro.Windows.Statistic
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
