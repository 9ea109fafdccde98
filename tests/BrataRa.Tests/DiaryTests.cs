using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrataRa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrataRa.Tests
{
    public class DiaryTests : IDisposable
    {
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder,
        /// deleted again in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "br" + Guid.NewGuid().ToString("N"));
        BPYD_Main form;

        public DiaryTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            Directory.Delete(dir, true);
        }

        string RecordFile { get { return Path.Combine(dir, "taro.txt"); } }
        string Ini { get { return Path.Combine(dir, "bpyd.ini"); } }

        void Open()
        {
            form = new BPYD_Main(RecordFile, 0, "山田", "男", "46", "2026/12/13", "0", "A");
            form.Show();
        }

        /// <summary>
        /// Controls are found by their designer Name among the form's direct children. Renaming one
        /// or moving it into a container breaks these lookups.
        /// </summary>
        DataGridView Grid { get { return (DataGridView)form.Controls["dataGridView1"]; } }

        void Record(string upper, string lower, string pulse)
        {
            form.Controls["textBox1"].Text = upper;
            form.Controls["textBox2"].Text = lower;
            form.Controls["textBox3"].Text = pulse;
            ((Button)form.Controls["button1"]).PerformClick();
        }

        static List<string> InvokeMain(string[] args, Action<Form> answer = null)
        {
            return ModalHelper.RunMain(typeof(BPYD_Main).Assembly.GetType("BrataRa.Program"), args, answer, typeof(BPYD_Main));
        }

        [Fact]
        public void Start_WithArguments_ShowsPersonsRecords()
        {
            // The file name argument is expected to resolve inside this shared folder, as the
            // assertion on UG_BR_WORKDIR checks. The random name keeps runs apart.
            string bpyd = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Dordazo/BPVelvato/bpyd";
            string name = "br" + Guid.NewGuid().ToString("N") + ".txt";
            Directory.CreateDirectory(bpyd);
            File.WriteAllLines(Path.Combine(bpyd, name), new[] { "20261201,07:30,128,82,66," }, Sjis);
            object[] row = null;
            try
            {
                var captions = InvokeMain(new[] { "BAisPresentedByDORDAZOInc", name, "0", "山田", "男", "46", "2026/12/13", "0", "A" }, f =>
                {
                    // The row is read in the callback, while the form is still open.
                    row = ((DataGridView)f.Controls["dataGridView1"]).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                });
                Assert.Equal(new[] { "山田" }, captions);
            }
            finally
            {
                File.Delete(Path.Combine(bpyd, name));
            }
            Assert.Equal(new object[] { "20261201", "07:30", "128", "82", "66" }, row);
            Assert.Equal(bpyd, BPYD_Main.UG_BR_WORKDIR);
        }

        [Fact]
        public void Start_WithoutWrongOrMissingFileArgument_ShowsErrorBox()
        {
            Assert.Equal(new[] { "error caption" }, InvokeMain(new string[0]));
            // Each call gets either no arguments, a different start token, or the right token with
            // no file name.
            Assert.Equal(new[] { "error caption" }, InvokeMain(new[] { "KBLisPresentedByDORDAZOInc" }));
            Assert.Equal(new[] { "error caption" }, InvokeMain(new[] { "BAisPresentedByDORDAZOInc" }));
        }

        [Fact]
        public void Record_AppendsMeasurementLineAndShowsItAfterRestart()
        {
            Open();
            // Opening the form creates the record file empty.
            Assert.Equal("", File.ReadAllText(RecordFile));
            Record("128", "82", "66");
            Record("131", "85", "70");
            string[] lines = File.ReadAllLines(RecordFile, Sjis);
            Assert.Equal(2, lines.Length);
            Assert.Matches(new Regex(@"^\d{8},\d\d:\d\d,128,82,66,$"), lines[0]);
            Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd") + ",", lines[1]);
            form.Dispose();
            Open();
            // With AllowUserToAddRows off there is no new-row line, so Rows.Count equals the
            // number of record lines.
            Assert.Equal(2, Grid.Rows.Count);
            // The grid has no No. column, so cell 2 holds the upper value of the second line.
            Assert.Equal("131", Grid.Rows[1].Cells[2].Value);
        }

        [Fact]
        public void Record_EmptyBoxIsRefused()
        {
            Open();
            Assert.Equal(new[] { "メッセージ" }, ModalHelper.Run(() => Record("128", "", "66")));
            // A refused entry writes nothing.
            Assert.Equal("", File.ReadAllText(RecordFile));
        }

        [Fact]
        public void StandardValuesDialog_DisposedWhenTheHandlerReturns()
        {
            Open();
            Form dialog = null;
            ModalHelper.Run(() => ((Button)form.Controls["button2"]).PerformClick(), f => dialog = f);
            Assert.IsType<BPYD_Hyoujun_Set>(dialog);
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void StandardValues_ShowIniValuesAndSaveChangesKeepingGraphLines()
        {
            Open();
            string[] shown = null;
            var captions = ModalHelper.Run(() => ((Button)form.Controls["button2"]).PerformClick(), f =>
            {
                if (!(f is BPYD_Hyoujun_Set)) return;
                shown = new[] { "0100", "0101", "0102", "0200", "0201", "0202", "0300", "0301", "0302" }.Select(n => f.Controls["textBox" + n].Text).ToArray();
                f.Controls["textBox0102"].Text = "135";
                f.Controls["textBox0301"].Text = "55";
                ModalHelper.Click(f, "設 定");
            });
            Assert.Equal(new[] { "標準値（参考値）設定ウィンドウ", "メッセージ" }, captions);
            Assert.Equal(new[] { "血圧（上） ｍｍHg", "90", "139", "血圧（下） ｍｍHg", "60", "89", "脈拍数　回／分", "50", "100" }, shown);
            // Only the two edited values change. The [Graph] lines are written back as they were.
            Assert.Equal(new[] { "[Program]", "[LowData]", "血圧上=90", "血圧下=60", "脈拍=55", "[HighData]", "血圧上=135", "血圧下=89", "脈拍=100", "[Graph]", "Top=", "Left=", "Width=", "Height=", "GraphType=0" }, File.ReadAllLines(Ini, Sjis));

            ModalHelper.Run(() => ((Button)form.Controls["button2"]).PerformClick(), f =>
            {
                shown = new[] { "0102", "0301" }.Select(n => f.Controls["textBox" + n].Text).ToArray();
            });
            // A new dialog shows the saved values.
            Assert.Equal(new[] { "135", "55" }, shown);
        }

        [Fact]
        public void StandardValues_SaveKeepsTheKeysAndLinesNotShown()
        {
            // Keys the dialog does not show, such as 体温 and the Color lines, and the whole [Print]
            // section must survive a save unchanged.
            string[] ini = { "[Program]", "[LowData]", "血圧上=90", "血圧下=60", "脈拍=50", "体温=35.5", "[HighData]", "血圧上=139", "血圧下=89", "脈拍=100", "体温=37.5",
                "[Graph]", "Top=1", "Left=2", "Width=3", "Height=4", "GraphType=0", "Color1=Blue", "Color2=Red", "Color3=Green", "[Print]", "Font=Gothic" };
            File.WriteAllLines(Ini, ini, Sjis);
            Open();
            ModalHelper.Run(() => ((Button)form.Controls["button2"]).PerformClick(), f =>
            {
                if (!(f is BPYD_Hyoujun_Set)) return;
                f.Controls["textBox0101"].Text = "95";
                ModalHelper.Click(f, "設 定");
            });
            ini[2] = "血圧上=95";
            Assert.Equal(ini, File.ReadAllLines(Ini, Sjis));
        }
    }

    public class SubLibTests : IDisposable
    {
        readonly string fp = Path.GetTempFileName();

        public void Dispose() { File.Delete(fp); }

        [Fact]
        public void NumChk_TakesWholeNumbersOfAnyLength()
        {
            var sl = new sub_lib();
            // A single digit counts as a number.
            Assert.True(sl.sub_NumChk("7"));
            Assert.True(sl.sub_NumChk("128"));
            Assert.False(sl.sub_NumChk("1a"));
        }

        [Fact]
        public void Fget3_ReturnsTheLinesRead()
        {
            File.WriteAllLines(fp, new[] { "a", "b" });
            string[] dt = new string[2];
            // Asks for up to 10 lines from a two-line file. The return value is the number
            // actually read.
            Assert.Equal(2, new sub_lib().sub_fget3(fp, 10, ref dt));
            Assert.Equal(new[] { "a", "b" }, dt);
        }
    }
}
