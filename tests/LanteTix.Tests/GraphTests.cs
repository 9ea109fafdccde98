using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanteTix;
using Xunit;

namespace LanteTix.Tests
{
    public class GraphTests : IDisposable
    {
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        readonly string dir = Path.Combine(Path.GetTempPath(), "lg" + Guid.NewGuid().ToString("N"));
        KBlood_Main form;

        public GraphTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Graph windows are modeless and would stay in Application.OpenForms for the next test
            // unless closed.
            foreach (Form f in Application.OpenForms.OfType<KBlood_Graph_1>().ToList()) f.Close();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        string Ini { get { return Path.Combine(dir, "kblood2.ini"); } }

        // Records of one column, oldest date first: (days, value).
        void Open(int col, params object[] records)
        {
            var lines = new List<string> { "山田,男,1980/01/02,001,,," };
            for (int i = 0; i < records.Length; i += 2)
            {
                // For example, Open(3, 44800, "12") writes "44800,,,12" and then 27 commas.
                lines.Add(records[i] + string.Concat(Enumerable.Range(1, 30).Select(c => "," + (c == col ? records[i + 1] : ""))));
            }
            File.WriteAllLines(Path.Combine(dir, "山田.txt"), lines, Sjis);
            form = new KBlood_Main(Path.Combine(dir, "山田.txt"), 0, "山田", "男", "1980/01/02", "001", "A", "+");
            form.Show();
        }

        KBlood_Graph_1 OpenGraph(int col)
        {
            var grid = (DataGridView)form.Controls["dataGridView1"];
            // The item graphed is the current cell's column.
            grid.CurrentCell = grid.Rows[0].Cells[col];
            ((Button)form.Controls["button4"]).PerformClick();
            KBlood_Graph_1 graph = Application.OpenForms.OfType<KBlood_Graph_1>().Single();
            // Lets the graph finish loading before it is checked.
            Application.DoEvents();
            return graph;
        }

        static Chart ChartOf(Form graph)
        {
            return graph.Controls.OfType<Chart>().Single();
        }

        [Fact]
        public void Graph_DrawsItemOverDates_KeepsNumberDisplayCaptureAndPosition()
        {
            // The empty value on day 45300 gives no point. Day 44800 is 2022/08/27.
            Open(3, 44800, "12", 45000, "25", 45300, "", 45301, "35");
            KBlood_Graph_1 graph = OpenGraph(3);
            Assert.Equal("グラフ － AST(GOT)の推移", graph.Text);
            Chart chart = ChartOf(graph);
            // Oldest first, and the empty value gives no point.
            Assert.Equal(new[] { "2022/08/27", "2023/03/15", "2024/01/10" }, chart.Series[0].Points.Select(p => p.XLabel));
            Assert.Equal(new[] { 12.0, 25.0, 35.0 }, chart.Series[0].Points.Select(p => p.YValue));
            Assert.Equal(SeriesChartType.Line, chart.Series[0].ChartType);
            // One strip line at AST's upper limit of 30 and one at its lower limit of 13.
            Assert.Equal(new[] { 30.0, 13.0 }, chart.ChartAreas[0].AxisY.StripLines.Select(s => s.IntervalOffset));
            Assert.Equal("検査日", chart.ChartAreas[0].AxisX.Title);

            // The same item's graph opens once.
            ((Button)form.Controls["button4"]).PerformClick();
            Assert.Single(Application.OpenForms.OfType<KBlood_Graph_1>());

            graph.Controls.OfType<CheckBox>().Single().Checked = true;
            Assert.True(chart.Series[0].IsValueShownAsLabel);
            // The number display setting is saved to kblood2.ini in the work folder as soon as it
            // changes.
            Assert.Contains("numdisp=1", File.ReadAllLines(Ini));
            ((ComboBox)graph.Controls["comboBox1"]).SelectedIndex = 1;
            // The chart is looked up again after the change rather than reusing the earlier
            // reference.
            Assert.Equal(3, ChartOf(graph).Series[0].Points.Count);

            graph.Location = new System.Drawing.Point(120, 80);
            graph.Activate();
            Application.DoEvents();
            graph.Close();
            // Closing saves a capture PNG under data/山田, writes the position to the ini file, and
            // resets gFlg[1] to 0.
            Assert.True(File.Exists(Path.Combine(dir, "data", "山田", "capture_折れ線グラフ_AST(GOT)_.png")));
            Assert.Contains("graph1_x=" + graph.Left, File.ReadAllLines(Ini));
            Assert.Contains("graph1_y=" + graph.Top, File.ReadAllLines(Ini));
            Assert.Equal(0, KBlood_Main.gFlg[1]);

            // The next start reads the settings back, and the graph opens where it was.
            form.Dispose();
            Open(3, 44800, "12");
            graph = OpenGraph(3);
            Assert.True(graph.Controls.OfType<CheckBox>().Single().Checked);
            Assert.Equal(FormStartPosition.Manual, graph.StartPosition);
            Assert.Equal(new System.Drawing.Point(KBlood_Main.graph_posx[1], KBlood_Main.graph_posy[1]), graph.Location);
        }

