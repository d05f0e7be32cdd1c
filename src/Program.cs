/*
 * Starts the WinForms UI only when no other process holds a mutex named after the product. A
 * second instance instead shows a localized error, waits a second and exits with code 1.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using NanoradarLib;

namespace Tachometer
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 禁止程序多次运行
            bool isCompute;
            // isCompute is true only if this call created the named mutex; the using block keeps
            // the mutex alive until the dialog returns, so the guard lasts the whole session.
            using (Mutex instance = new Mutex(true, Application.ProductName, out isCompute))
            {
                if (isCompute)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    MainForm MainUI = new MainForm();
                    MainUI.ShowDialog();
                }
                else
                {
                    MessageBox.Show(MultiLanguage.LanguageText("MsgInfo", "MsgExist"),
                        MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Thread.Sleep(1000);
                    System.Environment.Exit(1);
                }
            }
        }
    }
}
