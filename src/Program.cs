/*
 * Starts the Windows Forms message loop with visual styles enabled and runs MainForm, passing it
 * the command-line arguments unchanged.
 */
using System;
using System.Windows.Forms;

namespace Konfigurator
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
