/*
 * Starts a Windows Forms application, allowing it to proceed only when no other process with the
 * same name is running and the command line carries the expected key phrase. On success it builds
 * a file path under the common application data folder, reads seven more positional arguments with
 * fallbacks, and runs BPYD_Main with them until that form closes. Every failure path shows an
 * error box, owned by an invisible topmost form, and exits without opening the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security;
using System.Security.Principal;
using System.Security.AccessControl;

namespace BrataRa
{
    static class Program
    {
        //メイン関数
        [STAThread]
        static void Main(string[] args)
        {


            //2重起動立ち上げ防止機能
            //Process(プロセス)で現在稼働中のプログラムが、このプログラムの名称と合致した場合はそれが1以上の場合に2重起動と判定
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {

                // GetProcessesByName also returns this process, so a count above one means another
                // instance is already running.
                MessageBox.Show("すでにプログラムが起動しています。");
                // No message loop is running yet, so the return below is what actually ends Main.
                Application.Exit();
                return;
            }

            //正しく起動開始してなかったらだめ
            if (args.Length > 0)
            {

                // Any exception thrown in this block, such as a missing args[1], ends up in the
                // catch below, which shows the exception text.
                try
                {
                    //引数に照合キーフレーズを含んでいるはずです。
                    string sahenkey = "BAisPresentedByDORDAZOInc";
                    // The key phrase must come first, as the remaining values are always read from
                    // fixed slots args[1] to args[8]; any other first argument gives one error box.
                    foreach (string arg in args)
                    {
                        // string.Equals(string) compares ordinally, so the match is exact and
                        // case-sensitive.
                        if (sahenkey.Equals(arg))
                        {
                            //必要な時以外は削除すべからず
                            Application.EnableVisualStyles();
                            // This must run before any window is created in the application, which
                            // is why it comes ahead of the form construction.
                            Application.SetCompatibleTextRenderingDefault(false);

                            string localFolder = System.IO.Directory.GetCurrentDirectory();




                            //データフォルダのパス
                            //common application data  C:\ProgramData
                            string datafolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Dordazo" + "\\" + "BPVelvato" + "\\bpyd";




                            // The file name comes from args[1] and is appended with a backslash to
                            // the data folder; with only one argument this indexing throws
                            // IndexOutOfRangeException.
                            string FFkey = "\\" + args[1];
                            string keyFilePath = datafolder + FFkey;



                            int FPshs;
                            try
                            {
                                // Any conversion failure falls back to 0, for example "12" gives
                                // 12, while "abc", "3.5", a value beyond Int32 range or a missing
                                // args[2] all give 0.
                                FPshs = System.Convert.ToInt32(args[2]);
                            }
                            catch
                            {
                                FPshs = 0;
                            }
                            ;



                            string FPKAfullname;
                            try
                            {
                                // Slots args[3] to args[8] each fall back to an empty string when
                                // the array is too short, so with five arguments args[5] to
                                // args[8] become "".
                                FPKAfullname = args[3];
                            }
                            catch
                            {
                                FPKAfullname = "";
                            }
                            ;


                            string FPKAsex;
                            try
                            {
                                FPKAsex = args[4];
                            }
                            catch
                            {
                                FPKAsex = "";
                            }
                            ;


                            string FPKAnenreisei;

                            try
                            {
                                FPKAnenreisei = args[5];
                            }
                            catch
                            {
                                FPKAnenreisei = "";
                            }
                            ;



                            string FPKAshindandate;

                            try
                            {
                                FPKAshindandate = args[6];
                            }
                            catch
                            {
                                FPKAshindandate = "";
                            }
                            ;



                            string FPKAketuireduukeigen;

                            try
                            {
                                FPKAketuireduukeigen = args[7];
                            }
                            catch
                            {
                                FPKAketuireduukeigen = "";
                            }
                            ;



                            string FPKAketueki;

                            try
                            {
                                FPKAketueki = args[8];
                            }
                            catch
                            {
                                FPKAketueki = "";
                            }
                            ;






                            // Run blocks until BPYD_Main is closed, after which the break leaves
                            // the loop and Main returns.
                            Application.Run(new BPYD_Main(keyFilePath, FPshs, FPKAfullname, FPKAsex, FPKAnenreisei, FPKAshindandate, FPKAketuireduukeigen, FPKAketueki));
                            break;
                        }
                        else
                        {
                            // The zero-opacity form gives the message box an owner window without
                            // showing anything visible of its own.
                            Form fm = new Form();
                            fm.Opacity = 0;
                            fm.ControlBox = false;
                            fm.StartPosition = FormStartPosition.CenterScreen;
                            fm.Show();
                            //常に最前面に表示
                            fm.TopMost = true;

                            MessageBox.Show(
                                fm, //Form1に隠れないようにする
                                        "起動方法が正しくありません。(認証エラー)",
                                "error caption",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error
                                        );
                            // The owner form is disposed only after MessageBox.Show returns, that
                            // is, once the user has closed the box.
                            fm.Dispose();

                            fm = null;
                            Application.Exit();
                            break;
                        }
                    }
                }
                catch (Exception e)
                {

                    Form fm = new Form();
                    fm.Opacity = 0;
                    fm.ControlBox = false;
                    fm.StartPosition = FormStartPosition.CenterScreen;
                    fm.Show();
                    //常に最前面に表示
                    fm.TopMost = true;

                    // Concatenating e calls its ToString, so the box shows the exception type,
                    // message and stack trace.
                    MessageBox.Show(
                        fm, //Form1に隠れないようにする
                                "起動方法が正しくありません。" + '\n' + e,
                        "error caption",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error
                                );
                    fm.Dispose();

                    fm = null;





                    Application.Exit();
                }

            }
            else
            {
                // Reached when no arguments are given at all, with the same hidden-owner error box
                // as the other failure paths.
                Form fm = new Form();
                fm.Opacity = 0;
                fm.ControlBox = false;
                fm.StartPosition = FormStartPosition.CenterScreen;
                fm.Show();
                //常に最前面に表示
                fm.TopMost = true;

                MessageBox.Show(
                    fm, //Form1に隠れないようにする
                            "起動方法が正しくありません。",
                    "error caption",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                            );
                fm.Dispose();

                fm = null;


                // As on the other failure paths, no message loop was started, so Main simply
                // returns after this call.
                Application.Exit();
            }


        }
    }




}
