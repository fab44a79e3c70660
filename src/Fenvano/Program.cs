/*
 * Shows the Select_device dialog modally, then runs main_win as the main window, titled with the
 * name that dialog returns.
 */
using System;
using System.Windows.Forms;

namespace Fenvano
{
    static class Program
    {
        /// <summary>
        /// Выбор устройства, затем главное окно для него.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Select_device select = new Select_device();
            select.ShowDialog();
            Application.Run(new main_win(select.return_name_dev()));
        }
    }
}
