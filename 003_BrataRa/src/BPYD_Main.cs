using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BrataRa
{
    /// <summary>
    /// 血圧日記のメイン画面。記録ファイルは1測定1行「yyyyMMdd,HH:mm,上,下,脈拍,」。
    /// </summary>
    public partial class BPYD_Main : Form
    {
        public static int UG_howto = 0;
        public static string UG_BR_WORKDIR = "";
        // 項目名: 3 血圧(上) 4 血圧(下) 5 脈拍数 (記録の列は1つ前)
        public static string[] h1_seibun = { "No.", "日付", "時刻", "血圧（上） ｍｍHg", "血圧（下） ｍｍHg", "脈拍数　回／分" };
        public static string bpyd_ini_def = "[Program]\n[LowData]\n血圧上=90\n血圧下=60\n脈拍=50\n[HighData]\n血圧上=139\n血圧下=89\n脈拍=100\n[Graph]\nTop=\nLeft=\nWidth=\nHeight=\nGraphType=0";
        public string keyFilePath;

        public BPYD_Main(string keyFilePath, int FPshs, string FPKAfullname, string FPKAsex, string FPKAnenreisei, string FPKAshindandate, string FPKAketuireduukeigen, string FPKAketueki)
        {
            InitializeComponent();
            this.keyFilePath = keyFilePath;
            this.Text = FPKAfullname;
            UG_BR_WORKDIR = Path.GetDirectoryName(keyFilePath);
            Directory.CreateDirectory(UG_BR_WORKDIR);
            sub_lib sl = new sub_lib();
            if (!File.Exists(UG_BR_WORKDIR + "\\bpyd.ini"))
            {
                // An existing bpyd.ini is never overwritten, so edited standard values survive a
                // restart. The default's \n breaks are written as the platform's line ends.
                sl.sub_fput2(UG_BR_WORKDIR + "\\bpyd.ini", bpyd_ini_def.Replace("\n", Environment.NewLine));
            }
            if (!File.Exists(keyFilePath))
            {
                // File.Create leaves the file open, so it is closed at once. The empty file lets
                // fnc_data_read run on a first start.
                File.Create(keyFilePath).Close();
            }
            for (int c = 1; c <= 5; c++)
            {
                dataGridView1.Columns.Add(c.ToString(), h1_seibun[c]);
            }
            fnc_data_read();
        }

        private void fnc_data_read()
        {
            dataGridView1.Rows.Clear();
            foreach (string line in File.ReadAllLines(keyFilePath, Encoding.Default))
            {
                string[] wk = line.Split(',');
                // A line needs five fields. "20261201,07:30,128,82,66," splits into six, and the
                // last one is empty and not shown.
                if (wk.Length < 5) continue;
                dataGridView1.Rows.Add(wk[0], wk[1], wk[2], wk[3], wk[4]);
            }
        }

        //記録する
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "" || textBox2.Text.Trim() == "" || textBox3.Text.Trim() == "")
            {
                MessageBox.Show("血圧と脈拍を入力してください。", "メッセージ");
                return;
            }
            DateTime now = DateTime.Now;
            new sub_lib().sub_fput(keyFilePath, now.ToString("yyyyMMdd") + "," + now.ToString("HH:mm") + "," + textBox1.Text.Trim() + "," + textBox2.Text.Trim() + "," + textBox3.Text.Trim() + ",");
            // The whole file is read again so the grid shows the new line.
            fnc_data_read();
        }

        //標準値の設定
        private void button2_Click(object sender, EventArgs e)
        {
            BPYD_Hyoujun_Set f = new BPYD_Hyoujun_Set();
            f.ShowDialog(this);
            // A form shown with ShowDialog is not disposed on closing, so it is disposed here.
            f.Dispose();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
