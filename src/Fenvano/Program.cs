using System;
using System.Windows.Forms;

namespace Fenvano
{
    static class Program
    {
        /// <summary>
        /// Выбор устройства.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Select_device select = new Select_device();
            select.ShowDialog();
        }
    }
}