        [Theory]
        // Limits 13-30, data 12-35: padded by a tenth of 12..35 each side; both limit lines.
        [InlineData(3, "12", "35", 9.7, 37.3, 2)]
        // Limits 0-0.14: the padding would cross zero, so the axis starts at 0; no lower line.
        [InlineData(30, "0.1", "0.3", 0, 0.33, 1)]
        public void Graph_AxisPadsDataAndLimits(int col, string older, string newer, double min, double max, int lines)
        {
            Open(col, 45000, older, 45100, newer);
            Chart chart = ChartOf(OpenGraph(col));
            // In the second case, data and limits together span 0 to 0.3. A tenth is 0.03, so the
            // top is 0.33, and −0.03 is raised to 0.
            Assert.Equal(min, chart.ChartAreas[0].AxisY.Minimum, 6);
            Assert.Equal(max, chart.ChartAreas[0].AxisY.Maximum, 6);
            Assert.Equal(lines, chart.ChartAreas[0].AxisY.StripLines.Count);
        }

        [Fact]
        public void Dialogs_DisposedWhenTheirHandlersReturn()
        {
            Open(3, 45000, "25");
            KBlood_Graph_1 graph = OpenGraph(3);
            var dialogs = new List<Form>();
            ModalHelper.Run(() =>
            {
                ((Button)form.Controls["button3"]).PerformClick();
                ((Button)graph.Controls["button1"]).PerformClick();
            }, f => dialogs.Add(f));
            // The print dialog and the graph's print confirmation, in the order they were opened.
            Assert.Equal(new[] { typeof(KBlood_Print), typeof(KBlood_GraphPrintKakuninDLG) }, dialogs.Select(f => f.GetType()));
            Assert.All(dialogs, f => Assert.True(f.IsDisposed));
        }

        [Fact]
        public void Graph_PrintAfterYesGivesPdf_NoPrintsNothing()
        {
            Open(3, 45000, "25");
            KBlood_Graph_1 graph = OpenGraph(3);
            Assert.Single(ModalHelper.Run(() => ((Button)graph.Controls["button2"]).PerformClick()));
            var captions = ModalHelper.Run(() => ((Button)graph.Controls["button1"]).PerformClick(), f => ModalHelper.Click(f, "いいえ"));
            Assert.Equal(new[] { "印刷確認" }, captions);
            // Answering いいえ sets GamenPrintYesNo to 0 and prints nothing. はい sets it to 1 and is
            // followed by an OK box.
            Assert.Equal(0, KBlood_Main.GamenPrintYesNo);

            int before = BloodNotebookTests.PdfCount();
            captions = ModalHelper.Run(() => ((Button)graph.Controls["button1"]).PerformClick(), f =>
            {
                ModalHelper.Click(f, f is KBlood_GraphPrintKakuninDLG ? "はい" : "OK");
            });
            Assert.Equal(2, captions.Count);
            Assert.Equal(1, KBlood_Main.GamenPrintYesNo);
            BloodNotebookTests.AssertPdfPrinted(before);
        }
    }
}
