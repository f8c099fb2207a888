/*
 * Starts the application on a single-threaded apartment thread with visual styles enabled, then
 * runs main_Form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace obtelor
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main_Form());
        }
    }
}
