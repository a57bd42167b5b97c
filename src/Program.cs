using System;
using System.Windows.Forms;

namespace VelsaRex
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The form is created before the presenter so that the presenter can receive it as the
            // view.
            MainForm mainForm = new MainForm();
            new Presenter(mainForm);
            // Application.Run blocks until the main form closes.
            Application.Run(mainForm);
        }
    }
}
