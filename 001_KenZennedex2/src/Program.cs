/*
 * Starts the Windows Forms app with its main window, but refuses to start if another process with
 * the same name is already running.
 */
using System;
using System.Windows.Forms;



namespace KenZennedex2
{




    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>

        [STAThread]
        static void Main(string[] args)
        {

            // 同じソフトが実行中か調べる
            if (System.Diagnostics.Process.GetProcessesByName(
             System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                //"すでにソフトウェアが起動されています。"
                MessageBox.Show("すでにソフトウェアが起動されています。");
                //アプリケーションを終了する
                Application.Exit();
                // Before a message loop runs, Exit alone does not leave Main, so this return is
                // what stops the second instance.
                return;
            }



            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            

            Application.Run(new Zennedex_main());

            



        }
    }
}
