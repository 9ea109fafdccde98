/*
 * Starts the desktop app only when no other copy is running and the first argument is the key
 * phrase. Main checks the process count first, then the arguments. On success it builds a
 * data-file path from the second argument, reads up to seven optional values from the rest and
 * passes them all to the KBlood_Main form. Each failure shows an error box and ends without
 * running that form.
 */
using System;
using System.Windows.Forms;

namespace LanteTix {
	static class Program {
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args) {

			// Counts processes sharing this process's name; the current one is included, so more
			// than one means another copy is already running.
			if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1) {
				System.Windows.Forms.MessageBox.Show("すでにプログラムが起動しています。");
				Application.Exit();
				return;
			}

			if (args.Length == 0) {
				// The message box is owned by a fully transparent form that is shown and then set
				// topmost, so the error appears centred in front of other windows without a
				// visible parent.
				System.Windows.Forms.Form inmsgForm = new System.Windows.Forms.Form();
				inmsgForm.Opacity = 0;//透明
				inmsgForm.ControlBox = false;
				inmsgForm.StartPosition = FormStartPosition.CenterScreen;
				inmsgForm.Show();
				inmsgForm.TopMost = true;
				System.Windows.Forms.MessageBox.Show(inmsgForm,
					"起動方法が正しくありません。",
					"error caption",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error
				);
				inmsgForm.Dispose();
				inmsgForm = null;
				Application.Exit();
			} else {
				try {
					String PresentedBy = "KBLisPresentedByDORDAZOInc";
					foreach (string arg1 in args) {
						// Only the first argument is ever tested, because both branches end with
						// break.
						if (PresentedBy.Equals(arg1)) {//【正規配布元からの起動】
							// 通常のアプリケーションの開始のためのコード
							Application.EnableVisualStyles();
							Application.SetCompatibleTextRenderingDefault(false);

							String dir = System.IO.Directory.GetCurrentDirectory();
							String basepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Dordazo\KenZennedex\kblood";
							// The second argument is required. If only the key phrase is passed,
							// args[1] throws and the outer catch reports it.
							String txtfilepath = basepath + @"\" + args[1];
							int wk_dbgFlg = 0;

							String wk_dbgName = "";
							String wk_dbgSex = "";
							String wk_dbgBirth = "";
							String wk_dbgToday = "";
							String wk_dbgBlood = "";
							String wk_dbgSign = "";

							try {
								// A missing third argument throws IndexOutOfRangeException and a
								// non-numeric one throws FormatException; both give 0. For
								// example, "1" gives 1 and "abc" gives 0.
								wk_dbgFlg = Convert.ToInt32(args[2]);
							} catch (Exception) {
								wk_dbgFlg = 0;
							}

							try {
								// Arguments four to nine are optional; each one that is absent
								// becomes an empty string.
								wk_dbgName = args[3];
							} catch (Exception ) {
								wk_dbgName = "";
							}

							try {
								wk_dbgSex = args[4];
							} catch (Exception) {
								wk_dbgSex = "";
							}

							try {
								wk_dbgBirth = args[5];
							} catch (Exception) {
								wk_dbgBirth = "";
							}

							try {
								wk_dbgToday = args[6];
							} catch (Exception) {
								wk_dbgToday = "";
							}

							try {
								wk_dbgBlood = args[7];
							} catch (Exception) {
								wk_dbgBlood = "";
							}

							try {
								wk_dbgSign = args[8];
							} catch (Exception) {
								wk_dbgSign = "";
							}

							// Run blocks until the main form closes; the break then ends the loop.
							Application.Run(new KBlood_Main(txtfilepath , wk_dbgFlg , wk_dbgName , wk_dbgSex , wk_dbgBirth , wk_dbgToday , wk_dbgBlood , wk_dbgSign));
							break;
						} else {
							System.Windows.Forms.Form inmsgForm = new System.Windows.Forms.Form();
							inmsgForm.Opacity = 0;//透明
							inmsgForm.ControlBox = false;
							inmsgForm.StartPosition = FormStartPosition.CenterScreen;
							inmsgForm.Show();
							inmsgForm.TopMost = true;
							System.Windows.Forms.MessageBox.Show(inmsgForm,
								"起動方法が正しくありません。(認証エラー)",
								"error caption",
								System.Windows.Forms.MessageBoxButtons.OK,
								System.Windows.Forms.MessageBoxIcon.Error
							);
							inmsgForm.Dispose();
							inmsgForm = null;
							Application.Exit();
							// One error box; the key phrase must come first.
							break;
						}
					}
				} catch (Exception e1) {
					// Shows the exception's full text with the error, such as the out-of-range
					// error from a missing second argument.
					System.Windows.Forms.Form inmsgForm = new System.Windows.Forms.Form();
					inmsgForm.Opacity = 0;//透明
					inmsgForm.ControlBox = false;
					inmsgForm.StartPosition = FormStartPosition.CenterScreen;
					inmsgForm.Show();
					inmsgForm.TopMost = true;
					System.Windows.Forms.MessageBox.Show(inmsgForm,
						"起動方法が正しくありません。\n" + e1,
						"error caption",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error
					);
					inmsgForm.Dispose();
					inmsgForm = null;
					Application.Exit();
				}
			}
		}
	}
}
