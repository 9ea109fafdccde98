using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BrataRa;

namespace LanteTix
{
    /// <summary>
    /// 血液検査ノートのメイン画面。記録ファイルの0行目は起動元の本人データ、1行目以降が1件1行の検査結果
    /// (itemsu + 1 項目、0列目は1899/12/30からの日数)。
    /// </summary>
    public partial class KBlood_Main : Form
    {
        public const int itemsu = 30;
        public const int cdatamax = 1000;
        // 検査結果(新しい順)
        public static string[,] blddt = new string[cdatamax, itemsu + 1];
        public static string[,] blood_dt { get { return blddt; } }
        // 項目名と基準値(列ごと)
        public static string[] h1_seibun = new string[itemsu + 1];
        public static string[] h2_kijun = new string[itemsu + 1];
        // 基準値の下限と上限: KX_idx[(列 - 3) * 2 + 性別(0男 1女)] が KL_data と KH_data の位置
        public static int[] KX_idx = new int[(itemsu - 2) * 2];
        public static double[] KL_data = new double[(itemsu - 2) * 2];
        public static double[] KH_data = new double[(itemsu - 2) * 2];
        public static string UG_BR_WORKDIR = "";
        public static string UG_Name = "";
        public static int Age;
        public static int UG_INJI_X;
        public static int UG_INJI_Y;
        public static int GamenPrintYesNo;
        // グラフの設定(グラフ番号 = 列 - 2)
        public static int graph_numdisp;
        public static int graph01_wkupfg;
        public static int graph02_wkupfg;
        public static int[] gFlg = new int[itemsu];
        public static int[] graph_posx = new int[itemsu];
        public static int[] graph_posy = new int[itemsu];
        public static string[] graph_xkey = new string[itemsu];
        public static string[] graph_ykey = new string[itemsu];
        public static double[] xmajor = new double[itemsu];
        public static double[] xminor = new double[itemsu];
        public static double[] xmajMark = new double[itemsu];
        public static double[] ymajor = new double[itemsu];
        public static double[] yminor = new double[itemsu];
        public static double[] ymajMark = new double[itemsu];

        public static readonly DateTime bas_date = new DateTime(1899, 12, 30);
        public string txtfilepath;
        public string pub_sex, pub_blood, pub_sign;
        public string personline;

        public KBlood_Main(string txtfilepath, int dbgFlg, string name, string sex, string birth, string today, string blood, string sign)
        {
            InitializeComponent();
            this.txtfilepath = txtfilepath;
            UG_Name = name;
            pub_sex = sex;
            pub_blood = blood;
            pub_sign = sign;
            UG_BR_WORKDIR = Path.GetDirectoryName(txtfilepath);
            DateTime wbirth;
            if (DateTime.TryParse(birth, out wbirth))
            {
                Age = DateTime.Today.Year - wbirth.Year;
                if (wbirth > DateTime.Today.AddYears(-Age)) Age--;
            }
            label1.Text = name + "　　" + sex + "　" + Age + "才　" + blood + sign;
            this.Text = "血液ノート － " + name;
            if (!File.Exists(txtfilepath))
            {
                Directory.CreateDirectory(UG_BR_WORKDIR);
                new sub_lib().sub_fput2(txtfilepath, name + "," + sex + "," + birth + "," + today + ",,,");
            }
            fnc_item_read();
            fnc_ini_read();
            fnc_data_read();
        }

        // 項目名、基準値の文と男女別の下限上限(実行ファイルと同じフォルダの kblood_items.csv)
        private void fnc_item_read()
        {
            string fp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kblood_items.csv");
            foreach (string line in File.ReadAllLines(fp, Encoding.UTF8))
            {
                if (line.StartsWith("#")) continue;
                string[] wk = line.Split(',');
                int col = Convert.ToInt32(wk[0]);
                h1_seibun[col] = wk[1];
                h2_kijun[col] = wk[2];
                for (int sex = 0; sex < 2 && col >= 3; sex++)
                {
                    int idx = (col - 3) * 2 + sex;
                    KX_idx[idx] = idx;
                    KL_data[idx] = Convert.ToDouble(wk[3 + sex * 2]);
                    KH_data[idx] = Convert.ToDouble(wk[4 + sex * 2]);
                }
            }
        }

