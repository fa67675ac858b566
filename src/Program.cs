using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Form1 closes itself in its constructor when the licence check did not set FL1.
            Form1 F1 = new Form1();
            if (!F1.IsDisposed)
            {
                Application.Run(F1);
            }
        }
    }
}
