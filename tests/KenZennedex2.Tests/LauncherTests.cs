using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using KenZennedex2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KenZennedex2.Tests
{
    /// <summary>
    /// Tests here share static fields of Zennedex_main, the user settings and one licence file on
    /// the machine, so parallel runs are switched off for the whole assembly and each test restores
    /// what it changed.
    /// </summary>
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// The launcher reads and writes its list in Shift_JIS, so files written or read here must
        /// use the same encoding or the Japanese names will not compare equal.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        const string Header = "整理コード,氏名,性別,生年月日,血液型,Rh";
        /// <summary>
        /// Each test instance gets its own folder, so files left by one test never reach the next.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "kz" + Guid.NewGuid().ToString("N"));
        readonly string klm;
        readonly string klmSaved;
        Zennedex_main form;

        public LauncherTests()
        {
            Directory.CreateDirectory(dir);
            // The splash lists the Windows folder, read relative to the working folder here.
            Directory.CreateDirectory(@"C:\Windows");
            klm = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"/Dordazo/KenZennedex/zennedex_lc.klm";
            // Any licence file already on the machine is kept so Dispose can put it back. Null
            // means there was none, and Dispose then deletes the one a test wrote.
            klmSaved = File.Exists(klm) ? File.ReadAllText(klm) : null;
            // Every test starts with no licence file. In that state the launcher locks
            // (LicenseControl 2) and hides the notebook buttons.
            SetLicenceFile(null);
        }

        public void Dispose()
        {
            // The exit button may already have disposed the form.
            if (form != null && !form.IsDisposed)
            {
                form.Dispose();
            }
            SetLicenceFile(klmSaved);
            Directory.Delete(dir, true);
        }

        // The installer's file: null removes it.
        void SetLicenceFile(string text)
        {
            if (text == null)
            {
                // File.Delete does nothing when the file is absent, so a null call with no file
                // there is harmless.
                File.Delete(klm);
            }
            else
            {
                // The folder under CommonApplicationData may not exist yet on a fresh machine.
                Directory.CreateDirectory(Path.GetDirectoryName(klm));
                File.WriteAllText(klm, text);
            }
        }

        string UserFile { get { return Path.Combine(dir, "userdata.txt"); } }

        // Starts the launcher as Program.Main does, then points its list at the temp folder.
        System.Collections.Generic.List<string> Start(params string[] users)
        {
            return Start(false, users);
        }

        // installed: the installer's file is there and no trial has started yet, so the key
        // dialog comes up (cancelled here) and the trial opens the notebook buttons.
        System.Collections.Generic.List<string> Start(bool installed, params string[] users)
        {
            if (installed)
            {
                // A key line of 12 characters. A 3-character line locks the launcher instead, and
                // label999 shows only the first 8 characters.
                SetLicenceFile("ABCD1234EFGH\n");
                Properties.Settings.Default.UntilDate = new DateTime(2116, 3, 31);
            }
            // Construction runs the licence checks, which can show modal boxes. The returned list
            // holds their captions in the order they appeared.
            var captions = ModalHelper.Run(() => form = new Zennedex_main());
            // These statics outlive any one form, so every test sets them before Show. The list is
            // then loaded from this test's folder.
            Zennedex_main.UG_PH_WORKDIR = dir;
            Zennedex_main.UG_FP = UserFile;
            if (users.Length > 0)
            {
                // With no users no file is written, and the launcher itself makes the header-only
                // file.
                File.WriteAllLines(UserFile, new[] { Header }.Concat(users), Sjis);
            }
            ModalHelper.Run(() => form.Show());
            // Menu 1, item 0 reloads the list from the file, so the grid matches what was written
            // above.
            Menu(1, 0).PerformClick();
            return captions;
        }

        ToolStripItem Menu(int top, int item)
        {
            MenuStrip menu = form.Controls.OfType<MenuStrip>().First();
            return ((ToolStripMenuItem)menu.Items[top]).DropDownItems[item];
        }

        DataGridView Grid { get { return (DataGridView)form.Controls["dataGridView1"]; } }

        void Select(int row)
        {
            Grid.ClearSelection();
            Grid.Rows[row].Cells[1].Selected = true;
        }

        string[] Lines() { return File.ReadAllLines(UserFile, Sjis); }

        [Fact]
        public void Start_WithoutLicenceFile_ShowsListCountAndHidesNotebooks()
        {
            var captions = Start();
            // With no licence file, only a box captioned "Message" appears. The add button stays,
            // but both notebook buttons are hidden.
            Assert.Equal(new[] { "Message" }, captions);
            Assert.Equal(2, Zennedex_main.LicenseControl);
            Assert.False(form.Controls["button01"].Visible);
            Assert.False(form.Controls["button02"].Visible);
            Assert.True(form.Controls["button00"].Visible);
            // The list file is made with its header only.
            Assert.Equal(new[] { Header }, Lines());
            Assert.Equal("0人", form.Controls["label2"].Text);
            Assert.Equal("こんにちは！ 健こう美 です Ver2.08.05", form.Text);

            // Lines appended outside the launcher only show up after the reload menu item; the
            // count label then reads "2人".
            File.AppendAllText(UserFile, "001,山田,男,1980/01/02,A,+\r\n002,花子,女,1985/05/06,O,+\r\n", Sjis);
            Menu(1, 0).PerformClick();
            Assert.Equal("2人", form.Controls["label2"].Text);
            Assert.Equal("花子", Grid.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void AddUser_AppendsLineAndReloads()
        {
            Start("001,山田,男,1980/01/02,A,+");
            var captions = ModalHelper.Run(() => ((Button)form.Controls["button00"]).PerformClick(), f =>
            {
                string[] values = { "002", "花子", "女", "1985/05/06", "O", "-" };
                var boxes = f.Controls.OfType<TextBox>().ToList();
                // The first six text boxes, in control order, take the header's six columns in the
                // same order.
                for (int i = 0; i < 6; i++) boxes[i].Text = values[i];
                ModalHelper.Click(f, "OK");
            });
            Assert.Equal(new[] { "ユーザーデータ追加" }, captions);
            Assert.Equal("002,花子,女,1985/05/06,O,-", Lines()[2]);
            Assert.Equal("2人", form.Controls["label2"].Text);
        }

        [Fact]
        public void AddUser_WithoutName_WritesNothing()
        {
            Start();
            var captions = ModalHelper.Run(() => Menu(0, 0).PerformClick(), f =>
            {
                // Only the add dialog is answered. The message box that follows is not a
                // Zennedex_UserData and is left to ModalHelper.
                if (f is Zennedex_UserData)
                {
                    // Only the code is filled in. The missing name brings up a "メッセージ" box, and
                    // the file keeps just its header.
                    f.Controls.OfType<TextBox>().First().Text = "009";
                    ModalHelper.Click(f, "OK");
                }
            });
            Assert.Equal(new[] { "ユーザーデータ追加", "メッセージ" }, captions);
            Assert.Equal(new[] { Header }, Lines());
        }

        [Fact]
        public void ChangeUser_ShowsRowAndReplacesItsLine()
        {
            Start("001,山田,男,1980/01/02,A,+", "002,花子,女,1985/05/06,O,+");
            Select(1);
            string[] shown = null;
            ModalHelper.Run(() => ((Button)form.Controls["button000"]).PerformClick(), f =>
            {
                var boxes = f.Controls.OfType<TextBox>().ToList();
                shown = boxes.Select(b => b.Text).ToArray();
                boxes[1].Text = "花代";
                ModalHelper.Click(f, "OK");
            });
            // The change dialog is filled from the selected row, box by box in column order.
            Assert.Equal(new[] { "002", "花子", "女", "1985/05/06", "O", "+" }, shown);
            Assert.Equal(new[] { Header, "001,山田,男,1980/01/02,A,+", "002,花代,女,1985/05/06,O,+" }, Lines());
            Assert.Equal("花代", Grid.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void DeleteUser_ConfirmedDropsRowCancelledKeepsIt()
        {
            Start("001,山田,男,1980/01/02,A,+", "002,花子,女,1985/05/06,O,+");
            Select(0);
            // Menu 0, item 2 deletes. Cancelling keeps all three lines: the header and two users.
            ModalHelper.Run(() => Menu(0, 2).PerformClick(), f => ModalHelper.Click(f, "キャンセル"));
            Assert.Equal(3, Lines().Length);
            string shown = null;
            ModalHelper.Run(() => Menu(0, 2).PerformClick(), f =>
            {
                shown = f.Controls.OfType<Label>().Last().Text;
                ModalHelper.Click(f, "削除");
            });
            Assert.Equal("001,山田,男,1980/01/02,A,+", shown);
            Assert.Equal(new[] { Header, "002,花子,女,1985/05/06,O,+" }, Lines());
            Assert.Equal("1人", form.Controls["label2"].Text);
        }

        [Fact]
        public void Notebook_WithoutSelection_LaunchesNothing()
        {
            Start(true);
            // With no row selected, a confirmation box comes up and no record folder is made.
            var captions = ModalHelper.Run(() => ((Button)form.Controls["button01"]).PerformClick());
            Assert.Equal(new[] { "確認表示" }, captions);
            Assert.False(Directory.Exists(Path.Combine(dir, "kbody")));
        }

        [Theory]
        [InlineData("button01", "kbody", "Zennedex_Body2.exe", "KBDisPresentedByDORDAZOInc")]
        [InlineData("button02", "kblood", "LanteTix.exe", "KBLisPresentedByDORDAZOInc")]
        public void Notebook_MakesRecordFileAndStartsProgramWithPersonsValues(string button, string folder, string program, string token)
        {
            // The birth date is written unpadded here. The launcher pads it to 1980/01/02 in both
            // the arguments and the record file.
            Start(true, "001,山田,男,1980/1/2,A,+");
            Select(0);
            string cwd = Environment.CurrentDirectory;
            // The notebook program is started by bare file name, so the working folder must be the
            // repository's bin folder. It is restored in finally, whether or not the asserts pass.
            Environment.CurrentDirectory = RepoBin();
            // process1 is private and is read by reflection to see what was launched.
            Process process = (Process)typeof(Zennedex_main).GetField("process1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            try
            {
                var captions = ModalHelper.Run(() => ((Button)form.Controls[button]).PerformClick());
                Assert.Empty(captions);
                Assert.Equal(program, process.StartInfo.FileName);
                // The arguments are the token and the quoted record file name, then 0, then name,
                // sex, birth date, code, blood type and Rh, each quoted.
                Assert.Equal(token + " \"山田.txt\" 0 \"山田\" \"男\" \"1980/01/02\" \"001\" \"A\" \"+\"", process.StartInfo.Arguments);
                Assert.False(process.HasExited);
                // HasExited being false shows the program started; it is killed so it does not
                // outlive the test.
                process.Kill();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            // The new record file holds one line: name, sex, birth date, code and three empty
            // fields.
            Assert.Equal(new[] { "山田,男,1980/01/02,001,,," }, File.ReadAllLines(Path.Combine(dir, folder, "山田.txt"), Sjis));
        }

        internal static string RepoBin()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "EnterpriseApps.sln")))
            {
                // The trailing '/' is trimmed so GetDirectoryName moves up one folder instead of
                // only dropping the separator.
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            }
            return Path.Combine(d, "bin");
        }

        [Fact]
        public void Licence_WithFile_KeyRefusedThenTrialStartsSevenDays()
        {
            SetLicenceFile("ABCD1234EFGH\n");
            Properties.Settings.Default.UntilDate = new DateTime(2116, 3, 31);
            var captions = ModalHelper.Run(() => form = new Zennedex_main(), f =>
            {
                if (f is Zennedex_ProductID)
                {
                    // This key is refused. The "メッセージ" and "Attention" boxes follow, and the trial
                    // starts.
                    f.Controls.OfType<TextBox>().First().Text = "OK1009OK1009";
                    ModalHelper.Click(f, "認証");
                }
            });
            Assert.Equal(new[] { "ライセンス設定", "メッセージ", "Attention" }, captions);
            Assert.NotEqual("OK1009OK1009", Properties.Settings.Default.OK_Flg);
            Assert.Equal(0, Zennedex_main.LicenseControl);
            // The trial ends seven days from today at 23:59:59: 86399 seconds is 24 × 3600 − 1.
            Assert.Equal(DateTime.Today.AddDays(7).AddSeconds(86399), Properties.Settings.Default.UntilDate);
            Assert.StartsWith("ABCD1234  (", form.Controls["label999"].Text);
        }

        [Fact]
        public void Licence_TrialOver_LocksAndRecheckStaysLocked()
        {
            SetLicenceFile("ABCD1234EFGH\n");
            // An end date a minute in the past means the trial is over.
            Properties.Settings.Default.UntilDate = DateTime.Now.AddMinutes(-1);
            var captions = ModalHelper.Run(() => form = new Zennedex_main());
            Assert.Equal(new[] { "ライセンス設定", "Confirmation" }, captions);
            Assert.Equal(2, Zennedex_main.LicenseControl);
            // LicenseControl is reset to 0 to show that the recheck on button99 sets it back to 2,
            // rather than keeping the value it finds.
            Zennedex_main.LicenseControl = 0;
            // PerformClick only clicks a button that can be selected, and that needs the form
            // shown.
            form.Show();
            captions = ModalHelper.Run(() => ((Button)form.Controls["button99"]).PerformClick());
            Assert.Equal(new[] { "ライセンス設定", "Confirmation" }, captions);
            Assert.Equal(2, Zennedex_main.LicenseControl);
        }

        [Fact]
        public void Licence_ShortKeyLine_LocksWithEnvironmentMessage()
        {
            // A key line of 3 characters is too short and locks the launcher.
            SetLicenceFile("ABC\n");
            var captions = ModalHelper.Run(() => form = new Zennedex_main());
            Assert.Equal(new[] { "Message" }, captions);
            Assert.Equal(2, Zennedex_main.LicenseControl);
        }

        // A dialog left undisposed is disposed later by Mono's finalizer, which then lays out
        // forms whose fonts are gone and kills the launcher.
        [Fact]
        public void Dialogs_DisposedWhenTheirHandlersReturn()
        {
            Start(true, "001,山田,男,1980/01/02,A,+");
            var dialogs = new System.Collections.Generic.List<Form>();
            ModalHelper.Run(() =>
            {
                ((Button)form.Controls["button00"]).PerformClick();
                Select(0);
                ((Button)form.Controls["button000"]).PerformClick();
                Select(0);
                Menu(0, 2).PerformClick();
                ((Button)form.Controls["button99"]).PerformClick();
            }, f => dialogs.Add(f));
            // Only the program's own forms are kept. Message boxes come from other assemblies and
            // are dropped.
            dialogs.RemoveAll(f => f.GetType().Assembly != typeof(Zennedex_main).Assembly);
            Assert.Equal(new[] { typeof(Zennedex_UserData), typeof(Zennedex_UserData), typeof(Zennedex_Kihon_Del), typeof(Zennedex_ProductID) }, dialogs.Select(f => f.GetType()));
            Assert.All(dialogs, f => Assert.True(f.IsDisposed));
        }

        [Fact]
        public void Exit_ClosesTheLauncher()
        {
            Start();
            ((Button)form.Controls["button1"]).PerformClick();
            // The exit button disposes the form, so Dispose skips it.
            Assert.True(form.IsDisposed);
        }
    }

    public class SubLibTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName makes an empty file, which is deleted after each test.
        /// </summary>
        readonly string fp = Path.GetTempFileName();

        public void Dispose() { File.Delete(fp); }

        [Fact]
        public void LineNumbers_CountFromFileLineZero_OutOfRangeKeepsFile()
        {
            File.WriteAllLines(fp, new[] { "h", "a", "b" });
            var sl = new sub_lib();
            Assert.Equal(0, sl.sub_fup(fp, "B", 2));
            Assert.Equal(new[] { "h", "a", "B" }, File.ReadAllLines(fp));
            sl.sub_fup(fp, "x", 3);
            Assert.Equal(new[] { "h", "a", "B" }, File.ReadAllLines(fp));
            // The delete takes the grid row: row 0 is file line 1.
            Assert.Equal(0, sl.sub_frec_del(fp, 0));
            Assert.Equal(new[] { "h", "B" }, File.ReadAllLines(fp));
            sl.sub_frec_del(fp, 1);
            Assert.Equal(new[] { "h", "B" }, File.ReadAllLines(fp));
            // Line 0 is kept, with data put in above it.
            Assert.Equal(0, sl.sub_fup(fp, "0", 0));
            Assert.Equal(new[] { "0", "h", "B" }, File.ReadAllLines(fp));
            // A missing file returns 1.
            Assert.Equal(1, sl.sub_frec_del(fp + ".missing", 0));
        }

        [Fact]
        public void KeyUpdate_ReplacesLastMatchingKeyLine_MissingKeyKeepsFile()
        {
            string[] ini = { "[Program]", "Top=1", "Left=2", "Top=3" };
            File.WriteAllLines(fp, ini);
            var sl = new sub_lib();
            // Only the last "Top" line changes, to "Top=9". The earlier "Top=1" is kept.
            sl.sub_fup(fp, "9", "Top");
            Assert.Equal(new[] { "[Program]", "Top=1", "Left=2", "Top=9" }, File.ReadAllLines(fp));
            File.WriteAllLines(fp, ini);
            // A key that is in no line leaves the file unchanged, with or without the separator
            // argument.
            sl.sub_fup(fp, "a.txt", "FILE");
            sl.sub_fup(fp, "a.txt", "FILE", "=");
            Assert.Equal(ini, File.ReadAllLines(fp));
            File.WriteAllLines(fp, ini.Skip(1));
            // sub_fup2 with a missing key also leaves the file unchanged, even without the section
            // line.
            sl.sub_fup2(fp, "x", "FILE", "=");
            Assert.Equal(ini.Skip(1), File.ReadAllLines(fp));
        }

        [Fact]
        public void KeyUpdate_FileLongerThanBuffer_KeptWhole()
        {
            // A file of 1001 lines is longer than the buffer. sub_fup returns 1000 and keeps the
            // file whole instead of cutting it short.
            string[] lines = Enumerable.Range(0, 1001).Select(i => "k" + i + "=" + i).ToArray();
            File.WriteAllLines(fp, lines);
            var sl = new sub_lib();
            Assert.Equal(1000, sl.sub_fup(fp, "x", "k0"));
            Assert.Equal(lines, File.ReadAllLines(fp));
            // With rmax at 1001 the whole file fits, and the last line is updated.
            sl.rmax = 1001;
            Assert.Equal(0, sl.sub_fup(fp, "x", "k1000"));
            Assert.Equal("k1000=x", File.ReadAllLines(fp)[1000]);
        }
    }
}