        // kblood2.ini: 数値表示と各グラフの表示位置(-1は位置なし)。無ければ全キーで作る。
        private void fnc_ini_read()
        {
            string inifp = UG_BR_WORKDIR + @"\kblood2.ini";
            StringBuilder def = new StringBuilder("[Graph]" + Environment.NewLine + "numdisp=0");
            for (int g = 1; g <= itemsu - 2; g++)
            {
                graph_xkey[g] = "graph" + g + "_x";
                graph_ykey[g] = "graph" + g + "_y";
                def.Append(Environment.NewLine + graph_xkey[g] + "=-1" + Environment.NewLine + graph_ykey[g] + "=-1");
            }
            if (!File.Exists(inifp))
            {
                new sub_lib().sub_fput2(inifp, def.ToString());
            }
            foreach (string line in File.ReadAllLines(inifp, Encoding.Default))
            {
                string[] wk = line.Split('=');
                if (wk.Length < 2) continue;
                int val;
                int.TryParse(wk[1], out val);
                if (wk[0] == "numdisp") graph_numdisp = val;
                int g = Array.IndexOf(graph_xkey, wk[0]);
                if (g > 0) graph_posx[g] = val;
                g = Array.IndexOf(graph_ykey, wk[0]);
                if (g > 0) graph_posy[g] = val;
            }
        }

        // 記録ファイルを読んで新しい順に blddt とグリッドへ
        private void fnc_data_read()
        {
            string[] lines = File.ReadAllLines(txtfilepath, Encoding.Default);
            personline = lines.Length > 0 ? lines[0] : "";
            List<string[]> recs = new List<string[]>();
            for (int i = 1; i < lines.Length && recs.Count < cdatamax - 1; i++)
            {
                if (lines[i] != "") recs.Add(lines[i].Split(','));
            }
            recs.Sort((a, b) => Convert.ToInt32(b[0]).CompareTo(Convert.ToInt32(a[0])));
            blddt = new string[cdatamax, itemsu + 1];
            // 列は最初の読込で作り、以後は行だけ入れ替える(列を作り直すと新規行が壊れる)
            dataGridView1.Rows.Clear();
            for (int c = dataGridView1.Columns.Count; c <= itemsu; c++)
            {
                dataGridView1.Columns.Add(c.ToString(), h1_seibun[c]);
            }
            for (int r = 0; r < recs.Count; r++)
            {
                for (int c = 0; c <= itemsu; c++)
                {
                    blddt[r, c] = c < recs[r].Length ? recs[r][c] : "";
                }
                dataGridView1.Rows.Add();
                dataGridView1.Rows[r].Cells[0].Value = bas_date.AddDays(Convert.ToInt32(blddt[r, 0])).ToString("yyyy/MM/dd");
                for (int c = 1; c <= itemsu; c++)
                {
                    dataGridView1.Rows[r].Cells[c].Value = blddt[r, c];
                }
            }
        }

        //記録する
        private void button1_Click(object sender, EventArgs e)
        {
            StringBuilder data = new StringBuilder(personline);
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                DateTime dt;
                if (!DateTime.TryParse(Convert.ToString(row.Cells[0].Value), out dt))
                {
                    MessageBox.Show("検査日が正しくありません。", "メッセージ");
                    return;
                }
                data.Append(Environment.NewLine + (dt.Date - bas_date).Days);
                for (int c = 1; c <= itemsu; c++)
                {
                    data.Append("," + Convert.ToString(row.Cells[c].Value));
                }
            }
            new sub_lib().sub_fput2(txtfilepath, data.ToString());
            fnc_data_read();
        }

        //削除(記録するで保存)
        private void button2_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row != null && !row.IsNewRow)
            {
                dataGridView1.Rows.Remove(row);
            }
        }

        //結果印刷
        private void button3_Click(object sender, EventArgs e)
        {
            KBlood_Print f = new KBlood_Print(UG_Name, pub_sex, pub_blood, pub_sign);
            f.ShowDialog(this);
            f.Dispose();
        }

        //グラフ表示(選択したセルの項目)
        private void button4_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = dataGridView1.CurrentCell;
            if (cell == null || cell.ColumnIndex < 3)
            {
                MessageBox.Show("グラフにする項目を選択してください。", "メッセージ");
                return;
            }
            int col = cell.ColumnIndex;
            int gno = col - 2;
            // 同じ項目のグラフは1つだけ(閉じるとグラフ側で0に戻す)
            if (gFlg[gno] == 1) return;
            int cnt = 0;
            while (cnt < cdatamax && blddt[cnt, 0] != null) cnt++;
            // 新しい順のまま渡す(グラフ側で古い順に並べ替える)
            string[] s1 = new string[cnt];
            string[] sx = new string[cnt];
            for (int i = 0; i < cnt; i++)
            {
                s1[i] = blddt[i, col];
                sx[i] = bas_date.AddDays(Convert.ToInt32(blddt[i, 0])).ToString("yyyy/MM/dd");
            }
            int sex = (pub_sex.IndexOf("女") >= 0 || pub_sex.IndexOf("F") >= 0 || pub_sex.IndexOf("f") >= 0) ? 1 : 0;
            int idx = KX_idx[(col - 3) * 2 + sex];
            string[] opt = { h1_seibun[col], h1_seibun[0], "の推移", "", "" };
            gFlg[gno] = 1;
            KBlood_Graph_1 f = new KBlood_Graph_1(s1, s1, s1, sx, cnt, opt, 1, 1, gno, KL_data[idx], KH_data[idx]);
            f.Show(this);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
