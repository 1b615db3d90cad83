using System;
using System.Windows.Forms;

namespace ConvToGis
{
    internal static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The constructor closes (disposes) the form when the GIS engine is not installed.
            ConvToGis form = new ConvToGis();
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
