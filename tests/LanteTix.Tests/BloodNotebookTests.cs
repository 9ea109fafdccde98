using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LanteTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanteTix.Tests
{
    /// <summary>
    /// KBlood_Main keeps its records and work folder in statics, shared by every form in the
    /// process.
    /// </summary>
    public class BloodNotebookTests : IDisposable
    {
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// The first line of a record file: name, sex, birth date, code and three empty fields.
        /// Record lines follow it.
        /// </summary>
        const string Person = "山田,男,1980/01/02,001,,,";
        readonly string dir = Path.Combine(Path.GetTempPath(), "lt" + Guid.NewGuid().ToString("N"));
        KBlood_Main form;

        public BloodNotebookTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            Directory.Delete(dir, true);
        }

        string RecordFile { get { return Path.Combine(dir, "山田.txt"); } }

        // A record line: date as days since 1899/12/30, then columns 1 to 30.
        static string Record(int days, Dictionary<int, string> values)
        {
            // For example, Record(45000, {3: "25"}) gives "45000,,,25" and then 27 commas, 31
            // fields in all. Day 45000 is 2023/03/15.
            return days + string.Concat(Enumerable.Range(1, 30).Select(c => "," + (values.ContainsKey(c) ? values[c] : "")));
        }

        void Open(string sex, params string[] records)
        {
            File.WriteAllLines(RecordFile, new[] { Person }.Concat(records), Sjis);
            // The same arguments the launcher passes: file, 0, name, sex, birth date, code, blood
            // type and Rh.
            form = new KBlood_Main(RecordFile, 0, "山田", sex, "1980/01/02", "001", "A", "+");
            form.Show();
        }

        DataGridView Grid { get { return (DataGridView)form.Controls["dataGridView1"]; } }

        void Click(Form f, string name)
        {
            ((Button)f.Controls.Find(name, true)[0]).PerformClick();
        }

        static List<string> InvokeMain(string[] args, Action<Form> answer = null)
        {
            return ModalHelper.RunMain(typeof(KBlood_Main).Assembly.GetType("LanteTix.Program"), args, answer, typeof(KBlood_Main));
        }

        [Fact]
        public void Start_WithLauncherArguments_ShowsPersonAndRecordsNewestFirst()
        {
            // Main receives only a file name and reads it from the kblood folder under
            // CommonApplicationData. The test writes its file there and deletes it afterwards.
            string kblood = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Dordazo/KenZennedex/kblood";
            string name = "lt" + Guid.NewGuid().ToString("N") + ".txt";
            Directory.CreateDirectory(kblood);
            File.WriteAllLines(Path.Combine(kblood, name), new[] { Person, Record(45000, new Dictionary<int, string> { { 3, "25" } }), Record(45300, new Dictionary<int, string> { { 3, "31" } }) }, Sjis);
            string label = null;
            string[] dates = null;
            try
            {
                var captions = InvokeMain(new[] { "KBLisPresentedByDORDAZOInc", name, "0", "山田", "男", "1980/01/02", "001", "A", "+" }, f =>
                {
                    label = f.Controls["label1"].Text;
                    var grid = (DataGridView)f.Controls["dataGridView1"];
                    // The grid's empty new row is left out.
                    dates = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value).ToArray();
                });
                Assert.Equal(new[] { "血液ノート － 山田" }, captions);
            }
            finally
            {
                File.Delete(Path.Combine(kblood, name));
            }
            // Age in whole years from 1980/01/02, one less before 2 January.
            int age = DateTime.Today.Year - 1980 - (DateTime.Today < new DateTime(DateTime.Today.Year, 1, 2) ? 1 : 0);
            Assert.Equal("山田　　男　" + age + "才　A+", label);
            // Newest first: day 45300 is 2024/01/09 and day 45000 is 2023/03/15.
            Assert.Equal(new[] { "2024/01/09", "2023/03/15" }, dates);
            Assert.Equal(kblood, KBlood_Main.UG_BR_WORKDIR);
            // Starting makes kblood2.ini in the work folder.
            Assert.True(File.Exists(Path.Combine(kblood, "kblood2.ini")));
        }

        [Fact]
        public void Start_WithoutOrWithWrongArguments_ShowsErrorBox()
        {
            // Both no arguments and an incomplete list end in one error box.
            Assert.Equal(new[] { "error caption" }, InvokeMain(new string[0]));
            Assert.Equal(new[] { "error caption" }, InvokeMain(new[] { "KBDisPresentedByDORDAZOInc" }));
        }

        [Fact]
        public void Record_AddChangeDelete_SavedAndReadBackNewestFirst()
        {
            Open("男", Record(45000, new Dictionary<int, string> { { 3, "25" } }));
            // Rows are added with 31 cells. 2016/02/26 is day 42426, and the unpadded "2024/1/10"
            // is read as day 45301.
            Grid.Rows.Add(new object[] { "2016/02/26", "", "", "40" }.Concat(Enumerable.Repeat("", 27)).ToArray());
            Grid.Rows.Add(new object[] { "2024/1/10", "病院", "", "31" }.Concat(Enumerable.Repeat("", 27)).ToArray());
            Click(form, "button1");
            Assert.Equal(Person, File.ReadAllLines(RecordFile, Sjis)[0]);
            Assert.Contains(Record(42426, new Dictionary<int, string> { { 3, "40" } }), File.ReadAllLines(RecordFile, Sjis));

            form.Dispose();
            form = new KBlood_Main(RecordFile, 0, "山田", "男", "1980/01/02", "001", "A", "+");
            form.Show();
            // After reopening, blddt holds the records newest first, with the day count in column
            // 0. Row 3 is null because there are only three records.
            Assert.Equal(new[] { "2024/01/10", "2023/03/15", "2016/02/26" }, Enumerable.Range(0, 3).Select(r => KBlood_Main.bas_date.AddDays(Convert.ToInt32(KBlood_Main.blddt[r, 0])).ToString("yyyy/MM/dd")));
            Assert.Equal("病院", KBlood_Main.blddt[0, 1]);
            Assert.Null(KBlood_Main.blddt[3, 0]);

            // The 2023/03/15 value becomes 26. The 2016/02/26 row is made current for the delete
            // on button2, so the save writes two records.
            Grid.Rows[1].Cells[3].Value = "26";
            Grid.CurrentCell = Grid.Rows[2].Cells[3];
            Click(form, "button2");
            Click(form, "button1");
            string[] saved = { Person, Record(45301, new Dictionary<int, string> { { 1, "病院" }, { 3, "31" } }), Record(45000, new Dictionary<int, string> { { 3, "26" } }) };
            Assert.Equal(saved, File.ReadAllLines(RecordFile, Sjis));

            // After that save rebuilt the grid, a row typed into the new row (Tab between cells,
            // Return to commit) is saved with the others, and saving again changes nothing.
            Grid.CurrentCell = Grid.Rows[Grid.NewRowIndex].Cells[0];
            foreach (string text in new[] { "2026/09/01", "B" })
            {
                Grid.BeginEdit(true);
                Grid.EditingControl.Text = text;
                // Moving the current cell commits the edit, as Tab does.
                Grid.CurrentCell = Grid.CurrentRow.Cells[Grid.CurrentCell.ColumnIndex + 1];
            }
            // Moving to the fresh new row commits the typed row before the save.
            Grid.CurrentCell = Grid.Rows[Grid.NewRowIndex].Cells[0];
            Click(form, "button1");
            Click(form, "button1");
            // Day 46266 is 2026/09/01, saved first. The second save leaves the file as it was.
            Assert.Equal(new[] { Person, Record(46266, new Dictionary<int, string> { { 1, "B" } }), saved[1], saved[2] }, File.ReadAllLines(RecordFile, Sjis));
            Assert.Equal(new[] { "2026/09/01", "2024/01/10", "2023/03/15" }, Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void Record_DateThatDoesNotParse_SavesNothing()
        {
            Open("男", Record(45000, new Dictionary<int, string> { { 3, "25" } }));
            string before = File.ReadAllText(RecordFile, Sjis);
            // Month 13 does not parse, so a "メッセージ" box appears and the file stays byte for byte
            // the same.
            Grid.Rows[0].Cells[0].Value = "2023/13/45";
            Assert.Equal(new[] { "メッセージ" }, ModalHelper.Run(() => Click(form, "button1")));
            Assert.Equal(before, File.ReadAllText(RecordFile, Sjis));
        }

        // The results table: item names, values, marks against the person's sex's limits and the
        // reference text, as KBlood_Print puts them on the page.
        static string[][] Table(KBlood_Print print, string date)
        {
            // fnc_date_get is private. Each call fills the two arrays, which are read back from
            // the argument array afterwards.
            MethodInfo get = typeof(KBlood_Print).GetMethod("fnc_date_get", BindingFlags.NonPublic | BindingFlags.Instance);
            // 31 slots per table. "ITEM" gives item names, "KIJUN" the reference text, and a date
            // gives that record's values and marks.
            object[] item = { "ITEM", new string[31], new string[31] };
            object[] values = { date, new string[31], new string[31] };
            object[] kijun = { "KIJUN", new string[31], new string[31] };
            get.Invoke(print, item);
            get.Invoke(print, values);
            get.Invoke(print, kijun);
            return new[] { (string[])item[1], (string[])values[1], (string[])values[2], (string[])kijun[1] };
        }

        [Theory]
        [InlineData("男", "　", "▲")]
        [InlineData("女", "▲", "　")]
        public void ResultsTable_MarksFollowTheSexsLimits(string sex, string creatinineMark, string hdlMark)
        {
            // Row 5 is column 8 (クレアチニン, 男0.65-1.07 女0.46-0.79), row 7 column 21 (HDL, 男38-90 女48-103),
            // row 0 column 3 (AST, 13-30 for both).
            Open(sex, Record(42426, new Dictionary<int, string> { { 3, "12" }, { 8, "0.9" }, { 21, "95" }, { 6, "7" } }));
            string[][] table = null;
            ModalHelper.Run(() => Click(form, "button3"), f => table = Table((KBlood_Print)f, ((ComboBox)f.Controls.Find("comboBox1", true)[0]).Text));
            Assert.Equal("AST(GOT)", table[0][0]);
            // 12 is below AST's lower limit of 13, so it is marked ▼.
            Assert.Equal(new[] { "12", "▼", "13～30 U/L" }, new[] { table[1][0], table[2][0], table[3][0] });
            Assert.Equal(new[] { "0.90", creatinineMark }, new[] { table[1][5], table[2][5] });
            Assert.Equal(new[] { "95", hdlMark }, new[] { table[1][7], table[2][7] });
            // Values are formatted per item, 7 as "7.0" and 0.9 as "0.90". A value within its
            // limits gets a full-width space.
            Assert.Equal(new[] { "7.0", "　" }, new[] { table[1][3], table[2][3] });
            // An empty column gives an empty string.
            Assert.Equal("", table[1][1]);
        }

        [Fact]
        public void ResultsTable_EmptyRecordDateIsLeftOutOfTheDates()
        {
            Open("男", Record(45000, new Dictionary<int, string> { { 3, "25" } }), Record(44000, new Dictionary<int, string> { { 3, "20" } }));
            KBlood_Main.blddt[1, 0] = "";
            ComboBox second = null;
            ModalHelper.Run(() => Click(form, "button3"), f => second = (ComboBox)f.Controls.Find("comboBox2", true)[0]);
            // The record whose date was emptied is left out. The list holds "(指定なし)" and the one
            // remaining date, and starts on "(指定なし)".
            Assert.Equal(new object[] { "(指定なし)", KBlood_Main.bas_date.AddDays(45000) }, second.Items.Cast<object>());
            Assert.Equal("(指定なし)", second.Text);
        }

        // The printer stand-in (cups-pdf) writes each print as a PDF file in ~/PDF.
        internal static int PdfCount()
        {
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            return Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0;
        }

        internal static void AssertPdfPrinted(int before)
        {
            // Waits up to 100 × 200 ms, 20 seconds, because the file appears after the print call
            // returns.
            for (int i = 0; i < 100 && PdfCount() == before; i++)
            {
                System.Threading.Thread.Sleep(200);
            }
            Assert.Equal(before + 1, PdfCount());
        }

        [Fact]
        public void ResultsTable_PreviewThenPrintGivesPdf()
        {
            Open("男", Record(42426, new Dictionary<int, string> { { 3, "12" } }));
            int before = BloodNotebookTests.PdfCount();
            var captions = ModalHelper.Run(() => Click(form, "button3"), f =>
            {
                if (f is KBlood_Print)
                {
                    // The only record is day 42426, so that date is preselected.
                    Assert.Equal("2016/02/26", f.Controls.Find("comboBox1", true)[0].Text);
                    Click(f, "button01");
                    Click(f, "button02");
                }
                else if (f is PrintPreviewDialog)
                {
                    // Drawn, as a person sees it, before it is closed.
                    f.Controls.OfType<PrintPreviewControl>().Single().Refresh();
                }
                else if (f.Controls.OfType<Button>().Any(b => b.Text == "OK"))
                {
                    ModalHelper.Click(f, "OK");
                }
            });
            Assert.Equal(3, captions.Count);
            BloodNotebookTests.AssertPdfPrinted(before);
        }
    }
}
